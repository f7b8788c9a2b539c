/*
 * Wraps one Halcon display window as a numbered pane that listens to static broadcasts from
 * C_ZaldeRen and VisionOperate. It draws only broadcasts whose operaid matches its own number,
 * which is held as text in the Imageselectid label. The constructor subscribes outside design
 * mode, and the Disposed handler unsubscribes again. Drawing stays off until the Load event sets
 * Controlopen, and hidden panes ignore broadcasts. Double clicks on the window are passed on
 * through NDoubleclick.
 */
using System;
using System.Windows.Forms;
using HalconDotNet;
using ChoiceTech.Halcon.Control;
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;
using System.Diagnostics;
using static ChoiceTech.Halcon.Control.HWindow_Final;
using System.Drawing;

namespace ZenviNo
{
    public partial class C_NdividualImage : UserControl
    {

        /// <summary>
        /// Raised by Imageid_TextChanged with the current TextStr after the label text changes.
        /// </summary>
        public event DTextStrChanged TextStrChanged;
        public delegate void DTextStrChanged(int textStr);
        /// <summary>
        /// Re-raises the window's double click with the same row, column and relative coordinates.
        /// </summary>
        public event NclickDouble NDoubleclick;
        public delegate void NclickDouble(double Row, double Column,double relativerow,double relativecol);
        private ChoiceTech.Halcon.Control.IsVision _ControlType = ChoiceTech.Halcon.Control.IsVision.unvision;
        private Apply _use = Apply.unuse;
        /// <summary>
        /// Static and created on the first non-design construction; it serialises the subscription
        /// block across panes.
        /// </summary>
        private static object lockobj;
        /// <summary>
        /// False until Load; while false, the broadcast handlers and DumpWindow do nothing.
        /// </summary>
        private bool Controlopen = false;
        public C_NdividualImage()
        {
            InitializeComponent();
            // In the designer the static events are left untouched, and no Disposed handler is
            // attached.
            if (!IsDesignMode())
            {
                this.Disposed += new System.EventHandler(C_NdividualImage_Disposed);
                if (lockobj == null) lockobj = new object();
                lock (lockobj)
                {
                    C_ZaldeRen.Alineimage += new showImage(Tiedimage);
                    C_ZaldeRen.Showxld += new showxld(TiedXld);
                    C_ZaldeRen.Showstr += new showstr(Tiedstr);
                    C_ZaldeRen.Showresult += new showresultstr(C_ZaldeRen_Showresult);
                    VisionOperate.dumpWindow += new DumpWindow(this.DumpWindow);

                }
            }
            
        }
        /// <summary>
        /// Reports design mode when LicenseManager says design time, or when the hosting process is
        /// named devenv.
        /// </summary>
        public static bool IsDesignMode()
        {
            bool designMode = false;


            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                designMode = true;
            }

            else if (Process.GetCurrentProcess().ProcessName == "devenv")
            {

                designMode = true;
            }
            return designMode;
        
        }

        /// <summary>
        /// 是否被调用
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public Apply IsApply 
        {
            get { return _use; }
            set { _use = value; }
        }

