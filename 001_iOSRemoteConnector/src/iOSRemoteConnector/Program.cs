/*
 * Opens the REST host for Service1 and keeps the process alive until Enter is pressed.
 */
using System;
using System.Configuration;
using System.ServiceModel;
using Microsoft.ServiceModel.Web;

namespace iOSRemoteConnector
{
    public class Program
    {
        public static void Main(string[] args)
        {
            Console.WriteLine("Initiating host communication...");
            OpenHost();

            Console.WriteLine("Press Enter to exit.");
            // The host is never closed explicitly; returning from Main ends the process and with
            // it the service.
            Console.ReadLine();
        }

        // Service1's REST host at the ServerAddress setting, opened
        public static WebServiceHost2 OpenHost()
        {
            // The port and path are fixed and only the host part comes from configuration, so
            // ServerAddress must be a bare host name or address.
            Uri[] urilist = { new Uri("http://" + ConfigurationManager.AppSettings["ServerAddress"] + ":50010/iOSRemoteConnector") };
            WebServiceHost2 host = new WebServiceHost2(typeof(Service1), false, urilist);
            host.Open();
            return host;
        }
    }
}
