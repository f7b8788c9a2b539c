// Stand-in for Ookii.Dialogs.WinForms.ProgressDialog (not served here), written from this project's callers only:
// C_ZaldeRen calls Show() at the start of a long recipe change on the UI thread and never closes it, so this
// plain progress window (title Text, line Description, a moving bar) closes itself once the UI thread is idle
// again, outside any modal dialog opened after Show() (the confirm box the callers open in between).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ookii.Dialogs.WinForms
{
    public class ProgressDialog : Component
    {
        private Form window;
        private int modalsAtShow;

        public string Text { get; set; }
        public string Description { get; set; }

        public ProgressDialog(IContainer container)
        {
            container?.Add(this);
        }

        public void Show()
        {
            if (window == null)
            {
                window = new Form { Text = Text, Size = new Size(420, 130), FormBorderStyle = FormBorderStyle.FixedDialog, ControlBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen, TopMost = true };
                window.Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Bottom, Height = 24 });
                window.Controls.Add(new Label { Text = Description, Dock = DockStyle.Fill, Padding = new Padding(8) });
                modalsAtShow = Modals();
                Application.Idle += OnIdle;
                window.Show();
            }
            // The caller keeps the UI thread busy, so the window is painted now.
            window.Refresh();
        }

        private static int Modals()
        {
            return Application.OpenForms.Cast<Form>().Count(f => f.Modal);
        }

        private void OnIdle(object sender, EventArgs e)
        {
            if (Modals() <= modalsAtShow)
                Close();
        }

        private void Close()
        {
            Application.Idle -= OnIdle;
            window?.Dispose();
            window = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }
    }
}
