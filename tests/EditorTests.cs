/*
 * Exercises the flow editor that C_ZaldeRen opens. An operator is refused through the singleton
 * message box. An engineer adds job 流程0 with two tools through F_Main's own buttons, then saves
 * and closes it, and the saved project file is reloaded to confirm the tools, with
 * Solution.Openfromed and Cthread.h_kvisionrun checked in both the open and closed states.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenviNo;

namespace Garretor.ZalbetoVision.Tests
{
    /// <summary>
    /// The flow editor (F_Main) opened with OpenUImain behind the permission check, used to add a
    /// job with tools, and closed with F_Mainclose.
    /// </summary>
    public class EditorTests : ControlTest
    {
        /// <summary>
        /// The search is recursive by name, and Single throws if the name matches no control or
        /// more than one.
        /// </summary>
        private static T Find<T>(string name) where T : System.Windows.Forms.Control =>
            (T)F_Main.M_instance.Controls.Find(name, true).Single();

        [Fact]
        public void OperatorIsRefusedTheEditorWithAMessage()
        {
            Start();
            string told = null;
            // Armed before OpenUImain shows the modal message; the handler records the text and
            // then confirms.
            Answer(UI_MessageBox.Instance, f => { told = ((UI_MessageBox)f).lbl_info.Text; ((UI_MessageBox)f).btn_confirm.PerformClick(); });
            Control.OpenUImain();
            Assert.Contains("权限不足", told);
            Assert.False(F_Main.M_instance.Visible);
            Assert.False(Solution.Openfromed);
        }

        [Fact]
        public void EngineerAddsJobWithToolsThatTheToolbarShows()
        {
            Start();
            Control.UpdataUser(User.Engineer);
            Control.OpenUImain();
            Assert.True(F_Main.M_instance.Visible);
            Assert.True(Solution.Openfromed);
            // h_kvisionrun is false while the editor is open and true again after it closes.
            Assert.False(Cthread.h_kvisionrun);

            Find<Button>("btn_addJob").PerformClick();
            foreach (string tool in new[] { "采集图像", "记录结果" })
            {
                Find<ComboBox>("cmb_plugin").SelectedItem = tool;
                Find<Button>("btn_addTool").PerformClick();
            }
            Find<Button>("btn_save").PerformClick();
            Control.F_Mainclose();
            Pump(100);

            Assert.False(F_Main.M_instance.Visible);
            Assert.False(Solution.Openfromed);
            Assert.True(Cthread.h_kvisionrun);
            Assert.Equal(new[] { "流程0" }, Control.Cthreadname.Items.Cast<string>());
            // 方案1.zalbeto is the default project file; reloading it checks what was saved rather
            // than the job in memory.
            Project.LoadProject(Path.Combine(Root, "Config", "Project", "Vision", "方案1.zalbeto"));
            Assert.Equal(new[] { "采集图像", "记录结果" }, Project.Instance.curEngine.L_jobList.Single().L_toolList.Select(t => t.ModuleParam.PluginName));
        }

        public override void Dispose()
        {
            // F_Main is reached through a static instance shared by the tests, so it is closed
            // here; Control is null when a test never started.
            Control?.F_Mainclose();
            base.Dispose();
        }
    }
}
