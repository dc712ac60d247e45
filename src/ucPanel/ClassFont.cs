using System.Collections.Generic;

namespace QualeRia.ucPanel
{
    // SCAFFOLD (issue 7 replaces this file): members UserControl_FontManager calls.
    public class ClassFont
    {
        public List<string> FontScript = new List<string>();
        public List<string> FontStyle = new List<string>();
        public void GetScript(string fontName) { throw new System.NotImplementedException(); }
        public byte GetScriptToByte(string script) { throw new System.NotImplementedException(); }
    }
}