        /// <summary>
        /// 视窗可设属性
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public ChoiceTech.Halcon.Control.IsVision ControlVision
        {
            get { return _ControlType; }
            // vision shows the number label and unvision hides it; the value is stored either way.
            set
            {
                if(value==ChoiceTech.Halcon.Control.IsVision.vision)
                {
                     Imageselectid.Visible = true;
                }
                else if(value == ChoiceTech.Halcon.Control.IsVision.unvision)
                {
                    Imageselectid.Visible = false;
                }
                _ControlType = value; 
            
            }
        }
        /// <summary>
        /// Removing freshly built delegates matches the ones added in the constructor, because
        /// delegates compare by target object and method.
        /// </summary>
        private void C_NdividualImage_Disposed(object sender, System.EventArgs e)
        {
            // A disposed pane leaves the static broadcasts it joined in the constructor.
            C_ZaldeRen.Alineimage -= new showImage(Tiedimage);
            C_ZaldeRen.Showxld -= new showxld(TiedXld);
            C_ZaldeRen.Showstr -= new showstr(Tiedstr);
            C_ZaldeRen.Showresult -= new showresultstr(C_ZaldeRen_Showresult);
            VisionOperate.dumpWindow -= new DumpWindow(this.DumpWindow);
            // Controlopen is reset only if the control is not yet flagged as disposed.
            if (this.IsDisposed) return;
            else Controlopen = false;
        }
        /// <summary>
        /// _text backs TextStr and starts at 1; _defaultText is what the label shows when TextStr
        /// is set to -1.
        /// </summary>
        int _text = 1;
        int _defaultText = 1;
        private void Imageid_TextChanged(object sender, EventArgs e)
        {
            // Label "3" with DefaultText 1 and TextStr 2 sets TextStr to 3; a label equal to
            // DefaultText leaves TextStr alone; non-numeric text throws from Convert.ToInt32. The
            // event fires either way.
            if (Convert.ToInt32(Imageselectid.Text) != this.DefaultText && !(Convert.ToInt32(Imageselectid.Text) == TextStr)) TextStr = Convert.ToInt32(Imageselectid.Text);
            if (TextStrChanged != null) TextStrChanged(TextStr);
        }
        #region 内部事件触发Int属性|UI选项ID
        public int TextStr
        {
            get { return this._text; }
            set
            {
                // -1 puts DefaultText in the label but keeps _text at -1: with DefaultText 1 the
                // label-based handlers match operaid 1, while DumpWindow compares against -1.
                if (value == -1) { Imageselectid.Text = DefaultText.ToString(); this._text = value; }
                else
                {
                    this._text = value;
                    Imageselectid.Text = _text.ToString();
                }

            }
        }
        /// <summary>
        /// 默认选定
        /// </summary>
        public int DefaultText
        {
            get { return this._defaultText; }
            set
            {
                this._defaultText = value;
            }
        }
        #endregion

