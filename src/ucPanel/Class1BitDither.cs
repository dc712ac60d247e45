using System.Drawing;

namespace QualeRia.ucPanel
{
    // SCAFFOLD (issue 8 replaces this file): the member UserControl_ESCP_DocuCon calls.
    public static class Class1BitDither
    {
        public static Bitmap ConvertTo1Bit(Bitmap src) { throw new System.NotImplementedException(); }
    }
}
