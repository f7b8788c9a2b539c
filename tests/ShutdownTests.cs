/*
 * Covers FromClose, which a host calls on closing, and the output line and folder deletion it
 * relies on. With saveWhenExit left as Start sets it, FromClose is expected to stop a cycling
 * operation, rewrite the parameter and operations files, disconnect the camera and set
 * Machine.willExit. With saveWhenExit false it instead asks for confirmation and saves nothing.
 * The constructor clears willExit, a static field, so each test sees it change.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZenviNo;

namespace Garretor.ZalbetoVision.Tests
{
    /// <summary>FromClose as a host calls it on closing, and the output line and folder clean-up it rests on.</summary>
    public class ShutdownTests : ControlTest
    {
        private string OperaFile => Path.Combine(Root, "Config", "Project", "MainOpera", "方案1.zalbeto");
        private string ParamFile => Path.Combine(Root, "Config", "Param.zalbeto");

        public ShutdownTests()
        {
            Machine.willExit = false;
        }

        [Fact]
        public void FromCloseWithSaveWhenExitStopsSavesAndDisconnects()
        {
            // One folder under Config\Camera gives exactly one acquisition device, which the test
            // later expects to be disconnected.
            WriteImageFile(Path.Combine(Root, "Config", "Camera", "cam0"), "a.png", 8, 6);
            Start();
            Control.NewViperator("工位1");
            VisionOperate op = Control.cloneobject.visionOperates[0];
            var job = new Cthread(0, "流程0");
            Project.Instance.curEngine.L_jobList.Add(job);
            op.RunCycle(0);
            PumpUntil(() => job.RunMode == RunMode.Cyclerun);
            // Both files are deleted so that their existence afterwards proves FromClose saved
            // them.
            File.Delete(ParamFile);
            File.Delete(OperaFile);

            Control.FromClose();
            Pump(200);
            Assert.True(Machine.willExit);
            Assert.Equal(RunMode.Stop, op.RunMode);
            // The job's mode drops back to Single, while the operation stops.
            Assert.Equal(RunMode.Single, job.RunMode);
            op.VisionWait.Reset();
            Pump(100);
            // No pass signals after the reset, so the cycle has really ended.
            Assert.False(op.VisionWait.WaitOne(0));
            Assert.True(File.Exists(ParamFile));
            Assert.True(File.Exists(OperaFile));
            Assert.False(CamerProject.Instance.AcqDeviceList.Single().m_bConnected);
        }

        [Fact]
        public void FromCloseWithoutSaveWhenExitAsksAndSavesNothing()
        {
            Start();
            Project.Instance.configuration.saveWhenExit = false;
            Control.NewViperator("工位1");
            File.Delete(OperaFile);

            // Cancel keeps the program from exiting.
            Answer(UI_ConfirmBox.Instance, f => ((UI_ConfirmBox)f).btn_cancel.PerformClick());
            Control.FromClose();
            Assert.False(Machine.willExit);

            Answer(UI_ConfirmBox.Instance, f => ((UI_ConfirmBox)f).btn_ok.PerformClick());
            Control.FromClose();
            Assert.True(Machine.willExit);
            Assert.Equal("\r\n确定要退出吗？", UI_ConfirmBox.Instance.lbl_info.Text);
            // The operation was added after start, yet its file is not written when saving on exit
            // is off.
            Assert.False(File.Exists(OperaFile));
        }

        [Fact]
        public void OutputMsgFromAWorkerAndDelectDirectory()
        {
            Start();
            // Called from a pool thread, so the label update has to reach the UI thread. The pump
            // lets that happen.
            var worker = Task.Run(() => Control.OutputMsg("相机丢线", Color.Red));
            PumpUntil(() => worker.IsCompleted);
            Assert.EndsWith("    相机丢线", Control.lbl_output.Text);
            // A red message gives black text on a red background, while a green one gives green
            // text on white.
            Assert.Equal(new[] { Color.Black, Color.Red }, new[] { Control.lbl_output.ForeColor, Control.lbl_output.BackColor });
            Control.OutputMsg("完成", Color.Green);
            Assert.Equal(new[] { Color.Green, Color.White }, new[] { Control.lbl_output.ForeColor, Control.lbl_output.BackColor });

            string dir = Path.Combine(Root, "Image", "20200101");
            WriteImageFile(Path.Combine(dir, "0", "工位1"), "source.png", 4, 4);
            // The folder holds nested subfolders and a file, and the whole tree is removed.
            Control.DelectDirectory(dir);
            Assert.False(Directory.Exists(dir));

            // A second call on the missing folder does not throw. It writes the exception type and
            // 清理照片失败 into the Log folder.
            Control.DelectDirectory(dir);
            string log = string.Concat(Directory.GetFiles(Path.Combine(Root, "Log")).Select(File.ReadAllText));
            Assert.Contains("DirectoryNotFoundException", log);
            Assert.Contains("清理照片失败", log);
        }
    }
}
