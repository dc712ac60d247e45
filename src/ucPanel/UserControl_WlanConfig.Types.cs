/*
 * Defines a record type for per-country WLAN channel data and a serialization binder that picks
 * the type for deserialized objects. The binder decides by type name alone: any name containing
 * "WlanConfiguration_INC" becomes WlanConfiguration_INC, and every other name becomes
 * WlanConfiguration.
 */
using System;
using System.Linq;
using System.Management;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using QualeRia.ucPanel;

using IPAddressControlLib;

namespace QualeRia.ucPanel
{
    public partial class UserControl_WlanConfig : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// One row tying a country enum value, its code string and its combo box position to its
        /// 2.4 GHz maximum channel and its 5 GHz channel type value.
        /// </summary>
        public struct CountryCode_Channel
        {
            public WIFI_IFACE_COUNTRY intCountryEnum;
            public string strCountryCode;
            public int intComboBoxIndex;
            public int int2G_MaxChannel;
            public int int5G_ChannelType;

            public CountryCode_Channel(
                WIFI_IFACE_COUNTRY _intCountryEnum,
                string _strCountryCode,
                int _intComboBoxIndex,
                int _int2G_MaxChannel,
                int _int5G_ChannelType
            )
            {
                intCountryEnum = _intCountryEnum;
                strCountryCode = _strCountryCode;
                intComboBoxIndex = _intComboBoxIndex;
                int2G_MaxChannel = _int2G_MaxChannel;
                int5G_ChannelType = _int5G_ChannelType;
            }
        }
    }

    public class WlanConfigBinder : SerializationBinder
    {
        /// <summary>
        /// The assembly name is ignored, so the stream's assembly and version do not affect the
        /// result.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            // A substring test rather than an equality test, so a namespaced name such as
            // "X.WlanConfiguration_INC" still matches, while "X.WlanConfiguration" does not
            // contain the suffix and falls through.
            if (typeName.Contains("WlanConfiguration_INC"))
            {
                return typeof(WlanConfiguration_INC);
            }
            else
            {
                // Every non-matching name lands here, including names of types unrelated to WLAN
                // settings.
                return typeof(WlanConfiguration);
            }
        }
    }
}
