namespace ZenviNo
{
    public enum IsVision//是否启用视觉
    {
        vision,
        unvision
    }

    public enum Apply//是否使用此检测
    {
        use,
        unuse
    }

    public enum VResult//视觉系统运行的结果
    {
        OK,
        NG,
        /// <summary>
        /// ManualNG is separate from NG so that a fail set by hand can be told apart from a vision
        /// fail.
        /// </summary>
        ManualNG
    }

    public enum Savetype//图片保存方式
    {
        /// <summary>
        /// all covers both dumpwin and original.
        /// </summary>
        dumpwin,//显示运行结果图片
        original, //原始图片
        all//所有图片
    }
}
