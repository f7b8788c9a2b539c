/*
 * Result-judgement panel that wraps a C_NdividualImage display. Its toolbar opens the flow editor
 * after a password check, re-runs the current vision operation, and lets an operator mark the
 * result NG or OK. The current VisionOperate, job id and save path are static; Updatavision sets
 * them, so every instance shares them. A re-run sets the job and operation name on C_ZaldeRen,
 * calls RunOnce and starts timer1. C_ZaldeRen_Ctheadstate records the run state for the matching
 * operation index, and the timer polls it once per second until it reaches State_2. Each judgement
 * is reported through the static Ctheadstate event as a VResult.
 */
using ChoiceTech.Halcon.Control;
using Garretor.ZaldeRen.Properties;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;

namespace ZenviNo
{

    /// <summary>
    /// 视觉结果判定控件
    /// </summary>
    public partial class C_PLCcontrol : UserControl
    {
        #region 变量
        /// <summary>
        /// Supplied by the constructor and used to open the main UI and to set Jobn and Operaname
        /// before a run.
        /// </summary>
        private C_ZaldeRen c_ZaldeRen1;

        private static VisionOperate _visionOperate;

        private static int Cyjobid = 0;

        private IsVision _ControlVision = IsVision.unvision;

        /// <summary>
        /// Default save path until Updatavision replaces it with a per-operation name.
        /// </summary>
        private static string _filename = "C://GarreTor";

        /// <summary>
        /// Only C_ZaldeRen_Ctheadstate changes this; timer1_Tick acts once it equals State_2.
        /// </summary>
        private RunState _RunState = RunState.State_1;

        private int _text = 1;


        /// <summary>
        /// Every judgement path raises this with the chosen VResult.
        /// </summary>
        public static event StateRun Ctheadstate;

        public VResult result = VResult.NG;

        /// <summary>
        /// Chooses what SaveImg writes: the rendered window, the source image, or both.
        /// </summary>
        private Savetype savetype = Savetype.dumpwin;

        #endregion

        #region 设计器

        public C_PLCcontrol(C_ZaldeRen c_ZaldeRen)
        {

            InitializeComponent();

            if (!IsDesignMode())
            {

                c_ZaldeRen1 = c_ZaldeRen;

                // Subscribed only at run time, and removed again when the panel is disposed.
                C_ZaldeRen.Ctheadstate += new StateCthead(C_ZaldeRen_Ctheadstate);
                // Removing by method group works because delegate equality compares both target
                // and method, so this instance's handler is the one removed.
                Disposed += (s, e) => C_ZaldeRen.Ctheadstate -= C_ZaldeRen_Ctheadstate;
            }

        }

        private void C_ZaldeRen_Ctheadstate(int index, RunState state)
        {
            if (_visionOperate != null)
            {
                // State changes for other operation indexes are ignored, so only the stored
                // operation drives the timer.
                if (_visionOperate.Index == index)
                {
                    _RunState = state;
                }
            }
        }

        [Browsable(true)]//设计器里为false时常为true且优先
        public IsVision ControlVision
        {
            get { return _ControlVision; }

            set
            {
                if (value == IsVision.vision)
                {

                    toolStripButton2.Visible = true;

                }
                else if (value == IsVision.unvision)
                {
                    toolStripButton2.Visible = false;
                }

                _ControlVision = value;

            }

        }

        public int TextStr
        {
            get
            {
                return _text;
            }
            set
            {

                // -1 stores -1 but shows "1" on the display's id label, so the display keeps
                // receiving events for operation 1.
                if (value == -1)
                {

                    c_NdividualImage1.Imageselectid.Text = "1";



                    _text = value;

                }
                else
                {
                    _text = value;

                    c_NdividualImage1.Imageselectid.Text = _text.ToString();
                }
            }

        }

        public static string Filename
        {
            get
            {
                return _filename;
            }
            set
            {

                _filename = value;
            }

        }


