/*
 * Drives one operation, 工位1, from start to saved images, reading a local image file. Each test
 * calls Station first, then builds jobs with AddJob, which makes tools from the plugin registry in
 * the order given. The test then runs the operation from the toolbar, or with RunOnce, RunCycle
 * and RunStop, and pumps messages until a file or run state shows that the work is done. The
 * checks cover the verdict shown, the converted results in the list view, the jump to a job's fail
 * target, the files written and the pruning of old dated folders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Plugin;
using System.Windows.Forms;
using ChoiceTech.Halcon.Control;
using Xunit;
using ZenviNo;

namespace Garretor.ZalbetoVision.Tests
{
    /// <summary>
    /// Run once, cycle run and stop on one operation whose image source is a local file, with the
    /// jobs built from the registered tools as the flow editor builds them.
    /// </summary>
    public class RunTests : ControlTest
    {
        /// <summary>
        /// Local date as yyyyMMdd, the name of the dated folder between the image root and the job
        /// folder. A test that runs across midnight would look in the wrong folder.
        /// </summary>
        private string Day => DateTime.Now.ToString("yyyyMMdd");

        /// <summary>A user's own measuring tool: one measured point and one recorded verdict.</summary>
        [Serializable]
        private class 测点 : ModuleObjBase
        {
            /// <summary>
            /// The string passed to the base is the tool's name. Run keys its results by
            /// ModuleParam.ModuleName.
            /// </summary>
            public 测点() : base("测点") { }

            /// <summary>
            /// The arguments are ignored. Each call replaces this tool's entry in job.ResultsDic
            /// with the same two results and reports success.
            /// </summary>
            public override bool Run(Cthread job, int index, int camID, ImageSourceMode mode, double scale, string fileimage)
            {
                // The first entry is a measured point with every geometric field set, so the
                // conversion test can see how each one is scaled. The second is tagged 记录结果 with
                // the verdict "OK", which the test expects to keep its position.
                job.ResultsDic[ModuleParam.ModuleName] = new List<CommonResult>
                {
                    new CommonResult { Q_COL = 1200, Q_ROW = 700, Q_Angle = 30, Radius = 10, Q_Width = 500, Distance = 5 },
                    new CommonResult { Q_COL = 1200, Q_ROW = -9999, Q_Angle = 30, Tooltype = ToolType.记录结果, str = "OK" }
                };
                return true;
            }
        }

        /// <summary>Starts the control, adds operation 工位1 reading the given image file.</summary>
        private VisionOperate Station(string image)
        {
            // The order matters: the engineer user is set before the operation is added, and the
            // operation is read back as index 0. This assumes Start leaves no other operations.
            Start();
            Control.UpdataUser(User.Engineer);
            Control.NewViperator("工位1");
            VisionOperate op = Control.cloneobject.visionOperates[0];
            // The local source makes the acquire tool read Fileimage rather than a camera.
            op.Camerselect = ImageSourceMode.local;
            op.Fileimage = image;
            return op;
        }

        /// <summary>Adds a job of the named registered tools to the current scheme, as F_Main does.</summary>
        private static Cthread AddJob(int id, params string[] tools)
        {
            // The job's display name is "流程" plus its id, which is the name RunOnce(string) and
            // jobFailGo refer to, e.g. id 1 gives "流程1".
            var job = new Cthread(id, "流程" + id);
            foreach (string name in tools)
                job.L_toolList.Add((ModuleObjBase)Activator.CreateInstance(PluginSerice.s_PluginDic[name].ModuleObjType));
            Project.Instance.curEngine.L_jobList.Add(job);
            // Mainshow may be unset, so it is only invoked when present. It is invoked after the
            // job is in the list so that the job appears in the UI.
            Cthread.Mainshow?.Invoke();
            return job;
        }

        /// <summary>
        /// Yields every descendant control depth-first, each parent before its children, and leaves
        /// out root itself. The tests use it to find the image window and the single result
        /// ListView wherever they sit.
        /// </summary>
        private static IEnumerable<System.Windows.Forms.Control> All(System.Windows.Forms.Control root)
        {
            foreach (System.Windows.Forms.Control c in root.Controls)
            {
                yield return c;
                foreach (var d in All(c)) yield return d;
            }
        }

        /// <summary>
        /// Builds the path of a saved file, e.g. Saved("Image", "0\\工位1", "source.jpg") gives
        /// Root\Image\&lt;Day&gt;\0\工位1\source.jpg.
        /// </summary>
        private string Saved(string root, string job, string file) =>
            Path.Combine(Root, root, Day, job, file);

        [Fact]
        public void RunOnceFromToolbarShowsImageVerdictResultsAndSavesImages()
        {
            // A 64-pixel-wide image, so the shown window can be matched by hv_imageWidth == 64.
            var op = Station(WriteImageFile(Root, "part.png", 64, 48));
            AddJob(0, "采集图像", "记录结果");
            string verdict = null;
            // Showstr is reached through the class, so it is static. The handler keeps the last
            // text shown as the verdict.
            showstr onText = (n, name, text, i) => verdict = text;
            C_ZaldeRen.Showstr += onText;
            try
            {
                // Selects the first job in the combo so that the toolbar run button runs 流程0.
                Control.Cthreadname.SelectedIndex = 0;
                Control.Runtu.PerformClick();
                // Waits for both the result image and the button being enabled again. The button
                // coming back marks the end of the run, and the result image marks that the save
                // has finished.
                PumpUntil(() => File.Exists(Saved("ResultImage", Path.Combine("0", "工位1"), "inspect.jpg")) && Control.Runtu.Enabled);
            }
            finally
            {
                // Unsubscribed in finally so that the static event holds no handler into later
                // tests, even when the wait fails.
                C_ZaldeRen.Showstr -= onText;
            }
            Assert.Equal("OK", verdict);
            Assert.Contains(All(Control).OfType<HWindow_Final>(), w => w.Visible && w.hv_imageWidth == 64);
            ListView list = All(Control).OfType<ListView>().Single();
            Assert.Equal("工位1", list.Items[0].Text);
            // One of the row's cells carries the verdict text.
            Assert.Contains(list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>(), s => s.Text == "OK");
            Assert.True(File.Exists(Saved("Image", Path.Combine("0", "工位1"), "source.jpg")));
        }

        [Fact]
        public void FailedJobJumpsToItsFailGoJob()
        {
            // Job 0 has 存储图像 but no acquire tool, and the test expects that job to record NG.
            var op = Station(WriteImageFile(Root, "part.png", 32, 32));
            Cthread failing = AddJob(0, "存储图像", "记录结果");
            // Its failure target is job 1, which acquires and records OK.
            failing.jobFailGo = "流程1";
            AddJob(1, "采集图像", "记录结果");
            op.RunOnce("流程0");
            PumpUntil(() => op.GetRunstate() == RunState.Stop);
            Assert.Equal("NG", failing.ResultsDic["记录结果"][0].str);
            // JobID shows which job ran last, so 1 means the jump was taken.
            Assert.Equal(1, op.JobID);
            Assert.Equal("OK", op.MoudelResults[0].str);
            PumpUntil(() => File.Exists(Saved("Image", Path.Combine("0", "工位1"), "source.jpg")));

            // a jump to a job that does not exist ends the pass, and the station still runs
            failing.jobFailGo = "流程9";
            foreach (string name in new[] { "流程0", "流程1" })
            {
                // The event is reset before each run so that WaitOne(0) only turns true once that
                // run signals completion. If no signal came, the loop would never end.
                op.VisionWait.Reset();
                op.RunOnce(name);
                PumpUntil(() => op.VisionWait.WaitOne(0));
            }
        }

        [Fact]
        public void ResultsAreConvertedByOriginAndScale()
        {
            var op = Station(WriteImageFile(Root, "part.png", 32, 32));
            // The origin (200, 100) and Scale 0.01 give the expected numbers. Q_COL is (1200 −
            // 200) × 0.01 = 10, Q_ROW is (700 − 100) × 0.01 = 6, the angle's sign flips from 30 to
            // −30, and Radius is 10 × 0.01 = 0.1.
            op.OringinX = 200;
            op.OringinY = 100;
            op.Scale = 0.01;
            Cthread job = AddJob(0, "采集图像");
            job.L_toolList.Add(new 测点());
            op.RunOnce(0);
            PumpUntil(() => op.GetRunstate() == RunState.Stop);
            CommonResult point = op.MoudelResults[0], record = op.MoudelResults[1];
            Assert.Equal(10, point.Q_COL);
            Assert.Equal(6, point.Q_ROW);
            Assert.Equal(-30, point.Q_Angle);
            Assert.Equal(0.1, point.Radius, 9);
            // Width uses another factor than Radius: 500 becomes 0.005, while Distance 5 is left
            // as it is.
            Assert.Equal(0.005, point.Q_Width, 9);
            Assert.Equal(5, point.Distance);
            // a recorded verdict keeps its position; only its angle turns
            Assert.Equal(1200, record.Q_COL);
            Assert.Equal(-30, record.Q_Angle);
            // one row a result, one cell a column: X, angle and verdict
            ListView list = All(Control).OfType<ListView>().Single();
            // Cells are the operation name, X, angle and verdict. The measured point has no
            // verdict text, so its last cell is "".
            Assert.Equal(new[] { "工位1", "10", "-30", "" }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            Assert.Equal(new[] { "工位1", "1200", "-30", "OK" }, list.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
        }

        [Fact]
        public void SavingPrunesOldDateFoldersByDaynumAndSavetype()
        {
            var op = Station(WriteImageFile(Root, "part.png", 32, 32));
            AddJob(0, "采集图像", "记录结果");
            // Makes a folder under the given root dated days ago plus one minute, so it is just
            // past that age. Both creation and write times are set, so either can be the one
            // compared.
            string Aged(string root, int days)
            {
                string dir = Path.Combine(Root, root, "old" + days);
                Directory.CreateDirectory(dir);
                DateTime when = DateTime.Now.AddDays(-days).AddMinutes(-1);
                Directory.SetCreationTime(dir, when);
                Directory.SetLastWriteTime(dir, when);
                return dir;
            }
            void RunOnce(int savetype, int daynum)
            {
                Project.Instance.savetype = savetype;
                Project.Instance.daynum = daynum;
                // The result image is deleted first so that the wait below only ends on this run's
                // save.
                File.Delete(Saved("ResultImage", Path.Combine("0", "工位1"), "inspect.jpg"));
                op.RunOnce(0);
                PumpUntil(() => File.Exists(Saved("ResultImage", Path.Combine("0", "工位1"), "inspect.jpg")));
                // Gives the work that follows the save time to finish before the folders are
                // checked.
                Pump(300);
            }
            string[] days = { Aged("Image", 2), Aged("Image", 1), Aged("ResultImage", 2) };
            RunOnce(0, 2);
            // With savetype 0 and daynum 2, folders 2 days old are removed under both Image and
            // ResultImage. The 1-day folder stays, and today's folder is kept.
            Assert.Equal(new[] { false, true, false }, days.Select(Directory.Exists));
            Assert.True(Directory.Exists(Path.Combine(Root, "Image", Day)));
            string[] months = { Aged("Image", 31), Aged("Image", 29) };
            // With savetype 1 and daynum 1, a 31-day folder is removed and a 29-day one kept, so
            // the limit then spans about a month.
            RunOnce(1, 1);
            Assert.Equal(new[] { false, true }, months.Select(Directory.Exists));
        }

        [Fact]
        public void CycleRunSavesImagesUntilStopped()
        {
            var op = Station(WriteImageFile(Root, "part.png", 32, 32));
            Cthread job = AddJob(0, "采集图像", "存储图像", "记录结果");
            ModuleObjBase acquire = job.L_toolList[0], save = job.L_toolList[1];
            // The save tool starts off, which shows that RunCycle itself turns it on.
            save.ModuleParam.IsUse = false;
            string folder = Path.Combine(Root, "Image", Day, "流程0");
            op.RunCycle(0);
            Assert.True(save.ModuleParam.IsUse);
            Assert.True(acquire.Saveimg);
            // More than two saved images proves the cycle repeated.
            PumpUntil(() => Directory.Exists(folder) && Directory.GetFiles(folder, "*.jpg").Length > 2);
            op.VisionWait.Reset();
            op.RunStop();
            // Waits up to one second for the stopped pass to end.
            op.VisionWait.WaitOne(1000);
            // The stop turns saving back off on both tools.
            Assert.False(save.ModuleParam.IsUse);
            Assert.False(acquire.Saveimg);
            Assert.Equal(RunMode.Stop, op.RunMode);
            // The job's own state returns to Start after the stop.
            Assert.Equal(JobRunStates.Start, job.jobRunStates);
            int count = Directory.GetFiles(folder).Length;
            Pump(300);
            // An unchanged file count after 300 ms shows that nothing is still saving.
            Assert.Equal(count, Directory.GetFiles(folder).Length);
        }
    }
}
