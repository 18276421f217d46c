/*
 * Gives each registered device its own TCP listener, on a port taken from a static counter that
 * starts at 60000. RunServer runs on its own thread: it starts listening, accepts one connection,
 * then loops sending every queued MethodCall's XML as one line, logging to a per-device file.
 * EndServer clears the running flag and stops the listener, which either ends the send loop or
 * makes a pending accept throw. Every exit path closes the log.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Net.Sockets;
using System.Net;
using System.Configuration;
using System.IO;
using System.Xml.Serialization;

namespace iOSRemoteConnector
{
    public class iOSSocket
    {
        /// <summary>
        /// Ports are handed out in order and never reused: the first socket gets 60000, the second
        /// 60001, even after a device deregisters.
        /// </summary>
        private static Int32 nextPortNumber = 60000;
        public Int32 portNumber { get; set; }
        private String uuid = null;
        private TcpListener server = null;
        private StreamWriter logger = null;
        private IPAddress ip = null;
        /// <summary>
        /// Volatile, so the send loop sees the change EndServer makes from another thread.
        /// </summary>
        private volatile Boolean running = true;

        public ConcurrentQueue<MethodCall> methodQueue = null;

        public iOSSocket(String identification)
        {
            uuid = identification;
            ip = IPAddress.Parse(ConfigurationManager.AppSettings["ServerAddress"]);
            methodQueue = new ConcurrentQueue<MethodCall>();

            // The log folder must already exist; otherwise StreamWriter throws and registration
            // fails before a port is returned.
            String filename = "log" + Path.GetFileName(uuid) + ".txt";
            logger = new StreamWriter(Path.Combine("C:\\Temp\\Logs", filename));

            portNumber = nextPortNumber;
            nextPortNumber++;
        }

        public void RunServer()
        {
            try
            {
                server = new TcpListener(ip, portNumber);
                logger.WriteLine(server.LocalEndpoint.ToString());
                logger.Flush();
                server.Start();
            }
            catch (SocketException se)
            {
                // Typically a port already in use; the thread ends, but the device stays
                // registered with this port.
                logger.WriteLine(se);
                logger.Close();
                return;
            }


            logger.WriteLine("Waiting on The Connection");
            logger.Flush();
            Socket iPhoneConnection;
            try
            {
                // Blocks until one device connects; only a single connection is ever accepted.
                iPhoneConnection = server.AcceptSocket();
            }
            catch (SocketException se)
            {
                // the listener was stopped by EndServer before a device connected
                logger.WriteLine(se);
                logger.Close();
                return;
            }
            if (iPhoneConnection.Connected)
            {
                logger.WriteLine("Connected");
                logger.Flush();
                NetworkStream networkStream = new NetworkStream(iPhoneConnection);
                StreamWriter writer = new StreamWriter(networkStream);
                StreamReader reader = new StreamReader(networkStream);

                try
                {
                    // Polls the queue without pausing while it is empty, until EndServer clears
                    // running.
                    while (running)
                    {
                        MethodCall call;
                        if (methodQueue.TryDequeue(out call))
                        {
                            // WriteLine ends each call with a newline, so the device reads one
                            // request per line.
                            writer.WriteLine(call.ToString());
                            writer.Flush();
                            logger.WriteLine(call);
                            logger.Flush();
                        }
                    }
                }
                catch (IOException ioe)
                {
                    // the device closed its connection
                    logger.WriteLine(ioe);
                }
            }
            // Reached when the loop ends through EndServer or a write failure; all resources are
            // closed here.
            logger.Close();
            iPhoneConnection.Close();
            server.Stop();
        }

        public void EndServer()
        {
            running = false;
            // Stopping the listener makes a pending AcceptSocket throw SocketException, which
            // RunServer catches and then exits.
            server.Stop();
        }
    }
}
