/*
 * Image display control that listens to static events from C_ZaldeRen and VisionOperate and draws
 * images, XLD contours, regions and result text into its Halcon window. Each handler acts only
 * when its operation id, turned into a string, equals the text of the Imageselectid label, so that
 * label text is the routing key for the control. The constructor subscribes at run time, and the
 * Disposed handler unsubscribes. Drawing is also gated by Controlopen, which becomes true only in
 * the Load handler, so events raised before the control is loaded are ignored.
 */
using ChoiceTech.Halcon.Control;
using HalconDotNet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;


namespace ZenviNo
{

    /// <summary>
    /// 图像显示控件
    /// </summary>
    public partial class C_PLCImage : UserControl
    {
        #region 变量

        private IsVision _ControlType = IsVision.unvision;
        /// <summary>
        /// Shared by all instances and created by the first constructor that runs; it serialises
        /// the subscription block across instances. The null check and the creation happen outside
        /// the lock.
        /// </summary>
        private static object lockobj = null;

        /// <summary>
        /// Checked by every display handler; Load sets it, so nothing is drawn before the control
        /// is loaded.
        /// </summary>
        private bool Controlopen = false;

        /// <summary>
        /// Backing value for TextStr. The designer sets the label text to "lD", which matches no
        /// integer id, so the control receives nothing until TextStr or the label text is changed.
        /// </summary>
        private string _text = "1";

        /// <summary>
        /// Shown on the label when TextStr is set to an empty string.
        /// </summary>
        private string _defaultText = "1";




        #endregion

        #region 设计器

        public C_PLCImage()
        {
            InitializeComponent();

            // Skipping subscription in the designer keeps the designer's instance from being
            // attached to the application's static events.
            if (!IsDesignMode())
            {
                Disposed += C_PLCImage_Disposed;

                if (lockobj == null) lockobj = new object();

                // The same lock object is used by every instance, so two constructors never add
                // handlers at the same moment.
                lock (lockobj)
                {
                    // These are static events; C_PLCImage_Disposed removes them again.
                    C_ZaldeRen.Alineimage += Tiedimage;

                    C_ZaldeRen.Showxld += TiedXld;

                    C_ZaldeRen.Showstr += Tiedstr;

                    VisionOperate.dumpWindow += DumpWindow;

                }

            }

        }

        #endregion

        /// <summary>
        /// 是否为设计模式
        /// </summary>
        /// <returns></returns>
        public static bool IsDesignMode()
        {
            bool ret = false;
            // UsageMode reports Designtime while a designer hosts the control; the process-name
            // test also treats any run inside a process named devenv as design mode.
            if (LicenseManager.UsageMode ==
                LicenseUsageMode.Designtime)
            {
                ret = true;
            }
            else
            {
                if (Process.GetCurrentProcess().ProcessName == "devenv")
                {
                    ret = true;
                }
            }
            return ret;
        }

        #region 关闭相关设置

        [Browsable(true)]//设计器里为false时常为true且优先
        public IsVision ControlVision
        {
            get { return _ControlType; }

            set
            {

                // vision shows the id label and unvision hides it; any other value is only stored.
                if (value == IsVision.vision)
                {

                    Imageselectid.Visible = true;

                }
                else if (value == IsVision.unvision)
                {
                    Imageselectid.Visible = false;
                }

                _ControlType = value;

            }

        }

        private void C_PLCImage_Disposed(object sender, EventArgs e)
        {
            // Static events keep a reference to every subscribed instance, so removing the
            // handlers stops delivery to this control and lets it be collected.
            C_ZaldeRen.Alineimage -= Tiedimage;

            C_ZaldeRen.Showxld -= TiedXld;

            C_ZaldeRen.Showstr -= Tiedstr;

            VisionOperate.dumpWindow -= DumpWindow;

            if (IsDisposed)
            {

            }
            else Controlopen = false;
        }

        #endregion


        /// <summary>
        /// 键入值改变委托
        /// </summary>
        public delegate void DTextChanged(string textStr);

        /// <summary>
        /// 键入值改变事件
        /// </summary>
        public event DTextChanged TextStrChanged;
        /// <summary>
        /// Id值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Imageid_TextChanged(object sender, EventArgs e)
        {

            //如果与初始值不一致或与值不一致则修改值
            if (Imageselectid.Text != DefaultText && Imageselectid.Text != TextStr)
                TextStr = Imageselectid.Text;
            //如果触发该控件的Text值改变委托
            TextStrChanged?.Invoke(TextStr);
        }

        /// <summary>
        /// 当前值
        /// </summary>
        public string TextStr
        {
            get
            {
                return _text;
            }
            // Empty input keeps an empty value but shows DefaultText on the label. Example:
            // DefaultText "1" and TextStr = "" give _text "" and label "1", so events for
            // operation 1 still reach this control.
            set
            {
                //如果键入内容为空,则文本显示默认值,值为value
                if (value == string.Empty)
                {
                    Imageselectid.Text = DefaultText;
                    _text = value;
                }
                else
                {
                    _text = value;

                    Imageselectid.Text = _text;
                }
            }

        }
        /// <summary>
        /// 默认值
        /// </summary>
        public string DefaultText
        {
            get
            {
                return _defaultText;
            }
            // Only stores the value; the label is refreshed the next time TextStr is set to an
            // empty string.
            set
            {
                _defaultText = value;
            }
        }


