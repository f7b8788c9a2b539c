/*
 * Editor form for the jobs of the current engine and the tools in each job. List box positions map
 * directly to positions in L_jobList and L_toolList, so both lists are rebuilt after every change.
 * A single instance is kept through M_instance, and closing only hides it. The loading flag stops
 * the fail-jump text box from writing back to the job while it is being filled.
 */
using System;
using System.Drawing;
using System.Threading.Plugin;
using System.Windows.Forms;

namespace ZenviNo
{
    /// <summary>
    /// 流程编辑界面：当前方案的流程和流程中的工具
    /// </summary>
    public partial class F_Main : Form
    {
        private static F_Main _instance;

        /// <summary>
        /// Creates a new form when there is none or the old one was disposed.
        /// </summary>
        public static F_Main M_instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                    _instance = new F_Main();
                return _instance;
            }
        }

        /// <summary>
        /// True while ShowTools sets txt_jobFailGo, so txt_jobFailGo_TextChanged ignores the
        /// change.
        /// </summary>
        private bool loading;

        public F_Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Indexes L_jobList directly, which works only because F_Mainload adds the jobs in list
        /// order.
        /// </summary>
        private Cthread SelectJob
        {
            get
            {
                if (lst_job.SelectedIndex < 0)
                    return null;
                return Project.Instance.curEngine.L_jobList[lst_job.SelectedIndex];
            }
        }

        /// <summary>
        /// 按当前方案填充流程列表和插件列表
        /// </summary>
        public void F_Mainload()
        {
            // Keeps the previous selection if it is still in range and falls back to the first job
            // otherwise. Selecting an item fires lst_job_SelectedIndexChanged and so ShowTools; an
            // empty list selects nothing, so ShowTools is called directly to clear the tool list.
            int index = lst_job.SelectedIndex;
            lst_job.Items.Clear();
            foreach (Cthread job in Project.Instance.curEngine.L_jobList)
            {
                lst_job.Items.Add(job.jobName);
            }
            if (lst_job.Items.Count > 0)
                lst_job.SelectedIndex = index >= 0 && index < lst_job.Items.Count ? index : 0;
            else
                ShowTools();
            // The plugin names are the keys of s_PluginDic, and btn_addTool_Click looks them up
            // again by the combo box text.
            cmb_plugin.Items.Clear();
            foreach (string name in PluginSerice.s_PluginDic.Keys)
            {
                cmb_plugin.Items.Add(name);
            }
            if (cmb_plugin.Items.Count > 0)
                cmb_plugin.SelectedIndex = 0;
        }

        /// <summary>
        /// 关闭编辑界面
        /// </summary>
        public void Mainclose()
        {
            this.Close();
        }

        private void ShowTools()
        {
            int index = lst_tool.SelectedIndex;
            lst_tool.Items.Clear();
            Cthread job = SelectJob;
            // Without the flag, filling the text box would fire TextChanged and write the text
            // back into the job.
            loading = true;
            txt_jobFailGo.Text = job == null ? string.Empty : job.jobFailGo;
            loading = false;
            if (job == null)
                return;
            foreach (ModuleObjBase tool in job.L_toolList)
            {
                lst_tool.Items.Add((tool.ModuleParam.IsUse ? "[启用] " : "[停用] ") + tool.ModuleParam.ModuleName);
            }
            // The old selection is kept only if it is still in range; an index of -1 clears the
            // selection.
            if (index < lst_tool.Items.Count)
                lst_tool.SelectedIndex = index;
        }

        private void lst_job_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowTools();
        }

        private void btn_addJob_Click(object sender, EventArgs e)
        {
            // The new ID is one more than the largest existing ID, or 0 if there are no jobs: IDs
            // 0 and 3 give 4 and the name "流程4".
            int id = 0;
            foreach (Cthread job in Project.Instance.curEngine.L_jobList)
            {
                if (job.ProjectInfo.ProjectID >= id)
                    id = job.ProjectInfo.ProjectID + 1;
            }
            Project.Instance.curEngine.L_jobList.Add(new Cthread(id, "流程" + id));
            F_Mainload();
            lst_job.SelectedIndex = lst_job.Items.Count - 1;
            Cthread.Mainshow?.Invoke();
        }

        private void btn_delJob_Click(object sender, EventArgs e)
        {
            Cthread job = SelectJob;
            if (job == null)
                return;
            // The job is stopped before it is removed, so it is left in the Start state.
            job.Stop();
            Project.Instance.curEngine.L_jobList.Remove(job);
            // Clearing the selection first makes F_Mainload fall back to the first job.
            lst_job.SelectedIndex = -1;
            F_Mainload();
            Cthread.Mainshow?.Invoke();
        }

        private void txt_jobFailGo_TextChanged(object sender, EventArgs e)
        {
            if (!loading && SelectJob != null)
                SelectJob.jobFailGo = txt_jobFailGo.Text;
        }

        private void btn_addTool_Click(object sender, EventArgs e)
        {
            Cthread job = SelectJob;
            if (job == null || cmb_plugin.SelectedIndex < 0)
                return;
            PluginsInfo plugininfo = PluginSerice.s_PluginDic[cmb_plugin.Text];
            ModuleObjBase tool = (ModuleObjBase)Activator.CreateInstance(plugininfo.ModuleObjType);
            tool.ModuleParam.PluginName = cmb_plugin.Text;
            // 模块名在流程内唯一：重名时加序号
            string name = cmb_plugin.Text;
            // With "Blob" and "Blob1" taken, the loop tries "Blob", then "Blob1", and stops at
            // "Blob2".
            for (int i = 1; job.L_toolList.Exists(t => t.ModuleParam.ModuleName == name); i++)
            {
                name = cmb_plugin.Text + i;
            }
            tool.ModuleParam.ModuleName = name;
            job.L_toolList.Add(tool);
            ShowTools();
            lst_tool.SelectedIndex = lst_tool.Items.Count - 1;
        }

        private void btn_delTool_Click(object sender, EventArgs e)
        {
            Cthread job = SelectJob;
            if (job == null || lst_tool.SelectedIndex < 0)
                return;
            // The list box index equals the tool's position, because ShowTools adds the tools in
            // list order.
            job.L_toolList.RemoveAt(lst_tool.SelectedIndex);
            ShowTools();
        }

        private void btn_useTool_Click(object sender, EventArgs e)
        {
            Cthread job = SelectJob;
            if (job == null || lst_tool.SelectedIndex < 0)
                return;
            ModuleParam param = job.L_toolList[lst_tool.SelectedIndex].ModuleParam;
            param.IsUse = !param.IsUse;
            ShowTools();
        }

        private void btn_openTool_Click(object sender, EventArgs e)
        {
            Cthread job = SelectJob;
            if (job == null || lst_tool.SelectedIndex < 0)
                return;
            try
            {
                ModuleObjBase tool = job.L_toolList[lst_tool.SelectedIndex];
                PluginsInfo plugininfo = PluginSerice.s_PluginDic[tool.ModuleParam.PluginName];
                // The tool's form is created from the plugin assembly by the full name of
                // ModuleFormType and bound to the selected tool. Any failure, including a
                // PluginName that is missing from s_PluginDic, is logged and reported in the
                // output window.
                UI_Base formobj = (UI_Base)plugininfo.ModuleObjType.Assembly.CreateInstance(plugininfo.ModuleFormType.FullName);
                formobj.ModuleObjBase = tool;
                Machine.FromOpen?.Invoke(formobj);
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
                UI_Out.M_instance.Output("打开工具失败", Color.Red);
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            Project.SaveProject();
            Cthread.Mainshow?.Invoke();
        }

        private void F_Main_VisibleChanged(object sender, EventArgs e)
        {
            // The lists are reloaded each time the form is shown, so jobs changed elsewhere
            // appear.
            if (this.Visible)
                F_Mainload();
        }

        private void F_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 关闭只是隐藏，下次打开时重新加载；OpenUImain 设下的标志在此复原
            if (e.CloseReason == CloseReason.UserClosing || e.CloseReason == CloseReason.None)
            {
                e.Cancel = true;
                this.Hide();
            }
            // These flags are reset for every close reason, whether the form only hides or really
            // closes.
            Solution.Openfromed = false;
            Solution.starfrom = false;
            Cthread.h_kvisionrun = true;
        }
    }
}
