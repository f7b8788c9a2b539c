using System;
using System.Windows.Forms;

namespace ZenviNo
{
    /// <summary>
    /// 运行时的机器状态
    /// </summary>
    public static class Machine
    {
        public static programnum programtitlenum = programnum.Prama0;//当前程序号
        public static string Version = string.Empty;//版本（dll 修改时间）
        public static string projectname = string.Empty;//当前方案名
        public static bool Camercheck = false;//是否打开相机
        public static bool willExit = false;//程序即将退出
        /// <summary>
        /// CheckLimit compares this by enum order.
        /// </summary>
        public static User _User = User.Operator;//当前用户
        public static Selectser selectser = Selectser.Nomal;//方案读取的文件夹
        /// <summary>
        /// When unset, opening a tool shows nothing.
        /// </summary>
        public static Action<Form> FromOpen;//打开工具窗体
    }
}
