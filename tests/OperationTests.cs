/*
 * Drives 操作类设置 from the toolbar. Each test arms InOperateset, whose timer finds the open dialog,
 * runs the test's clicks and entries on its private fields through reflection, and then closes it.
 * Results are checked on the control's station list, the toolbar run list and the saved .zalbeto
 * files, and Restart checks what a fresh control reads back from the same folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Controls;
using Xunit;
using ZenviNo;

namespace Garretor.ZalbetoVision.Tests
{
    /// <summary>
    /// Operations added, edited, deleted and cleared as a user does it in 操作类设置
    /// (UI_Operateset), saved with a backup and read back by the next start.
    /// </summary>
    public class OperationTests : ControlTest
    {
        /// <summary>
        /// The station file saved for each program title, and below it the backup copy that is
        /// compared byte for byte.
        /// </summary>
        private string OperaFile(string title) => Path.Combine(Root, "Config", "Project", "MainOpera", title + ".zalbeto");
        private string BackupFile(string title) => Path.Combine(Root, "Config", "Backup", "Project", "MainOpera", title + ".zalbeto");

        private static T Get<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);

        /// <summary>
        /// The names in the toolbar's station combo, as the user sees them.
        /// </summary>
        private string[] RunList() => Get<ToolStripComboBox>(Control, "Operaterun").Items.Cast<string>().ToArray();

        /// <summary>Opens 操作类设置 from the toolbar; the action runs while the dialog is shown.</summary>
        private void InOperateset(Action<UI_Operateset> act)
        {
            // Armed before the click that opens the dialog; it polls OpenForms every 50 ms and
            // acts on the first visible dialog.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<UI_Operateset>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Stop();
                timer.Dispose();
                act(dialog);
                // Closes the dialog if the action did not, so the click can return.
                if (dialog.Visible) dialog.Close();
            };
            timer.Start();
            Get<ToolStripButton>(Control, "toolStripButton6").PerformClick();
        }

        /// <summary>
        /// CTextBox and CNumericUpDown wrap a standard control as their first child, and that child
        /// takes the value.
        /// </summary>
        private static void Type(UI_Operateset f, string box, string text) => Get<CTextBox>(f, box).Controls[0].Text = text;

        /// <summary>
        /// NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, so a
        /// test can catch an entry that is out of range.
        /// </summary>
        private static void Enter(UI_Operateset f, string box, decimal value) => ((NumericUpDown)Get<CNumericUpDown>(f, box).Controls[0]).Value = value;

        /// <summary>Clicks the tree node of the operation at the given position, then the context menu item, if any.</summary>
        private static void ClickNode(UI_Operateset f, int index, string menuItem = null)
        {
            var tree = Get<TreeView>(f, "treeView1");
            // Collapsed child nodes have empty bounds, so the tree is expanded first.
            tree.ExpandAll();
            // Nodes[0] is the root, and its children are the stations in list order.
            var bounds = tree.Nodes[0].Nodes[index].Bounds;
            // OnMouseDown is protected, so it is invoked by reflection with a left click just
            // inside the node, halfway down.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, bounds.X + 2, bounds.Y + bounds.Height / 2, 0) });
            if (menuItem != null)
                Get<ToolStripMenuItem>(f, menuItem).PerformClick();
        }

        [Fact]
        public void AddFromHostAndFromDialogSavesWithBackup()
        {
            Start();
            Control.UpdataUser(User.Engineer);
            Control.NewViperator("工位1");
            InOperateset(f =>
            {
                // Adds 工位2 and then tries 工位1 again; the tree still lists two nodes numbered from
                // 0, so the repeated name is not added.
                Type(f, "txtOperateName", "工位2");
                Get<Button>(f, "button4").PerformClick();
                Type(f, "txtOperateName", "工位1");
                Get<Button>(f, "button4").PerformClick();
                Assert.Equal(new[] { "0-工位1", "1-工位2" }, Get<TreeView>(f, "treeView1").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            });
            var ops = Control.cloneobject.visionOperates;
            Assert.Equal(new[] { "工位1", "工位2" }, ops.Select(o => o.Operatename));
            // The second station takes index 1, camera 1 and window 2.
            Assert.Equal(new[] { 1, 1, 2 }, new[] { ops[1].Index, ops[1].CamerID, ops[1].OperateImnum });
            Assert.Equal(new[] { "工位1", "工位2" }, RunList());
            Assert.True(File.Exists(OperaFile("方案1")));
            // The backup holds exactly the same bytes as the saved file.
            Assert.Equal(File.ReadAllBytes(OperaFile("方案1")), File.ReadAllBytes(BackupFile("方案1")));
        }

        [Fact]
        public void EditInDialogIsSavedAndReadBackWithAWorkingThread()
        {
            Start();
            Control.UpdataUser(User.Engineer);
            Control.NewViperator("工位1");
            // Job id 3 is there for the JobID of 3 entered below.
            Project.Instance.curEngine.L_jobList.Add(new Cthread(3, "流程3"));
            // camera slot 0 holds no device
            CamerProject.Instance.AcqDeviceList.Add(null);
            // Starts as non-null, so a null afterwards proves the scale entry ran and did not
            // throw.
            Exception scaleError = new Exception();
            InOperateset(f =>
            {
                ClickNode(f, 0);
                scaleError = Record.Exception(() => Enter(f, "cNumScale", 2));
                Enter(f, "cNumericUpDown1", 0.025m);
                Enter(f, "cNumericUpDown4", 320);
                Enter(f, "cNumericUpDown3", 240);
                Enter(f, "cNumericUpDown5", 3);
                Enter(f, "cNumericUpDown7", 2);
                Enter(f, "cNumericUpDown8", 4);
                // The second camera source entry is read back below as ImageSourceMode.local.
                Get<CComboBox>(f, "cComboBox1").Controls.OfType<ComboBox>().First().SelectedIndex = 1;
                Type(f, "txtTrigger", "M200");
                Type(f, "txtX", "D210");
                // A new program title saves under 产品B instead of 方案1.
                Type(f, "programtitle", "产品B");
                Get<Button>(f, "button3").PerformClick();
            });
            Assert.True(File.Exists(OperaFile("产品B")));
            Assert.Null(scaleError);
            Assert.Equal(2, Control.cloneobject.visionOperates[0].DownScale);

            // Restart discards the project, so the values below come from the saved file.
            Restart();
            Assert.Equal("产品B", Project.Instance.configuration.ProgramTitle0);
            VisionOperate op = Control.cloneobject.visionOperates.Single();
            Assert.Equal(0.025, op.Scale, 6);
            Assert.Equal(new[] { 320, 240, 3, 2, 4 }, new[] { op.OringinX, op.OringinY, op.JobID, op.CamerID, op.OperateImnum });
            Assert.Equal(ImageSourceMode.local, op.Camerselect);
            Assert.Equal(new[] { "M200", "D210" }, new[] { op.addTrigger, op.addX });

            // The reloaded operation was never constructed: its worker thread must still run a job.
            Project.Instance.curEngine.L_jobList.Add(new Cthread(3, "流程3"));
            // Reset before the run, so the signal awaited below can only come from this run.
            op.VisionWait.Reset();
            op.RunOnce("流程3");
            PumpUntil(() => op.VisionWait.WaitOne(0));
            // The station is back in Stop after its single run.
            Assert.Equal(RunMode.Stop, op.RunMode);
        }

        [Fact]
        public void DeleteAndClearFromTreeMenuAreSaved()
        {
            Start();
            Control.UpdataUser(User.Engineer);
            foreach (string name in new[] { "工位1", "工位2", "工位3" })
                Control.NewViperator(name);
            // Station 3 runs cycle job 7, so clearing must remove that job as well.
            Control.cloneobject.visionOperates[2].Cyclejobid = 7;
            Project.Instance.curEngine.L_jobList.Add(new Cthread(7, "流程7"));
            InOperateset(f =>
            {
                // Deletes the first node, and the remaining nodes are renumbered from 0.
                ClickNode(f, 0, "删除ToolStripMenuItem");
                Assert.Equal(new[] { "0-工位2", "1-工位3" }, Get<TreeView>(f, "treeView1").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            });
            Assert.Equal(new[] { "工位2", "工位3" }, RunList());

            Restart();
            Assert.Equal(new[] { "工位2", "工位3" }, Control.cloneobject.visionOperates.Select(o => o.Operatename));
            // The reloaded project has no job 7 until it is added again, and the new control is
            // given engineer rights again.
            Project.Instance.curEngine.L_jobList.Add(new Cthread(7, "流程7"));
            Control.UpdataUser(User.Engineer);
            InOperateset(f => Get<ToolStripMenuItem>(f, "清理操作类ToolStripMenuItem").PerformClick());
            Assert.Empty(Control.cloneobject.visionOperates);
            Assert.Empty(RunList());
            // Clearing also removed job 7 from the engine.
            Assert.Null(Cthread.FindJobByID(7));

            Restart();
            Assert.Empty(Control.cloneobject.visionOperates);
        }
    }
}
