/*
 * REST endpoints that a device addresses by its identifier. Register creates the device's socket
 * and record, starts the socket thread and returns the port the device should connect to. A file
 * upload takes three calls: uploadstart allocates the whole buffer and sets the write index to 0,
 * upload appends each chunk at the stored index, and uploadfinish hands the buffer to the device's
 * OnFileReceived. The return endpoint routes a reply by message ID to the call the device was
 * sent, and download serves a file from a fixed folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Threading;
using System.Diagnostics;

namespace iOSRemoteConnector
{
    /// <summary>
    /// PerCall creates a new instance per request, so anything kept between requests lives in
    /// static fields or in the Devices registry.
    /// </summary>
    [ServiceContract]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class Service1
    {
        // variable used to receive the file data
        static Int32 totalNumberOfBytes = 0;
        static Int32 currentNumberOfBytes = 0;

        [OperationContract]
        [WebGet(UriTemplate = "/{identifier}/iphonetest")]
        public String testPost(String identifier)
        {
            return "Success For Surface Bridge";
       }

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "/{identifier}/download/{filename}/")]
        public Byte[] Upload(String identifier, String filename)
        {
            // Path.GetFileName keeps only the last path segment, so directory parts in the request
            // are dropped.
            String completeFilePath = "C://Temp/iPhoneData/" + Path.GetFileName(filename);

            FileStream fs = new FileStream(completeFilePath, FileMode.Open, FileAccess.Read);
            Byte[] bytes = null;
            try
            {
                // The cast limits files to Int32 sizes, and the buffer is sized to the whole file.
                Int32 totalFileSize = (Int32)fs.Length;
                bytes = new Byte[totalFileSize];
                Int32 readbytes;
                Int32 currentByteNumber = 0;
                // Read may return fewer bytes than asked, so it repeats, advancing the offset,
                // until Read returns 0 at end of file.
                while ((readbytes = fs.Read(bytes, currentByteNumber, totalFileSize - currentByteNumber)) > 0)
                    currentByteNumber += readbytes;
            }
            finally
            {
                fs.Close();
            }

            return bytes;
        }

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "/{identifier}/uploadstart/{name}/{type}/{numbytestotal}")]
        public void startDownload(string identifier, string name, string type, string numbytestotal)
        {
            Debug.WriteLine("Start Transfer : " + name + "." + type + " at " + DateTime.Now);

            // Throws KeyNotFoundException if the identifier has not registered.
            iOSDevice dev = Devices.GetDevice(identifier);

            // allocate exact number of bytes for file (throws if size is too big, app crashed for this)
            String key = name + "." + type;
            Byte[] buf = new Byte[Convert.ToInt32(numbytestotal)];

            // A repeated start for the same name.type discards the earlier buffer and index, so
            // the upload restarts at offset 0.
            if (dev.receivedFiles.ContainsKey(key))
            {
                dev.receivedFiles.Remove(key);
                dev.downloadingFileIndex.Remove(key);
            }

            dev.receivedFiles.Add(key, buf);
            dev.downloadingFileIndex.Add(key, 0);
            totalNumberOfBytes = Convert.ToInt32(numbytestotal);
        }


        // here i will parse it into a chunk of a byte array
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "/{identifier}/upload/{name}/{type}/{numbytestransfer}")]
        public void runDownload(string identifier, Stream data, string name, string type, string numbytestransfer)
        {
            iOSDevice dev = Devices.GetDevice(identifier);
            String key = name + "." + type;

            Int32 chunkSize = Convert.ToInt32(numbytestransfer);
            Byte[] toCopyTo = dev.receivedFiles[key];
            Int32 indexToStart = dev.GetIndexForFile(key);
            // The chunk must fit in the remaining space; for example, with a 1000-byte buffer at
            // index 800, a chunk of 300 exceeds the 200 left and throws.
            if (chunkSize < 0 || indexToStart < 0 || indexToStart > toCopyTo.Length || chunkSize > toCopyTo.Length - indexToStart)
                throw new ArgumentOutOfRangeException("numbytestransfer");

            Byte[] chunk = new Byte[chunkSize];
            Int32 bytesread = 0;
            Int32 chunkOffset = 0;

            // Starts at the stored index so that after the loop it is the new index: index 800
            // plus 200 bytes read gives 1000.
            Int32 totalBytesRead = dev.GetIndexForFile(key);
            do
            {
                // Reads until the stream returns 0; once the chunk is full it asks for 0 bytes,
                // gets 0 and stops, so body bytes beyond chunkSize are not read.
                bytesread = data.Read(chunk, chunkOffset, chunk.Length - chunkOffset);
                chunkOffset += bytesread;
                totalBytesRead += bytesread;
                
            } while (bytesread > 0);

            // All chunkSize bytes are copied, while the index advances only by the bytes actually
            // read.
            chunk.CopyTo(toCopyTo, indexToStart);

            dev.SetIndexForFile(key, totalBytesRead);
            // Logs progress as a fraction, for example 500 of 1000 gives 0.5.
            Debug.WriteLine(name + "." + type + " " + totalBytesRead + " of " + toCopyTo.Length + " " + (Double)totalBytesRead / toCopyTo.Length);
        }

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "/{identifier}/uploadfinish/{name}/{type}")]
        public void finishDownload(string identifier, string name, string type)
        {
            Debug.WriteLine("Finish Transfer : " + name + "." + type + " at " + DateTime.Now);

            iOSDevice dev = Devices.GetDevice(identifier);
            String key = name + "." + type;

            // Completion is not checked against the buffer size; the buffer is handed over as it
            // stands.
            dev.OnFileReceived(key);
        }

       [OperationContract]
       [WebInvoke(Method = "POST", UriTemplate = "/{identifier}/register")]
       public Int32 RegisteriPhone(string identifier)
       {
           // a check and an add at once, so that two registers of one device make one socket
           lock (Devices.devices)
           {
               // ContainsDevice and AddNewDevice lock the same dictionary again, which the
               // reentrant lock allows without deadlock.
               if (!Devices.ContainsDevice(identifier))
               {
                   // The new socket takes the next port from the shared counter.
                   iOSSocket socket = new iOSSocket(identifier);

                   // build a new device and add it to the dictionary
                   iOSDevice newDevice = new iOSDevice(socket, identifier);
                   Devices.AddNewDevice(newDevice);

                   // RunServer blocks in AcceptSocket, so it runs on its own thread while the port
                   // is returned to the device, which then connects to it.
                   Thread connectThread = new Thread(new ThreadStart(socket.RunServer));
                   connectThread.IsBackground = true; // ends with the connector
                   connectThread.Start();
                   return socket.portNumber;
               }

               else
               {
                   // A repeated register reuses the existing socket and returns its port.
                   iOSDevice oldDevice = Devices.GetDevice(identifier);
                   return oldDevice.GetPortNumber();
               } 
           }
       }

       [OperationContract]
       [WebInvoke(Method = "POST", UriTemplate = "/{identifier}/deregister")]
       public void DeregisteriPhone(string identifier)
       {
           // An unknown identifier is ignored; otherwise removal also stops the device's socket.
           if (Devices.ContainsDevice(identifier))
           {
               Devices.RemoveDevice(identifier);
           }
       }

       [OperationContract]
       [WebInvoke(Method = "POST", UriTemplate = "/{identifier}/return/{messageID}/{returnValue}")]
       public void MethodCallReturn(string identifier, String messageID, String returnValue)
       {
           Debug.WriteLine("iPhone: " + identifier + "returns " + messageID + " of " + returnValue);
           iOSDevice dev = Devices.GetDevice(identifier);
           // Throws KeyNotFoundException if no call with this messageID was sent to the device.
           dev.ReturnCall(messageID, returnValue);
       }
    }
}
