using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using iOSRemoteConnector;
using Xunit;

namespace BackEnd.Tests
{
    // A client on 127.0.0.1 plays the device: it posts to the REST routes and reads its TCP socket.
    [Collection("connector")]
    public class DeviceTests
    {
        /// <summary>
        /// SurfaceBridge sends tag 1's calls to this id, and PlayMovieOniPad sends to the IPad id
        /// below, as the first test checks.
        /// </summary>
        private const String IPhone = "a0377f45a9caa08e42a902928a6f9adb1361604e";
        private const String IPad = "af9d882afd78fae601be9c1fe8e129db504d3ea5";

        private static XElement ReadCall(TcpClient device)
        {
            // A fresh reader may buffer past the first line, and any later reader loses what this
            // one buffered. So this is used once per connection, and the many-calls test keeps a
            // single reader instead.
            StreamReader reader = new StreamReader(device.GetStream());
            return XElement.Parse(reader.ReadLine());
        }

        [Fact]
        public void SurfaceBridgeCallsReachTheDeviceOfTheTagAndTheIPad()
        {
            // Both devices register and connect before the bridge sends, so each call finds its
            // device.
            using (TcpClient iPhone = ConnectorHost.Connect(ConnectorHost.Register(IPhone)))
            using (TcpClient iPad = ConnectorHost.Connect(ConnectorHost.Register(IPad)))
            {
                try
                {
                    SurfaceBridge bridge = new SurfaceBridge();
                    bridge.RequestFullMovie(1, "trailer");
                    bridge.PlayMovieOniPad("trailer.mp4");

                    XElement call = ReadCall(iPhone);
                    Assert.Equal("onRequestFullMovie:messageID:", call.Element("methodName").Value);
                    // The parsed value is discarded. Int32.Parse throwing is what fails the test
                    // when messageID is not a whole number.
                    Int32.Parse(call.Element("messageID").Value);
                    XElement parameter = call.Element("methodParameters").Element("Parameter0");
                    Assert.Equal("trailer", parameter.Value);
                    Assert.Equal("UTF8String", parameter.Attribute("type").Value);

                    Assert.Equal("playMovie:messageID:", ReadCall(iPad).Element("methodName").Value);
                }
                finally
                {
                    ConnectorHost.Call("POST", "/" + IPhone + "/deregister");
                    ConnectorHost.Call("POST", "/" + IPad + "/deregister");
                }
            }
        }

        [Fact]
        public void DeregisterRemovesTheDeviceAndClosesItsConnection()
        {
            using (TcpClient device = ConnectorHost.Connect(ConnectorHost.Register("deregister-device")))
            {
                ConnectorHost.Call("POST", "/deregister-device/deregister");

                Assert.False(Devices.ContainsDevice("deregister-device"));
                // Reading 0 bytes means the connector closed the connection. An open one would
                // wait out the ten-second ReceiveTimeout and throw.
                Assert.Equal(0, device.GetStream().Read(new Byte[1], 0, 1));
            }
        }

        [Fact]
        public void DeregisterBeforeTheDeviceConnectsStopsItsListener()
        {
            Int32 port = ConnectorHost.Register("never-connected");
            String log = "C:/Temp/Logs/lognever-connected.txt";
            // Waits until the log shows the listener waiting, so that deregistering meets a
            // listener that is accepting. After 50 tries the test goes on anyway.
            for (Int32 tries = 0; tries < 50 && !ReadShared(log).Contains("Waiting on The Connection"); tries++)
                Thread.Sleep(100);

            ConnectorHost.Call("POST", "/never-connected/deregister");

            Assert.False(Devices.ContainsDevice("never-connected"));
            // Once the listener has stopped, connecting to its port is refused.
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", port));
        }

        [Fact]
        public void CallsSentFromManyThreadsEachReachTheDeviceOnce()
        {
            using (TcpClient device = ConnectorHost.Connect(ConnectorHost.Register("busy-device")))
            {
                try
                {
                    MethodCall[] calls = Enumerable.Range(0, 400).Select(i => new MethodCall("ping:messageID:")).ToArray();
                    Parallel.ForEach(calls, call => Devices.GetDevice("busy-device").SendCall(call));

                    StreamReader reader = new StreamReader(device.GetStream());
                    // A line written into the middle of another would fail to parse, and too few
                    // lines would make ReadLine time out. Sorting both sides lets calls arrive in
                    // any order while the received ids must match the sent ones one for one.
                    String[] received = calls.Select(call => XElement.Parse(reader.ReadLine()).Element("messageID").Value).ToArray();
                    Assert.Equal(calls.Select(call => call.instanceMessageID.ToString()).OrderBy(id => id), received.OrderBy(id => id));
                }
                finally
                {
                    ConnectorHost.Call("POST", "/busy-device/deregister");
                }
            }
        }

