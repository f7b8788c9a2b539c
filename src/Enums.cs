/*
 * Codes shared by several names: each enum gives English, Chinese or older names the same numeric
 * value, so those names cannot be told apart at run time.
 */
namespace ZenviNo
{
    public enum programnum//程序号，三组名字选同样的六个程序标题
    {
        Prama0 = 0, 程序0 = 0, 方案1 = 0,
        Prama1 = 1, 程序1 = 1, 方案2 = 1,
        Prama2 = 2, 程序2 = 2, 方案3 = 2,
        Prama3 = 3, 程序3 = 3, 方案4 = 3,
        Prama4 = 4, 程序4 = 4, 方案5 = 4,
        Prama5 = 5, 程序5 = 5, 方案6 = 5
    }

    /// <summary>
    /// A value of 0 can mean either Stop or Single, so comparing against one of them also matches
    /// the other.
    /// </summary>
    public enum RunMode//运行模式，Single 与 Stop 同值
    {
        Stop = 0,
        Single = 0,
        Run = 1,
        Cyclerun = 2
    }

    public enum RunState//运行状态
    {
        Start = 0,
        State_1 = 0,
        Busy = 1,
        Running = 1,
        Stop = 2,
        State_2 = 2
    }

    /// <summary>
    /// Run sets Busy; a single run or Stop sets it back to Start.
    /// </summary>
    public enum JobRunStates//流程状态
    {
        Start,
        Busy
    }

    public enum ImageSourceMode//图像来源
    {
        Cam = 0,
        CamerMode = 0,//相机
        local = 1,
        Simage = 1,//单张图片
        memory = 2,
        Mimage = 2,//图片内存
        resultmodel = 3,
        ResourceMode = 3,//注册图像
        手动 = 4
    }

    /// <summary>
    /// SixImage (6) has no alias and no layout control, so the window lookup finds no window for
    /// it. Customize and Whole have their own controls instead of a layout.
    /// </summary>
    public enum FromType//画布类型
    {
        One = 0, Single = 0, 一画布 = 0,
        Two = 1, Multiple = 1, 二画布 = 1,
        Three = 2, ThreeImage = 2, 三画布 = 2,
        Four = 3, FourImage = 3, 四画布 = 3,
        Six_Horizontal = 4, TwoThree = 4, 六画布1 = 4,
        Six_Vertical = 5, ThreeTwo = 5, 六画布2 = 5,
        SixImage = 6,
        Nine = 7, 九画布 = 7,
        Customize = 8,
        Whole = 9
    }

    public enum TipType//提示类型
    {
        Tip = 0,
        提示 = 0,
        警告 = 1,
        Fail = 2
    }

    public enum Selectser//方案读取的文件夹
    {
        Nomal,
        Backup,
        Lastsave
    }

    public enum ConfirmBoxResult
    {
        OK,
        Cancel
    }

    public enum User//用户权限
    {
        Operator,
        Engineer,
        Administrator
    }

    /// <summary>
    /// ToString on the only member gives "HObject", the type string GeOutPutParamByName passes to
    /// the output lookup.
    /// </summary>
    public enum DataType
    {
        HObject
    }

    public enum ToolType//工具类型
    {
        Default,
        记录结果
    }
}