        /// <summary>
        /// 委托显示图片
        /// </summary>
        /// <param name="img"></param>
        public void Tiedimage(int operaid, HalconDotNet.HImage img, int indx)
        {
            if (Controlopen)
            {
                // The indx argument is not used. Example: label "3" and operaid 3 pass the image
                // to the window; any other id is ignored.
                if (Imageselectid.Text == operaid.ToString())
                {
                    hWindow_Final1.HobjectToHimage(img);

                }
            }

        }

        public void DumpWindow(string path, int operaid)
        {
            if (Controlopen)
            {
                if (Imageselectid.Text == operaid.ToString())
                {
                    // The file name is path with the id appended directly, with no separator.
                    // Example: path "D:/out/a_" and id 2 give "D:/out/a_2".
                    hWindow_Final1.mCtrl_HWindow.HalconWindow.DumpWindow("png best", path + operaid.ToString());

                }

            }

        }






        /// <summary>
        /// 委托显示XLD
        /// </summary>
        /// <param name="obj"></param>
        internal void TiedXld(int operaid, object obj, string color, string objstr, int indx)
        {
            if (Controlopen)
            {
                if (Imageselectid.Text == operaid.ToString())
                {
                    // objstr selects how obj is cast. Unknown kinds draw nothing.
                    switch (objstr)
                    {


                        case "XLD":

                            HXLD showxld = (HXLD)obj;
                            // A null or uninitialized contour is skipped because the
                            // null-conditional call yields null and ?? turns that into false.
                            if (showxld?.IsInitialized() ?? false)
                                hWindow_Final1.DispObj(showxld, color);


                            break;

                        case "Region":

                            if (((HRegion)obj)?.IsInitialized() ?? false)
                                hWindow_Final1.DispObj((HObject)obj, color);

                            break;

                        case "XLD数组":

                            // In both list cases, elements that are null or not initialized are
                            // skipped, and the rest are drawn in the same color.
                            for (int i = 0; i < (obj as List<HXLD>).Count; i++)
                                if (((obj as List<HXLD>)[i] != null) && (obj as List<HXLD>)[i].IsInitialized())
                                    hWindow_Final1.DispObj((obj as List<HXLD>)[i], color);

                            break;

                        case "Region数组":

                            for (int i = 0; i < (obj as List<HRegion>).Count; i++)
                                if (((obj as List<HRegion>)[i] != null) && (obj as List<HRegion>)[i].IsInitialized())
                                    hWindow_Final1.DispObj((obj as List<HRegion>)[i], color);
                            break;

                        default:
                            break;

                    }

                }
            }


        }




        /// <summary>
        /// 委托显示检测结果
        /// </summary>
        /// <param name="obj"></param>
        internal void Tiedstr(int operaid, string operaname, string str, int indx)
        {
            if (Controlopen)
            {

                string id = operaid.ToString();

                if (Imageselectid.Text == id)
                {

                    int nameLength = operaname.Length;

                    // The colour follows the result: "NG" is red, "OK" is green, and any other
                    // text is yellow. The result is drawn at row 2, column 2, with a size of one
                    // tenth of the window height.
                    if (str == "NG")
                    {
                        hWindow_Final1.Dispstr(2, 2, "red", hWindow_Final1.Height / 10, "仿宋", str);
                        // The name is placed near the right edge, at about one twentieth of the
                        // width per character, using integer division. Example: width 482 and a
                        // 4-character name give 482/20 = 24, then 24*4 = 96, so the column is 386;
                        // with height 391 the size is 39. An empty name is not drawn.
                        if (operaname != string.Empty) hWindow_Final1.Dispstr(2, hWindow_Final1.Width - hWindow_Final1.Width / 20 * nameLength, "red", hWindow_Final1.Height / 10, "仿宋", operaname);

                    }

                    else if (str == "OK")
                    {

                        hWindow_Final1.Dispstr(2, 2, "green", hWindow_Final1.Height / 10, "仿宋", str);
                        if (operaname != string.Empty) hWindow_Final1.Dispstr(2, hWindow_Final1.Width - hWindow_Final1.Width / 20 * nameLength, "green", hWindow_Final1.Height / 10, "仿宋", operaname);
                    }

                    else
                    {

                        hWindow_Final1.Dispstr(2, 2, "yellow", hWindow_Final1.Height / 10, "仿宋", str);
                        if (operaname != string.Empty) hWindow_Final1.Dispstr(2, hWindow_Final1.Width - hWindow_Final1.Width / 20 * nameLength, "yellow", hWindow_Final1.Height / 10, "仿宋", operaname);
                    }

                }

            }

        }




        private void C_PLCImage_Load(object sender, EventArgs e)
        {
            // Opens the gate that every display handler checks.
            Controlopen = true;
        }
    }
}
