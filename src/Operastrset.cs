using System;

namespace ZenviNo
{
    /// <summary>
    /// 一个窗口的文字显示设置：m_operaname* 画结果(OK/NG)，m_operaresule* 画操作名
    /// </summary>
    [Serializable]
    public class Operastrset
    {
        /// <summary>
        /// When false, the two origins below are used. By default both texts are at x 10, 190 apart
        /// in y, at font size 30.
        /// </summary>
        public bool m_operanamecheck = false;//true 时按窗口宽度自动排布，忽略下面的设置
        public int m_operanameorignex = 10;
        public int m_operanameorigney = 10;
        public int m_operanamefontsize = 30;
        /// <summary>
        /// Colours are stored as name strings.
        /// </summary>
        public string m_operanameokcolor = "green";
        public string m_operanamengcolor = "red";
        public int m_operaresuleorignex = 10;
        public int m_operaresuleorigney = 200;
        public int m_operaresulefontsize = 30;
        public string m_operaresuleokcolor = "green";
        public string m_operaresulengcolor = "red";
    }
}
