/*
 * Tests GuiForm's command line and Growl controls and Installer's registration. Each test points
 * the per-user data folder at a fresh temporary folder through NewLocalAppData, so Growl's
 * presence and its installed displays are set up file by file. The registration test listens on
 * Growl's port itself and answers through the Growl helper, and controls are reached by name
 * through Find.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Alvatra.Notify;
using Xunit;

// The tests share the local application data folder and Growl's port.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GuiFormTests
{
    private static T Find<T>(Form form, string name) where T : Control
    {
        // Searches nested controls too and takes the first match; a missing name throws rather
        // than returning null.
        return (T)form.Controls.Find(name, true)[0];
    }

    // Points Growl's per-user folder at a new temporary folder; with growl, Growl is installed.
    private static string NewLocalAppData(bool growl)
    {
        // The random folder gives each test empty state; the returned Growl folder exists only
        // when growl is set.
        var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        // Takes effect where .NET resolves LocalApplicationData from XDG_DATA_HOME, as on
        // Unix-like systems.
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
        var growlFolder = Path.Combine(folder, "Growl", "2.0.0.0");
        if (growl)
        {
            Directory.CreateDirectory(growlFolder);
        }
        return growlFolder;
    }

    [Fact]
    public void CommandLineFollowsTheOptions()
    {
        NewLocalAppData(false);
        using (var form = new GuiForm())
        {
            Assert.Equal("-s StackOverflow", form.CommandLineTextBox.Text);
            Find<NumericUpDown>(form, "PollingIntervalNumericUpDown").Value = 61;
            Find<CheckBox>(form, "GrowlCheckBox").Checked = true;
            Find<CheckBox>(form, "UpdateGrowlCheckBox").Checked = true;
            Find<RadioButton>(form, "TagsExcludeRadioButton").Checked = true;
            // Extra spaces and line breaks are dropped and the tags joined with semicolons, as the
            // expected -t c#;.net;wpf shows.
            Find<TextBox>(form, "TagsTextBox").Text = "c#  .net\r\nwpf\r\n";
            var sites = Find<CheckedListBox>(form, "SitesCheckedListBox");
            // Checking item 2 adds ServerFault after the default StackOverflow in -s.
            sites.SetItemChecked(2, true);
            sites.SelectedIndex = 2;
            Assert.Equal("-p 61 -g -u -x -t c#;.net;wpf -s StackOverflow;ServerFault", form.CommandLineTextBox.Text);
        }
    }

    [Fact]
    public void GrowlSupportFollowsGrowlAndTheDisplay()
    {
        Action<bool, bool> expect = (growlBoxes, installButton) =>
        {
            using (var form = new GuiForm())
            {
                Assert.Equal(growlBoxes, Find<CheckBox>(form, "GrowlCheckBox").Enabled);
                Assert.Equal(growlBoxes, Find<CheckBox>(form, "UpdateGrowlCheckBox").Enabled);
                Assert.Equal(installButton, Find<Button>(form, "InstallUpgradeDisplaysButton").Enabled);
            }
        };
        // Steps from no Growl, to Growl without the display, to an outdated display, to a display
        // identical to the shipped one; only the last enables the Growl boxes and disables the
        // install button.
        var growl = NewLocalAppData(false);
        expect(false, false);
        Directory.CreateDirectory(growl);
        expect(false, true);
        var display = Path.Combine(growl, "Displays", "alvatra-notify-display");
        Directory.CreateDirectory(display);
        File.WriteAllText(Path.Combine(display, "placeholder.txt"), "older");
        expect(false, true);
        // Copies the shipped file itself so the contents match byte for byte.
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Displays", "alvatra-notify-display", "placeholder.txt"), Path.Combine(display, "placeholder.txt"), true);
        expect(true, false);
    }

    [Fact]
    public void InstallDisplaysInstallsTheDisplay()
    {
        var growl = NewLocalAppData(true);
        using (var form = new GuiForm())
        {
            // PerformClick does nothing on a control that cannot be selected, so the form must be
            // shown first.
            form.Show();
            Find<Button>(form, "InstallUpgradeDisplaysButton").PerformClick();
            Assert.True(File.Exists(Path.Combine(growl, "Displays", "alvatra-notify-display", "placeholder.txt")));
            Assert.True(Find<CheckBox>(form, "GrowlCheckBox").Enabled);
            Assert.True(Find<CheckBox>(form, "UpdateGrowlCheckBox").Enabled);
        }
    }

    // Plays Growl for one registration: takes GrowlIsRunning's probe, reads the REGISTER
    // request and gives the answer.
    private static Task<string> Growl(TcpListener listener, string answer)
    {
        return Task.Run(() =>
        {
            // The first connection is GrowlIsRunning's probe and carries no data.
            listener.AcceptTcpClient().Close();
            using (var client = listener.AcceptTcpClient())
            {
                var stream = client.GetStream();
                var reader = new StreamReader(stream);
                var request = new StringBuilder();
                // The REGISTER request ends at its second blank line; a null line at the end of
                // the stream also counts, so the loop ends on a closed connection.
                for (var blankLines = 0; blankLines < 2; )
                {
                    var line = reader.ReadLine();
                    request.Append(line).Append("\r\n");
                    if (string.IsNullOrEmpty(line)) blankLines++;
                }
                var bytes = Encoding.UTF8.GetBytes(answer);
                stream.Write(bytes, 0, bytes.Length);
                // The request comes back with CRLF line ends restored, for exact comparison.
                return request.ToString();
            }
        });
    }

    [Fact]
    public async Task RegisterAppRegistersWithGrowl()
    {
        var listener = new TcpListener(IPAddress.Loopback, 23053);
        listener.Start();
        try
        {
            // The helper is started before RegisterApp, which blocks reading until the answer is
            // written.
            var growl = Growl(listener, "GNTP/1.0 -OK NONE\r\nResponse-Action: REGISTER\r\n\r\n");
            Installer.RegisterApp();
            Assert.Equal("GNTP/1.0 REGISTER NONE\r\nApplication-Name: alvatra-notify\r\nNotifications-Count: 1\r\n\r\n"
                + "Notification-Name: New Question\r\nNotification-Enabled: True\r\n\r\n", await growl);

            growl = Growl(listener, "GNTP/1.0 -ERROR NONE\r\nError-Code: 402\r\nError-Description: Not authorized\r\n\r\n");
            // The exception message is the trimmed Error-Description value.
            Assert.Equal("Not authorized", Assert.Throws<InvalidOperationException>(() => Installer.RegisterApp()).Message);
            await growl;
        }
        finally
        {
            // Stopping frees the port for the other tests, which run one at a time.
            listener.Stop();
        }
    }
}
