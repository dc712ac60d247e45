/*
 * Defines a Format enum whose only member, DEFAULT, equals 10.
 */
using System.Windows.Forms;

namespace QualeRia.Utils
{
    public enum Format
    {
        DEFAULT = 0xA
    }
}
