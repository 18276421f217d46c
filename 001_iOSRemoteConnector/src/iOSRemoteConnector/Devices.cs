/*
 * Process-wide registry of connected devices keyed by uuid, with every access locked on the
 * dictionary itself; the lock is reentrant, so callers may already hold it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

namespace iOSRemoteConnector
{
    public static class Devices
    {
        public static Dictionary<String, iOSDevice> devices = new Dictionary<string, iOSDevice>();

        public static void AddNewDevice(iOSDevice dev)
        {
            // Dictionary.Add throws ArgumentException if this uuid is already registered.
            String uuid = dev.uuid;
            lock (devices)
                devices.Add(uuid, dev);
        }

        public static void RemoveDevice(String uuid)
        {
            lock (devices)
            {
                // Throws KeyNotFoundException for an unknown uuid; the socket is stopped before
                // the entry is removed.
                iOSDevice dev = devices[uuid];
                dev.DisconnectDevice();
                devices.Remove(uuid);
            }
        }

        public static iOSDevice GetDevice(String uuid)
        {
            lock (devices)
                return devices[uuid];
        }

        public static Boolean ContainsDevice(String uuid)
        {
            lock (devices)
                return devices.Keys.Contains(uuid);
        }
    }
}
