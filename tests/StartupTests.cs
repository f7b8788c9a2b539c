/*
 * Checks a first start and restarts against the files left on disk. A start with no configuration
 * writes defaults and scheme 方案1. A restart reads back the settings, operations, combos and
 * cameras, and damaged files are reported through UI_MessageBox, either as a failure or with the
 * operations loaded from the backup copy. Items reads a toolbar combo by field name through
 * reflection, whether the field is public or not.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenviNo;

namespace Garretor.ZalbetoVision.Tests
{
    public class StartupTests : ControlTest
    {
        private string OperaFile => Path.Combine(Root, "Config", "Project", "MainOpera", "方案1.zalbeto");
        private string BackupFile => Path.Combine(Root, "Config", "Backup", "Project", "MainOpera", "方案1.zalbeto");

        /// <summary>
        /// The field must exist on C_ZaldeRen and hold a ToolStripComboBox, or the cast or GetValue
        /// fails.
        /// </summary>
        private string[] Items(string combo) =>
            ((ToolStripComboBox)typeof(C_ZaldeRen).GetField(combo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(Control)).Items.Cast<string>().ToArray();

        [Fact]
        public void StartWithoutConfigWritesDefaultsAndLoadsBlankScheme()
        {
            Start();
            Assert.True(File.Exists(Path.Combine(Root, "Config", "Config.zalbeto")));
            Assert.NotNull(Project.Instance.curEngine);
            Assert.Equal("方案1", Control.GetCurrentProduct());
            Assert.True(File.Exists(Path.Combine(Root, "Config", "Project", "Vision", "方案1.zalbeto")));
            Assert.True(File.Exists(OperaFile));
        }

        [Fact]
        public void DamagedSettingsAtStartAreReported()
        {
            Start();
            // Four bytes that cannot be read back as settings.
            File.WriteAllBytes(Path.Combine(Root, "Config", "Param.zalbeto"), new byte[] { 1, 2, 3, 4 });
            string told = null;
            // The message box is answered before Restart, which blocks until it is closed.
            Answer(UI_MessageBox.Instance, f => { told = UI_MessageBox.Instance.lbl_info.Text; UI_MessageBox.Instance.btn_confirm.PerformClick(); });
            Restart();
            Assert.Equal("程序加载失败", told);
        }

        [Fact]
        public void SecondStartReadsBackSavedSettingsOperationsAndOpensCameras()
        {
            Start();
            Project.Instance.configuration.saveWhenExit = false;
            Project.Instance.daynum = 7;
            Project.Instance.FromType = FromType.Four;
            Project.Instance.curEngine.L_jobList.Add(new Cthread(0, "流程0"));
            // The project and parameters are saved before the restart, so the values set above
            // persist.
            Project.SaveProject();
            Project.SaveParam();
            Control.NewViperator("工位1");
            Control.NewViperator("工位2");
            Control.cloneobject.SaveOperate(Control);
            // Provides the one camera device that the restart is expected to connect.
            WriteImageFile(Path.Combine(Root, "Config", "Camera", "cam0"), "a.png", 8, 6);

            Restart();
            Assert.False(Project.Instance.configuration.saveWhenExit);
            Assert.Equal(7, Project.Instance.daynum);
            Assert.Equal(FromType.Four, Project.Instance.FromType);
            Assert.Equal(new[] { "工位1", "工位2" }, Control.cloneobject.visionOperates.Select(o => o.Operatename));
            Assert.Equal(new[] { "工位1", "工位2" }, Items("Operaterun"));
            Assert.Equal(new[] { "流程0" }, Items("Cthreadname"));
            Assert.True(CamerProject.Instance.AcqDeviceList.Single().m_bConnected);
        }

        [Fact]
        public void DamagedOrMissingOperationsFileLoadsTheBackup()
        {
            Start();
            Control.NewViperator("工位1");
            Control.cloneobject.SaveOperate(Control);
            File.WriteAllBytes(OperaFile, new byte[] { 1, 2, 3, 4 });
            Restart();
            Assert.Equal("工位1", Control.cloneobject.visionOperates.Single().Operatename);
            Assert.Equal(new[] { "工位1" }, Items("Operaterun"));
            // the damaged file is not left locked: the start's own save rewrites it
            Assert.Equal(File.ReadAllBytes(BackupFile), File.ReadAllBytes(OperaFile));

            File.Delete(OperaFile);
            Restart();
            Assert.Equal("工位1", Control.cloneobject.visionOperates.Single().Operatename);

            // Damaged with no backup: the user is told, and the start goes on with no operations.
            File.WriteAllBytes(OperaFile, new byte[] { 1, 2, 3, 4 });
            // Without the backup the start reports 加载操作类失败 and goes on with an empty operation
            // list.
            File.Delete(BackupFile);
            string told = null;
            Answer(UI_MessageBox.Instance, f => { told = UI_MessageBox.Instance.lbl_info.Text; UI_MessageBox.Instance.btn_confirm.PerformClick(); });
            Restart();
            Assert.Equal("加载操作类失败", told);
            Assert.Empty(Control.cloneobject.visionOperates);
        }
    }
}
