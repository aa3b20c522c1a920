/*
 * Locates Growl's per-user folder, copies the display files shipped in the program's Displays
 * folder into Growl's Displays folder, and registers the program with Growl over GNTP on the local
 * port. InstalledPath maps each shipped path to its place under Growl by keeping the part relative
 * to the shipped folder, so the check properties and InstallDisplays agree on where a file
 * belongs. RegisterApp first probes the port through GrowlIsRunning and then opens its own
 * connection.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;

namespace Alvatra.Notify
{
    /// <summary>
    /// Finds Growl for Windows, installs the Growl displays shipped beside the program and
    /// registers the program with Growl.
    /// </summary>
    public static class Installer
    {
        // Growl listens for GNTP on this port of this machine while it runs.
        private const int GntpPort = 23053;

        private static string GrowlFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Growl", "2.0.0.0"); }
        }

        private static string GrowlDisplaysFolder
        {
            get { return Path.Combine(GrowlFolder, "Displays"); }
        }

        private static string ShippedDisplaysFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Displays"); }
        }

        private static string InstalledPath(string shipped)
        {
            // Drops the shipped folder and one separator from the path, so shipped must lie under
            // ShippedDisplaysFolder; for example Displays/alvatra-notify-display/placeholder.txt
            // under the base directory maps to
            // GrowlDisplaysFolder/alvatra-notify-display/placeholder.txt.
            return Path.Combine(GrowlDisplaysFolder, shipped.Substring(ShippedDisplaysFolder.Length + 1));
        }

        private static string[] ShippedFiles()
        {
            return Directory.GetFiles(ShippedDisplaysFolder, "*", SearchOption.AllDirectories);
        }

        public static bool GrowlInstalled
        {
            get { return Directory.Exists(GrowlFolder); }
        }

        public static bool DisplaysInstalled
        {
            // Checks only that each top-level shipped folder exists in Growl, not its files, so an
            // outdated copy still counts; with no shipped folders it is true.
            get { return Directory.GetDirectories(ShippedDisplaysFolder).All(d => Directory.Exists(InstalledPath(d))); }
        }

        /// <summary>
        /// Each shipped file is installed with the same content; an older copy is outdated.
        /// </summary>
        public static bool DisplaysCurrent
        {
            get
            {
                // Compares whole contents byte by byte, so a missing or differing file makes it
                // false, while files present only in Growl's folder are ignored.
                return ShippedFiles().All(f => File.Exists(InstalledPath(f))
                    && File.ReadAllBytes(InstalledPath(f)).SequenceEqual(File.ReadAllBytes(f)));
            }
        }

        public static bool GrowlIsRunning
        {
            get
            {
                try
                {
                    // Any listener accepting on the port counts as Growl; the connection is closed
                    // at once, and only a SocketException reports false.
                    using (new TcpClient("127.0.0.1", GntpPort))
                    {
                        return true;
                    }
                }
                catch (SocketException)
                {
                    return false;
                }
            }
        }

        public static void InstallDisplays()
        {
            foreach (var file in ShippedFiles())
            {
                // Creates nested folders first because File.Copy does not; existing files are
                // overwritten.
                Directory.CreateDirectory(Path.GetDirectoryName(InstalledPath(file)));
                File.Copy(file, InstalledPath(file), true);
            }
        }

        /// <summary>
        /// Registers alvatra-notify and its notification type with Growl; does nothing while
        /// Growl is not running.
        /// </summary>
        public static void RegisterApp()
        {
            if (!GrowlIsRunning)
            {
                return;
            }
            using (var client = new TcpClient("127.0.0.1", GntpPort))
            {
                var stream = client.GetStream();
                var request = Encoding.UTF8.GetBytes("GNTP/1.0 REGISTER NONE\r\n"
                    + "Application-Name: alvatra-notify\r\n"
                    + "Notifications-Count: 1\r\n"
                    + "\r\n"
                    + "Notification-Name: New Question\r\n"
                    + "Notification-Enabled: True\r\n"
                    + "\r\n");
                // The request is a header block and one notification block, each ended by a blank
                // line.
                stream.Write(request, 0, request.Length);
                var reader = new StreamReader(stream, Encoding.UTF8);
                var status = reader.ReadLine();
                // The status line becomes the message when the reply has no Error-Description
                // header.
                var error = status;
                string line;
                // Reads header lines up to the blank line that ends the reply, or the end of the
                // stream.
                while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                {
                    if (line.StartsWith("Error-Description:"))
                    {
                        error = line.Substring("Error-Description:".Length).Trim();
                    }
                }
                // Any status other than exactly this line throws; for example -ERROR with
                // Error-Description: Not authorized throws with the message Not authorized.
                if (status != "GNTP/1.0 -OK NONE")
                {
                    throw new InvalidOperationException(error);
                }
            }
        }
    }
}
