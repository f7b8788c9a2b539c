using System;
using System.IO;
using Newtonsoft.Json.Linq;

namespace ZenviNo
{
    /// <summary>
    /// 读取 Moudel.json（相对路径按程序目录查找）
    /// </summary>
    public class MoudelJson
    {
        private readonly JObject json;

        public MoudelJson(string file)
        {
            // Relative names resolve against the application directory, not the current directory.
            string path = Path.IsPathRooted(file) ? file : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
            json = JObject.Parse(File.ReadAllText(path));
        }

        /// <summary>
        /// 读取 root 节点下 key 的整数值
        /// </summary>
        public int GetInt(string root, string key)
        {
            // A missing root or key, or a value that is not an integer, throws. No default is
            // returned.
            return (int)json[root][key];
        }
    }
}
