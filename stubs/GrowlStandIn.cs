// A plain stand-in for Growl for Windows, which these machines lack; not the real program.
// It creates Growl's per-user folder (so Growl counts as installed), listens for GNTP on
// 127.0.0.1:23053, answers each REGISTER with -OK and anything else with -ERROR, and prints
// each registration, until it is stopped.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Alvatra.Notify.Stubs
{
    static class GrowlStandIn
    {
        static void Main()
        {
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Growl", "2.0.0.0"));
            var listener = new TcpListener(IPAddress.Loopback, 23053);
            listener.Start();
            Console.WriteLine("Growl stand-in listening on 127.0.0.1:23053");
            while (true)
            {
                using (var client = listener.AcceptTcpClient())
                {
                    try
                    {
                        Serve(client.GetStream());
                    }
                    catch (IOException)
                    {
                    }
                }
            }
        }

        static void Serve(NetworkStream stream)
        {
            var reader = new StreamReader(stream, Encoding.UTF8);
            var request = reader.ReadLine();
            if (request == null)
            {
                return;
            }
            var headers = ReadBlock(reader);
            string answer;
            // Only the message type is matched; the encryption and key-hash fields that GNTP puts
            // after it are ignored, so the body is read as plain text and no password is checked,
            // unlike Growl.
            if (request.StartsWith("GNTP/1.0 REGISTER"))
            {
                var count = int.Parse(Header(headers, "Notifications-Count") ?? "0");
                var names = new string[count];
                // Only the notification blocks are read; binary resource sections that a GNTP
                // REGISTER may carry after them are left unread.
                for (var i = 0; i < count; i++)
                {
                    names[i] = Header(ReadBlock(reader), "Notification-Name");
                }
                Console.WriteLine("Registered {0}: {1}", Header(headers, "Application-Name"), string.Join(", ", names));
                answer = "GNTP/1.0 -OK NONE\r\nResponse-Action: REGISTER\r\n\r\n";
            }
            else
            {
                answer = "GNTP/1.0 -ERROR NONE\r\nError-Code: 300\r\nError-Description: The stand-in only takes REGISTER\r\n\r\n";
            }
            var bytes = Encoding.UTF8.GetBytes(answer);
            stream.Write(bytes, 0, bytes.Length);
        }

        // Reads header lines up to the next blank line.
        static string[] ReadBlock(StreamReader reader)
        {
            var lines = new System.Collections.Generic.List<string>();
            string line;
            while (!string.IsNullOrEmpty(line = reader.ReadLine()))
            {
                lines.Add(line);
            }
            return lines.ToArray();
        }

        static string Header(string[] lines, string name)
        {
            foreach (var line in lines)
            {
                if (line.StartsWith(name + ":"))
                {
                    return line.Substring(name.Length + 1).Trim();
                }
            }
            return null;
        }
    }
}
