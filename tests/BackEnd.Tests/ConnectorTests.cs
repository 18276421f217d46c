/*
 * Drives the shared connector host over HTTP, or through Service1 directly where a URL could not
 * carry the input. Every test that registers a device deregisters it again, so no device is left
 * behind for later tests.
 */
using System;
using System.IO;
using System.Net.Sockets;
using iOSRemoteConnector;
using Xunit;

namespace BackEnd.Tests
{
    [Collection("connector")]
    public class ConnectorTests
    {
        [Fact]
        public void IphoneTestAnswersForTheSurfaceBridge()
        {
            Assert.Equal("Success For Surface Bridge", ConnectorHost.Call("GET", "/test-device/iphonetest"));
        }

        [Fact]
        public void RegisterGivesEachDeviceItsOwnListeningPort()
        {
            Int32 first = ConnectorHost.Register("register-a");
            Int32 second = ConnectorHost.Register("register-b");
            try
            {
                // A repeated id gets its first port back, and another id gets a port of its own.
                Assert.Equal(first, ConnectorHost.Register("register-a"));
                Assert.NotEqual(first, second);
                using (TcpClient client = ConnectorHost.Connect(first))
                    Assert.True(client.Connected);
                using (TcpClient client = ConnectorHost.Connect(second))
                    Assert.True(client.Connected);
            }
            finally
            {
                ConnectorHost.Call("POST", "/register-a/deregister");
                ConnectorHost.Call("POST", "/register-b/deregister");
            }
        }

        [Fact]
        public void RegisterKeepsTheDevicesLogInTheLogFolder()
        {
            // Service1 is called directly because in a URL the slashes of "/../../escaped" would
            // split into path segments.
            Service1 service = new Service1();
            ConnectorHost.Connect(service.RegisteriPhone("/../../escaped")).Close();
            service.DeregisteriPhone("/../../escaped");

            // If the id were joined into the path as it stands, "C:/Temp/Logs/log" +
            // "/../../escaped" + ".txt" would resolve to C:/Temp/escaped.txt.
            Assert.True(File.Exists("C:/Temp/Logs/logescaped.txt"));
            Assert.False(File.Exists("C:/Temp/escaped.txt"));
        }

        [Fact]
        public void DownloadServesTheBytesOfTheFile()
        {
            // The bytes 0, 255, 10 and 13 would not survive as plain text, so the body is compared
            // after base64 decoding.
            Byte[] bytes = { 0, 1, 2, 250, 255, 10, 13 };
            File.WriteAllBytes("C:/Temp/iPhoneData/download-test.bin", bytes);

            String body = ConnectorHost.Call("GET", "/test-device/download/download-test.bin/");

            Assert.Equal(bytes, Convert.FromBase64String(body));
        }
    }
}
