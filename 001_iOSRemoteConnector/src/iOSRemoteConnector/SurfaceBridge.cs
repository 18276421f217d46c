/*
 * Translates tag values into device calls: a tag value is looked up to find the device uuid, a
 * MethodCall is built with any string parameter, and it is queued on that device for its socket
 * thread to send. A single tag mapping is set up in the constructor.
 */
using System;
using System.Collections.Generic;

namespace iOSRemoteConnector
{
    public class SurfaceBridge
    {
        private Dictionary<Int32, String> deviceTags;

        public SurfaceBridge()
        {
            deviceTags = new Dictionary<Int32, String>();
            deviceTags.Add(1, "a0377f45a9caa08e42a902928a6f9adb1361604e"); // iPhone tag
        }

        public void IOSDevicePlacedDown(Int32 iOSTagValue)
        {
            // An unmapped tag or an unregistered device makes the dictionary lookups throw
            // KeyNotFoundException.
            String uuid = deviceTags[iOSTagValue];
            iOSDevice dev = Devices.GetDevice(uuid);

            // No parameters are added, so methodParameters stays empty.
            MethodCall call = new MethodCall("onIOSDevicePlacedDown:");
            dev.SendCall(call);
        }

        public void RequestFullMovie(Int32 iOSTagValue, String fileNameNoExtension)
        {
            String uuid = deviceTags[iOSTagValue];
            iOSDevice dev = Devices.GetDevice(uuid);

            MethodCall call = new MethodCall("onRequestFullMovie:messageID:");
            // The file name becomes Parameter0.
            call.AddStringParameterToXml(fileNameNoExtension);
            dev.SendCall(call);
        }

        public void PlayMovieOniPad(String movieFileName)
        {
            // hard coded iPad UUID 
            iOSDevice iPad = Devices.GetDevice("af9d882afd78fae601be9c1fe8e129db504d3ea5");

            // The device uuid is fixed, so this throws KeyNotFoundException unless that device has
            // registered.
            MethodCall call = new MethodCall("playMovie:messageID:");
            call.AddStringParameterToXml(movieFileName);

            iPad.SendCall(call);        
        }
    }
}