        #region Vision视图方法操作|UI方法操作
        /// <summary>
        /// Shows img only when the pane is visible and loaded, the image is initialized, and the
        /// label text equals operaid; any exception is swallowed.
        /// </summary>
        public void Tiedimage(int operaid, HImage img, int indx)
        {
            try        
            {
                if (!this.Visible) return;
                if (Controlopen)
                {
                    if (img != null && img.IsInitialized())
                    {
                        if (Imageselectid.Text == operaid.ToString())
                        {
                            hWindow_Final1.HobjectToHimage(img);
                        }

                    }
                }

            }
            catch { }
        }
        /// <summary>
        /// objstr picks the cast; an unknown objstr draws nothing. A cast that fails throws, and
        /// the exception is logged.
        /// </summary>
        internal void TiedXld(int operaid, object obj, string color, string objstr, int indx)
        {
            try
            {
                if (!this.Visible) return;
                if (obj == null) return;
                if (Controlopen)
                {
                    if (Imageselectid.Text == operaid.ToString())
                    {
                        switch (objstr)
                        {
                            case "XLD":
                                var m_xld = (HXLD)obj;
                                if (m_xld != null && m_xld.IsInitialized()) hWindow_Final1.DispObj(m_xld, color);
                                break;
                            case "Region":
                                var m_region = (HRegion)obj;
                                if (m_region != null && m_region.IsInitialized()) hWindow_Final1.DispObj(m_region, color);
                                break;
                            // Null or uninitialized list entries are skipped; the rest are drawn
                            // in list order in one color.
                            case "XLD数组":
                                var m_xldArr = (List<HXLD>)obj;
                                for (int i = 0; i < m_xldArr.Count; i++)
                                {
                                    if (m_xldArr[i] != null && m_xldArr[i].IsInitialized()) hWindow_Final1.DispObj(m_xldArr[i], color);
                                }
                                break;
                            case "Region数组":
                                var m_regionArr = (List<HRegion>)obj;
                                for (int i = 0; i < m_regionArr.Count; i++)
                                {
                                    if (m_regionArr[i] != null && m_regionArr[i].IsInitialized()) hWindow_Final1.DispObj(m_regionArr[i], color);
                                }
                                break;
                        }
                    }
                }

            }
            catch (System.Exception ex)
            {
                Log.SaveError(ex);
            }
        }
        /// <summary>
        /// str sets the color: NG is red, OK is green, anything else is yellow. str is drawn at (2,
        /// 2) and a non-empty operaname toward the right edge. There is no catch here, so
        /// exceptions reach the raiser.
        /// </summary>
        internal void Tiedstr(int operaid, string operaname, string str, int indx)
        {
            if (!this.Visible) return;
            if (Controlopen)
            {
                string id = operaid.ToString();
                if (Imageselectid.Text == id)
                {
                    int nameLength = operaname.Length;
                    if (str == "NG")
                    {
                       
                        // Font size is Width / 15: a width of 360 gives 24.
                        hWindow_Final1.Dispstr(2, 2, "red", hWindow_Final1.Width / 15, "仿宋", str);
                        // Position is Width - Width/12 * name length: width 360 and a
                        // four-character name give 360 - 30*4 = 240.
                        if(operaname!=string.Empty)hWindow_Final1.Dispstr(2, hWindow_Final1.Width - hWindow_Final1.Width / 12 * nameLength,"red", hWindow_Final1.Width / 15, "仿宋", operaname);
                    }
                    else if (str == "OK")
                    {
                        
                        hWindow_Final1.Dispstr(2, 2, "green", hWindow_Final1.Width / 15, "仿宋", str);
                        if (operaname != string.Empty)hWindow_Final1.Dispstr(2, hWindow_Final1.Width - hWindow_Final1.Width / 12 * nameLength, "green", hWindow_Final1.Width / 15, "仿宋", operaname);
                    }
                    else
                    {
                   
                        hWindow_Final1.Dispstr(2, 2, "yellow", hWindow_Final1.Width / 15, "仿宋", str);
                        if (operaname != string.Empty)hWindow_Final1.Dispstr(2, hWindow_Final1.Width - hWindow_Final1.Width / 12 * nameLength, "yellow", hWindow_Final1.Width / 15, "仿宋", operaname);
                    }
                }
            }
        }
        private void C_ZaldeRen_Showresult(int operaid, string s)
        {
            if (!this.Visible) return;
            // Also requires Apply.use, which C_CustomImage.iniForm sets on its panes.
            if (Controlopen && _use == Apply.use)
            {
                string id = operaid.ToString();
                if (Imageselectid.Text == id)
                {
                    if (s != string.Empty && s != "")
                    {
                        // The expected form is x;y;color;size;text. For "10;20;red;16;OK", the
                        // separators sit at 2, 5, 9 and 12, giving 10, 20, red, 16 and OK. Missing
                        // separators make Substring or Convert throw, uncaught.
                        int xEnd = s.IndexOf(";");
                        int yEnd = s.IndexOf(";", xEnd + 1);
                        int colorEnd = s.IndexOf(";", yEnd + 1);
                        int sizeEnd = s.IndexOf(";", colorEnd + 1);

                        int x = Convert.ToInt32(s.Substring(0, xEnd));
                        int y = Convert.ToInt32(s.Substring(xEnd + 1, yEnd - xEnd - 1));
                        string Color = s.Substring(yEnd + 1, colorEnd - yEnd - 1);
                        int TexFontsize = Convert.ToInt32(s.Substring(colorEnd + 1, sizeEnd - colorEnd - 1));
                        // Everything after the fourth separator is the text, so the text may
                        // itself contain semicolons.
                        string result = s.Substring(sizeEnd + 1);
                        hWindow_Final1.Dispstr(x, y, Color, TexFontsize, "仿宋", result);
                    }
                }
            }
        }
        #endregion
        #region 基础方法
        /// <summary>
        /// Broadcasts are acted on only after the control has loaded.
        /// </summary>
        private void C_NdividualImage_Load(object sender, EventArgs e)
        {
            Controlopen = true;
        }
        private void hWindow_Final1_HDoubleclick(double row, double col,double relativerow,double relativecol)
        {
            if (NDoubleclick != null) NDoubleclick(row, col, relativerow, relativecol);
        }
        #endregion

        /// <summary>
        /// Matches on the integer TextStr rather than the label text and saves the window contents
        /// to path as a PNG through Halcon's DumpWindow.
        /// </summary>
        public void DumpWindow(string path, int operaid)
        {
            if (Controlopen)
            {
                if (TextStr == operaid)
                {
                    hWindow_Final1.mCtrl_HWindow.HalconWindow.DumpWindow("png best", path);
                }
            }
        }

    }
}
