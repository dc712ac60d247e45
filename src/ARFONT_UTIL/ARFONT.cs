/*
 * Declares P/Invoke bindings to functions exported by ARFontLib.dll, all called with the cdecl
 * convention and ANSI string marshalling. Callers pass a font name and an output file name in
 * StringBuilder buffers, plus style, size, code range and character-set arguments, and get a
 * StringBuilder back. The functions come in pairs: the plain form takes a single style int
 * (spelled fotnstyle), and the Ex form takes separate weight, italic, strikeout and underline ints
 * instead. The class has no state, so the static methods can be called in any order.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace ARFONT_UTIL
{
    public class ARFONT
    {
        /// <summary>
        /// Every DllImport below names the library through this constant, so changing it retargets
        /// all seven bindings at once.
        /// </summary>
        public const string ARFONTDLL = "ARFontLib.dll";

        [DllImport(ARFONTDLL, EntryPoint = "GetBMFString", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern StringBuilder GetBMFString(StringBuilder fontname, StringBuilder saveBMFname, int fotnstyle, float fontsize, int startcode, int endcode, byte CharSet, int res);

        [DllImport(ARFONTDLL, EntryPoint = "GetBMFStringEx", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern StringBuilder GetBMFStringEx(StringBuilder fontname, StringBuilder saveBMFname, int fontweight, int italic, int strikeout, int underline, float fontsize, int startcode, int endcode, byte CharSet, int res);

        /// <summary>
        /// Unlike the BMF and SBF bindings, the CPF pair also takes two extra ints between the code
        /// range and the char set, and a trailing addheader flag after res.
        /// </summary>
        [DllImport(ARFONTDLL, EntryPoint = "GetCPFString", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern StringBuilder GetCPFString(StringBuilder fontname, StringBuilder saveCPFname, int fotnstyle, float fontsize, int startcode, int endcode, int multifirst, int multisecond, byte CharSet, int res, int addheader);

        [DllImport(ARFONTDLL, EntryPoint = "GetCPFStringEx", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern StringBuilder GetCPFStringEx(StringBuilder fontname, StringBuilder saveBMFname, int fontweight, int italic, int strikeout, int underline, float fontsize, int startcode, int endcode, int multistart, int multiend, byte CharSet, int res, int addheader);

        [DllImport(ARFONTDLL, EntryPoint = "GetSBFString", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern StringBuilder GetSBFString(StringBuilder fontname, StringBuilder saveSBFname, int fotnstyle, float fontsize, int startcode, int endcode, byte CharSet, int res);

        [DllImport(ARFONTDLL, EntryPoint = "GetSBFStringEx", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern StringBuilder GetSBFStringEx(StringBuilder fontname, StringBuilder saveSBFname, int fontweight, int italic, int strikeout, int underline, float fontsize, int startcode, int endcode, byte CharSet, int res);

        /// <summary>
        /// The only binding with no size, style or range arguments; it takes just the font name and
        /// the output name.
        /// </summary>
        [DllImport(ARFONTDLL, EntryPoint = "GetTTFString", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern StringBuilder GetTTFString(StringBuilder fontname, StringBuilder saveTTFname);

        public ARFONT()
        {

        }
    }
}
