using System;
using System.ServiceModel;
using Microsoft.ServiceModel.Web;

namespace iOSRemoteConnector
{
    public class Program
    {
        public static void Main(string[] args)
        {
            Console.WriteLine("Initiating host communication...");
            Uri[] urilist = { new Uri("http://192.168.0.100:50010/iOSRemoteConnector") };
            WebServiceHost2 host = new WebServiceHost2(typeof(Service1), false, urilist);
            host.Open();

            Console.WriteLine("Press Enter to exit.");
            Console.ReadLine();
        }
    }
}
