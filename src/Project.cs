using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace ZenviNo
{
    /// <summary>
    /// 项目：当前方案、方案列表和项目参数（参数保存在 Systempath\Config\Param.zalbeto）
    /// </summary>
    [Serializable]
    public class Project
    {
        #region 单例
        /// <summary>
        /// Created on first access.
        /// </summary>
        private static Project _instance;
        public static Project Instance
        {
            get
            {
                if (_instance == null) _instance = new Project();
                return _instance;
            }
        }
        #endregion

        #region 钩子
        public static Action<int, bool> Ngshow;//工位 NG 显示
        public static Action<int, string> Resultcom;//工位读取该模块的结果
        public static Action<string> Show;//方案名改变
        #endregion

        /// <summary>
        /// SaveParam serialises the whole Project, but these fields are left out. Field
        /// initialisers do not run on deserialisation, so they are default in the copy read back.
        /// </summary>
        [NonSerialized]
        public Configuration configuration = new Configuration();
        [NonSerialized]
        public Solution curEngine;//当前方案
        [NonSerialized]
        public List<Solution> L_engineList = new List<Solution>();//已加载的方案

        /// <summary>
        /// Every saved setting from here on is copied one by one in ReadParam. A new field needs a
        /// matching line there or it will not be restored.
        /// </summary>
        public FromType FromType = FromType.Whole;//画布类型
        /// <summary>
        /// For example, savetype 0 with daynum 30 keeps images for 30 days.
        /// </summary>
        public int savetype = 0;//图片保留期限单位：0 天，1 月，2 年
        public int daynum = 30;//图片保留期限
        public int Mode = 0;//0 时另存标记结果的图片
        public bool bOKSave = true;//保存 OK 原图
        public bool bNGSave = true;//保存 NG 原图
        /// <summary>
        /// The default is built from Systempath when the Project is constructed.
        /// </summary>
        public string imageSavePath = Configuration.Systempath + @"\Image";//原图目录
        public string ReslutimageSavePath = Configuration.Systempath + @"\ResultImage";//结果图目录
        public string AGPama = string.Empty;//交给每次流程运行的全局参数

        internal static string ParamPath => Configuration.Systempath + @"\Config\Param.zalbeto";
        private static string VisionPath => Configuration.Systempath + @"\Config\Project\Vision";
        private static string LastPath => Configuration.Systempath + @"\Config\Last\Project\Vision";
        private static string BackupPath => Configuration.Systempath + @"\Config\Backup\Project\Vision";

        /// <summary>
        /// 按名字查找已加载的方案，找不到返回 null
        /// </summary>
        public Solution FindEngineByName(string name)
        {
            foreach (Solution item in L_engineList)
            {
                // Returns the first match. LoadProject keeps names unique by removing same-named
                // schemes first.
                if (item.schemeName == name)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// 读取方案文件，设为当前方案，程序标题随之改为方案名
        /// </summary>
        public static void LoadProject(string path)
        {
            Solution solution;
            using (Stream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                solution = (Solution)new BinaryFormatter().Deserialize(stream);
            }
            // Replaces any loaded scheme of the same name, so the list holds one entry per name.
            Instance.L_engineList.RemoveAll(s => s.schemeName == solution.schemeName);
            Instance.L_engineList.Add(solution);
            Instance.curEngine = solution;
            Instance.configuration.SetTitle(Machine.programtitlenum, solution.schemeName);
            Cthread.Mainshow?.Invoke();
        }

        /// <summary>
        /// 保存当前方案：旧文件移入 Last，新文件再复制一份到 Backup
        /// </summary>
        public static void SaveProject()
        {
            try
            {
                Directory.CreateDirectory(VisionPath);
                Directory.CreateDirectory(LastPath);
                Directory.CreateDirectory(BackupPath);
                // A null curEngine throws here and ends in the catch, with nothing written.
                string name = Instance.curEngine.schemeName + ".zalbeto";
                string file = VisionPath + @"\" + name;
                // Last receives the file as it was before this save. On the first save there is
                // nothing to copy.
                if (File.Exists(file))
                    File.Copy(file, LastPath + @"\" + name, true);
                // Create truncates first. If serialising throws, Vision may hold a partial file,
                // Last keeps the previous one, and Backup is not updated.
                using (Stream stream = new FileStream(file, FileMode.Create, FileAccess.Write))
                {
                    new BinaryFormatter().Serialize(stream, Instance.curEngine);
                }
                // Backup is refreshed only after the new file is fully written.
                File.Copy(file, BackupPath + @"\" + name, true);
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
                UI_Out.M_instance.Output("方案保存失败！", Color.Red);
            }
        }

        /// <summary>
        /// 保存项目参数和系统配置
        /// </summary>
        public static void SaveParam()
        {
            // No catch here, so failures reach the caller. Configuration is saved before the
            // parameter file.
            Instance.configuration.Save();
            using (Stream stream = new FileStream(ParamPath, FileMode.Create, FileAccess.Write))
            {
                new BinaryFormatter().Serialize(stream, Instance);
            }
        }

        /// <summary>
        /// 读取 SaveParam 保存的项目参数
        /// </summary>
        internal static void ReadParam()
        {
            Project p;
            using (Stream stream = new FileStream(ParamPath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // Only the settings are copied from the read object. This keeps Instance's
                // configuration and scheme list, which are default in the deserialised copy.
                p = (Project)new BinaryFormatter().Deserialize(stream);
            }
            Instance.FromType = p.FromType;
            Instance.savetype = p.savetype;
            Instance.daynum = p.daynum;
            Instance.Mode = p.Mode;
            Instance.bOKSave = p.bOKSave;
            Instance.bNGSave = p.bNGSave;
            Instance.imageSavePath = p.imageSavePath;
            Instance.ReslutimageSavePath = p.ReslutimageSavePath;
            Instance.AGPama = p.AGPama;
        }

        /// <summary>
        /// 权限检查：工程师和管理员通过，操作员被拒绝并提示
        /// </summary>
        public static bool CheckLimit()
        {
            // Relies on the enum order Operator < Engineer < Administrator.
            if (Machine._User > User.Operator)
                return true;
            UI_MessageBox.Instance.MessageBoxShow("\r\n权限不足，请登录工程师或管理员账户", TipType.警告);
            return false;
        }
    }
}
