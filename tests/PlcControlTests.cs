/*
 * Tests C_PLCcontrol bound to one station through Updatavision. Each test builds the station and
 * panel with StartBound, clicks the panel's private toolbar buttons, and reads verdicts collected
 * from the static Ctheadstate event. Files the panel writes go to C_PLCcontrol.Filename with .bmp
 * added. The constructor subscribes to the event and changes the working folder, and Dispose
 * undoes both before the base class removes the folder, since both are process-wide.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Plugin;
using System.Windows.Forms;
using Xunit;
using ZenviNo;

namespace Garretor.ZalbetoVision.Tests
{
    /// <summary>
    /// C_PLCcontrol as a host embeds it: bound to an operation by Updatavision, its toolbar
    /// buttons clicked as an operator would, verdicts read from the static Ctheadstate event.
    /// </summary>
    public class PlcControlTests : ControlTest
    {
        private C_PLCcontrol plc;
        private VisionOperate op;
        private readonly List<VResult> verdicts = new List<VResult>();
        /// <summary>
        /// Kept in a field so that the same delegate instance can be removed in Dispose.
        /// </summary>
        private readonly StateRun onVerdict;
        private readonly string workingFolder = Environment.CurrentDirectory;

        public PlcControlTests()
        {
            onVerdict = r => verdicts.Add(r);
            // Left subscribed, the static event would keep this test instance alive and collect
            // the verdicts of later tests.
            C_PLCcontrol.Ctheadstate += onVerdict;
            // The panel's file name is relative to the working folder, as the program is started.
            Environment.CurrentDirectory = Root;
        }

        public override void Dispose()
        {
            C_PLCcontrol.Ctheadstate -= onVerdict;
            // Restored before base.Dispose deletes Root.
            Environment.CurrentDirectory = workingFolder;
            base.Dispose();
        }

        /// <summary>
        /// One operation with the job [采集图像, 记录结果] on a local image file, as F_Main builds
        /// jobs, and a panel bound to it by Updatavision as the example does.
        /// </summary>
        private void StartBound()
        {
            Start();
            Control.NewViperator("工位1");
            op = Control.cloneobject.visionOperates[0];
            var job = new Cthread(0, "流程0");
            foreach (string name in new[] { "采集图像", "记录结果" })
            {
                // Each tool is created from the plugin registry by name, then given its plugin and
                // module names.
                var tool = (ModuleObjBase)Activator.CreateInstance(PluginSerice.s_PluginDic[name].ModuleObjType);
                tool.ModuleParam.PluginName = name;
                tool.ModuleParam.ModuleName = name;
                job.L_toolList.Add(tool);
            }
            Project.Instance.curEngine.L_jobList.Add(job);
            op.Camerselect = ImageSourceMode.local;
            // A 64x48 image in which every pixel has blue 128, which the saved-image checks rely
            // on.
            op.Fileimage = WriteImageFile(Path.Combine(Root, "img"), "a.png", 64, 48);
            // The station is bound before the panel is built, with 0 as the second argument.
            C_PLCcontrol.Updatavision(op, 0);
            // TextStr 1 numbers the panel for station 1.
            plc = new C_PLCcontrol(Control) { Dock = DockStyle.Right, Width = 300, TextStr = 1 };
            Host.Controls.Add(plc);
            Pump(100);
        }

        private object Member(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        private void Click(string button)
        {
            ((ToolStripButton)Member(plc, button)).PerformClick();
        }

        /// <summary>
        /// Filename is static and is set by the panel or by a test; .bmp is added to it.
        /// </summary>
        private string Saved => C_PLCcontrol.Filename + ".bmp";

        [Fact]
        public void RerunReportsVerdictOfTheJobByTimer()
        {
            StartBound();
            // toolStripButton8 reruns the bound station, and the verdict comes later through
            // Ctheadstate, so the test pumps messages.
            Click("toolStripButton8");
            PumpUntil(() => verdicts.Count > 0);
            Assert.Equal(VResult.OK, Assert.Single(verdicts));
            // An OK verdict saves no window image.
            Assert.False(File.Exists(Saved));

            // a disposed panel leaves the control's broadcast
            plc.Dispose();
            // The control's private static Ctheadstate; a null delegate means there are no
            // listeners.
            var listeners = (Delegate)typeof(C_ZaldeRen).GetField("Ctheadstate", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.DoesNotContain(listeners?.GetInvocationList() ?? new Delegate[0], d => d.Target == plc);
        }

        [Fact]
        public void RerunWithoutImageIsNGAndSavesTheWindow()
        {
            StartBound();
            // A file that does not exist leaves the run without an image.
            op.Fileimage = Path.Combine(Root, "missing.png");
            Click("toolStripButton8");
            PumpUntil(() => verdicts.Count > 0);
            Assert.Equal(VResult.NG, Assert.Single(verdicts));
            Assert.True(File.Exists(Saved));
        }

        [Fact]
        public void SaveImgWritesWhatItsSavetypeNames()
        {
            StartBound();
            Click("toolStripButton8");
            PumpUntil(() => verdicts.Count > 0);
            var pane = (C_NdividualImage)Member(plc, "c_NdividualImage1");
            PumpUntil(() => pane.hWindow_Final1.Image != null);
            var window = pane.hWindow_Final1.getHWindowControl();
            var saved = new Dictionary<Savetype, Bitmap>();
            foreach (Savetype type in Enum.GetValues(typeof(Savetype)))
            {
                // savetype is private and is set directly for each enum value, and each type
                // writes to its own file name.
                typeof(C_PLCcontrol).GetField("savetype", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(plc, type);
                C_PLCcontrol.Filename = Path.Combine(Root, type.ToString());
                plc.SaveImg();
                // Each Bitmap keeps its file open until it is disposed at the end.
                saved[type] = new Bitmap(C_PLCcontrol.Filename + ".bmp");
            }
            // dumpwin: the window as shown; original: the raw image; all: both into one file, the raw image last.
            Assert.Equal(window.ClientSize, saved[Savetype.dumpwin].Size);
            // Every image pixel has blue 128, so the centre of the shown window does too.
            Assert.Equal(128, saved[Savetype.dumpwin].GetPixel(window.Width / 2, window.Height / 2).B);
            foreach (Savetype type in new[] { Savetype.original, Savetype.all })
            {
                Assert.Equal(new Size(64, 48), saved[type].Size);
                // Pixel (10,10) of the written image is (10·7, 10·5, 128) = (70, 50, 128).
                Assert.Equal(Color.FromArgb(70, 50, 128), saved[type].GetPixel(10, 10));
            }
            foreach (Bitmap b in saved.Values) b.Dispose();
        }

        [Fact]
        public void ManualNGSavesTheWindowAndOKSavesNothing()
        {
            StartBound();
            // toolStripButton2 reports OK and Runtu reports ManualNG; only the latter saves a
            // file.
            Click("toolStripButton2");
            Assert.False(File.Exists(Saved));
            Click("Runtu");
            Assert.True(File.Exists(Saved));
            Assert.Equal(new[] { VResult.OK, VResult.ManualNG }, verdicts.ToArray());
        }

        [Fact]
        public void PasswordPromptDoesNotOpenEditorOnWrongOrEmptyInput()
        {
            StartBound();
            Control.UpdataUser(User.Engineer);
            // Reset so that the assert below cannot pass because of an earlier open.
            Solution.Openfromed = false;
            // The first input contains a backslash, the second is a wrong password, and a third
            // prompt gets an empty string.
            var inputs = new[] { "a\\b", "wrong" };
            var messages = new List<string>();
            int prompts = 0;
            // Declared null first so the lambda can re-arm itself.
            Action prompt = null;
            prompt = () => Answer(UI_IntputMessage.Instance, f =>
            {
                var dialog = (UI_IntputMessage)f;
                dialog.txt_input.TextStr = prompts < inputs.Length ? inputs[prompts] : string.Empty;
                // The first two prompts expect a message box, and its handler re-arms the prompt
                // before confirming because confirming leads to the next prompt.
                if (prompts++ < inputs.Length)
                {
                    Answer(UI_MessageBox.Instance, m =>
                    {
                        messages.Add(((UI_MessageBox)m).lbl_info.Text);
                        prompt();
                        ((UI_MessageBox)m).btn_confirm.PerformClick();
                    });
                }
                dialog.btn_confirm.PerformClick();
            });
            prompt();
            Click("toolStripButton1");
            // Three prompts in all: two answered with rejected input, and a third whose empty
            // input ends the loop.
            Assert.Equal(3, prompts);
            // messages[0] answers the input a\b and quotes its backslash.
            Assert.Contains("\\", messages[0]);
            Assert.Contains("密码错误", messages[1]);
            Assert.False(Solution.Openfromed);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is F_Main && f.Visible);
        }
    }
}