        [Fact]
        public void ADeviceThatClosesItsConnectionEndsItsSocketAndListener()
        {
            Int32 port = ConnectorHost.Register("gone-device");
            // The device hangs up at once. A write to a closed peer can still succeed, so pings
            // are sent round after round until the connector notices and its port refuses
            // connections.
            ConnectorHost.Connect(port).Close();
            try
            {
                Boolean refused = false;
                for (Int32 tries = 0; tries < 50 && !refused; tries++)
                {
                    Devices.GetDevice("gone-device").SendCall(new MethodCall("ping:messageID:"));
                    Thread.Sleep(100);
                    try { new TcpClient("127.0.0.1", port).Close(); }
                    catch (SocketException) { refused = true; }
                }
                Assert.True(refused);
            }
            finally
            {
                ConnectorHost.Call("POST", "/gone-device/deregister");
            }
        }

        [Fact]
        public void APortInUseEndsTheDevicesSocketBeforeItWaits()
        {
            // The probe shows which port is handed out next, and the test expects the following id
            // to get the one above. For example, if the probe gets 50011, "port-taken" gets 50012,
            // which the other listener already holds.
            Int32 port = ConnectorHost.Register("port-probe");
            ConnectorHost.Connect(port).Close();
            ConnectorHost.Call("POST", "/port-probe/deregister");
            TcpListener other = new TcpListener(IPAddress.Loopback, port + 1);
            other.Start();
            try
            {
                Assert.Equal(port + 1, ConnectorHost.Register("port-taken"));
                String log = "C:/Temp/Logs/logport-taken.txt";
                // After the bind failure shows in the log, an extra 500 ms gives a late "Waiting
                // on The Connection" line time to appear before the negative check.
                for (Int32 tries = 0; tries < 50 && !ReadShared(log).Contains("SocketException"); tries++)
                    Thread.Sleep(100);
                Thread.Sleep(500);

                Assert.DoesNotContain("Waiting on The Connection", ReadShared(log));
            }
            finally
            {
                other.Stop();
                ConnectorHost.Call("POST", "/port-taken/deregister");
            }
        }

        /// <summary>
        /// FileShare.ReadWrite opens a log that the connector still holds open for writing.
        /// FileMode.Open throws if the log does not exist yet.
        /// </summary>
        private static String ReadShared(String path)
        {
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return new StreamReader(stream).ReadToEnd();
        }

        [Fact]
        public void ReturnHandsTheValueToTheCallsHandler()
        {
            using (TcpClient device = ConnectorHost.Connect(ConnectorHost.Register("return-device")))
            {
                try
                {
                    String returned = null;
                    MethodCall call = new MethodCall("currentVolume:messageID:");
                    // The handler is set before the call is sent. The messageID read from the
                    // device goes into the return route, and "42" reaches the handler as text.
                    call.OnReturnHandler = value => returned = value;
                    Devices.GetDevice("return-device").SendCall(call);
                    String messageID = ReadCall(device).Element("messageID").Value;

                    ConnectorHost.Call("POST", "/return-device/return/" + messageID + "/42");

                    // This is checked right after the POST returns, so the handler must have run
                    // before the response came back.
                    Assert.Equal("42", returned);
                    Assert.True(call.hasReturned);
                }
                finally
                {
                    ConnectorHost.Call("POST", "/return-device/deregister");
                }
            }
        }

        [Fact]
        public void UploadChunksLandAtTheirOffsetsAndAChunkPastTheSizeIsRefused()
        {
            using (TcpClient device = ConnectorHost.Connect(ConnectorHost.Register("upload-device")))
            {
                try
                {
                    ConnectorHost.Call("POST", "/upload-device/uploadstart/notes/txt/10");
                    // The last segment is the chunk's length. "abcd" fills offsets 0 to 3 and
                    // "efghij" fills 4 to 9, giving "abcdefghij" in the 10-byte file announced as
                    // "notes.txt".
                    ConnectorHost.Call("POST", "/upload-device/upload/notes/txt/4", Encoding.ASCII.GetBytes("abcd"));
                    ConnectorHost.Call("POST", "/upload-device/upload/notes/txt/6", Encoding.ASCII.GetBytes("efghij"));
                    iOSDevice dev = Devices.GetDevice("upload-device");
                    Assert.Equal("abcdefghij", Encoding.ASCII.GetString(dev.receivedFiles["notes.txt"]));

                    // Send is used here because Call would fail the test on the refused status. A
                    // 1-byte chunk at offset 10 would go past the 10-byte size.
                    using (HttpWebResponse response = ConnectorHost.Send("POST", "/upload-device/upload/notes/txt/1", new Byte[] { 120 }))
                        Assert.NotEqual(HttpStatusCode.OK, response.StatusCode);
                    Assert.Equal("abcdefghij", Encoding.ASCII.GetString(dev.receivedFiles["notes.txt"]));
                    Assert.Equal(10, dev.GetIndexForFile("notes.txt"));
                }
                finally
                {
                    ConnectorHost.Call("POST", "/upload-device/deregister");
                }
            }
        }
    }
}
