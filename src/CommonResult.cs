using System;

namespace ZenviNo
{
    /// <summary>
    /// 工具结果：-9999 表示 COL、ROW、角度、模板序号无值，其他数值以 0 表示无值
    /// </summary>
    [Serializable]
    public class CommonResult
    {
        /// <summary>
        /// COL, ROW, angle and model number start at -9999 so that zero stays a real value. All
        /// other numeric fields use 0 for no value.
        /// </summary>
        public double Q_COL = -9999;//X坐标
        public double Q_ROW = -9999;//Y坐标
        public double Q_Angle = -9999;//角度
        public double ModelNum = -9999;//模板序号
        public double Q_Socre;//分数
        public double Q_Scale;//缩放比例
        public double Q_Pscale;//像素比例
        public double Image_piX;//原点X坐标
        public double Image_piY;//原点Y坐标
        public double Radius;//半径
        public double Circular;//圆度
        public double Diameter;//直径
        public double Distance;//距离
        public double Q_Width;//宽
        public double Q_Height;//高
        public string str;//检测结果
        public ToolType Tooltype;//工具类型
    }
}
