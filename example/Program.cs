using System;
using System.Drawing;
using System.Windows.Forms;
using ZenviNo;

namespace ZalbetoExample
{
    /// <summary>
    /// A host program: it embeds C_ZaldeRen with a PLC panel and an image pane, logs the user in,
    /// shows the tool windows and the panel's verdicts it is handed, and closes the control on exit.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }

    internal class MainForm : Form
    {
        private readonly C_ZaldeRen zaldeRen;

        public MainForm()
        {
            Text = "ZalbetoVision";
            Size = new Size(1280, 800);
            zaldeRen = new C_ZaldeRen { Dock = DockStyle.Fill };
            // The host's login: an engineer may open the editor and change schemes.
            zaldeRen.UpdataUser(User.Engineer);
            var side = new Panel { Dock = DockStyle.Right, Width = 320 };
            var plcImage = new C_PLCImage { Dock = DockStyle.Fill, TextStr = "1" };
            var plcControl = new C_PLCcontrol(zaldeRen) { Dock = DockStyle.Top, Height = 320, TextStr = 1 };
            if (zaldeRen.cloneobject.visionOperates.Count > 0)
            {
                C_PLCcontrol.Updatavision(zaldeRen.cloneobject.visionOperates[0], 0);
            }
            // The editor's 打开工具 hands the tool's window to the host; the panel's verdict goes to the title.
            C_ZaldeRen.Openfrm += frm => frm.Show();
            C_PLCcontrol.Ctheadstate += result => Text = "ZalbetoVision - " + result;
            side.Controls.Add(plcImage);
            side.Controls.Add(plcControl);
            Controls.Add(zaldeRen);
            Controls.Add(side);
            // The control asks the user unless it saves on exit; the window stays when declined.
            FormClosing += (s, e) =>
            {
                zaldeRen.FromClose();
                e.Cancel = !Machine.willExit;
            };
        }
    }
}
