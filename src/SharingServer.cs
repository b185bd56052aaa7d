/*
 * Serves SharingService through .NET Remoting over an HTTP channel on Port, creating a new service
 * object for each call. Start registers the channel and the service type, and Stop unregisters the
 * channel only after a Start.
 */
using System.Collections;
using System.Net;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;

namespace Sanderling {
    public static class SharingServer {
        /// <summary>
        /// Read only when Start builds the channel, so a new value takes effect on the next Start.
        /// </summary>
        public static int Port = 10234;
        static HttpChannel channel;

        private static bool isRegistered = false;

        public static void Start() {
            // bound to this machine alone: nothing from the network reaches the service
            channel = new HttpChannel(new Hashtable { { "port", SharingServer.Port }, { "bindTo", IPAddress.Loopback.ToString() } }, null, null);
            ChannelServices.RegisterChannel(channel, false);
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(SharingService), 
                "SharingService", WellKnownObjectMode.SingleCall);
            isRegistered = true;
        }

        public static void Stop() {
            if (isRegistered)
                ChannelServices.UnregisterChannel(channel);
            isRegistered = false;
        }
    }
}
