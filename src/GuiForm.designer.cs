namespace Alvatra.Notify {
	partial class GuiForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.SitesCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.TagsTextBox = new System.Windows.Forms.TextBox();
            this.TagsIncludeRadioButton = new System.Windows.Forms.RadioButton();
            this.TagsExcludeRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.PollingIntervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.InstallUpgradeDisplaysButton = new System.Windows.Forms.Button();
            this.GrowlLinkLabel = new System.Windows.Forms.LinkLabel();
            this.SetupGrowlLinkLabel = new System.Windows.Forms.LinkLabel();
            this.UpdateGrowlCheckBox = new System.Windows.Forms.CheckBox();
            this.GrowlCheckBox = new System.Windows.Forms.CheckBox();
            this.CommandLineTextBox = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.CancelButton = new System.Windows.Forms.Button();
            this.RunCommandLineButton = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PollingIntervalNumericUpDown)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // SitesCheckedListBox
            // 
            this.SitesCheckedListBox.BackColor = System.Drawing.SystemColors.Control;
            this.SitesCheckedListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SitesCheckedListBox.FormattingEnabled = true;
            this.SitesCheckedListBox.Items.AddRange(new object[] {
            "StackOverflow",
            "SuperUser",
            "ServerFault",
            "Meta.StackOverflow",
            "StackApps"});
            this.SitesCheckedListBox.Location = new System.Drawing.Point(6, 19);
            this.SitesCheckedListBox.Name = "SitesCheckedListBox";
            this.SitesCheckedListBox.Size = new System.Drawing.Size(134, 75);
            this.SitesCheckedListBox.TabIndex = 0;
            this.toolTip1.SetToolTip(this.SitesCheckedListBox, "The sites you would like to monitor.");
            this.SitesCheckedListBox.SelectedIndexChanged += new System.EventHandler(this.BuildCommandLine);
            // 
            // TagsTextBox
            // 
            this.TagsTextBox.Location = new System.Drawing.Point(11, 40);
            this.TagsTextBox.MaxLength = 998;
            this.TagsTextBox.Multiline = true;
            this.TagsTextBox.Name = "TagsTextBox";
            this.TagsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TagsTextBox.Size = new System.Drawing.Size(141, 100);
            this.TagsTextBox.TabIndex = 1;
            this.toolTip1.SetToolTip(this.TagsTextBox, "Tags to include or exclude, separated by space, semicolon or CR/LF. Max length 990" +
                    "");
            this.TagsTextBox.TextChanged += new System.EventHandler(this.BuildCommandLine);
            // 
            // TagsIncludeRadioButton
            // 
            this.TagsIncludeRadioButton.AutoSize = true;
            this.TagsIncludeRadioButton.Checked = true;
            this.TagsIncludeRadioButton.Location = new System.Drawing.Point(11, 17);
            this.TagsIncludeRadioButton.Name = "TagsIncludeRadioButton";
            this.TagsIncludeRadioButton.Size = new System.Drawing.Size(60, 17);
            this.TagsIncludeRadioButton.TabIndex = 0;
            this.TagsIncludeRadioButton.TabStop = true;
            this.TagsIncludeRadioButton.Text = "Include";
            this.toolTip1.SetToolTip(this.TagsIncludeRadioButton, "If checked, only questions containing tags listed below will be notified");
            this.TagsIncludeRadioButton.UseVisualStyleBackColor = true;
            this.TagsIncludeRadioButton.CheckedChanged += new System.EventHandler(this.BuildCommandLine);
            // 
            // TagsExcludeRadioButton
            // 
            this.TagsExcludeRadioButton.AutoSize = true;
            this.TagsExcludeRadioButton.Location = new System.Drawing.Point(77, 16);
            this.TagsExcludeRadioButton.Name = "TagsExcludeRadioButton";
            this.TagsExcludeRadioButton.Size = new System.Drawing.Size(63, 17);
            this.TagsExcludeRadioButton.TabIndex = 1;
            this.TagsExcludeRadioButton.Text = "Exclude";
            this.toolTip1.SetToolTip(this.TagsExcludeRadioButton, "If checked, only questions that do not contain the tags listed below will be noti" +
                    "fied.");
            this.TagsExcludeRadioButton.UseVisualStyleBackColor = true;
            this.TagsExcludeRadioButton.CheckedChanged += new System.EventHandler(this.BuildCommandLine);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TagsExcludeRadioButton);
            this.groupBox1.Controls.Add(this.TagsIncludeRadioButton);
            this.groupBox1.Controls.Add(this.TagsTextBox);
            this.groupBox1.Location = new System.Drawing.Point(166, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(168, 150);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tags";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.SitesCheckedListBox);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(147, 105);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sites";
            // 
            // PollingIntervalNumericUpDown
            // 
            this.PollingIntervalNumericUpDown.Location = new System.Drawing.Point(12, 142);
            this.PollingIntervalNumericUpDown.Maximum = new decimal(new int[] {
            20000000,
            0,
            0,
            0});
            this.PollingIntervalNumericUpDown.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.PollingIntervalNumericUpDown.Name = "PollingIntervalNumericUpDown";
            this.PollingIntervalNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.PollingIntervalNumericUpDown.TabIndex = 8;
            this.toolTip1.SetToolTip(this.PollingIntervalNumericUpDown, "The interval, in seconds, between polls.");
            this.PollingIntervalNumericUpDown.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.PollingIntervalNumericUpDown.ValueChanged += new System.EventHandler(this.BuildCommandLine);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 124);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Polling Interval";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.InstallUpgradeDisplaysButton);
            this.groupBox3.Controls.Add(this.GrowlLinkLabel);
            this.groupBox3.Controls.Add(this.UpdateGrowlCheckBox);
            this.groupBox3.Controls.Add(this.GrowlCheckBox);
            this.groupBox3.Location = new System.Drawing.Point(12, 168);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(322, 73);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Growl Support";
            // 
            // InstallUpgradeDisplaysButton
            // 
            this.InstallUpgradeDisplaysButton.Location = new System.Drawing.Point(154, 40);
            this.InstallUpgradeDisplaysButton.Name = "InstallUpgradeDisplaysButton";
            this.InstallUpgradeDisplaysButton.Size = new System.Drawing.Size(152, 23);
            this.InstallUpgradeDisplaysButton.TabIndex = 3;
            this.InstallUpgradeDisplaysButton.Text = "Install/Upgrade Displays";
            this.InstallUpgradeDisplaysButton.UseVisualStyleBackColor = true;
            this.InstallUpgradeDisplaysButton.Click += new System.EventHandler(this.InstallUpgradeDisplaysButton_Click);
            // 
            // GrowlLinkLabel
            // 
            this.GrowlLinkLabel.AutoSize = true;
            this.GrowlLinkLabel.Location = new System.Drawing.Point(6, 45);
            this.GrowlLinkLabel.Name = "GrowlLinkLabel";
            this.GrowlLinkLabel.Size = new System.Drawing.Size(99, 13);
            this.GrowlLinkLabel.TabIndex = 2;
            this.GrowlLinkLabel.TabStop = true;
            this.GrowlLinkLabel.Text = "Growl For Windows";
            this.GrowlLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.GrowlLinkLabel_LinkClicked);
            // 
            // SetupGrowlLinkLabel
            // 
            this.SetupGrowlLinkLabel.AutoSize = true;
            this.SetupGrowlLinkLabel.Location = new System.Drawing.Point(12, 248);
            this.SetupGrowlLinkLabel.Name = "SetupGrowlLinkLabel";
            this.SetupGrowlLinkLabel.Size = new System.Drawing.Size(226, 13);
            this.SetupGrowlLinkLabel.TabIndex = 11;
            this.SetupGrowlLinkLabel.TabStop = true;
            this.SetupGrowlLinkLabel.Text = "How to set up the alvatra-notify display in Growl";
            this.SetupGrowlLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SetupGrowlLinkLabel_LinkClicked);
            // 
            // UpdateGrowlCheckBox
            // 
            this.UpdateGrowlCheckBox.AutoSize = true;
            this.UpdateGrowlCheckBox.Location = new System.Drawing.Point(154, 20);
            this.UpdateGrowlCheckBox.Name = "UpdateGrowlCheckBox";
            this.UpdateGrowlCheckBox.Size = new System.Drawing.Size(152, 17);
            this.UpdateGrowlCheckBox.TabIndex = 1;
            this.UpdateGrowlCheckBox.Text = "Update Growl Notifications";
            this.toolTip1.SetToolTip(this.UpdateGrowlCheckBox, "Update pinned question notification windows in place. Requires that a alvatra-notif" +
                    "y-display be selected in growl.");
            this.UpdateGrowlCheckBox.UseVisualStyleBackColor = true;
            this.UpdateGrowlCheckBox.CheckedChanged += new System.EventHandler(this.BuildCommandLine);
            // 
            // GrowlCheckBox
            // 
            this.GrowlCheckBox.AutoSize = true;
            this.GrowlCheckBox.Location = new System.Drawing.Point(7, 20);
            this.GrowlCheckBox.Name = "GrowlCheckBox";
            this.GrowlCheckBox.Size = new System.Drawing.Size(75, 17);
            this.GrowlCheckBox.TabIndex = 0;
            this.GrowlCheckBox.Text = "Use Growl";
            this.toolTip1.SetToolTip(this.GrowlCheckBox, "Sends notifications to Growl for Windows");
            this.GrowlCheckBox.UseVisualStyleBackColor = true;
            this.GrowlCheckBox.CheckedChanged += new System.EventHandler(this.BuildCommandLine);
            // 
            // CommandLineTextBox
            // 
            this.CommandLineTextBox.Location = new System.Drawing.Point(7, 19);
            this.CommandLineTextBox.Name = "CommandLineTextBox";
            this.CommandLineTextBox.ReadOnly = true;
            this.CommandLineTextBox.Size = new System.Drawing.Size(309, 20);
            this.CommandLineTextBox.TabIndex = 11;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.CommandLineTextBox);
            this.groupBox4.Location = new System.Drawing.Point(12, 268);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(322, 49);
            this.groupBox4.TabIndex = 12;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Command Line Builder";
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(115, 323);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 13;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // RunCommandLineButton
            // 
            this.RunCommandLineButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.RunCommandLineButton.Location = new System.Drawing.Point(196, 323);
            this.RunCommandLineButton.Name = "RunCommandLineButton";
            this.RunCommandLineButton.Size = new System.Drawing.Size(134, 23);
            this.RunCommandLineButton.TabIndex = 12;
            this.RunCommandLineButton.Text = "Run alvatra-notify";
            this.RunCommandLineButton.UseVisualStyleBackColor = true;
            this.RunCommandLineButton.Click += new System.EventHandler(this.RunCommandLineButton_Click);
            // 
            // GuiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 362);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.SetupGrowlLinkLabel);
            this.Controls.Add(this.RunCommandLineButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PollingIntervalNumericUpDown);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GuiForm";
            this.Text = "alvatra-notify configurator";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.GuiForm_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.GuiForm_Shown);
            this.Activated += new System.EventHandler(this.GuiForm_Activated);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PollingIntervalNumericUpDown)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private System.Windows.Forms.CheckedListBox SitesCheckedListBox;
        private System.Windows.Forms.TextBox TagsTextBox;
        private System.Windows.Forms.RadioButton TagsIncludeRadioButton;
        private System.Windows.Forms.RadioButton TagsExcludeRadioButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown PollingIntervalNumericUpDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox UpdateGrowlCheckBox;
        private System.Windows.Forms.CheckBox GrowlCheckBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button RunCommandLineButton;
        private System.Windows.Forms.Button CancelButton;
        public System.Windows.Forms.TextBox CommandLineTextBox;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.LinkLabel GrowlLinkLabel;
        private System.Windows.Forms.LinkLabel SetupGrowlLinkLabel;
		private System.Windows.Forms.Button InstallUpgradeDisplaysButton;
	}
}
