/*
 * Holds one device's server-side state: its socket, the calls sent to it keyed by message ID, and
 * per-file buffers and write indexes that Service1's upload endpoints fill. SendCall records a
 * call and queues it for the socket thread; ReturnCall later finds that call by ID, marks it
 * returned and runs its handler. When an upload finishes, OnFileReceived chooses what to do by
 * file extension, passing a video stream or an image control to the delegate registered for it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Windows.Media;
using System.IO;

namespace iOSRemoteConnector
{
    public class iOSDevice
    {
        public String uuid { get; set; }

        private iOSSocket socket;

        // each call sent to the device, under its messageID
        private ConcurrentDictionary<String, MethodCall> sentCalls = new ConcurrentDictionary<String, MethodCall>();

        /// <summary>
        /// Keyed by "name.type"; each buffer is allocated at full size when the upload starts.
        /// </summary>
        public Dictionary<String, Byte[]> receivedFiles {get; set;}
        /// <summary>
        /// Next write offset within each file's buffer, advanced by every chunk.
        /// </summary>
        public Dictionary<String, Int32> downloadingFileIndex { get; set; }

        public iOSDevice(iOSSocket s, String i)
        {
            this.uuid = i;
            this.socket = s;
            this.receivedFiles = new Dictionary<string, byte[]>();
            this.downloadingFileIndex = new Dictionary<String, Int32>();
        }

        public void SendCall(MethodCall mc)
        {
            // Recorded before queuing, so the entry exists before the socket thread can send the
            // call; a reused ID would overwrite the earlier entry.
            sentCalls[mc.instanceMessageID.ToString()] = mc;
            socket.methodQueue.Enqueue(mc);
        }

        public void ReturnCall(String messageID, String returnValue)
        {
            // Throws KeyNotFoundException for an unknown ID; entries are not removed, so a second
            // reply with the same ID runs the handler again.
            MethodCall mc = sentCalls[messageID];
            mc.hasReturned = true;
            // The handler is optional; without one the reply only sets hasReturned.
            if (mc.OnReturnHandler != null)
                mc.OnReturnHandler(returnValue);
        }

        public void ExceptionCall(String messageID)
        {
        }

        public void DisconnectDevice()
        {
            socket.EndServer();
        }

        public Int32 GetIndexForFile(String fileName)
        {
            // Throws KeyNotFoundException if no upload was started for this file.
            return downloadingFileIndex[fileName];
        }

        public void SetIndexForFile(String fileName, Int32 index)
        {
            // The indexer adds the key if it is missing and replaces the value if it is present.
            downloadingFileIndex[fileName] = index;
        }

        public Int32 GetPortNumber()
        {
            return socket.portNumber;
        }

        // delegate used for the OnFileReceived callback
        public delegate void OnImageReceivedDelegate(System.Windows.Controls.Image movieThumbnail);
        public delegate void OnVideoReceivedDelegate(MemoryStream ms);

        /// <summary>
        /// Only the image delegate has a setter; the video delegate is assigned through its public
        /// field. Each is invoked without a null check, so it must be set before a file of its type
        /// finishes.
        /// </summary>
        public OnImageReceivedDelegate onImageReceivedDelegate;
        public OnVideoReceivedDelegate onVideoReceivedDelegate;

        public void setImageReceivedDelegate(OnImageReceivedDelegate imageRecDelegate)
        {
            this.onImageReceivedDelegate = imageRecDelegate;
        }

        // callback for any file received, dependent on the file type received
        public void OnFileReceived(String filename)
        {
            // For mp4 files
            if (Path.GetExtension(filename).Equals(".mp4"))
            {
                // The extension check is case-sensitive, so a name such as clip.MP4 matches
                // neither branch and nothing happens.
                Byte[] file = this.receivedFiles[filename];
                MemoryStream ms = new MemoryStream(file);
                ms.Position = 0;
                this.onVideoReceivedDelegate(ms);
            }

            // For JPEG files
            else if (Path.GetExtension(filename).Equals(".jpg"))
            {
                Byte[] file = this.receivedFiles[filename];
                MemoryStream ms = new MemoryStream(file);
                ms.Position = 0;
                // Writes the decoded bitmap to a fixed file name in the working directory,
                // replacing it on each JPEG received.
                using (System.Drawing.Bitmap bm = new System.Drawing.Bitmap(ms))
                    bm.Save("omgwtf.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);

                // we can then put it into a control or something
                System.Windows.Controls.Image movieThumbnail = new System.Windows.Controls.Image();
                System.Windows.Media.Imaging.BitmapImage bitmapOfImage = new System.Windows.Media.Imaging.BitmapImage();
                bitmapOfImage.BeginInit();
                // The Bitmap constructor has read the stream, so it is rewound for BitmapImage to
                // decode from the start.
                ms.Seek(0, SeekOrigin.Begin);
                bitmapOfImage.StreamSource = ms;
                bitmapOfImage.EndInit();

                movieThumbnail.Source = bitmapOfImage;
                // Set names so we can determine what is what!!
                movieThumbnail.Name = Path.GetFileNameWithoutExtension(filename);

                // Receivers tell images apart by the control's Name, which holds the file name
                // without its extension.
                this.onImageReceivedDelegate(movieThumbnail);
             }
        }
    }
}
