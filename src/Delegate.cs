/*
 * Declares the callback signatures the vision code uses to pass images, contours, step text,
 * results and run state to the forms, and to change image-saving settings. Most of them take an
 * integer id that picks the target control, camera or operation.
 */
using HalconDotNet;
using System.Drawing;
using System.Windows.Forms;

namespace ZenviNo
{
    public delegate void showImage(int controlid, HImage hImage, int operaid); //显示图片，可用于显示检测过程中的图片
    public delegate void showxld(int controlid, object obj, string color, string objtype, int operaid); //显示检测图像的Xld,可用于显示检测过程中的边缘特征图形
    public delegate void showstr(int controlid, string operaname, string objtype, int operaid); //显示信息，可用于显示检测过程中的检测步骤
    public delegate void showresultstr(int controlid, string resultstr); //显示结果字符串
    public delegate void StateShow(bool state); //运行状态
    /// <summary>
    /// The handler receives one of three outcomes: OK, NG or ManualNG.
    /// </summary>
    public delegate void StateRun(VResult state); //视觉最终检测结果
    public delegate void DumpWindow(string path, int operaid); //将检测图像和检测结果反馈到HWindow中
    public delegate void ImageFile(int camerid, double scale); //设置图片保存Scale值
    public delegate void ImageOrigin(int camerid, int origin); //原始图片保存方式
    /// <summary>
    /// This delegate takes no arguments, so handlers must read any state they need themselves.
    /// </summary>
    public delegate void Changecthread();
    public delegate void ImageScale(int camerid, double scale); //缩放比例
    public delegate void CamerNG(int operaid, bool check);//窗口的检测结果状态
    public delegate void OpenFrm(Form Frm);//窗口显示
    public delegate void StateCthead(int index ,RunState state);//窗体运行状态变化
    /// <summary>
    /// The image arrives as a Bitmap rather than an HImage.
    /// </summary>
    public delegate void Status(int operaid, RunState runState, Bitmap im);//检测状态信息
}
