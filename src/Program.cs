using System;
using System.IO;
using System.Threading.Plugin;

namespace ZenviNo
{
    /// <summary>
    /// 视觉引擎启动：项目参数、插件列表、相机、当前方案
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// On first start the defaults are written, so later starts read them back.
        /// </summary>
        public static void Main()
        {
            //项目参数（SaveParam 写入），没有时写入默认值
            if (File.Exists(Project.ParamPath))
                Project.ReadParam();
            else
                Project.SaveParam();

            //插件列表
            PluginSerice.LoadPlugins();

            //相机：Config\Camera 下每个子文件夹一台；Config\Image 存各相机最后一帧（取图失败时的备用图）
            Directory.CreateDirectory(Configuration.Systempath + @"\Config\Image");
            if (Machine.Camercheck)
                CamerProject.Instance.OpenDevices(Configuration.Systempath + @"\Config\Camera");

            //当前程序标题对应的方案：先正常目录，再备份目录，都没有则新建空白方案
            string title = Project.Instance.configuration.GetTitle(Machine.programtitlenum);
            string[] paths =
            {
                string.Format(Configuration.Systempath + @"\Config\Project\Vision\{0}.zalbeto", title),
                string.Format(Configuration.Systempath + @"\Config\Backup\Project\Vision\{0}.zalbeto", title)
            };
            // Each path is tried in order until one loads. A failed load leaves curEngine null, so
            // the backup is tried next. Skipped and failed paths are logged only on error.
            Project.Instance.curEngine = null;
            foreach (string path in paths)
            {
                if (Project.Instance.curEngine != null || !File.Exists(path))
                    continue;
                try
                {
                    Project.LoadProject(path);
                }
                catch (Exception ex)
                {
                    Log.SaveError(ex);
                }
            }
            // A blank scheme named after the title is saved at once, so its file exists on the
            // next start.
            if (Project.Instance.curEngine == null)
            {
                Solution solution = new Solution();
                solution.schemeName = title;
                Project.Instance.L_engineList.Add(solution);
                Project.Instance.curEngine = solution;
                Project.SaveProject();
                Cthread.Mainshow?.Invoke();
            }
        }
    }
}