        /// <summary>
        /// 是否为设计模式
        /// </summary>
        /// <returns></returns>
        public static bool IsDesignMode()
        {
            bool ret = false;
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

        #endregion

        public static void Updatavision(VisionOperate visionOperate, int jobid)
        {
            _visionOperate = visionOperate;

            Cyjobid = jobid;

            Filename = "C://GarreTor//" + visionOperate.Operatename + "_" + jobid.ToString();

        }


        #region 功能函数

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                //打开算法流程设计界面
                while (true)
                {
                    UI_IntputMessage.Instance.lbl_title.Text = "请输入密码";
                    UI_IntputMessage.Instance.btn_confirm.Text = "确定";
                    UI_IntputMessage.Instance.txt_input.DefaultText = "请输入密码";
                    UI_IntputMessage.Instance.txt_input.TextStr = string.Empty;
                    UI_IntputMessage.Instance.txt_input.PasswordChar = true;
                    UI_IntputMessage.Instance.ShowDialog();
                    string strPw = UI_IntputMessage.input;
                    if (strPw == string.Empty) return;
                    if (strPw.Contains("\\"))
                    {
                        //判断“\”字符
                        UI_MessageBox.Instance.MessageBoxShow("\r\n密码不能含有 \\ 特殊字符 ，请重新输入", TipType.提示);
                    }
                    else if (strPw != "<PASSWORD_1>" && strPw != "<PASSWORD_2>" && strPw != "<PASSWORD_3>" && strPw != "<PASSWORD_4>" && strPw != "<PASSWORD_5>" && strPw != "<PASSWORD_6>")
                    {
                        UI_MessageBox.Instance.MessageBoxShow("\r\n密码错误 ，请重新输入", TipType.提示);
                    }
                    else
                    {
                        break;
                    }
                }
                // Reached only after a break on accepted input.
                c_ZaldeRen1.OpenUImain();

            }
            catch (Exception ex)
            {
                // Exceptions from the dialog or from opening the editor are logged, not rethrown.
                Log.SaveError(ex);
            }
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {

            if (_visionOperate != null)
            {

                c_ZaldeRen1.Jobn = Cyjobid;

                // The operation name is the one-based index; for example, index 0 gives "1".
                c_ZaldeRen1.Operaname = (_visionOperate.Index + 1).ToString();
                _visionOperate.RunOnce(Cyjobid);
                // Starts the one-second polling that turns the finished run into a result.
                timer1.Enabled = true;

            }
        }


        /// <summary>
        /// 人为判断结果
        /// </summary>
        private void Runtu_Click(object sender, EventArgs e)
        {
            // The window is saved before the result is raised.
            SaveImg();

            result = VResult.ManualNG;

            Ctheadstate?.Invoke(result);
        }


        private void timer1_Tick(object sender, EventArgs e)
        {
            //执行结束
            if (_RunState == RunState.State_2)
            {
                if (_visionOperate == null)
                {
                    result = VResult.NG;
                    Ctheadstate?.Invoke(result);
                    timer1.Enabled = false;
                    SaveImg();
                }
                //视觉执行有输出
                if (_visionOperate.MoudelResults.Count > 0)
                {
                    // Only the first module result decides; any text other than "OK" counts as NG
                    // and saves the image.
                    if (_visionOperate.MoudelResults[0].str == "OK")
                    {
                        result = VResult.OK;
                    }
                    else
                    {
                        SaveImg();
                        result = VResult.NG;
                    }
                    Ctheadstate?.Invoke(result);
                    timer1.Enabled = false;
                }
                else
                {
                    //视觉执行无输出
                    SaveImg();
                    result = VResult.NG;
                    Ctheadstate?.Invoke(result);
                    timer1.Enabled = false;

                }


            }
        }


        public void SaveImg()
        {
            // GetDirectoryName keeps only the folder part of Filename, so the folder exists before
            // HALCON writes the file.
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Filename));
            switch (savetype)
            {
                case Savetype.dumpwin:
                    // Saves the rendered window, including any drawn overlays.
                    c_NdividualImage1.hWindow_Final1.getHWindowControl().HalconWindow.DumpWindow("bmp", Filename);
                    break;
                case Savetype.original:
                    // Writes the image held by the window, without overlays.
                    c_NdividualImage1.hWindow_Final1.Image.WriteImage("bmp", 0, Filename);
                    break;
                case Savetype.all:
                    c_NdividualImage1.hWindow_Final1.getHWindowControl().HalconWindow.DumpWindow("bmp", Filename);
                    c_NdividualImage1.hWindow_Final1.Image.WriteImage("bmp", 0, Filename);
                    break;
                default:
                    break;
            }


        }

        /// <summary>
        /// 判为OK
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Marking OK raises the event without saving an image.
            result = VResult.OK;
            Ctheadstate?.Invoke(result);
        }


        private void C_PLCcontrol_Enter(object sender, EventArgs e)
        {

            if (_visionOperate != null)
            {

                c_ZaldeRen1.Jobn = Cyjobid;

                c_ZaldeRen1.Operaname = (_visionOperate.Index + 1).ToString();
                // Runs the operation once on entry without starting the timer, so no result is
                // raised from this path.
                _visionOperate.RunOnce(Cyjobid);

            }
        }

        #endregion
    }
}
