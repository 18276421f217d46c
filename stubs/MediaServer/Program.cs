// Stand-in for the media server (see MediaServerService.cs): hosts it at the BaseAddress setting.
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;

namespace MediaServer
{
    public class Program
    {
        public static void Main(string[] args)
        {
            Uri baseAddress = new Uri(ConfigurationManager.AppSettings["BaseAddress"]);
            String catalogueFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.xml");
            ServiceHost[] hosts = MediaServerService.Open(baseAddress, catalogueFile);

            Console.WriteLine("Media server stand-in at " + baseAddress + " (mediaconsumer.php, mediamanager.php)");
            Console.WriteLine("Press Enter to exit.");
            Console.ReadLine();
            foreach (ServiceHost host in hosts)
                host.Close();
        }
    }
}
