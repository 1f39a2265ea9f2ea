/*
 * Loads an image from a photo directory on a remote computer, opening a network connection around
 * the read and closing it afterwards. The computer's name and the base path come from app
 * settings. Every failure is shown in a message box and yields null instead of an exception.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace GeneratorLegitymacji
{
    class Samba
    {
        private static readonly string _baseDirectory = ConfigurationManager.AppSettings["KatalogZdjec"];
        private const string _user = "<user>";
        private const string _password = "<password>";
        private static readonly string _remoteComputerName = ConfigurationManager.AppSettings["KomputerZdjec"];

        public static Image FetchImage(string directory, string fileName)
        {
            Image ret = null;
            string path = Path.Combine(_baseDirectory, directory, fileName);
           
            try
            {
                // A non-null status is shown to the user but does not stop the attempt to read the
                // file.
                string status = PinvokeWindowsNetworking.connectToRemote(_remoteComputerName, _user, _password, false);
                
                if (status != null)
                {
                    MessageBox.Show(status);
                }

                // A missing file gives null without any message.
                if (File.Exists(path))
                {
                    try
                    {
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
            // Runs after both the success path and the error path, because both catch blocks
            // swallow the exception.
            PinvokeWindowsNetworking.disconnectRemote(_remoteComputerName); 

            return ret;
        }
    }
}
