/*
 * Checks that Connectivity reads a file by section, falls back to defaults for keys missing from
 * its section, and that SaveInfo writes values a fresh instance reads back while leaving other
 * sections in place.
 */
using System.IO;
using QualeRia.ucPanel;
using Xunit;

namespace WingUtility.Tests
{
    public class ConnectivityFileTests
    {
        [Fact]
        public void SavedConnectionIsReadBack_MissingKeysGiveDefaults()
        {
            string file = Path.GetTempFileName();
            // intTCPPort=1 sits under [Other], so a read that ignored sections would give 1
            // instead of the default 9100.
            File.WriteAllText(file, "[Other]\nintTCPPort=1\n[Connectivity]\nintSig=7\n");

            Connectivity read = new Connectivity();
            read.ReadInfo(file);
            Assert.Equal(7, read.intSig);
            Assert.Equal(9100, read.intTCPPort);             // key only in another section
            Assert.Equal("192.168.0.192", read.strIPAddress);  // missing key

            read.ConnectivityMethod = 2;
            read.strIPAddress = "127.0.0.1";
            read.intTCPPort = 9200;
            read.SaveInfo(file);

            Connectivity again = new Connectivity();
            again.ReadInfo(file);
            Assert.Equal(2, again.ConnectivityMethod);
            Assert.Equal("127.0.0.1", again.strIPAddress);
            Assert.Equal(9200, again.intTCPPort);
            Assert.Equal(7, again.intSig);
            Assert.Contains("intTCPPort=1", File.ReadAllText(file));   // other section untouched
            File.Delete(file);
        }
    }
}
