using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using HalconDotNet;
using Xunit;
using ZenviNo;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Garretor.ZalbetoVision.Tests
{
    /// <summary>
    /// Each test gets its own Systempath folder and a fresh project, and hosts the control in a
    /// shown form as a host program does; Pump runs the message loop while a test waits.
    /// </summary>
    public abstract class ControlTest : IDisposable
    {
        protected readonly string Root;
        protected Form Host;
        protected C_ZaldeRen Control;

        protected ControlTest()
        {
            Root = Path.Combine(Path.GetTempPath(), "zalbeto-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Root);
            Configuration.Systempath = Root;
            ResetProject();
            CamerProject.Instance.AcqDeviceList.Clear();
            Machine._User = User.Operator;
            Machine.programtitlenum = programnum.Prama0;
            Machine.Camercheck = false;
        }

        /// <summary>Starts the control the way a host does: constructed, docked in a shown form.</summary>
        protected C_ZaldeRen Start()
        {
            Host = new Form { Size = new Size(1200, 800) };
            Control = new C_ZaldeRen { Dock = DockStyle.Fill };
            Host.Controls.Add(Control);
            Host.Show();
            Pump(200);
            return Control;
        }

        private static void ResetProject()
        {
            typeof(Project).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Cloneobject.Instance = null;
        }

        /// <summary>Closes the host and starts a fresh control on the same folder, as a host program started again does.</summary>
        protected void Restart()
        {
            Host.Close();
            Host.Dispose();
            ResetProject();
            Start();
        }

        protected static void Pump(int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>Pumps messages until the condition holds, or fails after the timeout.</summary>
        protected static void PumpUntil(Func<bool> condition, int timeoutMs = 10000)
        {
            var end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Answers the modal dialog that the next call opens, as a user would: once the dialog is
        /// shown, the action runs on the UI thread inside the dialog's own message loop.
        /// </summary>
        protected static void Answer(Form dialog, Action<Form> action)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (!dialog.Visible) return;
                timer.Stop();
                timer.Dispose();
                action(dialog);
            };
            timer.Start();
        }

        /// <summary>Writes a small colour image file of the given size, each pixel set from its position.</summary>
        protected string WriteImageFile(string folder, string name, int width, int height)
        {
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name);
            using (var bmp = new Bitmap(width, height))
            {
                for (int y = 0; y < height; y++)
                    for (int x = 0; x < width; x++)
                        bmp.SetPixel(x, y, Color.FromArgb((x * 7) % 256, (y * 5) % 256, 128));
                bmp.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        /// <summary>Turns a path of the code's Windows form into a real one on this machine.</summary>
        protected static string Native(string path) => path.Replace('\\', Path.DirectorySeparatorChar);

        public virtual void Dispose()
        {
            if (Host != null)
            {
                Host.Close();
                Host.Dispose();
            }
            try { Directory.Delete(Root, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }
}
