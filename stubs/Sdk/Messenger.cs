// Stand-in for the phone messenger's social platform SDK (namespace MessengerSdk): there is no
// messenger on this machine, so the app is never connected to it and an invitation goes nowhere.
namespace MessengerSdk
{
    public static class Platform
    {
        /// <summary>The platform's code for a connection problem (no messenger network).</summary>
        public const int NotConnected = 6;

        public static int ConnectionState
        {
            get { return NotConnected; }
        }

        /// <summary>Sends the invitation to download the app; false when not connected.</summary>
        public static bool InviteToDownload()
        {
            UnityEngine.Debug.Log("Messenger: not connected, no invitation sent");
            return false;
        }
    }
}
