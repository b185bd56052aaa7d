using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;

namespace Sanderling {
    public static class SharingServer {
        public static int Port = 10234;
        static HttpChannel channel;

        private static bool isRegistered = false;

        public static void Start() {
            channel = new HttpChannel(SharingServer.Port);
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
