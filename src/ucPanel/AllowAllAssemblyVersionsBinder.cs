/*
 * Supplies a serialization binder that resolves every type named in a serialized stream to
 * PrinterConfig, whatever assembly or version wrote it.
 */
using System;
using System.Management;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;

using PrinterSettings = System.Drawing.Printing.PrinterSettings;
using Font = System.Drawing.Font;
using System.IO.Ports;

namespace QualeRia.ucPanel
{
    public class AllowAllAssemblyVersionsBinder : System.Runtime.Serialization.SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
          
            // Both arguments are ignored, so each type lookup returns the same type.
            return typeof(PrinterConfig);
        }
    }
}
