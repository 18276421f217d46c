// Does the table front end's part with SurfaceBridge: hosts Service1 through the connector's Program,
// then sends calls to the iPhone of tag 1 and to the iPad once they have registered.
// Usage: SurfaceExample.exe MOVIENAME
using System;
using System.Threading;
using iOSRemoteConnector;

namespace SurfaceExample
{
    public class Program
    {
        private const String IPhone = "a0377f45a9caa08e42a902928a6f9adb1361604e"; // tag 1 in SurfaceBridge
        private const String IPad = "af9d882afd78fae601be9c1fe8e129db504d3ea5";

        public static void Main(string[] args)
        {
            String movie = args[0];
            iOSRemoteConnector.Program.OpenHost();

            Console.WriteLine("Waiting for the iPhone " + IPhone + " to register...");
            while (!Devices.ContainsDevice(IPhone))
                Thread.Sleep(200);
            SurfaceBridge bridge = new SurfaceBridge();
            bridge.IOSDevicePlacedDown(1);
            bridge.RequestFullMovie(1, movie);

            MethodCall call = new MethodCall("ping:messageID:");
            call.OnReturnHandler = value => Console.WriteLine("ping (messageID " + call.instanceMessageID + ") returned " + value);
            Devices.GetDevice(IPhone).SendCall(call);
            Console.WriteLine("Sent onIOSDevicePlacedDown, onRequestFullMovie " + movie + " and ping to the iPhone.");

            Console.WriteLine("Waiting for the iPad " + IPad + " to register...");
            while (!Devices.ContainsDevice(IPad))
                Thread.Sleep(200);
            bridge.PlayMovieOniPad(movie);
            Console.WriteLine("Sent playMovie " + movie + " to the iPad. Press Enter to exit.");
            Console.ReadLine();
        }
    }
}
