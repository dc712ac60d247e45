/*
 * Declares an empty class named global whose only member is a default constructor.
 */
using System.Windows.Forms;



namespace QualeRia
{
    public class global
    {
        public global()
        {

        }

    }
}
