/*
 * Holds the system settings, six program titles and three startup and exit flags, and stores them
 * with BinaryFormatter in a file under Systempath. Read copies each field from the deserialized
 * object into the current one, so callers keep their reference, and Save overwrites the whole
 * file. GetTitle and SetTitle map a programnum value to one of the six title fields and send any
 * unmatched value to the first.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace ZenviNo
{
    /// <summary>
    /// 系统配置，保存在 Systempath\Config\Config.zalbeto
    /// </summary>
    [Serializable]
    public class Configuration
    {
        /// <summary>
        /// 所有配置、方案、图片和日志的根目录
        /// </summary>
        public static string Systempath = Application.StartupPath;

        public string ProgramTitle0 = "方案1";
        public string ProgramTitle1 = "方案2";
        public string ProgramTitle2 = "方案3";
        public string ProgramTitle3 = "方案4";
        public string ProgramTitle4 = "方案5";
        public string ProgramTitle5 = "方案6";
        public bool Checkcamer = true;//启动时打开相机
        public bool Startup = false;//为 true 时退出不保存参数和操作类
        public bool saveWhenExit = true;//退出时不询问，直接停止并保存

        /// <summary>
        /// Built from Systempath on each access, so a later change to Systempath redirects both
        /// Read and Save.
        /// </summary>
        private static string FilePath => Systempath + @"\Config\Config.zalbeto";

        /// <summary>
        /// 读取配置；文件不存在时 writeDefault 为 true 则写入当前（默认）值
        /// </summary>
        public void Read(bool writeDefault)
        {
            if (!File.Exists(FilePath))
            {
                // With no file, the current field values stay; when writeDefault is true they are
                // also written out, and the Config folder is created.
                if (writeDefault)
                    Save();
                return;
            }
            try
            {
                Configuration c;
                using (Stream stream = new FileStream(FilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    c = (Configuration)new BinaryFormatter().Deserialize(stream);
                }
                // Fields are copied one at a time because the deserialized object cannot replace
                // this instance; a new field must also be added here, or its saved value is
                // ignored.
                ProgramTitle0 = c.ProgramTitle0;
                ProgramTitle1 = c.ProgramTitle1;
                ProgramTitle2 = c.ProgramTitle2;
                ProgramTitle3 = c.ProgramTitle3;
                ProgramTitle4 = c.ProgramTitle4;
                ProgramTitle5 = c.ProgramTitle5;
                Checkcamer = c.Checkcamer;
                Startup = c.Startup;
                saveWhenExit = c.saveWhenExit;
            }
            catch (Exception ex)
            {
                //文件损坏时保留当前值
                Log.SaveError(ex);
            }
        }

        /// <summary>
        /// FileMode.Create truncates any existing file, and errors from creating the folder or
        /// serializing reach the caller, including a Read call with writeDefault.
        /// </summary>
        internal void Save()
        {
            Directory.CreateDirectory(Systempath + @"\Config");
            using (Stream stream = new FileStream(FilePath, FileMode.Create, FileAccess.Write))
            {
                new BinaryFormatter().Serialize(stream, this);
            }
        }

        /// <summary>
        /// 程序号对应的程序标题（方案名）
        /// </summary>
        internal string GetTitle(programnum num)
        {
            // Prama1 to Prama5 map to titles 1 to 5, and any other value falls through to
            // ProgramTitle0.
            switch (num)
            {
                case programnum.Prama1: return ProgramTitle1;
                case programnum.Prama2: return ProgramTitle2;
                case programnum.Prama3: return ProgramTitle3;
                case programnum.Prama4: return ProgramTitle4;
                case programnum.Prama5: return ProgramTitle5;
                default: return ProgramTitle0;
            }
        }

        internal void SetTitle(programnum num, string title)
        {
            // Uses the same mapping as GetTitle, so an unmatched value overwrites ProgramTitle0.
            switch (num)
            {
                case programnum.Prama1: ProgramTitle1 = title; break;
                case programnum.Prama2: ProgramTitle2 = title; break;
                case programnum.Prama3: ProgramTitle3 = title; break;
                case programnum.Prama4: ProgramTitle4 = title; break;
                case programnum.Prama5: ProgramTitle5 = title; break;
                default: ProgramTitle0 = title; break;
            }
        }
    }
}
