// Stand-in for the wrapper of the Windows network-share API (WNetAddConnection2 and
// WNetCancelConnection2), which does not exist here. The share is a local folder: connecting
// answers as the share would, null when its folder is there and an error text when it is not.
using System.IO;

namespace GeneratorLegitymacji
{
    public class PinvokeWindowsNetworking
    {
        public static string connectToRemote(string remoteUNC, string username, string password, bool promptUser)
        {
            return Directory.Exists(remoteUNC) ? null : "Nie można odnaleźć ścieżki sieciowej: " + remoteUNC;
        }

        public static string disconnectRemote(string remoteUNC)
        {
            return null;
        }
    }
}
