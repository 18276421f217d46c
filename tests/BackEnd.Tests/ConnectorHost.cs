/*
 * Opens the connector's REST service once, through Program.OpenHost, for every class in the
 * "connector" collection, and closes it when xUnit disposes the fixture. The static helpers build
 * on one another: Send issues the HTTP request, Call requires status 200 and unwraps the XML body,
 * Register reads that body as the device's TCP port, and Connect opens that port as the device
 * would.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;
using iOSRemoteConnector;
using Microsoft.ServiceModel.Web;
using Xunit;

namespace BackEnd.Tests
{
    // Service1 hosted by Program, once for all connector tests.
    public class ConnectorHost : IDisposable
    {
        public static readonly String BaseAddress =
            "http://" + ConfigurationManager.AppSettings["ServerAddress"] + ":50010/iOSRemoteConnector";

        private readonly WebServiceHost2 host;

        public ConnectorHost()
        {
            // These are the log and data folders that the tests read and write. CreateDirectory
            // does nothing when a folder already exists.
            Directory.CreateDirectory("C:/Temp/Logs");
            Directory.CreateDirectory("C:/Temp/iPhoneData");
            host = Program.OpenHost();
        }

        public void Dispose()
        {
            host.Close();
        }

        /// <summary>
        /// An HTTP error status makes GetResponse throw a WebException that holds the response, and
        /// that response is returned so callers can check the status. A failure with no response,
        /// such as a refused connection, still throws. The caller must dispose the response.
        /// </summary>
        public static HttpWebResponse Send(String method, String path, Byte[] body = null)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(BaseAddress + path);
            request.Method = method;
            if (method == "POST")
            {
                // Mono's WCF host falls over on a POST without a Content-Type
                request.ContentType = "application/octet-stream";
                body = body ?? new Byte[0];
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            }
            try
            {
                return (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                return (HttpWebResponse)e.Response;
            }
        }

        // the response's body: the text of its root element
        public static String Call(String method, String path, Byte[] body = null)
        {
            using (HttpWebResponse response = Send(method, path, body))
            {
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    String text = reader.ReadToEnd();
                    // Empty text is returned as it is, because XElement.Parse throws on it.
                    // Otherwise the body "<a>12</a>" gives "12".
                    return text.Length == 0 ? text : XElement.Parse(text).Value;
                }
            }
        }

        public static Int32 Register(String id)
        {
            return Int32.Parse(Call("POST", "/" + id + "/register"));
        }

        // a device's side of its TCP socket, once the listener is up
        public static TcpClient Connect(Int32 port)
        {
            // This retries every 100 ms. Once tries reaches 50 the filter fails, so the 51st
            // refusal, after about five seconds, propagates.
            for (Int32 tries = 0; ; tries++)
            {
                try
                {
                    TcpClient client = new TcpClient("127.0.0.1", port);
                    // Reads give up after ten seconds instead of hanging when an expected call
                    // never arrives.
                    client.ReceiveTimeout = 10000;
                    return client;
                }
                catch (SocketException) when (tries < 50)
                {
                    Thread.Sleep(100);
                }
            }
        }
    }

    /// <summary>
    /// xUnit builds one ConnectorHost for all classes marked [Collection("connector")] and does not
    /// run those classes in parallel with each other.
    /// </summary>
    [CollectionDefinition("connector")]
    public class ConnectorCollection : ICollectionFixture<ConnectorHost>
    {
    }
}
