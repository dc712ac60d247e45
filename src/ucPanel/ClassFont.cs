// ClassFont: the script and style lists that the font page (UserControl_FontManager) offers for an
// installed font, and the charset byte of a script.
//
// Styles are read with FontFamily.IsStyleAvailable, under the names UserControl_FontManager.
// GetFontStyle reads ("Normal", "Bold", "Italic", "Bold Italic").
// Scripts: System.Drawing tells nothing about the character sets a font covers (it has no charset
// list and no glyph test), so an installed font gets every script that
// UserControl_FontManager.GetScriptString maps to a GDI charset, "Ansi" first. The byte of the
// chosen script is what the page hands to new Font(..., gdiCharSet) and to the font builder.
// A name that is not an installed family gets empty lists.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace QualeRia.ucPanel
{
    public class ClassFont
    {
        /// <summary>
        /// The script names that UserControl_FontManager.GetScriptString knows, in its order.
        /// </summary>
        private static readonly string[] ScriptNames =
        {
            "Ansi", "Symbol", "Shiftjis", "Hangul", "Johab", "GB2312", "Big5", "Greek", "Turkish",
            "Vietnamese", "Hebrew", "Arabic", "Russian", "Thi", "EastEurope", "Oem", "Mac", "Baltic"
        };

        public List<string> FontScript = new List<string>();
        public List<string> FontStyle = new List<string>();

        /// <summary>
        /// Fills FontScript and FontStyle for the installed family fontName.
        /// </summary>
        public void GetScript(string fontName)
        {
            FontScript.Clear();
            FontStyle.Clear();

            FontFamily family;
            try
            {
                family = new FontFamily(fontName);
            }
            catch (ArgumentException)
            {
                return;
            }

            using (family)
            {
                FontScript.AddRange(ScriptNames);

                if (family.IsStyleAvailable(System.Drawing.FontStyle.Regular))
                    FontStyle.Add("Normal");
                if (family.IsStyleAvailable(System.Drawing.FontStyle.Bold))
                    FontStyle.Add("Bold");
                if (family.IsStyleAvailable(System.Drawing.FontStyle.Italic))
                    FontStyle.Add("Italic");
                if (family.IsStyleAvailable(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                    FontStyle.Add("Bold Italic");
            }
        }

        /// <summary>
        /// GDI charset byte of a script name (UserControl_FontManager.GetScriptString).
        /// </summary>
        public byte GetScriptToByte(string script)
        {
            return UserControl_FontManager.GetScriptString(script);
        }
    }
}
