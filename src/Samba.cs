using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace GeneratorLegitymacji
{
    class Samba
    {
        private const string _baseDirectory = "\\\\fileserver.example\\ZdjeciaSerwisu\\legitymacje";
        private const string _user = "<user>";
        private const string _password = "<password>";
        private const string _remoteComputerName = "\\\\fileserver.example";

        public static Image FetchImage(string directory, string fileName)
        {
            Image ret = null;
            string path = _baseDirectory + "\\" + directory + "\\" + fileName;
           
            try
            {
                // This connects on every fetch. A non-null status is shown to the user, but the
                // file lookup still runs.
                string status = PinvokeWindowsNetworking.connectToRemote(_remoteComputerName, _user, _password, false);
                
                if (status != null)
                {
                    MessageBox.Show(status);
                }

                // A missing file is not reported; the method then returns null.
                if (File.Exists(path))
                {
                    try
                    {
                        // Image.FromFile keeps the file open until the returned image is disposed.
                        ret = Image.FromFile(path);
                    }
                    catch(Exception e)
                    {
                        MessageBox.Show(e.Message);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            // The disconnect runs on every path, including after a failed connect or load.
            PinvokeWindowsNetworking.disconnectRemote(_remoteComputerName); 

            return ret;
        }
    }
}
