/*
 * Shows GuiForm modally and, only when it closes with OK, writes its command-line text to standard
 * output; STAThread is required by Windows Forms.
 */
using System;
using System.Windows.Forms;

namespace Alvatra.Notify
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            using (var form = new GuiForm())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    Console.WriteLine(form.CommandLineTextBox.Text);
                }
            }
        }
    }
}
