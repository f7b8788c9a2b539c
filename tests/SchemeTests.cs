/*
 * Creates, clones, deletes and opens schemes through the control, then checks the current product
 * name, the job combo, the operations and the .zalbeto files on disk. Each test starts with Fill,
 * which saves scheme 方案1 with one job and one operation. Confirm and Answer queue the reply to the
 * next confirm box before the call that shows it. The Theory sets the static Machine.selectser,
 * and Dispose puts it back to Nomal.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;
using ZenviNo;

namespace Garretor.ZalbetoVision.Tests
{
    /// <summary>
    /// Schemes (视觉方案) created, cloned, deleted and opened through the control's public methods,
    /// with the confirm box answered as a user would.
    /// </summary>
    public class SchemeTests : ControlTest
    {
        /// <summary>
        /// With an empty folder the path is Config\Project\Vision\&lt;name&gt;.zalbeto. "Last" and
        /// "Backup" insert a level after Config.
        /// </summary>
        private string VisionFile(string folder, string name) => Path.Combine(Root, "Config", folder, "Project", "Vision", name + ".zalbeto");
        private string OperaFile(string name) => Path.Combine(Root, "Config", "Project", "MainOpera", name + ".zalbeto");

        /// <summary>
        /// Arms a click on OK or Cancel for the next time the confirm box appears, so the call that
        /// shows it does not block the test.
        /// </summary>
        private static void Confirm(bool ok) =>
            Answer(UI_ConfirmBox.Instance, f => (ok ? ((UI_ConfirmBox)f).btn_ok : ((UI_ConfirmBox)f).btn_cancel).PerformClick());

        private string[] JobCombo() => Control.Cthreadname.Items.Cast<string>().ToArray();

        private string[] Operations() => Control.cloneobject.visionOperates.Select(o => o.Operatename).ToArray();

        /// <summary>Gives the current scheme one job and the control one operation, both saved.</summary>
        private void Fill(string job, string operation)
        {
            // The job is added to the current scheme, and then both the operations and the project
            // are saved, so the files of 方案1 exist before the scheme is switched.
            Project.Instance.curEngine.L_jobList.Add(new Cthread(0, job));
            Control.NewViperator(operation);
            Control.cloneobject.SaveOperate(Control);
            Project.SaveProject();
        }

        [Fact]
        public void CreateSchemeAfterConfirmMakesBlankSchemeCurrent()
        {
            Start();
            Fill("流程A", "操作A");
            // Answers the box CreateScheme shows before it replaces the current scheme.
            Confirm(true);
            Assert.True(Control.CreateScheme("方案新", true));
            Assert.Equal("方案新", Control.GetCurrentProduct());
            Assert.Equal("方案新", Project.Instance.configuration.ProgramTitle0);
            // The new scheme starts with no jobs, and the combo is emptied to match.
            Assert.Empty(Project.Instance.curEngine.L_jobList);
            Assert.Empty(JobCombo());
            Assert.True(File.Exists(VisionFile("", "方案新")));
            Assert.True(File.Exists(OperaFile("方案新")));
            // The previous scheme's operations file stays on disk.
            Assert.True(File.Exists(OperaFile("方案1")));
        }

        [Fact]
        public void CloneSchemeCopiesCurrentSchemeUnderNewName()
        {
            Start();
            Fill("流程A", "操作A");
            Solution old = Project.Instance.curEngine;
            Assert.True(Control.CloneScheme("副本", true));
            Assert.Equal("副本", Control.GetCurrentProduct());
            // A separate Solution instance, so later edits to the clone leave 方案1 unchanged.
            Assert.NotSame(old, Project.Instance.curEngine);
            Assert.Equal(new[] { "流程A" }, JobCombo());
            Assert.True(File.Exists(VisionFile("", "副本")));
            Assert.True(File.Exists(OperaFile("副本")));
            Assert.True(File.Exists(VisionFile("", "方案1")));
        }

        [Fact]
        public void DeleteSchemeRemovesItsFilesAndEntry()
        {
            Start();
            Fill("流程A", "操作A");
            Control.CloneScheme("旧方案");
            // The current scheme is moved off 旧方案 before it is deleted.
            Assert.True(Control.OpenScheme("方案1", true));
            Assert.True(Control.DeleteScheme("旧方案", true));
            // All three copies, normal, Last and Backup, are expected to be gone.
            foreach (string folder in new[] { "", "Last", "Backup" })
                Assert.False(File.Exists(VisionFile(folder, "旧方案")), folder);
            Assert.False(File.Exists(OperaFile("旧方案")));
            Assert.Null(Project.Instance.FindEngineByName("旧方案"));
            Assert.True(File.Exists(VisionFile("", "方案1")));
        }

        [Fact]
        public void OpenSchemeLoadsSchemeWithItsOperations()
        {
            Start();
            Fill("流程A", "操作A");
            Confirm(true);
            Control.CreateScheme("方案2", true);
            Fill("流程B", "操作B");
            Assert.True(Control.OpenScheme("方案1", true));
            Assert.Equal("方案1", Control.GetCurrentProduct());
            Assert.Equal(new[] { "流程A" }, JobCombo());
            Assert.Equal(new[] { "操作A" }, Operations());
            Control.OpenScheme("方案2");
            Assert.Equal(new[] { "流程B" }, JobCombo());
            // The job list follows the opened scheme, while the operations from both schemes stay
            // listed.
            Assert.Equal(new[] { "操作A", "操作B" }, Operations());
        }

        [Fact]
        public void OpenSchemeFallsBackToBackupForThatOpeningOnly()
        {
            Start();
            Fill("流程A", "操作A");
            foreach (string name in new[] { "仅备份", "仅正常" })
            {
                var solution = new Solution { schemeName = name };
                solution.L_jobList.Add(new Cthread(0, "来自" + name));
                // 仅备份 is written only under Backup, and 仅正常 only in the normal folder.
                using (var stream = File.Create(VisionFile(name == "仅备份" ? "Backup" : "", name)))
                    new BinaryFormatter().Serialize(stream, solution);
            }
            Assert.True(Control.OpenScheme("仅备份", true));
            Assert.Equal(new[] { "来自仅备份" }, JobCombo());
            // After the fallback, the next opening reads the normal folder again.
            Assert.True(Control.OpenScheme("仅正常", true));
            Assert.Equal(new[] { "来自仅正常" }, JobCombo());
        }

        [Fact]
        public void OpenSchemeOfMissingNameAsksAndCreatesOnlyAfterBothConfirms()
        {
            Start();
            Fill("流程A", "操作A");
            // Cancel on the first question leaves the current scheme as it is.
            Confirm(false);
            Control.OpenScheme("无此方案");
            Assert.Equal("方案1", Control.GetCurrentProduct());
            // Two boxes appear in turn. The handler for the first arms an OK for the second before
            // it clicks OK itself.
            Answer(UI_ConfirmBox.Instance, f => { Confirm(true); ((UI_ConfirmBox)f).btn_ok.PerformClick(); });
            Control.OpenScheme("无此方案");
            Assert.Equal("无此方案", Control.GetCurrentProduct());
            Assert.Empty(JobCombo());
        }

        [Theory]
        [InlineData(Selectser.Nomal, "")]
        [InlineData(Selectser.Backup, "Backup")]
        [InlineData(Selectser.Lastsave, "Last")]
        public void OpenSchemeReadsTheFolderOfSelectser(Selectser selectser, string folder)
        {
            Start();
            Fill("流程A", "操作A");
            foreach (string f in new[] { "", "Backup", "Last" })
            {
                var solution = new Solution { schemeName = "配方" };
                solution.L_jobList.Add(new Cthread(0, "来自" + f));
                using (var stream = File.Create(VisionFile(f, "配方")))
                    new BinaryFormatter().Serialize(stream, solution);
            }
            // Decides which folder is read: Nomal reads the normal folder, Backup reads Backup and
            // Lastsave reads Last. Each file's job name carries its folder.
            Machine.selectser = selectser;
            Assert.True(Control.OpenScheme("配方", true));
            Assert.Equal(new[] { "来自" + folder }, JobCombo());
        }

        public override void Dispose()
        {
            // Reset because selectser is static and would carry into later tests.
            Machine.selectser = Selectser.Nomal;
            base.Dispose();
        }
    }
}
