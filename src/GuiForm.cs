/*
 * Collects sites, tags, polling interval and Growl options and turns them into an argument string
 * shown in the read-only CommandLineTextBox, which callers can read after the dialog closes with
 * OK or Cancel. The change event of each input control is wired to BuildCommandLine, which
 * rebuilds the whole string from the current control state. UpdateGrowlUI enables or disables the
 * Growl controls from the Installer flags and runs at construction, on each activation and after a
 * display install attempt.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace Alvatra.Notify
{
    public partial class GuiForm : Form
    {       
        public GuiForm()
        {
            InitializeComponent();            
            // The first site is checked before the first BuildCommandLine call, so the initial -s
            // list already names it.
            SitesCheckedListBox.SetItemChecked(0, true);
            BuildCommandLine();
            UpdateGrowlUI();
        }

        private void UpdateGrowlUI()
        {            
            Installer.RegisterApp();
            // The Growl options need all three flags true; the install button is offered only when
            // Growl is present but the displays are absent or out of date.
            if (!Installer.GrowlInstalled || !Installer.DisplaysInstalled || !Installer.DisplaysCurrent)
            {
                GrowlCheckBox.Enabled = false;
                UpdateGrowlCheckBox.Enabled = false;
                InstallUpgradeDisplaysButton.Enabled = Installer.GrowlInstalled;
            }
            else
            {
                GrowlCheckBox.Enabled = true;
                UpdateGrowlCheckBox.Enabled = true;
                InstallUpgradeDisplaysButton.Enabled = false;
            }
        }

        public int PollingInterval
        {
            get
            {
                return (int)PollingIntervalNumericUpDown.Value;
            }
        }

        private void BuildCommandLine(object sender, EventArgs e)
        {
            BuildCommandLine();
        }

        private void BuildCommandLine()
        {
            var sb = new StringBuilder();            
            // The designer sets Minimum to 60, so the default of 60 emits no -p, while 120 gives "
            // -p 120".
            if (PollingIntervalNumericUpDown.Value > PollingIntervalNumericUpDown.Minimum)
            {
                sb.AppendFormat(" -p {0}", PollingInterval);
            }
            if (GrowlCheckBox.Checked)
            {
                sb.Append(" -g");
            }
            if (UpdateGrowlCheckBox.Checked)
            {
                sb.Append(" -u");
            }
            if (TagsExcludeRadioButton.Checked)
            {
                sb.Append(" -x");
            }
            if (TagsTextBox.Text.Trim().Length > 0)
            {
                // Runs of whitespace become single semicolons: "c# .net\r\njava" gives "-t
                // c#;.net;java".
                sb.AppendFormat(" -t {0}", Regex.Replace(TagsTextBox.Text.Trim(), @"\s+", ";"));
            }

            // -s is appended even with no site checked, which leaves a bare "-s" after trimming.
            sb.AppendFormat(" -s {0}", string.Join(";", SitesCheckedListBox.CheckedItems.Cast<string>().ToArray()));
            // Each option begins with a space, so Trim drops the one before the first option.
            CommandLineTextBox.Text = sb.ToString().Trim();
        }
        
        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;            
        }

        private void RunCommandLineButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;            
        }

        private void GuiForm_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Process.Start("http://helpsite.example/tools/notify.aspx");
        }

        private void GrowlLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.growlforwindows.com/gfw/");
        }

		private void SetupGrowlLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("http://helpsite.example/tools/notify.aspx#display");
		}

        private void InstallUpgradeDisplaysButton_Click(object sender, EventArgs e)
        {            
            // Re-prompts until Growl stops; any answer other than OK abandons the install.
            while (Installer.GrowlIsRunning)
            {
                var dr = MessageBox.Show("Displays cannot be installed/upgraded while Growl is running.\r\nPlease stop Growl and click OK");
                if (dr != DialogResult.OK) { return; }                
            }
            try
            {                
                Installer.InstallDisplays();
                Installer.RegisterApp();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Runs after success or failure so the controls reflect the new Installer state.
            UpdateGrowlUI();       
        }

        private void GuiForm_Activated(object sender, EventArgs e)
        {
            UpdateGrowlUI();
        }

        private void GuiForm_Shown(object sender, EventArgs e)
        {
			// Raising and then clearing TopMost brings the form to the front once without pinning
			// it there.
			TopMost = true;
            Application.DoEvents();
			TopMost = false;		
        }
    }
}
