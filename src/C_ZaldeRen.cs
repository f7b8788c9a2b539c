using ChoiceTech.Halcon.Control;

using HalconDotNet;

using Garretor.ZaldeRen.Properties;

using Newtonsoft.Json;

using Ookii.Dialogs.WinForms;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Plugin;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace ZenviNo
{
    /// <summary>
    /// The constructor stores this instance's methods into static delegates of Cthread,
    /// VisionOperate, Machine, Solution and Project. Those classes therefore call back into
    /// whichever instance was constructed last, so the code assumes a single live instance of this
    /// control.
    /// </summary>
    public class C_ZaldeRen : UserControl
    {
        /// <summary>
        /// Set when the control runs under the designer or when the constructor's setup throws.
        /// While it is true the Load handler returns at once, so a failed setup never reaches the
        /// combo-box filling or the operasetstr defaults.
        /// </summary>
        private bool m_IsDesign = false;

        #region

        /// <summary>
        /// LicenseManager.UsageMode reports Designtime only while a designer is constructing the
        /// component. The process-name check also catches other moments when the control is hosted
        /// by a process named devenv. At normal run time both tests fail, the result is false, and
        /// the constructor goes on to wire up the vision hooks.
        /// </summary>
        public static bool IsDesignMode()
        {
            bool returnFlag = false;

            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                returnFlag = true;
            }
            else if (Process.GetCurrentProcess().ProcessName == "devenv")
            {
                returnFlag = true;
            }
            return returnFlag;
        }
        #endregion

        #region Public Fields
        /// <summary>
        /// Holds the recipe's vision operations (visionOperates) and its text-layout settings
        /// (operasetstr). Every load of a .zalbeto operation file replaces the whole object, so a
        /// reference kept from before a load points at the old recipe; read the field again each
        /// time.
        /// </summary>
        public Cloneobject cloneobject;
        #endregion
        #region Private Fields
        /// <summary>
        /// Every event below is static, so any handler attached here hears raises from every
        /// instance. NonSerialized on the backing field keeps subscriber lists out of
        /// serialization. ChangeCthread is raised by Upadatext just before the job combo is
        /// rebuilt.
        /// </summary>
        [field: NonSerialized]
        public static event Changecthread ChangeCthread;
        /// <summary>
        /// Raised from Showimage with three values: the operation's window number (OperateImnum),
        /// the operation's stored himage and its 0-based index. Outside viewers can use it to
        /// mirror what the operation last captured.
        /// </summary>
        [field: NonSerialized]
        public static event showImage Alineimage;
        /// <summary>
        /// Raised with the window number, an overlay object, a color name, a kind tag ("XLD",
        /// "XLD数组", "Region" or "Region数组") and the 0-based operation index. The object's type
        /// follows the tag: a single contour or region, or a List of them.
        /// </summary>
        [field: NonSerialized]
        public static event showxld Showxld;
        /// <summary>
        /// Raised by showstr before anything is drawn and in every display mode. It carries the
        /// window number, the operation's name, the status text (such as "OK", "NG" or "- - -") and
        /// the 0-based index.
        /// </summary>
        [field: NonSerialized]
        public static event showstr Showstr;
        /// <summary>
        /// Raised by ShowDataxld for each "文字显示" output with the operation's window number and the
        /// raw semicolon-separated string. The raise happens before the string is parsed.
        /// </summary>
        [field: NonSerialized]
        public static event showresultstr Showresult;
        /// <summary>
        /// Raised when Machine.FromOpen is called. It hands the form to be opened to whatever hosts
        /// this control.
        /// </summary>
        [field: NonSerialized]
        public static event OpenFrm Openfrm;
        /// <summary>
        /// Forwards Project.Ngshow, an operation id and a check flag, to subscribers.
        /// </summary>
        [field: NonSerialized]
        public static event CamerNG CamerNg;
        /// <summary>
        /// Forwards VisionOperate.Visionstate to subscribers.
        /// </summary>
        [field: NonSerialized]
        public static event StateShow Visionstate;
        /// <summary>
        /// Forwards VisionOperate.Ctheadstate, a job index and its run state, to subscribers.
        /// </summary>
        [field: NonSerialized]
        public static event StateCthead Ctheadstate;
        /// <summary>
        /// Camera taken from CamerProject.Instance.AcqDeviceList at the selected operation's
        /// CamerID. Live capture and operation selection switch its RealTime flag, and the capture
        /// loop reads it on every pass.
        /// </summary>
        [NonSerialized]

        private CamerBase m_AcqDevice;
        #endregion
        #region Internal Fields
        /// <summary>
        /// Background thread of live capture. It loops while displayImageMode is true; stopping
        /// just clears that flag, and the loop leaves at its next check.
        /// </summary>
        internal Thread th_displayImage;
        /// <summary>
        /// Editor form, the F_Main.M_instance singleton. The recipe methods refuse to work while it
        /// is visible. The Load handler loads it, and OpenUImain loads it as well if the field is
        /// still null.
        /// </summary>
        private F_Main frm;
        [NonSerialized]
        internal HImage intputimage;
        /// <summary>
        /// Forced-draw flag. The run-once, continuous-run and live-capture buttons set it, and
        /// Runtu_MouseLeave clears it. While it is true, showstr and Showimage draw in the single
        /// window without checking that the operation's job still exists.
        /// </summary>
        internal bool Runbuttun = false;
        /// <summary>
        /// True while live capture runs. The capture thread loops on it, and Showimage draws
        /// unconditionally while it holds. It also makes Showimage call ShowDataxld even when the
        /// operation's JobID differs from Jobn.
        /// </summary>
        internal bool displayImageMode = false;
        /// <summary>
        /// One-shot flag. When it is set, the next non-forced single-window showstr draws only for
        /// a manual-source operation and clears the flag. Showimage skips its non-forced draw while
        /// the flag is set and clears it at the end of every call with an initialized image.
        /// </summary>
        internal bool Excecttime = false;
        /// <summary>
        /// Set when an operation is picked or live view is stopped, so the next Showimage draws
        /// without the job check. Showimage resets it after each initialized image.
        /// </summary>
        internal bool SelectMode = false;
        /// <summary>
        /// While true, the live-capture loop skips triggering. Runtu_MouseLeave clears it when live
        /// view is on.
        /// </summary>
        public bool AutoImageMode = false;
        /// <summary>
        /// Program slot whose operation file Inicontrolo loads. Prama0 to Prama5 map to
        /// ProgramTitle0 to ProgramTitle5.
        /// </summary>
        public programnum pronum = programnum.Prama0;
        /// <summary>
        /// When true, OpenUImain sets the editor form's Left to this control's Left.
        /// </summary>
        public bool Controlfrom = false;
        /// <summary>
        /// Routes images, strings and overlays into the multi-window layout in panel1 when
        /// UNbinding is false. Showimage and Show create it again if it is null.
        /// </summary>
        internal MainUIOperate mainUIOperate;
        /// <summary>
        /// Operation the toolbar acts on. Several handlers fall back to visionOperates[0] when no
        /// name matches. The capture thread reads this field on every pass, so changing it during
        /// live view redirects the loop.
        /// </summary>
        internal VisionOperate Operatetool;
        /// <summary>
        /// Clear-screen toggle. While it is true, Showimage stops calling ShowDataxld, so tool
        /// overlays are not redrawn. ClearRoi flips it, and ShowDataxld resets it whenever it is
        /// called directly.
        /// </summary>
        private bool showclear = false;
        internal TaskFactory factory = Task.Factory;
        /// <summary>
        /// Output routing switch. True sends output to hWindow_Final1, false sends it to panel1
        /// through mainUIOperate, keyed by the operation's OperateImnum.
        /// </summary>
        internal bool UNbinding = true;
        #endregion
        #region Private Fields
        /// <summary>
        /// Lock taken while show_DataView rebuilds listView1 and the resule lists that are reused
        /// from call to call.
        /// </summary>
        private object dataViewLock = new object();
        #endregion

        #region Public Fields

        /// <summary>
        /// Toggled by sToolStripMenuItem_Click. Turning it on also signals AutoResetEvent.
        /// </summary>
        public bool ThreadStatus = false;
        /// <summary>
        /// False after the user clicks into dataGridView1, and true again once a cell is left.
        /// </summary>
        public bool m_showtext = true;
        /// <summary>
        /// Backing field of Operaname, the 1-based operation position last passed to ShowDataxld or
        /// recorded by Showimage. It stays empty until something is shown.
        /// </summary>
        private string operaname = string.Empty;
        /// <summary>
        /// Backing field of Jobn, the ProjectID of the job whose outputs were last drawn. -1 means
        /// none, and Showimage skips ShowDataxld while it is -1.
        /// </summary>
        private int jobn = -1;

        #endregion

        #region Private Fields

        /// <summary>
        /// Signalled by sToolStripMenuItem_Click when ThreadStatus goes from off to on. The handler
        /// recreates it if the field has been set to null.
        /// </summary>
        [NonSerialized]
        private AutoResetEvent AutoResetEvent = new AutoResetEvent(false);

        /// <summary>
        /// Rows of the result table after show_DataView transposes resuleteme. There is one list
        /// per result row, each holding that row's values in column order.
        /// </summary>
        private List<List<string>> resulelase;
        /// <summary>
        /// Column-major staging for show_DataView. It holds one inner list per shown data column,
        /// each with one value per result.
        /// </summary>
        private List<List<string>> resuleteme = new List<List<string>>();
        /// <summary>
        /// resule0 to resule13 hold the values of result rows 0 to 13. They are cleared and
        /// refilled on every show_DataView call, so at most 14 result rows ever reach the list
        /// view.
        /// </summary>
        private List<string> resule0 = new List<string>();
        private List<string> resule1 = new List<string>();
        private List<string> resule2 = new List<string>();
        private List<string> resule3 = new List<string>();
        private List<string> resule4 = new List<string>();
        private List<string> resule5 = new List<string>();
        private List<string> resule6 = new List<string>();
        private List<string> resule7 = new List<string>();
        private List<string> resule8 = new List<string>();
        private List<string> resule9 = new List<string>();
        private List<string> resule10 = new List<string>();
        private List<string> resule11 = new List<string>();
        private List<string> resule12 = new List<string>();
        private List<string> resule13 = new List<string>();

        [NonSerialized]
        private HImage HI = new HImage();
        /// <summary>
        /// Text last read from Operaterun by its selection handler.
        /// </summary>
        private string selectstr = string.Empty;

        #endregion

        /// <summary>
        /// Runs InitializeComponent first so that every control exists before any hook can call
        /// into it. Outside the designer it then points the static callbacks at this instance,
        /// loads the program-0 operations and adds the fixed layouts to panel1. Any exception marks
        /// the control as design-only and shows a load-failure box, so construction itself never
        /// throws.
        /// </summary>
        public C_ZaldeRen()
        {
            InitializeComponent();
            
            if (!IsDesignMode())
            {
                try
                {
                    mainUIOperate = new MainUIOperate(this);
                    // Cthread.Mainshow lets changes to the job list refresh the Cthreadname combo
                    // through Upadatext.
                    Cthread.Mainshow = new Action(Upadatext);
                    Cthread.outmes = new Action<string, Color>(OutputMsg);
                    // These VisionOperate delegates are static, so the images, overlays and data
                    // of every operation arrive at this one control.
                    VisionOperate.Showimage = new Action<string, string, HImage, VisionOperate.Camermodel>(Showimage);
                    VisionOperate.ShowData = new Action<string, int>(ShowDataxld);
                    VisionOperate.Datalist = new Action<string, List<CommonResult>>(show_DataView);//显示当前方法中的数据
                    VisionOperate.Visionstate = new Action<bool>(visionstate);
                    VisionOperate.Ctheadstate = new Action<int, RunState>(Cthstate);
                    Machine.FromOpen = new Action<Form>(UI_Base_FrmOpen);
                    Solution.CShow = new Action<string, HImage>(Show);
                    Project.Ngshow = new Action<int, bool>(prongshow);
                    // Created before Inicontrolo, so an empty operation set stays in place when no
                    // operation file is found in either folder.
                    if (cloneobject == null) cloneobject = new Cloneobject();
                    // Cloneobject.Instance is a separate shared object from the cloneobject field.
                    if (Cloneobject.Instance.visionOperates == null) Cloneobject.Instance.visionOperates = new List<VisionOperate>();
                    // Loads configuration and the program-0 operation file. It rethrows on
                    // failure, and the catch below turns that into the design flag and a message
                    // box.
                    Inicontrolo(programnum.Prama0);
                    // All seven fixed layouts are Fill-docked into panel1 here rather than in
                    // InitializeComponent.
                    panel1.Controls.Add(c_NineImage1);
                    panel1.Controls.Add(c_SixImaget1);
                    panel1.Controls.Add(c_SixImageo1);
                    panel1.Controls.Add(c_FourImage1);
                    panel1.Controls.Add(c_ThreeImage1);
                    panel1.Controls.Add(c_TwoImage1);
                    panel1.Controls.Add(c_OneImage1);
                    // WinForms docks controls from the back of the z-order first. Sending
                    // toolStrip1 to the back lets it take the top edge, and the Fill-docked
                    // layouts get only the space below it.
                    toolStrip1.SendToBack();
                }
                catch (Exception)
                {
                    // With this flag set the Load handler returns at once, so it never touches
                    // operations that may not have loaded.
                    m_IsDesign = true;
                    UI_MessageBox.Instance.MessageBoxShow("程序加载失败", TipType.Fail);
                }
            }
            else
            {
                m_IsDesign = true;
            }
           
        }
        /// <summary>
        /// Relays to the static Visionstate event. With no subscriber the call does nothing.
        /// </summary>
        private void visionstate(bool state)
        {
            Visionstate?.Invoke(state);
        }
        /// <summary>
        /// Relays to the static Ctheadstate event. With no subscriber the call does nothing.
        /// </summary>
        private void Cthstate(int index, RunState state)
        {
            Ctheadstate?.Invoke(index, state);
        }
        /// <summary>
        /// Reads the custom grid size from Moudel.json and records the program slot and DLL time on
        /// Machine. It then rereads the configuration and loads the slot's operation file from
        /// Config\Project\MainOpera, falling back to Config\Backup\Project\MainOpera. When neither
        /// file exists, cloneobject is left unchanged. Any failure is logged and rethrown to the
        /// constructor.
        /// </summary>
        private void Inicontrolo(programnum programnum)
        {
            try
            {
                MoudelJson json = new MoudelJson("Moudel.json");
                string roots = "ShowForm";
                // The custom layout's grid takes its row and column values from the ShowForm
                // section of Moudel.json.
                c_CustomImage1.iniForm(json.GetInt(roots, "row"), json.GetInt(roots, "column"));

                string appPath = string.Format(Application.StartupPath + "\\Garretor.ZalbetoVision.dll");
                FileInfo fi = new FileInfo(appPath);
                pronum = programnum;
                Machine.programtitlenum = programnum;
                // The version shown is the last-write time of Garretor.ZalbetoVision.dll in the
                // start-up folder.
                Machine.Version = fi.LastWriteTime.ToString();
                // Read(true) must run before the camera check and the title are copied to Machine,
                // because both come from the configuration it has just read.
                Project.Instance.configuration.Read(true);
                Machine.Camercheck = Project.Instance.configuration.Checkcamer;
                Machine.projectname = Project.Instance.configuration.ProgramTitle0;
                // Prama0 to Prama5 pick ProgramTitle0 to ProgramTitle5, and any other value falls
                // back to ProgramTitle0. For example, Prama2 with ProgramTitle2 "A" gives
                // Systempath\Config\Project\MainOpera\A.zalbeto.
                string cfgFilePath;
                switch (pronum)
                {
                    case programnum.Prama0:
                        cfgFilePath = string.Format(Configuration.Systempath + "\\Config\\Project\\MainOpera\\{0}.zalbeto", Project.Instance.configuration.ProgramTitle0);
                        break;
                    case programnum.Prama1:
                        cfgFilePath = string.Format(Configuration.Systempath + "\\Config\\Project\\MainOpera\\{0}.zalbeto", Project.Instance.configuration.ProgramTitle1);
                        break;
                    case programnum.Prama2:
                        cfgFilePath = string.Format(Configuration.Systempath + "\\Config\\Project\\MainOpera\\{0}.zalbeto", Project.Instance.configuration.ProgramTitle2);
                        break;
                    case programnum.Prama3:
                        cfgFilePath = string.Format(Configuration.Systempath + "\\Config\\Project\\MainOpera\\{0}.zalbeto", Project.Instance.configuration.ProgramTitle3);
                        break;
                    case programnum.Prama4:
                        cfgFilePath = string.Format(Configuration.Systempath + "\\Config\\Project\\MainOpera\\{0}.zalbeto", Project.Instance.configuration.ProgramTitle4);
                        break;
                    case programnum.Prama5:
                        cfgFilePath = string.Format(Configuration.Systempath + "\\Config\\Project\\MainOpera\\{0}.zalbeto", Project.Instance.configuration.ProgramTitle5);
                        break;
                    default:
                        cfgFilePath = string.Format(Configuration.Systempath + "\\Config\\Project\\MainOpera\\{0}.zalbeto", Project.Instance.configuration.ProgramTitle0);
                        break;
                }
                // The backup copy is used only when the primary file is missing, not when the
                // primary file fails to load.
                if (File.Exists(cfgFilePath))
                {
                    cloneobject = Cloneobject.LoadProject(this, cfgFilePath);
                }
                else
                {
                    // Same slot-to-title mapping as above, under Config\Backup\Project\MainOpera.
                    string cfgold;
                    switch (pronum)
                    {
                        case programnum.Prama0:
                            cfgold = string.Format(Configuration.Systempath + "\\Config\\Backup\\Project\\MainOpera\\{0}.zalbeto", Project.Instance.configuration.ProgramTitle0);
                            break;
                        case programnum.Prama1:
                            cfgold = string.Format(Configuration.Systempath + "\\Config\\Backup\\Project\\MainOpera\\{0}.zalbeto", Project.Instance.configuration.ProgramTitle1);
                            break;
                        case programnum.Prama2:
                            cfgold = string.Format(Configuration.Systempath + "\\Config\\Backup\\Project\\MainOpera\\{0}.zalbeto", Project.Instance.configuration.ProgramTitle2);
                            break;
                        case programnum.Prama3:
                            cfgold = string.Format(Configuration.Systempath + "\\Config\\Backup\\Project\\MainOpera\\{0}.zalbeto", Project.Instance.configuration.ProgramTitle3);
                            break;
                        case programnum.Prama4:
                            cfgold = string.Format(Configuration.Systempath + "\\Config\\Backup\\Project\\MainOpera\\{0}.zalbeto", Project.Instance.configuration.ProgramTitle4);
                            break;
                        case programnum.Prama5:
                            cfgold = string.Format(Configuration.Systempath + "\\Config\\Backup\\Project\\MainOpera\\{0}.zalbeto", Project.Instance.configuration.ProgramTitle5);
                            break;
                        default:
                            cfgold = string.Format(Configuration.Systempath + "\\Config\\Backup\\Project\\MainOpera\\{0}.zalbeto", Project.Instance.configuration.ProgramTitle0);
                            break;
                    }
                    if (File.Exists(cfgold))
                    {
                        cloneobject = Cloneobject.LoadProject(this, cfgold);
                    }
                }
                Program.Main();
            }
            catch (Exception e)
            {
                // A failed load is logged and handed to the constructor, which reports it.
                Log.SaveError(e);
                throw;
            }
        }
        /// <summary>
        /// Deletes the folder and everything under it (recursive is true). A missing folder or a
        /// file that cannot be removed is logged and shown in red through UI_Out, and nothing is
        /// thrown to the caller.
        /// </summary>
        public void DelectDirectory(string imageSavePath)
        {
            try
            {
                Directory.Delete(imageSavePath, true);
            }
            catch (Exception e)
            {
                Log.SaveError(e);
                UI_Out.M_instance.Output("清理照片失败", Color.Red);
            }
        }
        /// <summary>
        /// Target of Machine.FromOpen. It passes the form on through the Openfrm event.
        /// </summary>
        private void UI_Base_FrmOpen(Form frm)
        {
            Openfrm?.Invoke(frm);
        }
        /// <summary>
        /// Target of Project.Ngshow. It passes the operation id and flag on through CamerNg.
        /// </summary>
        private void prongshow(int operaid, bool check)
        {
            CamerNg?.Invoke(operaid, check);
        }
        #region 操作类管理函数
        /// <summary>
        /// 新建操作类
        /// </summary>
        /// <param name="operaname"></param>
        public void NewViperator(string operaname)
        {
            // Adds an operation only when no existing one has this name. A duplicate name changes
            // nothing but still refreshes the combo. Both branches add in the same way; the Count
            // check just skips the search on an empty list.
            if (cloneobject.visionOperates.Count > 0)
            {
                var selecttool = cloneobject.visionOperates.FirstOrDefault(c => c.Operatename == operaname);
                if (selecttool == null)
                    cloneobject.visionOperates.Add(new VisionOperate(this, operaname));
            }
            else
            {
                cloneobject.visionOperates.Add(new VisionOperate(this, operaname));
            }
            // The combo is rebuilt from the whole list and then shows the first operation, not the
            // one just added.
            Operaterun.Items.Clear();
            for (int i = 0; i < cloneobject.visionOperates.Count; i++)
            {
                Operaterun.Items.Add(cloneobject.visionOperates[i].Operatename);
            }
            if (cloneobject.visionOperates.Count > 0)
                Operaterun.Text = cloneobject.visionOperates[0].Operatename;
        }

        /// <summary>
        /// 删除操作类
        /// </summary>
        /// <param name="index"></param>
        internal void Delectopera(int index)
        {
            try
            {
                // Finds the operation by its Index property but removes it by list position. This
                // relies on Index equalling the position, which the renumbering loop below
                // restores after every removal.
                var selecttool = cloneobject.visionOperates.FirstOrDefault(c => c.Index == index);
                if (selecttool != null)
                    cloneobject.visionOperates.RemoveAt(index);
                // Renumbers so that Index stays 0-based and contiguous. Removing position 1 from
                // three operations leaves two, whose Index values become 0 and 1.
                for (int i = 0; i < cloneobject.visionOperates.Count; i++)
                {
                    cloneobject.visionOperates[i].Index = i;
                }
                Operaterun.Items.Clear();
                for (int i = 0; i < cloneobject.visionOperates.Count; i++)
                {
                    Operaterun.Items.Add(cloneobject.visionOperates[i].Operatename);
                }
            }
            catch (Exception)
            {
                // Any exception, such as an Index that points past the end, is reported in red.
                // The remaining operations are not renumbered in that case.
                UI_Out.M_instance.Output("清除操作类失败", Color.Red);
            }
        }

        /// <summary>
        /// 关闭视觉操作类的线程
        /// </summary>
        internal void ClearAllopera()
        {

            // Removes each operation's cyclic job from the engine's job list before the operations
            // are dropped, matching Cyclejobid against ProjectInfo.ProjectID. Operations with no
            // matching job are skipped, and a null list is left as null.
            if (cloneobject.visionOperates != null)
            {
                for (int i = 0; i < cloneobject.visionOperates.Count; i++)
                {
                    Cthread job = Project.Instance.curEngine.L_jobList.FirstOrDefault(c => c.ProjectInfo.ProjectID == cloneobject.visionOperates[i].Cyclejobid);
                    if (job != null)
                        Project.Instance.curEngine.L_jobList.Remove(job);
                }
                cloneobject.visionOperates.Clear();
            }
        }
        #endregion

        #region 图像数据显示
        /// <summary>
        /// Draws the status text str, and optionally the operation's name, for the operation at the
        /// 0-based index. Bound mode hands the text to mainUIOperate. Unbound mode draws into
        /// hWindow_Final1, either at the positions, colors and sizes stored in operasetstr["不绑定"],
        /// or at a fixed layout scaled from the window width when that entry's m_operanamecheck is
        /// set.
        /// </summary>
        private void showstr(int index, string str)
        {
            try
            {
                string selectop = cloneobject.visionOperates[index].Operatename;
                Showstr?.Invoke(cloneobject.visionOperates[index].OperateImnum, selectop, str, index);
                // In bound mode the layout window for this index receives the text, and none of
                // the drawing rules below apply.
                if (!UNbinding)
                {
                    mainUIOperate.SelectString(panel1, index, str);
                }
                else
                {
                    // Forced path. A button press, live view, a fresh selection or multi-frame
                    // mode draws without checking that the operation's job exists.
                    if (Runbuttun || displayImageMode || SelectMode || cloneobject.visionOperates[index].MultipleframeModel)
                    {
                        string namestr = cloneobject.visionOperates[index].Operatename;
                        int namelength = namestr.Length;
                        // m_operanamecheck false selects the configured positions and colors from
                        // the "不绑定" entry. The Load handler makes sure that entry exists.
                        if (!cloneobject.operasetstr["不绑定"].m_operanamecheck)
                        {
                            if (str == "NG")
                            {
                                hWindow_Final1.Dispstr(cloneobject.operasetstr["不绑定"].m_operanameorignex, cloneobject.operasetstr["不绑定"].m_operanameorigney, cloneobject.operasetstr["不绑定"].m_operanamengcolor, cloneobject.operasetstr["不绑定"].m_operanamefontsize, "仿宋", str);
                                // The name is added only for operations whose s_peraname flag is
                                // set, and it uses the separate m_operaresule position, color and
                                // size.
                                if (cloneobject.visionOperates[index].s_peraname)
                                    hWindow_Final1.Dispstr(cloneobject.operasetstr["不绑定"].m_operaresuleorignex, cloneobject.operasetstr["不绑定"].m_operaresuleorigney, cloneobject.operasetstr["不绑定"].m_operaresulengcolor, cloneobject.operasetstr["不绑定"].m_operaresulefontsize, "仿宋", namestr);
                            }
                            else if (str == "OK")
                            {
                                hWindow_Final1.Dispstr(cloneobject.operasetstr["不绑定"].m_operanameorignex, cloneobject.operasetstr["不绑定"].m_operanameorigney, cloneobject.operasetstr["不绑定"].m_operanameokcolor, cloneobject.operasetstr["不绑定"].m_operanamefontsize, "仿宋", str);
                                if (cloneobject.visionOperates[index].s_peraname)
                                    hWindow_Final1.Dispstr(cloneobject.operasetstr["不绑定"].m_operaresuleorignex, cloneobject.operasetstr["不绑定"].m_operaresuleorigney, cloneobject.operasetstr["不绑定"].m_operaresuleokcolor, cloneobject.operasetstr["不绑定"].m_operaresulefontsize, "仿宋", namestr);

                            }
                            else
                            {
                                // Texts other than "OK" and "NG", such as "- - -" or "实时采集", are
                                // drawn in yellow. In multi-frame mode they are left out, so only
                                // pass or fail verdicts appear between frames.
                                if (!cloneobject.visionOperates[index].MultipleframeModel)
                                {
                                    hWindow_Final1.Dispstr(cloneobject.operasetstr["不绑定"].m_operanameorignex, cloneobject.operasetstr["不绑定"].m_operanameorigney, "yellow", cloneobject.operasetstr["不绑定"].m_operanamefontsize, "仿宋", str);
                                    if (cloneobject.visionOperates[index].s_peraname)
                                        hWindow_Final1.Dispstr(cloneobject.operasetstr["不绑定"].m_operaresuleorignex, cloneobject.operasetstr["不绑定"].m_operaresuleorigney, "yellow", cloneobject.operasetstr["不绑定"].m_operaresulefontsize, "仿宋", namestr);

                                }
                            }
                        }
                        else
                        {
                            // Fixed layout. The status sits at (2, 2), and the name's second
                            // coordinate is Width - Width/12 * namelength, which counts each
                            // character as Width/12 pixels. For a 640-pixel window and a
                            // 4-character name, 640/12 = 53 and 53*4 = 212, so the name starts at
                            // 428 with font size 640/15 = 42, using integer division.
                            if (str == "NG")
                            {
                                hWindow_Final1.Dispstr(2, 2, "red", (hWindow_Final1.Width / 12), "仿宋", str);
                                if (cloneobject.visionOperates[index].s_peraname)
                                    hWindow_Final1.Dispstr(2, hWindow_Final1.Width - hWindow_Final1.Width / 12 * namelength, "red", hWindow_Final1.Width / 15, "仿宋", namestr);
                                
                            }
                            else if (str == "OK")
                            {
                                hWindow_Final1.Dispstr(2, 2, "green", (hWindow_Final1.Width / 12), "仿宋", str);
                                if (cloneobject.visionOperates[index].s_peraname)
                                    hWindow_Final1.Dispstr(2, hWindow_Final1.Width - hWindow_Final1.Width / 12 * namelength, "green", hWindow_Final1.Width / 15, "仿宋", namestr);

                            }
                            else
                            {
                                if (!cloneobject.visionOperates[index].MultipleframeModel)
                                {
                                    hWindow_Final1.Dispstr(2, 2, "yellow", (hWindow_Final1.Width / 15), "仿宋", str);
                                    if (cloneobject.visionOperates[index].s_peraname)
                                        hWindow_Final1.Dispstr(2, hWindow_Final1.Width - hWindow_Final1.Width / 12 * namelength, "yellow", hWindow_Final1.Width / 15, "仿宋", namestr);

                                }
                            }
                        }
                    }
                    else
                    {
                        Cthread cThread;
                        // Job-driven operations are drawn only while FindJobByID still finds their
                        // job. Manual-source operations (ImageSourceMode.手动) skip the lookup and
                        // always draw.
                        if (!Excecttime)
                            cThread = (cloneobject.visionOperates[index].Camerselect == ImageSourceMode.手动) ? null : Cthread.FindJobByID(cloneobject.visionOperates[index].JobID);
                        else
                        {
                            // Excecttime is used up here. cThread stays null, so only a
                            // manual-source operation is drawn on this call.
                            Excecttime = false;
                            cThread = null;
                        }

                        if (cThread != null || cloneobject.visionOperates[index].Camerselect == ImageSourceMode.手动)
                        {
                            string namestr = cloneobject.visionOperates[index].Operatename;
                            int namelength = namestr.Length;
                            if (!cloneobject.operasetstr["不绑定"].m_operanamecheck)
                            {
                                if (str == "NG")
                                {
                                    hWindow_Final1.Dispstr(cloneobject.operasetstr["不绑定"].m_operanameorignex, cloneobject.operasetstr["不绑定"].m_operanameorigney, cloneobject.operasetstr["不绑定"].m_operanamengcolor, cloneobject.operasetstr["不绑定"].m_operanamefontsize, "仿宋", str);
                                    if (cloneobject.visionOperates[index].s_peraname)
                                        hWindow_Final1.Dispstr(cloneobject.operasetstr["不绑定"].m_operaresuleorignex, cloneobject.operasetstr["不绑定"].m_operaresuleorigney, cloneobject.operasetstr["不绑定"].m_operaresulengcolor, cloneobject.operasetstr["不绑定"].m_operaresulefontsize, "仿宋", namestr);
                                }
                                else if (str == "OK")
                                {
                                    hWindow_Final1.Dispstr(cloneobject.operasetstr["不绑定"].m_operanameorignex, cloneobject.operasetstr["不绑定"].m_operanameorigney, cloneobject.operasetstr["不绑定"].m_operanameokcolor, cloneobject.operasetstr["不绑定"].m_operanamefontsize, "仿宋", str);
                                    if (cloneobject.visionOperates[index].s_peraname)
                                        hWindow_Final1.Dispstr(cloneobject.operasetstr["不绑定"].m_operaresuleorignex, cloneobject.operasetstr["不绑定"].m_operaresuleorigney, cloneobject.operasetstr["不绑定"].m_operaresuleokcolor, cloneobject.operasetstr["不绑定"].m_operaresulefontsize, "仿宋", namestr);

                                }
                                else
                                {
                                    // Unlike the forced path, other texts are drawn here even in
                                    // multi-frame mode.
                                    hWindow_Final1.Dispstr(cloneobject.operasetstr["不绑定"].m_operanameorignex, cloneobject.operasetstr["不绑定"].m_operanameorigney, "yellow", cloneobject.operasetstr["不绑定"].m_operanamefontsize, "仿宋", str);
                                    if (cloneobject.visionOperates[index].s_peraname)
                                        hWindow_Final1.Dispstr(cloneobject.operasetstr["不绑定"].m_operaresuleorignex, cloneobject.operasetstr["不绑定"].m_operaresuleorigney, "yellow", cloneobject.operasetstr["不绑定"].m_operaresulefontsize, "仿宋", namestr);

                                }
                            }
                            else
                            {
                                if (str == "NG")
                                {
                                    // In this path the status uses Width/15 for "OK" and "NG" as
                                    // well, smaller than the Width/12 used by the forced path.
                                    hWindow_Final1.Dispstr(2, 2, "red", (hWindow_Final1.Width / 15), "仿宋", str);
                                    if (cloneobject.visionOperates[index].s_peraname)
                                    {
                                        hWindow_Final1.Dispstr(2, hWindow_Final1.Width - hWindow_Final1.Width / 12 * namelength, "red", hWindow_Final1.Width / 15, "仿宋", namestr);
                                    }
                                }
                                else if (str == "OK")
                                {
                                    hWindow_Final1.Dispstr(2, 2, "green", (hWindow_Final1.Width / 15), "仿宋", str);
                                    if (cloneobject.visionOperates[index].s_peraname)
                                    {
                                        hWindow_Final1.Dispstr(2, hWindow_Final1.Width - hWindow_Final1.Width / 12 * namelength, "green", hWindow_Final1.Width / 15, "仿宋", namestr);
                                    }
                                }
                                else
                                {
                                    hWindow_Final1.Dispstr(2, 2, "yellow", (hWindow_Final1.Width / 15), "仿宋", str);
                                    if (cloneobject.visionOperates[index].s_peraname)
                                    {
                                        hWindow_Final1.Dispstr(2, hWindow_Final1.Width - hWindow_Final1.Width / 12 * namelength, "yellow", hWindow_Final1.Width / 15, "仿宋", namestr);
                                    }
                                }
                            }

                        }
                    }
                }

            }
            catch (Exception e)
            {
                // Any failure is logged, and nothing more is drawn on this call. That includes an
                // index past the end of visionOperates or a missing "不绑定" entry.
                Log.SaveError(e);

            }

        }
        /// <summary>
        /// Clears every HWindow_Final inside each fixed layout's table and then the single window.
        /// The test compares the exact type-name string, so subclasses and other control types in
        /// the tables are left alone.
        /// </summary>
        private void Clearwin()
        {
            foreach (Control item in (C_OneImage.M_instance.tableLayoutPanel1.Controls))
            {
                if (item.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                {
                    (item as HWindow_Final).ClearWindow();
                }
            }
            foreach (Control item in (C_TwoImage.M_instance.tableLayoutPanel1.Controls))
            {
                if (item.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                {
                    (item as HWindow_Final).ClearWindow();
                }
            }
            foreach (Control item in (C_ThreeImage.M_instance.tableLayoutPanel1.Controls))
            {
                if (item.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                {
                    (item as HWindow_Final).ClearWindow();
                }
            }
            foreach (Control item in (C_FourImage.M_instance.tableLayoutPanel1.Controls))
            {
                if (item.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                {
                    (item as HWindow_Final).ClearWindow();
                }
            }
            foreach (Control item in (C_SixImageo.M_instance.tableLayoutPanel1.Controls))
            {
                if (item.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                {
                    (item as HWindow_Final).ClearWindow();
                }
            }
            foreach (Control item in (C_SixImaget.M_instance.tableLayoutPanel1.Controls))
            {
                if (item.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                {
                    (item as HWindow_Final).ClearWindow();
                }
            }
            foreach (Control item in (C_NineImage.M_instance.tableLayoutPanel1.Controls))
            {
                if (item.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                {
                    (item as HWindow_Final).ClearWindow();
                }
            }
            hWindow_Final1.ClearWindow();
        }
        /// <summary>
        /// 在控件上显示图像
        /// </summary>
        /// <param name="prjname"></param>
        /// <param name="str"></param>
        internal void Showimage(string prjname, string str, HImage img, VisionOperate.Camermodel camermodel)
        {
            // Called from VisionOperate.Showimage, the live-capture loop and toolbar handlers.
            // prjname is the operation's 1-based position as text, so "3" addresses
            // visionOperates[2]. A null or uninitialized image is ignored entirely, and SelectMode
            // and Excecttime keep their values. Otherwise the image is drawn, the origin cross and
            // status follow, tool overlays are redrawn through ShowDataxld, and both flags are
            // cleared.
            int width = 0;
            int height = 0;
            try
            {
                if (img != null)
                {
                    if (img.IsInitialized())
                    {
                        intputimage = img;
                        // The image size is needed for the origin-cross lines drawn below.
                        img.GetImageSize(out width, out height);
                        if (!UNbinding)
                        {
                            // Bound mode records the operation and its job first. That makes the
                            // JobID == Jobn test below always true in this branch, so overlays are
                            // redrawn whenever showclear is off and the JobID is not -1.
                            Operaname = prjname;
                            Jobn = cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].JobID;
                            if (mainUIOperate == null) mainUIOperate = new MainUIOperate(this);
                            int imnum = cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].OperateImnum;
                            mainUIOperate.SelectHWshowImage(panel1, img, imnum.ToString());
                            Alineimage?.Invoke(cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].OperateImnum, cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].himage, Convert.ToInt32(prjname) - 1);
                            // Origin cross. contour1 joins rows 0 and height at column OringinX,
                            // and contour2 joins columns 0 and width at row OringinY. For a 2448 x
                            // 2048 image with OringinX 100, contour1 runs from (0, 100) to (2048,
                            // 100).
                            if (cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].Showorigin)
                            {
                                //点集是按照顺时针的方式。

                                HXLDCont contour1 = new HXLDCont();
                                contour1.GenContourPolygonXld(new HTuple(0).TupleConcat((HTuple)height),
                                    new HTuple(cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].OringinX).TupleConcat((HTuple)cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].OringinX));
                                HXLDCont contour2 = new HXLDCont();
                                contour2.GenContourPolygonXld(new HTuple(cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].OringinY).TupleConcat((HTuple)cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].OringinY),
                                    new HTuple(0).TupleConcat((HTuple)width));
                              
                                // Listeners get the horizontal line first and then the vertical
                                // one, while the panel draws them in the opposite order.
                                Showxld?.Invoke(cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].OperateImnum, contour2, "red", "XLD", Convert.ToInt32(prjname) - 1);
                                Showxld?.Invoke(cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].OperateImnum, contour1, "red", "XLD", Convert.ToInt32(prjname) - 1);

                                mainUIOperate.SelectDispobj(panel1, contour1, imnum.ToString(), "red");
                                mainUIOperate.SelectDispobj(panel1, contour2, imnum.ToString(), "red");
                            }
                            // The status text is drawn after the image and cross, so it sits on
                            // top of them.
                            this.showstr(Convert.ToInt32(prjname) - 1, str);
                            if (!showclear)
                            {
                                if (cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].JobID == Jobn || displayImageMode)
                                {
                                    if (Operaname != null && Operaname != "" && Jobn != -1)
                                        ShowDataxld(Operaname, Jobn);
                                }
                            }
                        }
                        else
                        {
                            
                            // Under the forced flags, the single window shows the image only for
                            // calls marked Camermodel.runcthread. Otherwise it shows the image for
                            // a manual-source operation or while the operation's job exists, and
                            // skips it while Excecttime is set.
                            if (Runbuttun || displayImageMode || SelectMode || cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].MultipleframeModel)
                            {
                                if (camermodel == VisionOperate.Camermodel.runcthread)
                                {
                                    hWindow_Final1.HobjectToHimage(img);
                                }
                            }
                            else
                            {
                                if (!Excecttime)
                                {
                                    if (cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].Camerselect == ImageSourceMode.手动)
                                    {
                                        hWindow_Final1.HobjectToHimage(img);
                                    }
                                    else
                                    {
                                        Cthread cThread = Cthread.FindJobByID(cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].JobID);
                                        if (cThread != null)
                                        {
                                            hWindow_Final1.HobjectToHimage(img);
                                        }
                                    }
                                }
                            }
                            // The Alineimage raise uses the operation's stored himage, which may
                            // not be img. It happens whether or not the image was drawn above.
                            if (cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].himage != null)
                            {
                                if (cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].himage.IsInitialized())
                                {
                                    Alineimage?.Invoke(cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].OperateImnum, cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].himage, Convert.ToInt32(prjname) - 1);
                                }
                            }
                            // Unlike bound mode, the window draws the cross only for runcthread
                            // calls, but listeners receive both lines in every case.
                            if (cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].Showorigin)
                            {

                                HXLDCont contour1 = new HXLDCont();
                                contour1.GenContourPolygonXld(new HTuple(0).TupleConcat((HTuple)height),
                                    new HTuple(cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].OringinX).TupleConcat((HTuple)cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].OringinX));
                                HXLDCont contour2 = new HXLDCont();
                                contour2.GenContourPolygonXld(new HTuple(cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].OringinY).TupleConcat((HTuple)cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].OringinY),
                                    new HTuple(0).TupleConcat((HTuple)width));
                                if (camermodel == VisionOperate.Camermodel.runcthread)
                                {
                                    hWindow_Final1.DispObj(contour1, "red");
                                    hWindow_Final1.DispObj(contour2, "red");
                                }
                                Showxld?.Invoke(cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].OperateImnum, contour2, "red", "XLD", Convert.ToInt32(prjname) - 1);
                                Showxld?.Invoke(cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].OperateImnum, contour1, "red", "XLD", Convert.ToInt32(prjname) - 1);
                            }

                            this.showstr(Convert.ToInt32(prjname) - 1, str);
                            if (!showclear)
                            {
                                if (cloneobject.visionOperates[Convert.ToInt32(prjname) - 1].JobID == Jobn || displayImageMode)
                                {
                                    if (Operaname != null && Operaname != "" && Jobn != -1)
                                        ShowDataxld(Operaname, Jobn);
                                }
                            }

                        }
                        // Both flags are cleared after any initialized image in either mode, so
                        // each flag applies to only one image.
                        SelectMode = false;
                        Excecttime = false;
                    }
                }
            }
            catch (Exception e)
            {
                Log.SaveError(e);
            }
        }
        /// <summary>
        /// Target of Solution.CShow, keyed by job name rather than operation position. Bound mode
        /// sends the image to the window named by that job's imageWindowName. Unbound mode shows it
        /// only while Cthreadname displays that same job. A name with no matching job makes the
        /// imageWindowName access fail, and the error is only logged.
        /// </summary>
        private void Show(string prjname, HImage img)
        {
            try
            {
                intputimage = img;
                if (!UNbinding)
                {
                    if (mainUIOperate == null) mainUIOperate = new MainUIOperate(this);
                    string key = Cthread.FindJobByName(prjname).imageWindowName;
                    mainUIOperate.SelectHWshowImage(panel1, intputimage, key);
                }
                else
                {
                    if (Cthreadname.Text == prjname)
                    {
                        hWindow_Final1.HobjectToHimage(intputimage);
                    }
                }
            }
            catch (Exception o)
            {
                Log.SaveError(o);
            }
        }
        #endregion
        #region 图像操作
        /// <summary>
        /// Takes a 0-based index and passes the 1-based text form to the private overload, so index
        /// 0 becomes "1".
        /// </summary>
        public void ClearSelectWindow(int visionoperaid)
        {
            ClearSelectWindow((visionoperaid + 1).ToString());
        }

        /// <summary>
        /// Captures the operation's image again through CaptureImage and redraws it with no tool
        /// overlays. Bound mode shows the cross only when Showorigin is set, and writes "- - -" as
        /// the status. Unbound mode clears the window, always draws the cross, writes no status,
        /// and hides toolStrip2.
        /// </summary>
        private void ClearSelectWindow(string visionoperatorid)
        {
            try
            {
                if (!UNbinding)
                {
                    cloneobject.visionOperates[Convert.ToInt32(visionoperatorid) - 1].CaptureImage(Convert.ToInt32(visionoperatorid) - 1);
                    if (cloneobject.visionOperates[Convert.ToInt32(visionoperatorid) - 1].himage != null)
                    {
                        if (cloneobject.visionOperates[Convert.ToInt32(visionoperatorid) - 1].himage.IsInitialized())
                        {
                            mainUIOperate.ClearSelectWindow(panel1, cloneobject.visionOperates[Convert.ToInt32(visionoperatorid) - 1].himage, cloneobject.visionOperates[Convert.ToInt32(visionoperatorid) - 1].OperateImnum.ToString());
                            if (cloneobject.visionOperates[Convert.ToInt32(visionoperatorid) - 1].Showorigin)
                            {
                                //点集是按照顺时针的方式。
                                cloneobject.visionOperates[Convert.ToInt32(visionoperatorid) - 1].himage.GetImageSize(out int width, out int height);
                                HXLDCont contour1 = new HXLDCont();
                                contour1.GenContourPolygonXld(new HTuple(0).TupleConcat((HTuple)height),
                                    new HTuple(cloneobject.visionOperates[Convert.ToInt32(visionoperatorid) - 1].OringinX).TupleConcat((HTuple)cloneobject.visionOperates[Convert.ToInt32(visionoperatorid) - 1].OringinX));
                                HXLDCont contour2 = new HXLDCont();
                                contour2.GenContourPolygonXld(new HTuple(cloneobject.visionOperates[Convert.ToInt32(visionoperatorid) - 1].OringinY).TupleConcat((HTuple)cloneobject.visionOperates[Convert.ToInt32(visionoperatorid) - 1].OringinY),
                                    new HTuple(0).TupleConcat((HTuple)width));
                                mainUIOperate.SelectDispobj(panel1, contour1, cloneobject.visionOperates[Convert.ToInt32(visionoperatorid) - 1].OperateImnum.ToString(), "red");
                                mainUIOperate.SelectDispobj(panel1, contour2, cloneobject.visionOperates[Convert.ToInt32(visionoperatorid) - 1].OperateImnum.ToString(), "red");
                            }
                        }
                    }
                    this.showstr(Convert.ToInt32(visionoperatorid) - 1, "- - -");
                }
                else
                {
                    cloneobject.visionOperates[Convert.ToInt32(visionoperatorid) - 1].CaptureImage(Convert.ToInt32(visionoperatorid) - 1);
                    if (cloneobject.visionOperates[Convert.ToInt32(visionoperatorid) - 1].himage != null)
                    {
                        if (cloneobject.visionOperates[Convert.ToInt32(visionoperatorid) - 1].himage.IsInitialized())
                        {
                            hWindow_Final1.ClearWindow();
                            hWindow_Final1.HobjectToHimage(cloneobject.visionOperates[Convert.ToInt32(visionoperatorid) - 1].himage);
                            cloneobject.visionOperates[Convert.ToInt32(visionoperatorid) - 1].himage.GetImageSize(out int width, out int height);
                            HXLDCont contour1 = new HXLDCont();
                            contour1.GenContourPolygonXld(new HTuple(0).TupleConcat((HTuple)height),
                                new HTuple(cloneobject.visionOperates[Convert.ToInt32(visionoperatorid) - 1].OringinX).TupleConcat((HTuple)cloneobject.visionOperates[Convert.ToInt32(visionoperatorid) - 1].OringinX));
                            HXLDCont contour2 = new HXLDCont();
                            contour2.GenContourPolygonXld(new HTuple(cloneobject.visionOperates[Convert.ToInt32(visionoperatorid) - 1].OringinY).TupleConcat((HTuple)cloneobject.visionOperates[Convert.ToInt32(visionoperatorid) - 1].OringinY),
                                new HTuple(0).TupleConcat((HTuple)width));
                            hWindow_Final1.DispObj(contour2);
                            hWindow_Final1.DispObj(contour1);
                        }
                    }
                    toolStrip2.Hide();
                }
            }
            catch (Exception e)
            {
                Log.SaveError(e);
            }
        }
        /// <summary>
        /// 刷新窗体，清除绘制的图形
        /// </summary>
        public void ClearAllWindow()
        {
            // Clears only the surface that the current routing uses; the other surface keeps what
            // it shows.
            if (!UNbinding)
            {
                mainUIOperate.ClearWindow(panel1);
            }
            else
            {
                hWindow_Final1.ClearWindow();
            }

        }
        #endregion
        #region 方案管理
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            OpenUImain();
        }
        /// <summary>
        /// Opens the editor once Project.CheckLimit passes. Setting Solution.starfrom makes the
        /// live-capture loop idle while the editor is open. The editor form is created and loaded
        /// only the first time, and later calls show the same instance again. Finally every camera
        /// is switched to line trigger.
        /// </summary>
        public void OpenUImain()
        {
            if (!Project.CheckLimit())
                return;
            Solution.starfrom = true;
            Solution.Openfromed = true;
            Cthread.h_kvisionrun = false;

            if (frm == null)
            {
                frm = F_Main.M_instance;
                frm.F_Mainload();
            }
            if (Controlfrom)
                frm.Left = this.Left;
            frm.Show();
            frm.Activate();
            SetAllCamertype();
        }

        /// <summary>
        /// Sets both the hardware trigger and the cached _TrigerMode. Later comparisons against
        /// _TrigerMode, such as the software-trigger check when live capture starts, therefore see
        /// line trigger.
        /// </summary>
        internal void SetAllCamertype()
        {
            foreach (CamerBase camera in CamerProject.Instance.AcqDeviceList)
            {
                camera.SetTriggerMode(TRIGGER_MODE.LINE);
                camera._TrigerMode = (int)TRIGGER_MODE.LINE;
            }
        }

        /// <summary>
        /// Called through Cthread.Mainshow. Listeners are told first, then the combo is emptied
        /// with nothing selected and refilled with the engine's job names.
        /// </summary>
        private void Upadatext()
        {
            ChangeCthread?.Invoke();
            Cthreadname.SelectedIndex = -1;
            Cthreadname.Items.Clear();
            for (int i = 0; i < Project.Instance.curEngine.L_jobList.Count; i++)
            {
                Cthreadname.Items.Add(Project.Instance.curEngine.L_jobList[i].jobName);
            }

        }

        /// <summary>
        /// With no argument the user level becomes Operator.
        /// </summary>
        public void UpdataUser(User _user = User.Operator)
        {
            Machine._User = _user;
        }

        /// <summary>
        /// 新建视觉方案
        /// </summary>
        /// <param name="solutename"></param>
        public bool CreateScheme(string solutename,bool b=true)
        {
            // Returns true only when the user confirms and creation finishes. It returns false
            // when the editor form is open, when the user cancels, or when anything throws. The b
            // parameter only tells this overload apart from the void one: a call with just a name
            // binds to the void overload, because C# prefers the candidate that needs no default
            // arguments.
            try
            {
                if (this != null)
                    progressDialog1.Show();
                if (frm != null)
                {
                    if (frm.Visible)
                    {
                        UI_MessageBox.Instance.MessageBoxShow("新建方案失败，请先关闭编辑界面！", TipType.Tip);
                        return false;
                    }
                }

                UI_ConfirmBox.Instance.lbl_info.Text="\r\n是否需要新建空白视觉配方？";
                UI_ConfirmBox.Instance.ShowDialog();
                if (UI_ConfirmBox.Instance.Result ==ConfirmBoxResult.OK)
                {

                    // SaveOperate runs on both sides of Solution.CreateScheme, so the operation
                    // set is written both before and after the new scheme is created.
                    cloneobject.SaveOperate(this);
                    Solution.CreateScheme(solutename);
                    cloneobject.SaveOperate(this);
                    // Afterwards the combo shows the job that the engine has selected.
                    Cthreadname.Text = Project.Instance.curEngine.Selectjobname;
                    if (Visible)
                        lbl_output.Text = DateTime.Now.ToString("HH:mm:ss") + "    项目新建完成";
                    return true;

                }
                return false;
            }
            catch (Exception e)
            {
                OutputMsg("项目新建失败！", Color.Red);
                Log.SaveError(e);
                return false;
            }
        }
        /// <summary>
        /// Same steps as the bool overload, but it reports only through the UI. The void OpenScheme
        /// calls it for a missing recipe, so the user is asked to confirm a second time there.
        /// </summary>
        public void CreateScheme(string solutename)
        {
            try
            {
                if (this != null)
                    progressDialog1.Show();
                if (frm != null)
                {
                    if (frm.Visible)
                    {
                        UI_MessageBox.Instance.MessageBoxShow("新建方案失败，请先关闭编辑界面！", TipType.Tip);
                        return;
                    }
                }
                UI_ConfirmBox.Instance.lbl_info.Text = "\r\n是否需要新建空白视觉配方？";
                UI_ConfirmBox.Instance.ShowDialog();
                if (UI_ConfirmBox.Instance.Result == ConfirmBoxResult.OK)
                {

                    cloneobject.SaveOperate(this);
                    Solution.CreateScheme(solutename);
                    cloneobject.SaveOperate(this);
                    Cthreadname.Text = Project.Instance.curEngine.Selectjobname;
                    if (Visible)
                        lbl_output.Text = DateTime.Now.ToString("HH:mm:ss") + "    项目新建完成";
                }
                else
                {
                    return;
                }
            }
            catch (Exception e)
            {
                OutputMsg("项目新建失败！", Color.Red);
                Log.SaveError(e);
            }

        }

        /// <summary>
        /// Saves operations and project, clones the current solution under the new name, then saves
        /// both again. There is no confirmation step; the only guard is that the editor form must
        /// be closed. Any exception is logged and gives false.
        /// </summary>
        public bool CloneScheme(string solutename, bool b = true)
        {
            try
            {
                if (this != null)
                    progressDialog1.Show();
                if (frm != null)
                {
                    if (frm.Visible)
                    {
                        UI_MessageBox.Instance.MessageBoxShow("克隆方案失败，请先关闭编辑界面！", TipType.Tip);
                        return false;
                    }
                }
                cloneobject.SaveOperate(this);
                Project.SaveProject();
                Solution.CloneSolute(solutename);
                cloneobject.SaveOperate(this);
                Cthreadname.Text = Project.Instance.curEngine.Selectjobname;
                if (Visible)
                    lbl_output.Text = DateTime.Now.ToString("HH:mm:ss") + "    项目克隆完成";
                Project.SaveProject();
                return true;

            }
            catch (Exception e)
            {
                OutputMsg("项目克隆失败！", Color.Red);
                Log.SaveError(e);
                return false;
            }
        }
        /// <summary>
        /// Same sequence without the progress dialog. The bool OpenScheme calls it when the
        /// requested recipe is missing, which clones the current recipe under that name.
        /// </summary>
        public void CloneScheme(string solutename)
        {
            try
            {
                if (frm != null)
                {
                    if (frm.Visible)
                    {
                        UI_MessageBox.Instance.MessageBoxShow("克隆方案失败，请先关闭编辑界面！", TipType.Tip);
                        return;
                    }
                }
                cloneobject.SaveOperate(this);
                Project.SaveProject();
                Solution.CloneSolute(solutename);
                cloneobject.SaveOperate(this);
                Cthreadname.Text = Project.Instance.curEngine.Selectjobname;
                if (Visible)
                {
                    lbl_output.Text = DateTime.Now.ToString("HH:mm:ss") + "    项目克隆完成";
                }
                Project.SaveProject();

            }
            catch (Exception e)
            {
                OutputMsg("项目克隆失败！", Color.Red);
                Log.SaveError(e);
            }
        }
        /// <summary>
        /// 删除视觉方案
        /// </summary>
        /// <param name="solutionsname"></param>
        public bool DeleteScheme(string solutionsname, bool b = true)
        {
            // Deletes the solution files first and then the matching operation data. Neither step
            // is inside a try, so an exception reaches the caller. The method returns false only
            // when the editor form is open.
            if (this != null)
                progressDialog1.Show();
            if (frm != null)
            {
                if (frm.Visible)
                {
                    UI_MessageBox.Instance.MessageBoxShow("删除方案失败，请先关闭编辑界面！", TipType.Tip);
                    return false;
                }
            }
            Solution.DeleteSolute(solutionsname);
            cloneobject.DeleteOperate(solutionsname);
            return true;
        }
        public void DeleteScheme(string solutionsname)
        {

            // Same steps as the bool overload without a result. Exceptions also reach the caller
            // here.
            if (this != null)
                progressDialog1.Show();
            if (frm != null)
            {
                if (frm.Visible)
                {
                    UI_MessageBox.Instance.MessageBoxShow("删除方案失败，请先关闭编辑界面！", TipType.Tip);
                    return;
                }
            }
            Solution.DeleteSolute(solutionsname);
            cloneobject.DeleteOperate(solutionsname);
        }
        /// <summary>
        /// 获取当前方案
        /// </summary>
        /// <returns></returns>
        public string GetCurrentProduct()
        {
            // Returns the engine's scheme name, or null when none is set.
            if (Project.Instance.curEngine.schemeName == null)
                return null;
            else return Project.Instance.curEngine.schemeName;
        }
        /// <summary>
        /// 导入视觉方案
        /// </summary>
        /// <param name="solutionstr"></param>
        public bool OpenScheme(string solutionstr, bool b = true)
        {
            // Loads the recipe named solutionstr from the folder set chosen by Machine.selectser,
            // comparing file names without their extension. A found vision file is loaded into
            // Project and renamed to solutionstr if its stored name differs. When nothing matches,
            // the Nomal setting retries in Backup, and after that the current recipe is cloned
            // under the new name. The same-named operation file then replaces cloneobject, and
            // both combos are refilled. This overload does not check whether the editor form is
            // open.
            try
            {
                if (this != null)
                    progressDialog1.Show();
                bool fileok = false;
                string[] Vfiles;
                string[] cfiles;
                // Lastsave reads vision files from Config\Last but operation files from
                // Config\Backup. Every value other than Backup and Lastsave reads both from
                // Config\Project.
                switch (Machine.selectser)
                {
                    case Selectser.Nomal:
                        Vfiles = Directory.GetFiles(Configuration.Systempath + "\\Config\\Project\\Vision");
                        cfiles = Directory.GetFiles(Configuration.Systempath + "\\Config\\Project\\MainOpera");
                        break;
                    case Selectser.Backup:
                        Vfiles = Directory.GetFiles(Configuration.Systempath + "\\Config\\Backup\\Project\\Vision");
                        cfiles = Directory.GetFiles(Configuration.Systempath + "\\Config\\Backup\\Project\\MainOpera");
                        break;
                    case Selectser.Lastsave:
                        Vfiles = Directory.GetFiles(Configuration.Systempath + "\\Config\\Last\\Project\\Vision");
                        cfiles = Directory.GetFiles(Configuration.Systempath + "\\Config\\Backup\\Project\\MainOpera");
                        break;
                    default:
                        Vfiles = Directory.GetFiles(Configuration.Systempath + "\\Config\\Project\\Vision");
                        cfiles = Directory.GetFiles(Configuration.Systempath + "\\Config\\Project\\MainOpera");
                        break;
                }

                for (int i = 0; i < Vfiles.Length; i++)
                {
                    string fileName = Path.GetFileNameWithoutExtension(Vfiles[i]);
                    if (fileName == solutionstr)
                    {
                        Project.LoadProject(Vfiles[i]);
                        // A loaded file whose stored scheme name differs is renamed to
                        // solutionstr, stored as ProgramTitle0 and announced through Project.Show.
                        if (Project.Instance.curEngine.schemeName != solutionstr)
                        {
                            Project.Instance.curEngine.schemeName = solutionstr;
                            Project.Instance.configuration.ProgramTitle0 = solutionstr;
                            Project.Show?.Invoke(solutionstr);
                        }
                        for (int j = 0; j < Project.Instance.curEngine.L_jobList.Count; j++)
                        {
                            for (int k = 0; k < Project.Instance.curEngine.L_jobList[j].L_toolList.Count; k++)
                            {
                                // Each tool's plugin form type is instantiated and given the tool
                                // as ModuleObjBase, and the form object is not kept after the
                                // loop. A PluginName missing from s_PluginDic throws, which aborts
                                // the whole import through the catch below.
                                PluginsInfo plugininfo = PluginSerice.s_PluginDic[Project.Instance.curEngine.L_jobList[j].L_toolList[k].ModuleParam.PluginName];
                                UI_Base formobj = (UI_Base)plugininfo.ModuleObjType.Assembly.CreateInstance(plugininfo.ModuleFormType.FullName);
                                formobj.ModuleObjBase = Project.Instance.curEngine.L_jobList[j].L_toolList[k];
                            }
                        }
                        fileok = true;
                    }
                }
                if (!fileok)
                {
                    // Only the Normal folder set falls back to Backup, for this import alone.
                    if (Machine.selectser == Selectser.Nomal)
                    {
                        Vfiles = Directory.GetFiles(Configuration.Systempath + "\\Config\\Backup\\Project\\Vision");
                        cfiles = Directory.GetFiles(Configuration.Systempath + "\\Config\\Backup\\Project\\MainOpera");
                        for (int i = 0; i < Vfiles.Length; i++)
                        {
                            string fileName = Path.GetFileNameWithoutExtension(Vfiles[i]);
                            if (fileName == solutionstr)
                            {
                                // This Backup path loads the project but, unlike the primary path,
                                // does not rename the scheme or set ProgramTitle0.
                                Project.LoadProject(Vfiles[i]);

                                for (int j = 0; j < Project.Instance.curEngine.L_jobList.Count; j++)
                                {
                                    for (int k = 0; k < Project.Instance.curEngine.L_jobList[j].L_toolList.Count; k++)
                                    {
                                        PluginsInfo plugininfo = PluginSerice.s_PluginDic[Project.Instance.curEngine.L_jobList[j].L_toolList[k].ModuleParam.PluginName];
                                        UI_Base formobj = (UI_Base)plugininfo.ModuleObjType.Assembly.CreateInstance(plugininfo.ModuleFormType.FullName);
                                        formobj.ModuleObjBase = Project.Instance.curEngine.L_jobList[j].L_toolList[k];
                                    }
                                }
                                fileok = true;

                            }
                        }
                    }
                }
                if (!fileok)
                {
                    // Reached only when no vision file matched in any folder searched. The current
                    // recipe is cloned under the requested name.
                    CloneScheme(solutionstr);
                }
                // cfiles comes from the folder set searched last. When no operation file matches,
                // cloneobject keeps the operations it already had.
                for (int i = 0; i < cfiles.Length; i++)
                {
                    string fileName = Path.GetFileNameWithoutExtension(cfiles[i]);
                    if (fileName == solutionstr)
                    {
                        cloneobject = Cloneobject.LoadProject(this, cfiles[i]);
                    }
                }
                Cthreadname.Items.Clear();
                for (int i = 0; i < Project.Instance.curEngine.L_jobList.Count; i++)
                {
                    Cthreadname.Items.Add(Project.Instance.curEngine.L_jobList[i].jobName);
                }
                Cthreadname.Text = Project.Instance.curEngine.Selectjobname;
                Operaterun.Items.Clear();
                for (int i = 0; i < cloneobject.visionOperates.Count; i++)
                {
                    Operaterun.Items.Add(cloneobject.visionOperates[i].Operatename);
                }
                if (cloneobject.visionOperates.Count > 0)
                    Operaterun.Text = cloneobject.visionOperates[0].Operatename;
                if (Visible)
                    lbl_output.Text = DateTime.Now.ToString("HH:mm:ss") + "    项目加载完成";
                return true;
            }
            catch (Exception e)
            {
                OutputMsg("项目导入失败", Color.Red);
                Log.SaveError(e);
                return false;
            }


        }
        /// <summary>
        /// Same search as the bool overload, with a guard for the open editor form. A missing
        /// recipe prompts the user to create it instead of cloning, and there is no Backup retry
        /// for the Nomal setting. Cancelling the prompt returns before the combos are refreshed.
        /// </summary>
        public void OpenScheme(string solutionstr)
        {
            try
            {
                if (this != null)
                    progressDialog1.Show();
                if (frm != null)
                {
                    if (frm.Visible)
                    {
                        UI_MessageBox.Instance.MessageBoxShow("打开方案失败，请先关闭编辑界面！", TipType.Tip);
                        return;
                    }
                }
                bool fileok = false;
                string[] Vfiles;
                string[] cfiles;
                switch (Machine.selectser)
                {
                    case Selectser.Nomal:
                        Vfiles = Directory.GetFiles(Configuration.Systempath + "\\Config\\Project\\Vision");
                        cfiles = Directory.GetFiles(Configuration.Systempath + "\\Config\\Project\\MainOpera");
                        break;
                    case Selectser.Backup:
                        Vfiles = Directory.GetFiles(Configuration.Systempath + "\\Config\\Backup\\Project\\Vision");
                        cfiles = Directory.GetFiles(Configuration.Systempath + "\\Config\\Backup\\Project\\MainOpera");
                        break;
                    case Selectser.Lastsave:
                        Vfiles = Directory.GetFiles(Configuration.Systempath + "\\Config\\Last\\Project\\Vision");
                        cfiles = Directory.GetFiles(Configuration.Systempath + "\\Config\\Backup\\Project\\MainOpera");
                        break;
                    default:
                        Vfiles = Directory.GetFiles(Configuration.Systempath + "\\Config\\Project\\Vision");
                        cfiles = Directory.GetFiles(Configuration.Systempath + "\\Config\\Project\\MainOpera");
                        break;
                }

                for (int i = 0; i < Vfiles.Length; i++)
                {
                    string fileName = Path.GetFileNameWithoutExtension(Vfiles[i]);
                    if (fileName == solutionstr)
                    {
                        Project.LoadProject(Vfiles[i]);
                        if (Project.Instance.curEngine.schemeName != solutionstr)
                        {
                            Project.Instance.curEngine.schemeName = solutionstr;
                            Project.Instance.configuration.ProgramTitle0 = solutionstr;
                            Project.Show?.Invoke(solutionstr);
                        }
                        for (int j = 0; j < Project.Instance.curEngine.L_jobList.Count; j++)
                        {
                            for (int k = 0; k < Project.Instance.curEngine.L_jobList[j].L_toolList.Count; k++)
                            {
                                PluginsInfo plugininfo = PluginSerice.s_PluginDic[Project.Instance.curEngine.L_jobList[j].L_toolList[k].ModuleParam.PluginName];
                                UI_Base formobj = (UI_Base)plugininfo.ModuleObjType.Assembly.CreateInstance(plugininfo.ModuleFormType.FullName);
                                formobj.ModuleObjBase = Project.Instance.curEngine.L_jobList[j].L_toolList[k];
                            }
                        }
                        fileok = true;
                    }
                }
                if (!fileok)
                {
                    UI_ConfirmBox.Instance.lbl_info.Text = "\r\n路径查找不到该配方名，是否需要新建？";
                    UI_ConfirmBox.Instance.ShowDialog();
                    if
                   (UI_ConfirmBox.Instance.Result == ConfirmBoxResult.OK)
                    {
                        // cfiles was listed before this call, so the loop below sees only
                        // operation files that existed at that point.
                        CreateScheme(solutionstr);
                    }
                    else
                    {
                        return;
                    }
                }
                for (int i = 0; i < cfiles.Length; i++)
                {
                    string fileName = Path.GetFileNameWithoutExtension(cfiles[i]);
                    if (fileName == solutionstr)
                    {
                        cloneobject = Cloneobject.LoadProject(this, cfiles[i]);
                    }
                }
                Cthreadname.Items.Clear();
                for (int i = 0; i < Project.Instance.curEngine.L_jobList.Count; i++)
                {
                    Cthreadname.Items.Add(Project.Instance.curEngine.L_jobList[i].jobName);
                }
                Cthreadname.Text = Project.Instance.curEngine.Selectjobname;
                Operaterun.Items.Clear();
                for (int i = 0; i < cloneobject.visionOperates.Count; i++)
                {
                    Operaterun.Items.Add(cloneobject.visionOperates[i].Operatename);
                }
                if (cloneobject.visionOperates.Count > 0)
                    Operaterun.Text = cloneobject.visionOperates[0].Operatename;
                if (Visible)
                    lbl_output.Text = DateTime.Now.ToString("HH:mm:ss") + "    项目加载完成";
            }
            catch (Exception e)
            {
                OutputMsg("项目导入失败", Color.Red);
                Log.SaveError(e);
            }
        }
        #endregion
        private void C_ZaldeRen_Load(object sender, EventArgs e)
        {
            // Returns at once in the designer or after a failed constructor. Otherwise it fills
            // the job and operation combos and loads the editor form. It then adds the list-view
            // group that show_DataView assigns rows to, lets mainUIOperate choose its image
            // window, saves the operations and makes sure operasetstr holds its 32 text-layout
            // entries.
            if (IsDesignMode() || m_IsDesign)
                return;
            try
            {
                Cthreadname.Items.Clear();
                for (int i = 0; i < Project.Instance.curEngine.L_jobList.Count; i++)
                {
                    Cthreadname.Items.Add(Project.Instance.curEngine.L_jobList[i].jobName);
                }
                Cthreadname.Text = Project.Instance.curEngine.Selectjobname;

                Operaterun.Items.Clear();
                for (int i = 0; i < cloneobject.visionOperates.Count; i++)
                {
                    Operaterun.Items.Add(cloneobject.visionOperates[i].Operatename);
                }
                if (cloneobject.visionOperates.Count > 0)
                    Operaterun.Text = cloneobject.visionOperates[0].Operatename;
                frm = F_Main.M_instance;
                frm.F_Mainload();
                // Must run before any show_DataView call, because show_DataView puts every row
                // into Groups[0].
                AddTwoGroups();
                mainUIOperate.SelecImagewin();
                // This save runs before the operasetstr check below, so defaults created there are
                // not part of it.
                cloneobject.SaveOperate(this);

                // The 32 keys are one per window of each layout, 1 + 2 + 3 + 4 + 6 + 6 + 9 = 31,
                // plus "不绑定" for the single window. A dictionary with any other count is cleared
                // and filled with defaults, which drops its stored settings. A dictionary with
                // exactly 32 entries is kept as it is.
                if (cloneobject.operasetstr == null)
                {
                    cloneobject.operasetstr = new Dictionary<string, Operastrset>();
                    cloneobject.operasetstr.Add("1画布", new Operastrset());
                    cloneobject.operasetstr.Add("2画布-1窗口", new Operastrset());
                    cloneobject.operasetstr.Add("2画布-2窗口", new Operastrset());
                    cloneobject.operasetstr.Add("3画布-1窗口", new Operastrset());
                    cloneobject.operasetstr.Add("3画布-2窗口", new Operastrset());
                    cloneobject.operasetstr.Add("3画布-3窗口", new Operastrset());
                    cloneobject.operasetstr.Add("4画布-1窗口", new Operastrset());
                    cloneobject.operasetstr.Add("4画布-2窗口", new Operastrset());
                    cloneobject.operasetstr.Add("4画布-3窗口", new Operastrset());
                    cloneobject.operasetstr.Add("4画布-4窗口", new Operastrset());
                    cloneobject.operasetstr.Add("6画布1-1窗口", new Operastrset());
                    cloneobject.operasetstr.Add("6画布1-2窗口", new Operastrset());
                    cloneobject.operasetstr.Add("6画布1-3窗口", new Operastrset());
                    cloneobject.operasetstr.Add("6画布1-4窗口", new Operastrset());
                    cloneobject.operasetstr.Add("6画布1-5窗口", new Operastrset());
                    cloneobject.operasetstr.Add("6画布1-6窗口", new Operastrset());
                    cloneobject.operasetstr.Add("6画布2-1窗口", new Operastrset());
                    cloneobject.operasetstr.Add("6画布2-2窗口", new Operastrset());
                    cloneobject.operasetstr.Add("6画布2-3窗口", new Operastrset());
                    cloneobject.operasetstr.Add("6画布2-4窗口", new Operastrset());
                    cloneobject.operasetstr.Add("6画布2-5窗口", new Operastrset());
                    cloneobject.operasetstr.Add("6画布2-6窗口", new Operastrset());
                    cloneobject.operasetstr.Add("9画布-1窗口", new Operastrset());
                    cloneobject.operasetstr.Add("9画布-2窗口", new Operastrset());
                    cloneobject.operasetstr.Add("9画布-3窗口", new Operastrset());
                    cloneobject.operasetstr.Add("9画布-4窗口", new Operastrset());
                    cloneobject.operasetstr.Add("9画布-5窗口", new Operastrset());
                    cloneobject.operasetstr.Add("9画布-6窗口", new Operastrset());
                    cloneobject.operasetstr.Add("9画布-7窗口", new Operastrset());
                    cloneobject.operasetstr.Add("9画布-8窗口", new Operastrset());
                    cloneobject.operasetstr.Add("9画布-9窗口", new Operastrset());
                    cloneobject.operasetstr.Add("不绑定", new Operastrset());
                }
                else if (cloneobject.operasetstr.Count != 32)
                {
                    cloneobject.operasetstr.Clear();
                    cloneobject.operasetstr.Add("1画布", new Operastrset());
                    cloneobject.operasetstr.Add("2画布-1窗口", new Operastrset());
                    cloneobject.operasetstr.Add("2画布-2窗口", new Operastrset());
                    cloneobject.operasetstr.Add("3画布-1窗口", new Operastrset());
                    cloneobject.operasetstr.Add("3画布-2窗口", new Operastrset());
                    cloneobject.operasetstr.Add("3画布-3窗口", new Operastrset());
                    cloneobject.operasetstr.Add("4画布-1窗口", new Operastrset());
                    cloneobject.operasetstr.Add("4画布-2窗口", new Operastrset());
                    cloneobject.operasetstr.Add("4画布-3窗口", new Operastrset());
                    cloneobject.operasetstr.Add("4画布-4窗口", new Operastrset());
                    cloneobject.operasetstr.Add("6画布1-1窗口", new Operastrset());
                    cloneobject.operasetstr.Add("6画布1-2窗口", new Operastrset());
                    cloneobject.operasetstr.Add("6画布1-3窗口", new Operastrset());
                    cloneobject.operasetstr.Add("6画布1-4窗口", new Operastrset());
                    cloneobject.operasetstr.Add("6画布1-5窗口", new Operastrset());
                    cloneobject.operasetstr.Add("6画布1-6窗口", new Operastrset());
                    cloneobject.operasetstr.Add("6画布2-1窗口", new Operastrset());
                    cloneobject.operasetstr.Add("6画布2-2窗口", new Operastrset());
                    cloneobject.operasetstr.Add("6画布2-3窗口", new Operastrset());
                    cloneobject.operasetstr.Add("6画布2-4窗口", new Operastrset());
                    cloneobject.operasetstr.Add("6画布2-5窗口", new Operastrset());
                    cloneobject.operasetstr.Add("6画布2-6窗口", new Operastrset());
                    cloneobject.operasetstr.Add("9画布-1窗口", new Operastrset());
                    cloneobject.operasetstr.Add("9画布-2窗口", new Operastrset());
                    cloneobject.operasetstr.Add("9画布-3窗口", new Operastrset());
                    cloneobject.operasetstr.Add("9画布-4窗口", new Operastrset());
                    cloneobject.operasetstr.Add("9画布-5窗口", new Operastrset());
                    cloneobject.operasetstr.Add("9画布-6窗口", new Operastrset());
                    cloneobject.operasetstr.Add("9画布-7窗口", new Operastrset());
                    cloneobject.operasetstr.Add("9画布-8窗口", new Operastrset());
                    cloneobject.operasetstr.Add("9画布-9窗口", new Operastrset());
                    cloneobject.operasetstr.Add("不绑定", new Operastrset());
                }
            }
            catch (Exception ee)
            {
                OutputMsg("清除操作类失败", Color.Red);
                Log.SaveError(ee);
            }
        }


        /// <summary>
        /// Stores the chosen job name on the engine and enables Runtu again, since the run-once
        /// handler disables it while an operation runs.
        /// </summary>
        private void Cthreadname_SelectedIndexChanged(object sender, EventArgs e)
        {
            Project.Instance.curEngine.Selectjobname = Cthreadname.Text;
            Runtu.Enabled = true;
        }


        /// <summary>
        /// Runs the selected operation once on the job named in Cthreadname. Runbuttun is set
        /// first, so the result draws even for job-driven operations, and it stays set until the
        /// mouse leaves Runtu. If no operation name matches, the first operation is used and
        /// selected, which throws into the outer catch when there are none.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Project.CheckLimit())
                    return;
                Runbuttun = true;
                if (Cthreadname.SelectedIndex != -1)
                {
                    if (Operaterun.SelectedIndex != -1)
                    {
                        // With no selection in Operaterun, Operatetool keeps whatever an earlier
                        // handler left there.
                        Operatetool = cloneobject.visionOperates.FirstOrDefault(c => c.Operatename == Operaterun.Text);
                    }
                    if (Operatetool == null)
                    {
                        Operatetool = cloneobject.visionOperates[0];
                        Operaterun.SelectedIndex = 0;
                        Operaterun.Text = Operatetool.Operatename;
                    }
                    try
                    {
                        // The job is matched by ProjectName against the combo text and run by its
                        // ProjectID. A name with no match leaves nothing run and reports nothing.
                        Cthread cthread = Project.Instance.curEngine.L_jobList.FirstOrDefault(c => c.ProjectInfo.ProjectName == Cthreadname.Text);
                        if (cthread != null)
                        {
                            int jobid = cthread.ProjectInfo.ProjectID;
                            // Runtu stays disabled after the run until another job is picked in
                            // Cthreadname.
                            Runtu.Enabled = false; //执行的时候设置为false
                            Operatetool.RunOnce(jobid);
                        }
                    }
                    catch
                    {
                        OutputMsg("没指定执行流程", Color.Red);
                    }
                }
                else
                {
                    OutputMsg("没指定执行流程", Color.Red);
                }
            }
            catch (Exception ee)
            {
                UI_Out.M_instance.Output("执行失败", Color.Red);
                Log.SaveError(ee);
            }
        }

        /// <summary>
        /// Also the target of Cthread.outmes, so worker threads may call it. Invoke moves the
        /// update onto the UI thread and waits until it finishes, and with no parent form the
        /// message is dropped. Red gives a red background with black text, while any other color
        /// becomes the text color on white. Errors inside the update are swallowed.
        /// </summary>
        public void OutputMsg(string msg, Color color)
        {
            try
            {
                FindForm()?.Invoke(new EventHandler(delegate
                {
                    lock (this)
                    {
                        try
                        {
                            lbl_output.Text = DateTime.Now.ToString("HH:mm:ss") + "    " + msg;
                            if (color == Color.Red)
                            {
                                lbl_output.ForeColor = Color.Black;
                                lbl_output.BackColor = color;
                            }
                            else
                            {
                                lbl_output.ForeColor = color;
                                lbl_output.BackColor = Color.White;
                            }
                        }
                        catch
                        {

                        }

                    }
                }));
            }
            catch (Exception e)
            {
                Log.SaveError(e);
            }

        }
        /// <summary>
        /// Redraws the output overlays of the job that last ran for an operation. operatename is
        /// the operation's 1-based position as text, jobnum is the job's ProjectID, and both are
        /// kept in Operaname and Jobn. Nothing is drawn unless the operation's himage is
        /// initialized. Each drawable output is fetched with GeOutPutlistdataByName, raised through
        /// Showxld or Showresult, then drawn in hWindow_Final1 under showstr's manual-or-job-exists
        /// rule, or in the operation's panel window.
        /// </summary>
        private void ShowDataxld(string operatename, int jobnum)
        {
            try
            {
                // A direct call ends clear-screen mode and restores its icon, so the next
                // Showimage redraws overlays again.
                if (showclear)
                {
                    showclear = false;
                    toolStripButton3.Image = Resources.清理1;
                }
                Operaname = operatename;
                Jobn = jobnum;

                if (cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].himage != null)
                {
                    if (cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].himage.IsInitialized())
                    {
                        // The loop runs over a ToList copy, so it does not fail if the engine's
                        // job list changes meanwhile.
                        List<Cthread> jobs = Project.Instance.curEngine.L_jobList.ToList();
                        foreach (var item in jobs)
                        {
                            //首先找到运行了哪个流程
                            if (item.ProjectInfo.ProjectID == jobnum)
                            {
                                List<string> outputdatatype = new List<string>();
                                List<string> outputdatastring = new List<string>();
                                foreach (var toolbase in item.L_toolList)
                                {

                                    // outputdatatype holds type tags and outputdatastring the
                                    // matching output names, paired by index.
                                    item.GetOutDataType(toolbase.ModuleParam.ModuleName, out outputdatatype, out outputdatastring);
                                    for (int i = 0; i < outputdatatype.Count; i++)
                                    {
                                        // The tests run longest prefix first, "轮廓数组" before "轮廓"
                                        // and "矩形数组" before "矩形". The shorter prefix also matches
                                        // the array tags and would cast a list to a single object.
                                        if (outputdatatype[i].StartsWith("轮廓数组"))//检索XLD需要显示的数据
                                        {
                                            string colstr = "blue";
                                            List<HXLD> xlddata = new List<HXLD>();
                                            // A "0" in the tag starts an optional color suffix,
                                            // namely everything after the first "0". For the tag
                                            // "轮廓数组0红" the suffix "红" becomes "red". An unmapped
                                            // suffix is passed on as written, and a tag with no
                                            // "0" keeps the default color.
                                            if (!outputdatatype[i].Contains("0"))
                                            {
                                                xlddata = (List<HXLD>)item.GeOutPutlistdataByName(toolbase.ModuleParam.ModuleName, outputdatatype[i], outputdatastring[i]);
                                            }
                                            else
                                            {
                                                int separatorIndex = outputdatatype[i].IndexOf("0");
                                                colstr = outputdatatype[i].Substring(separatorIndex + 1, outputdatatype[i].Length - separatorIndex - 1);
                                                switch (colstr)
                                                {
                                                    case "蓝":
                                                        colstr = "blue";
                                                        break;
                                                    case "红":
                                                        colstr = "red";
                                                        break;
                                                    case "黄":
                                                        colstr = "yellow";
                                                        break;
                                                    case "绿":
                                                        colstr = "green";
                                                        break;
                                                    case "橙":
                                                        colstr = "orange";
                                                        break;
                                                    case "紫":
                                                        colstr = "#f300f0";
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                xlddata = (List<HXLD>)item.GeOutPutlistdataByName(toolbase.ModuleParam.ModuleName, outputdatatype[i], outputdatastring[i]);
                                            }
                                            if (xlddata != null)
                                            {
                                                Showxld?.Invoke(cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].OperateImnum, xlddata, colstr, "XLD数组", Convert.ToInt32(operatename) - 1);
                                                for (int j = 0; j < xlddata.Count; j++)
                                                {
                                                    // Unbound drawing uses the same rule as showstr:
                                                    // manual-source operations always draw, job-driven
                                                    // ones only while FindJobByID finds their job.
                                                    if (UNbinding)
                                                    {
                                                        if (cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].Camerselect == ImageSourceMode.手动)
                                                        {
                                                            if (xlddata[j] != null)
                                                            {
                                                                if (xlddata[j].IsInitialized()) //判断对象是否已经初始化，没初始化的话有时候会报错
                                                                {
                                                                    hWindow_Final1.DispObj(xlddata[j], colstr);
                                                                }
                                                            }

                                                        }
                                                        else
                                                        {
                                                            Cthread cThread = Cthread.FindJobByID(cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].JobID);
                                                            if (cThread != null)
                                                            {
                                                                if (xlddata[j] != null)
                                                                {
                                                                    if (xlddata[j].IsInitialized()) //判断对象是否已经初始化，没初始化的话有时候会报错
                                                                    {
                                                                        hWindow_Final1.DispObj(xlddata[j], colstr);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Bound mode sends each element to the panel window
                                                        // numbered OperateImnum, with no job check.
                                                        int imnum = cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].OperateImnum;
                                                        mainUIOperate.SelectDispobj(panel1, xlddata[j], imnum.ToString(), colstr);
                                                    }
                                                }
                                            }
                                        }
                                        else if (outputdatatype[i].StartsWith("轮廓"))//检索XLD需要显示的数据
                                        {
                                            string colstr = "blue";
                                            // The HXLD created here is replaced by the fetched
                                            // value in both branches.
                                            HXLD xlddata = new HXLD();
                                            if (!outputdatatype[i].Contains("0"))
                                            {
                                                xlddata = (HXLD)item.GeOutPutlistdataByName(toolbase.ModuleParam.ModuleName, outputdatatype[i], outputdatastring[i]);
                                            }
                                            else
                                            {
                                                int separatorIndex = outputdatatype[i].IndexOf("0");
                                                colstr = outputdatatype[i].Substring(separatorIndex + 1, outputdatatype[i].Length - separatorIndex - 1);
                                                switch (colstr)
                                                {
                                                    case "蓝":
                                                        colstr = "blue";
                                                        break;
                                                    case "红":
                                                        colstr = "red";
                                                        break;
                                                    case "黄":
                                                        colstr = "yellow";
                                                        break;
                                                    case "绿":
                                                        colstr = "green";
                                                        break;
                                                    case "橙":
                                                        colstr = "orange";
                                                        break;
                                                    case "紫":
                                                        colstr = "#f300f0";
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                xlddata = (HXLD)item.GeOutPutlistdataByName(toolbase.ModuleParam.ModuleName, outputdatatype[i], outputdatastring[i]);
                                            }
                                            if (xlddata != null)
                                            {
                                                Showxld?.Invoke(cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].OperateImnum, xlddata, colstr, "XLD", Convert.ToInt32(operatename) - 1);
                                                if (UNbinding)
                                                {
                                                    if (cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].Camerselect == ImageSourceMode.手动)
                                                    {
                                                        if (xlddata != null)
                                                        {
                                                            if (xlddata.IsInitialized()) //判断对象是否已经初始化，没初始化的话有时候会报错
                                                            {
                                                                hWindow_Final1.DispObj(xlddata, colstr);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        Cthread cThread = Cthread.FindJobByID(cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].JobID);
                                                        if (cThread != null)
                                                        {
                                                            if (xlddata != null)
                                                            {
                                                                if (xlddata.IsInitialized()) //判断对象是否已经初始化，没初始化的话有时候会报错
                                                                {
                                                                    hWindow_Final1.DispObj(xlddata, colstr);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    int imnum = cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].OperateImnum;
                                                    mainUIOperate.SelectDispobj(panel1, xlddata, imnum.ToString(), colstr);
                                                }
                                            }
                                        }
                                        else if (outputdatatype[i].StartsWith("矩形数组"))//检索XLD需要显示的数据
                                        {
                                            // Regions default to green, contours to blue.
                                            string colstr = "green";
                                            List<HRegion> xlddata = new List<HRegion>();
                                            if (!outputdatatype[i].Contains("0"))
                                            {
                                                xlddata = (List<HRegion>)item.GeOutPutlistdataByName(toolbase.ModuleParam.ModuleName, outputdatatype[i], outputdatastring[i]);
                                            }
                                            else
                                            {
                                                int separatorIndex = outputdatatype[i].IndexOf("0");
                                                colstr = outputdatatype[i].Substring(separatorIndex + 1, outputdatatype[i].Length - separatorIndex - 1);
                                                switch (colstr)
                                                {
                                                    case "蓝":
                                                        colstr = "blue";
                                                        break;
                                                    case "红":
                                                        colstr = "red";
                                                        break;
                                                    case "黄":
                                                        colstr = "yellow";
                                                        break;
                                                    case "绿":
                                                        colstr = "green";
                                                        break;
                                                    case "橙":
                                                        colstr = "orange";
                                                        break;
                                                    case "紫":
                                                        colstr = "#f300f0";
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                xlddata = (List<HRegion>)item.GeOutPutlistdataByName(toolbase.ModuleParam.ModuleName, outputdatatype[i], outputdatastring[i]);

                                            }
                                            if (xlddata != null)
                                            {
                                                Showxld?.Invoke(cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].OperateImnum, xlddata, colstr, "Region数组", Convert.ToInt32(operatename) - 1);
                                                for (int j = 0; j < xlddata.Count; j++)
                                                {
                                                    if (UNbinding)
                                                    {
                                                        if (cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].Camerselect == ImageSourceMode.手动)
                                                        {
                                                            if (xlddata[j] != null)
                                                            {
                                                                if (xlddata[j].IsInitialized()) //判断对象是否已经初始化，没初始化的话有时候会报错
                                                                {
                                                                    if (xlddata[j] != null)
                                                                    {
                                                                        if (xlddata[j].IsInitialized()) //判断对象是否已经初始化，没初始化的话有时候会报错
                                                                            hWindow_Final1.DispObj(xlddata[j], colstr);
                                                                    }
                                                                }
                                                            }

                                                        }
                                                        else
                                                        {
                                                            Cthread cThread = Cthread.FindJobByID(cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].JobID);
                                                            if (cThread != null)
                                                            {
                                                                if (xlddata[j] != null)
                                                                {
                                                                    if (xlddata[j].IsInitialized()) //判断对象是否已经初始化，没初始化的话有时候会报错
                                                                    {
                                                                        if (xlddata[j] != null)
                                                                        {
                                                                            if (xlddata[j].IsInitialized()) //判断对象是否已经初始化，没初始化的话有时候会报错
                                                                                hWindow_Final1.DispObj(xlddata[j], colstr);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        int imnum = cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].OperateImnum;
                                                        mainUIOperate.SelectDispobj(panel1, xlddata[j], imnum.ToString(), colstr);
                                                    }
                                                }
                                            }
                                        }
                                        else if (outputdatatype[i].StartsWith("矩形"))//检索XLD需要显示的数据
                                        {
                                            HRegion xlddata;
                                            string colstr = "green";
                                            if (!outputdatatype[i].Contains("0"))
                                            {
                                                xlddata = (HRegion)item.GeOutPutlistdataByName(toolbase.ModuleParam.ModuleName, outputdatatype[i], outputdatastring[i]);
                                            }
                                            else
                                            {
                                                int separatorIndex = outputdatatype[i].IndexOf("0");
                                                colstr = outputdatatype[i].Substring(separatorIndex + 1, outputdatatype[i].Length - separatorIndex - 1);
                                                switch (colstr)
                                                {
                                                    case "蓝":
                                                        colstr = "blue";
                                                        break;
                                                    case "红":
                                                        colstr = "red";
                                                        break;
                                                    case "黄":
                                                        colstr = "yellow";
                                                        break;
                                                    case "绿":
                                                        colstr = "green";
                                                        break;
                                                    case "橙":
                                                        colstr = "orange";
                                                        break;
                                                    case "紫":
                                                        colstr = "#f300f0";
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                xlddata = (HRegion)item.GeOutPutlistdataByName(toolbase.ModuleParam.ModuleName, outputdatatype[i], outputdatastring[i]);

                                            }
                                            if (xlddata != null)
                                            {
                                                Showxld?.Invoke(cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].OperateImnum, xlddata, colstr, "Region", Convert.ToInt32(operatename) - 1);
                                                if (UNbinding)
                                                {
                                                    if (cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].Camerselect == ImageSourceMode.手动)
                                                    {
                                                        if (xlddata != null)
                                                        {
                                                            if (xlddata.IsInitialized()) //判断对象是否已经初始化，没初始化的话有时候会报错
                                                            {
                                                                if (xlddata != null)
                                                                {
                                                                    if (xlddata.IsInitialized()) //判断对象是否已经初始化，没初始化的话有时候会报错
                                                                        hWindow_Final1.DispObj(xlddata, colstr);
                                                                }
                                                            }
                                                        }

                                                    }
                                                    else
                                                    {
                                                        Cthread cThread = Cthread.FindJobByID(cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].JobID);
                                                        if (cThread != null)
                                                        {
                                                            if (xlddata != null)
                                                            {
                                                                if (xlddata.IsInitialized()) //判断对象是否已经初始化，没初始化的话有时候会报错
                                                                {
                                                                    if (xlddata != null)
                                                                    {
                                                                        if (xlddata.IsInitialized()) //判断对象是否已经初始化，没初始化的话有时候会报错
                                                                            hWindow_Final1.DispObj(xlddata, colstr);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    int imnum = cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].OperateImnum;
                                                    mainUIOperate.SelectDispobj(panel1, xlddata, imnum.ToString(), colstr);
                                                }
                                            }
                                        }
                                        else if (outputdatatype[i] == "文字显示")//检索XLD需要显示的数据
                                        {
                                            // The output is one string of the form
                                            // x;y;color;size;text. For "40;50;red;40;abc" the
                                            // semicolons fall at 2, 5, 9 and 12, which gives x 40,
                                            // y 50, color red, size 40 and text "abc". Everything
                                            // after the fourth semicolon is the text, so it may
                                            // contain semicolons itself. A string with fewer
                                            // fields makes Substring or ToInt32 throw into the
                                            // outer catch.
                                            string data = (string)item.GeOutPutlistdataByName(toolbase.ModuleParam.ModuleName, outputdatatype[i], outputdatastring[i]);
                                            // Listeners get the raw string before parsing, so they
                                            // receive it even when the parse below fails.
                                            Showresult?.Invoke(cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].OperateImnum, data);
                                            //40;50;red;40;检测结果
                                            int widthnum = data.IndexOf(";");
                                            int heigthnum = data.IndexOf(";", widthnum + 1);
                                            int colanum = data.IndexOf(";", heigthnum + 1);
                                            int fontsizenum = data.IndexOf(";", colanum + 1);
                                            int x = Convert.ToInt32(data.Substring(0, widthnum));
                                            int y = Convert.ToInt32(data.Substring(widthnum + 1, heigthnum - widthnum - 1));
                                            string cols = data.Substring(heigthnum + 1, colanum - heigthnum - 1);
                                            int fontsize = Convert.ToInt32(data.Substring(colanum + 1, fontsizenum - colanum - 1));
                                            string str = data.Substring(fontsizenum + 1);
                                            if (UNbinding)
                                            {
                                                if (cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].Camerselect == ImageSourceMode.手动)
                                                {
                                                    hWindow_Final1.Dispstr(x, y, cols, fontsize, "仿宋", str);
                                                }
                                                else
                                                {
                                                    Cthread cThread = Cthread.FindJobByID(cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].JobID);
                                                    if (cThread != null)
                                                    {
                                                        hWindow_Final1.Dispstr(x, y, cols, fontsize, "仿宋", str);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                int imnum = cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].OperateImnum;
                                                mainUIOperate.SelectString(panel1, imnum, x, y, cols, fontsize, str);
                                            }
                                        }
                                        else if (outputdatatype[i] == "结果文字")
                                        {
                                            // Same format as "文字显示", but it is not raised through
                                            // Showresult. It is drawn with an extra "image"
                                            // argument to Dispstr and SelectString.
                                            string data = (string)item.GeOutPutlistdataByName(toolbase.ModuleParam.ModuleName, outputdatatype[i], outputdatastring[i]);
                                            //40;50;red;40;检测结果
                                            int widthnum = data.IndexOf(";");
                                            int heigthnum = data.IndexOf(";", widthnum + 1);
                                            int colanum = data.IndexOf(";", heigthnum + 1);
                                            int fontsizenum = data.IndexOf(";", colanum + 1);
                                            int x = Convert.ToInt32(data.Substring(0, widthnum));
                                            int y = Convert.ToInt32(data.Substring(widthnum + 1, heigthnum - widthnum - 1));
                                            string cols = data.Substring(heigthnum + 1, colanum - heigthnum - 1);
                                            int fontsize = Convert.ToInt32(data.Substring(colanum + 1, fontsizenum - colanum - 1));
                                            string str = data.Substring(fontsizenum + 1);
                                            if (UNbinding)
                                            {
                                                if (cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].Camerselect != ImageSourceMode.手动)
                                                {
                                                    Cthread cThread = Cthread.FindJobByID(cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].JobID);
                                                    if (cThread != null)
                                                    {
                                                        hWindow_Final1.Dispstr(x, y, cols, fontsize, "仿宋", str, "image");
                                                    }
                                                }
                                                else
                                                {
                                                    hWindow_Final1.Dispstr(x, y, cols, fontsize, "仿宋", str, "image");
                                                }
                                            }
                                            else
                                            {
                                                int imnum = cloneobject.visionOperates[Convert.ToInt32(operatename) - 1].OperateImnum;
                                                mainUIOperate.SelectString(panel1, imnum, x, y, cols, fontsize, str, "image");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.SaveError(e);
            }
        }
        /// <summary>
        /// Shuts down on exit. With saveWhenExit set, it hides the editor, stops live view, every
        /// operation and every non-single job, saves parameters and operations unless
        /// configuration.Startup is set, and releases the vision programs. Without saveWhenExit the
        /// user must confirm, and nothing is stopped or saved. Unless the user cancels,
        /// Machine.willExit is then set and the job window hidden.
        /// </summary>
        public void FromClose()
        {
            try
            {
                Thread.Sleep(150);
                if (Project.Instance.configuration.saveWhenExit)
                {
                    if (frm != null)
                    {
                        if (frm.Visible)
                        {
                            frm.Hide();
                        }
                    }
                    displayImageMode = false;
                    try
                    {

                        foreach (var itme in cloneobject.visionOperates)
                        {
                            // Each operation is stopped and put in single mode before its event is
                            // used. Calling Set before Close wakes any thread still waiting on
                            // that event.
                            itme.RunStop();
                            itme.RunMode = RunMode.Single;
                            itme.MultipleframeModel = false;
                            itme.m_AutoResetEvent.Set();
                            itme.m_AutoResetEvent.Close();
                        }
                        // Jobs already in single mode are left alone.
                        foreach (var item in Project.Instance.curEngine.L_jobList)
                        {
                            if (item.RunMode != RunMode.Single)
                            {

                                item.Stop();
                                item.RunMode = RunMode.Single;
                            }
                        }
                        Thread.Sleep(50);
                    }
                    catch
                    {

                    }
                    try
                    {
                        // When Startup is set the save is skipped, but the dispose and disconnect
                        // below still run.
                        if (!Project.Instance.configuration.Startup)
                        {
                            Project.SaveParam();
                            cloneobject.SaveOperate(this);
                        }

                        Solution.DisposeVisionProgram();
                        Solution.DisConnectAllProgram();

                        Thread.Sleep(100);
                    }
                    catch (Exception e)
                    {
                        Log.SaveError(e);
                        UI_Out.M_instance.Output("配置保存失败", Color.Red);
                    }

                }
                else
                {
                    // Cancelling returns before Machine.willExit is set, so the application keeps
                    // running.
                    UI_ConfirmBox.Instance.lbl_info.Text = "\r\n确定要退出吗？";
                    UI_ConfirmBox.Instance.ShowDialog();
                    if
                   (UI_ConfirmBox.Instance.Result == ConfirmBoxResult.OK)
                    {

                    }
                    else
                    {
                        return;
                    }
                }
                Machine.willExit = true;
                UI_Job.M_instance.Hide();
                Thread.Sleep(100);
            }
            catch (Exception e)
            {
                UI_Out.M_instance.Output("界面关闭失败", Color.Red);
                Log.SaveError(e);
            }
        }


        private void sToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the off-to-on change signals the event; switching off just clears the flag.
            if (!ThreadStatus)
            {
                ThreadStatus = true;
                if (AutoResetEvent == null)
                {
                    AutoResetEvent = new AutoResetEvent(false);
                }
                AutoResetEvent.Set();
            }
            else
                ThreadStatus = false;
        }

        private void dataGridView1_Click(object sender, EventArgs e)
        {
            m_showtext = false;
        }

        private void dataGridView1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            m_showtext = true;
        }

        /// <summary>
        /// The button's own text holds the toggle state. Collapsing hides the lower split panel and
        /// the result list together.
        /// </summary>
        private void toolStripButton4_Click_2(object sender, EventArgs e)
        {
            if (toolStripButton4.Text == "折叠")
            {
                splitContainer1.Panel2Collapsed = true;
                listView1.Visible = false;
                toolStripButton4.Text = "展开";
            }
            else
            {
                splitContainer1.Panel2Collapsed = false;
                listView1.Visible = true;
                toolStripButton4.Text = "折叠";
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            UI_ImageUISet imageset = new UI_ImageUISet(this);
            imageset.ShowDialog();
        }
        /// <summary>
        /// Makes the operation at the given 0-based position the toolbar's target. A position past
        /// the end throws to the caller.
        /// </summary>
        public void Selectoperarun(int operaid)
        {
            Operatetool = cloneobject.visionOperates[operaid];
        }
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (!Project.CheckLimit())
                return;
            UI_Operateset operateset = new UI_Operateset(this);
            operateset.ShowDialog();
        }
        /// <summary>
        /// 数据DATAGRIDVIEW、表格显示
        /// </summary>
        /// <param name="str"></param>
        /// <param name="commonResults"></param>
        public void show_DataView(string str, List<CommonResult> commonResults)
        {
            // Target of VisionOperate.Datalist. It rebuilds listView1 on the UI thread, with a
            // header column for the operation name, one column for each result field present, and
            // one row per result. Only the last result decides whether a field is present: -9999
            // marks a missing X, Y, angle or model number, 0 a missing value for the other
            // numbers, and an empty or null str a missing result text. An empty list only clears
            // the view.
            try
            {
                FindForm()?.Invoke(new EventHandler(delegate
                {
                    lock (dataViewLock)
                    {
                        if (listView1 != null)
                            listView1.Clear();
                        listView1.View = System.Windows.Forms.View.Details;
                        // data_n is the index of the last result, so there are data_n + 1 rows.
                        // Three results give data_n 2.
                        int data_n = commonResults.Count - 1;//数据数
                        int count = 0;//输出项相加起来的数量
                        // columnShown[i] marks which of the 15 columns in columnTitles are shown. Column 0
                        // (the operation name) is always on, and the indexes of the two arrays match.
                        bool[] columnShown = new bool[] {true, false, false, false, false, false, false, false, false, false, false, false, false,false,false};//项是否存储，索引从1开始
                        string[] columnTitles = new string[] { "操作类名称", "X坐标", "Y坐标", "角度","最小分数", "缩放比例", "像素比例", "原点X坐标", "原点Y坐标", "半径", "圆度", "直径", "距离" ,"模板序号", "检测结果" };//表格列标题

                        // Only s[0] is ever filled, and it labels every row.
                        string[] s = new string[15];
                        s[0] = str;//操作类名称
                        if (resuleteme != null)
                            resuleteme = new List<List<string>>();
                        else
                            resuleteme.Clear();
                        if (data_n >= 0)
                        {
                            // Each field that is present adds one column list to resuleteme, in
                            // columnTitles order, so resuleteme[u] is the u-th shown column.
                            if (commonResults[data_n].Q_COL != -9999)
                            {
                                count++;
                                columnShown[1] = true;
                                List<string> columnValues = new List<string>();
                                for (int r = 0; r < data_n + 1; r++)
                                {
                                    // Coordinates, angle and circle values are rounded to 5
                                    // decimal places; score, scale, pixel scale and origin values
                                    // are shown unrounded.
                                    columnValues.Add(Math.Round(commonResults[r].Q_COL, 5).ToString());
                                }
                                resuleteme.Add(columnValues);
                            }
                            if (commonResults[data_n].Q_ROW != -9999)
                            {
                                count++;
                                columnShown[2] = true;
                                List<string> columnValues = new List<string>();
                                for (int r = 0; r < data_n + 1; r++)
                                {
                                    columnValues.Add(Math.Round(commonResults[r].Q_ROW, 5).ToString());
                                }
                                resuleteme.Add(columnValues);
                            }
                            if (commonResults[data_n].Q_Angle != -9999)
                            {
                                count++;
                                columnShown[3] = true;
                                List<string> columnValues = new List<string>();
                                for (int r = 0; r < data_n + 1; r++)
                                {
                                    columnValues.Add(Math.Round(commonResults[r].Q_Angle, 5).ToString());
                                }
                                resuleteme.Add(columnValues);
                            }
                            if (commonResults[data_n].Q_Socre != 0)
                            {
                                count++;
                                columnShown[4] = true;
                                List<string> columnValues = new List<string>();
                                for (int r = 0; r < data_n + 1; r++)
                                {
                                    columnValues.Add(commonResults[r].Q_Socre.ToString());
                                }
                                resuleteme.Add(columnValues);
                            }
                            if (commonResults[data_n].Q_Scale != 0)
                            {
                                count++;
                                columnShown[5] = true;
                                List<string> columnValues = new List<string>();
                                for (int r = 0; r < data_n + 1; r++)
                                {
                                    columnValues.Add(commonResults[r].Q_Scale.ToString());
                                }
                                resuleteme.Add(columnValues);
                            }
                            if (commonResults[data_n].Q_Pscale != 0)
                            {
                                count++;
                                columnShown[6] = true;
                                List<string> columnValues = new List<string>();
                                for (int r = 0; r < data_n + 1; r++)
                                {
                                    columnValues.Add(commonResults[r].Q_Pscale.ToString());
                                }
                                resuleteme.Add(columnValues);
                            }
                            if (commonResults[data_n].Image_piX != 0)
                            {
                                count++;
                                columnShown[7] = true;
                                List<string> columnValues = new List<string>();
                                for (int r = 0; r < data_n + 1; r++)
                                {
                                    columnValues.Add(commonResults[r].Image_piX.ToString());
                                }
                                resuleteme.Add(columnValues);
                            }
                            if (commonResults[data_n].Image_piY != 0)
                            {
                                count++;
                                columnShown[8] = true;
                                List<string> columnValues = new List<string>();
                                for (int r = 0; r < data_n + 1; r++)
                                {
                                    columnValues.Add(commonResults[r].Image_piY.ToString());
                                }
                                resuleteme.Add(columnValues);
                            }
                            if (commonResults[data_n].Radius != 0)
                            {
                                count++;
                                columnShown[9] = true;
                                List<string> columnValues = new List<string>();
                                for (int r = 0; r < data_n + 1; r++)
                                {
                                    columnValues.Add(Math.Round(commonResults[r].Radius, 5).ToString());
                                }
                                resuleteme.Add(columnValues);
                            }
                            if (commonResults[data_n].Circular != 0)
                            {
                                count++;
                                columnShown[10] = true;
                                List<string> columnValues = new List<string>();
                                for (int r = 0; r < data_n + 1; r++)
                                {
                                    columnValues.Add(Math.Round(commonResults[r].Circular, 5).ToString());
                                }
                                resuleteme.Add(columnValues);
                            }
                            if (commonResults[data_n].Diameter != 0)
                            {
                                count++;
                                columnShown[11] = true;
                                List<string> columnValues = new List<string>();
                                for (int r = 0; r < data_n + 1; r++)
                                {
                                    columnValues.Add(Math.Round(commonResults[r].Diameter, 5).ToString());
                                }
                                resuleteme.Add(columnValues);
                            }
                            if (commonResults[data_n].Distance != 0)
                            {
                                count++;
                                columnShown[12] = true;
                                List<string> columnValues = new List<string>();
                                for (int r = 0; r < data_n + 1; r++)
                                {
                                    columnValues.Add(Math.Round(commonResults[r].Distance, 5).ToString());
                                }
                                resuleteme.Add(columnValues);
                            }
                            // Model number is appended before the result text, as columnTitles puts 模板序号
                            // (13) before 检测结果 (14). Cell order follows the order of resuleteme.
                            if (commonResults[data_n].ModelNum != -9999)
                            {
                                count++;
                                columnShown[13] = true;
                                List<string> columnValues = new List<string>();
                                for (int r = 0; r < data_n + 1; r++)
                                {
                                    columnValues.Add(commonResults[r].ModelNum.ToString());
                                }
                                resuleteme.Add(columnValues);
                            }
                            if (commonResults[data_n].str != string.Empty && commonResults[data_n].str != null)
                            {
                                count++;
                                columnShown[14] = true;
                                List<string> columnValues = new List<string>();
                                for (int r = 0; r < data_n + 1; r++)
                                {
                                    columnValues.Add(commonResults[r].str);
                                }
                                resuleteme.Add(columnValues);
                            }
                        }

                        if (count > 0)
                        {
                            // Columns share the width evenly after a 25-pixel allowance. A
                            // 640-pixel list showing X and Y (count 2) gives (640 - 25) / 3 = 205
                            // pixels per column, counting the name column.
                            int widthlistview = (listView1.Width - 25) / (count + 1);
                            listView1.Items.Add(s[0]);//向第0列增加数数，同时将该行表格添加进行
                            // The per-row lists are reused from call to call and cleared here
                            // rather than allocated again, and resulelase holds references to
                            // these same lists.
                            if (resule0 == null)
                                resule0 = new List<string>();
                            else
                                resule0.Clear();
                            if (resule1 == null)
                                resule1 = new List<string>();
                            else
                                resule1.Clear();
                            if (resule2 == null)
                                resule2 = new List<string>();
                            else
                                resule2.Clear();
                            if (resule3 == null)
                                resule3 = new List<string>();
                            else
                                resule3.Clear();
                            if (resule4 == null)
                                resule4 = new List<string>();
                            else
                                resule4.Clear();
                            if (resule5 == null)
                                resule5 = new List<string>();
                            else
                                resule5.Clear();
                            if (resule6 == null)
                                resule6 = new List<string>();
                            else
                                resule6.Clear();
                            if (resule7 == null)
                                resule7 = new List<string>();
                            else
                                resule7.Clear();
                            if (resule8 == null)
                                resule8 = new List<string>();
                            else
                                resule8.Clear();
                            if (resule9 == null)
                                resule9 = new List<string>();
                            else
                                resule9.Clear();
                            if (resule10 == null)
                                resule10 = new List<string>();
                            else
                                resule10.Clear();
                            if (resule11 == null)
                                resule11 = new List<string>();
                            else
                                resule11.Clear();
                            if (resule12 == null)
                                resule12 = new List<string>();
                            else
                                resule12.Clear();
                            if (resule13 == null)
                                resule13 = new List<string>();
                            else
                                resule13.Clear();
                            // Columns are added in the order of columnTitles for every flag set in columnShown.
                            // The regrouping below runs once, when the last data column is added.
                            for (int i = 0; i < 15; i++)
                            {
                                if (columnShown[i])
                                {
                                    listView1.Columns.Add(columnTitles[i], widthlistview, System.Windows.Forms.HorizontalAlignment.Left);

                                    // Runs once, when the header count reaches count + 1, that is,
                                    // after the last shown column is added. The i > 0 test keeps
                                    // the name-only column from triggering it.
                                    if (i > 0 && listView1.Columns.Count == count + 1)//从索引一开始，与表格踪迹数相对应
                                    {
                                        if (resulelase == null)
                                            resulelase = new List<List<string>>();
                                        else
                                            resulelase.Clear();
                                        // Transposes column lists into row lists: value v of
                                        // column u goes into row list v. With columns X = [1, 2]
                                        // and Y = [3, 4], resule0 becomes [1, 3] and resule1
                                        // becomes [2, 4]. Rows above index 13 have no case and are
                                        // left out.
                                        for (int u = 0; u < count; u++)//项index
                                        {
                                            for (int v = 0; v < data_n + 1; v++)//数据index
                                            {
                                                switch (v)
                                                {
                                                    //如果这项有被存储下来，就加入在链表中，如果没有存储下来，那么输出第0行什么都不显示
                                                    case 0:
                                                        resule0.Add(resuleteme[u][0]);
                                                        break;
                                                    case 1:
                                                        resule1.Add(resuleteme[u][1]);
                                                        break;
                                                    case 2:
                                                        resule2.Add(resuleteme[u][2]);
                                                        break;
                                                    case 3:
                                                        resule3.Add(resuleteme[u][3]);
                                                        break;
                                                    case 4:
                                                        resule4.Add(resuleteme[u][4]);
                                                        break;
                                                    case 5:
                                                        resule5.Add(resuleteme[u][5]);
                                                        break;
                                                    case 6:
                                                        resule6.Add(resuleteme[u][6]);
                                                        break;
                                                    case 7:
                                                        resule7.Add(resuleteme[u][7]);
                                                        break;
                                                    case 8:
                                                        resule8.Add(resuleteme[u][8]);
                                                        break;
                                                    case 9:
                                                        resule9.Add(resuleteme[u][9]);
                                                        break;
                                                    case 10:
                                                        resule10.Add(resuleteme[u][10]);
                                                        break;
                                                    case 11:
                                                        resule11.Add(resuleteme[u][11]);
                                                        break;
                                                    case 12:
                                                        resule12.Add(resuleteme[u][12]);
                                                        break;
                                                    case 13:
                                                        resule13.Add(resuleteme[u][13]);
                                                        break;
                                                }

                                            }
                                        }
                                        // Only the first data_n + 1 row lists are attached, so row
                                        // lists cleared for unused rows do not appear as empty
                                        // rows.
                                        for (int k = 0; k < data_n + 1; k++)
                                        {
                                            switch (k)
                                            {
                                                case 0:
                                                    resulelase.Add(resule0); //将每个数据项，每个item添加进list.
                                                    break;
                                                case 1:
                                                    resulelase.Add(resule1);
                                                    break;
                                                case 2:
                                                    resulelase.Add(resule2);
                                                    break;
                                                case 3:
                                                    resulelase.Add(resule3);
                                                    break;
                                                case 4:
                                                    resulelase.Add(resule4);
                                                    break;
                                                case 5:
                                                    resulelase.Add(resule5);
                                                    break;
                                                case 6:
                                                    resulelase.Add(resule6);
                                                    break;
                                                case 7:
                                                    resulelase.Add(resule7);
                                                    break;
                                                case 8:
                                                    resulelase.Add(resule8);
                                                    break;
                                                case 9:
                                                    resulelase.Add(resule9);
                                                    break;
                                                case 10:
                                                    resulelase.Add(resule10);
                                                    break;
                                                case 11:
                                                    resulelase.Add(resule11);
                                                    break;
                                                case 12:
                                                    resulelase.Add(resule12);
                                                    break;
                                                case 13:
                                                    resulelase.Add(resule13);
                                                    break;
                                            }
                                        }
                                        for (int k = 0; k < resulelase.Count; k++)
                                        {
                                            for (int v = 0; v < resulelase[k].Count; v++)
                                            {
                                                // Row 0 already exists from the Items.Add above, and
                                                // each later row is created when its first value
                                                // arrives. Every value is added as a subitem after
                                                // the name.
                                                if (listView1.Items.Count < k + 1)
                                                    listView1.Items.Add(s[0]);
                                                listView1.Items[k].SubItems.Add(resulelase[k][v], System.Drawing.Color.Red, System.Drawing.Color.Red, Font);
                                                try
                                                {
                                                    // Groups[0] exists only after AddTwoGroups has run
                                                    // in the Load handler. The empty catch covers the
                                                    // case where it has not.
                                                    if (Visible)
                                                        listView1.Items[k].Group = listView1.Groups[0];
                                                }
                                                catch
                                                {

                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }));
            }
            catch (Exception e)
            {
                Log.SaveError(e);
            }

        }

        private void AddTwoGroups()
        {
            // Adds the single "数据显示" group that show_DataView assigns rows to, and turns grouping
            // on.
            ListViewGroup group1 = new ListViewGroup();                 //分组一，后期可修改名称
            group1.Header = "数据显示";
            group1.HeaderAlignment = HorizontalAlignment.Center;
            listView1.Groups.Add(group1);
            listView1.ShowGroups = true;
        }

        private void Runtu_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the run button ends the forced-draw period that the run click started. With
            // live view on, AutoImageMode is cleared so the capture loop triggers again.
            Runbuttun = false;
            if (displayImageMode)
            {
                Thread.Sleep(10);
                AutoImageMode = false;

            }
        }

        /// <summary>
        /// Sets the splitter so the image area follows the first window's image aspect ratio, plus
        /// 30 pixels. For the single layout with a 2448 x 2048 image and a 640-pixel-wide window,
        /// 2048 / 2448 = 0.8366, times 640 is 535.4, plus 30 is 565.4, so SplitterDistance becomes
        /// 565. Three, Four and Six_Horizontal multiply by 2, Six_Vertical by 1.5 and Nine by 3. A
        /// distance outside the splitter's range throws and is shown in a message box.
        /// </summary>
        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            switch (Project.Instance.FromType)
            {
                case FromType.One:
                    try
                    {
                        // While no image has been shown (width 0) the splitter is left alone.
                        if (c_OneImage1.hWindow_Final1.hv_imageWidth > 0)
                        {
                            if (c_OneImage1.hWindow_Final1.hv_imageWidth > c_OneImage1.hWindow_Final1.hv_imageHeight)
                            {
                                float width = c_OneImage1.hWindow_Final1.hv_imageWidth;
                                float windowWidth = c_OneImage1.Width;
                                float height = c_OneImage1.hWindow_Final1.hv_imageHeight;
                                float scale = height / width;
                                float scaledHeight = scale * windowWidth + 30;
                                splitContainer1.SplitterDistance = Convert.ToInt32(scaledHeight);
                            }
                            else
                            {
                                // Portrait images use width / height times the window height
                                // instead.
                                float width = c_OneImage1.hWindow_Final1.hv_imageWidth;
                                float windowHeight = c_OneImage1.Height;
                                float height = c_OneImage1.hWindow_Final1.hv_imageHeight;
                                float scale = width / height;
                                float scaledHeight = scale * windowHeight + 30;
                                splitContainer1.SplitterDistance = Convert.ToInt32(scaledHeight);
                            }
                        }
                    }
                    catch (Exception ee)
                    {
                        UI_MessageBox.Instance.MessageBoxShow(ee.Message, TipType.Fail);
                    }

                    break;
                case FromType.Two:

                    try
                    {
                        if (c_TwoImage1.hWindow_Final1.hv_imageWidth > 0)
                        {
                            if (c_TwoImage1.hWindow_Final1.hv_imageWidth > c_TwoImage1.hWindow_Final1.hv_imageHeight)
                            {
                                float width = c_TwoImage1.hWindow_Final1.hv_imageWidth;
                                float windowWidth = c_TwoImage1.hWindow_Final1.Width;
                                float height = c_TwoImage1.hWindow_Final1.hv_imageHeight;
                                float scale = height / width;
                                float scaledHeight = scale * windowWidth + 30;
                                splitContainer1.SplitterDistance = Convert.ToInt32(scaledHeight);
                            }
                            else
                            {
                                float width = c_TwoImage1.hWindow_Final1.hv_imageWidth;
                                float windowHeight = c_TwoImage1.hWindow_Final1.Height;
                                float height = c_TwoImage1.hWindow_Final1.hv_imageHeight;
                                float scale = width / height;
                                float scaledHeight = scale * windowHeight + 30;
                                splitContainer1.SplitterDistance = Convert.ToInt32(scaledHeight);
                            }
                        }
                    }
                    catch (Exception ee)
                    {
                        UI_MessageBox.Instance.MessageBoxShow(ee.Message, TipType.Fail);
                    }
                    break;
                case FromType.Three:
                    try
                    {
                        if (c_ThreeImage1.hWindow_Final2.hv_imageWidth > 0)
                        {
                            if (c_ThreeImage1.hWindow_Final2.hv_imageWidth > c_ThreeImage1.hWindow_Final2.hv_imageHeight)
                            {
                                float width = c_ThreeImage1.hWindow_Final2.hv_imageWidth;
                                float windowWidth = c_ThreeImage1.hWindow_Final2.Width;
                                float height = c_ThreeImage1.hWindow_Final2.hv_imageHeight;
                                float scale = height / width;
                                float scaledHeight = scale * windowWidth + 30;
                                splitContainer1.SplitterDistance = Convert.ToInt32(scaledHeight * 2);
                            }
                            else
                            {
                                float width = c_ThreeImage1.hWindow_Final2.hv_imageWidth;
                                float windowHeight = c_ThreeImage1.hWindow_Final2.Height;
                                float height = c_ThreeImage1.hWindow_Final2.hv_imageHeight;
                                float scale = width / height;
                                float scaledHeight = scale * windowHeight + 30;
                                splitContainer1.SplitterDistance = Convert.ToInt32(scaledHeight * 2);
                            }
                        }
                    }
                    catch (Exception ee)
                    {
                        UI_MessageBox.Instance.MessageBoxShow(ee.Message, TipType.Fail);
                    }
                    break;
                case FromType.Four:
                    try
                    {
                        if (c_FourImage1.hWindow_Final1.hv_imageWidth > 0)
                        {
                            if (c_FourImage1.hWindow_Final1.hv_imageWidth > c_FourImage1.hWindow_Final1.hv_imageHeight)
                            {
                                float width = c_FourImage1.hWindow_Final1.hv_imageWidth;
                                float windowWidth = c_FourImage1.hWindow_Final1.Width;
                                float height = c_FourImage1.hWindow_Final1.hv_imageHeight;
                                float scale = height / width;
                                float scaledHeight = scale * windowWidth + 30;
                                splitContainer1.SplitterDistance = Convert.ToInt32(scaledHeight * 2);
                            }
                            else
                            {
                                float width = c_FourImage1.hWindow_Final1.hv_imageWidth;
                                float windowHeight = c_FourImage1.hWindow_Final1.Height;
                                float height = c_FourImage1.hWindow_Final1.hv_imageHeight;
                                float scale = width / height;
                                float scaledHeight = scale * windowHeight + 30;
                                splitContainer1.SplitterDistance = Convert.ToInt32(scaledHeight * 2);
                            }
                        }
                    }
                    catch (Exception ee)
                    {
                        UI_MessageBox.Instance.MessageBoxShow(ee.Message, TipType.Fail);
                    }
                    break;
                case FromType.Six_Horizontal:
                    try
                    {
                        if (c_SixImageo1.hWindow_Final1.hv_imageWidth > 0)
                        {
                            if (c_SixImageo1.hWindow_Final1.hv_imageWidth > c_SixImageo1.hWindow_Final1.hv_imageHeight)
                            {
                                float width = c_SixImageo1.hWindow_Final1.hv_imageWidth;
                                float windowWidth = c_SixImageo1.hWindow_Final1.Width;
                                float height = c_SixImageo1.hWindow_Final1.hv_imageHeight;
                                float scale = height / width;
                                float scaledHeight = scale * windowWidth + 30;
                                splitContainer1.SplitterDistance = Convert.ToInt32(scaledHeight * 2);
                            }
                            else
                            {
                                float width = c_SixImageo1.hWindow_Final1.hv_imageWidth;
                                float windowHeight = c_SixImageo1.hWindow_Final1.Height;
                                float height = c_SixImageo1.hWindow_Final1.hv_imageHeight;
                                float scale = width / height;
                                float scaledHeight = scale * windowHeight + 30;
                                splitContainer1.SplitterDistance = Convert.ToInt32(scaledHeight * 2);
                            }
                        }
                    }
                    catch (Exception ee)
                    {
                        UI_MessageBox.Instance.MessageBoxShow(ee.Message, TipType.Fail);
                    }
                    break;
                case FromType.Six_Vertical:
                    try
                    {
                        if (c_SixImaget1.hWindow_Final1.hv_imageWidth > 0)
                        {
                            if (c_SixImaget1.hWindow_Final1.hv_imageWidth > c_SixImaget1.hWindow_Final1.hv_imageHeight)
                            {
                                float width = c_SixImaget1.hWindow_Final1.hv_imageWidth;
                                float windowWidth = c_SixImaget1.hWindow_Final1.Width;
                                float height = c_SixImaget1.hWindow_Final1.hv_imageHeight;
                                float scale = height / width;
                                float scaledHeight = scale * windowWidth + 30;
                                splitContainer1.SplitterDistance = Convert.ToInt32(scaledHeight / 2 * 3);
                            }
                            else
                            {
                                float width = c_SixImaget1.hWindow_Final1.hv_imageWidth;
                                float windowHeight = c_SixImaget1.hWindow_Final1.Height;
                                float height = c_SixImaget1.hWindow_Final1.hv_imageHeight;
                                float scale = height / width;
                                float scaledHeight = scale * windowHeight + 30;
                                splitContainer1.SplitterDistance = Convert.ToInt32(scaledHeight / 2 * 3);
                            }
                        }
                    }
                    catch (Exception ee)
                    {
                        UI_MessageBox.Instance.MessageBoxShow(ee.Message, TipType.Fail);
                    }
                    break;
                case FromType.Nine:
                    try
                    {
                        if (c_NineImage1.hWindow_Final1.hv_imageWidth > 0)
                        {
                            if (c_NineImage1.hWindow_Final1.hv_imageWidth > c_NineImage1.hWindow_Final1.hv_imageHeight)
                            {
                                float width = c_NineImage1.hWindow_Final1.hv_imageWidth;
                                float windowWidth = c_NineImage1.hWindow_Final1.Width;
                                float height = c_NineImage1.hWindow_Final1.hv_imageHeight;
                                float scale = height / width;
                                float scaledHeight = scale * windowWidth + 30;
                                splitContainer1.SplitterDistance = Convert.ToInt32(scaledHeight * 3);
                            }
                            else
                            {
                                float width = c_NineImage1.hWindow_Final1.hv_imageWidth;
                                float windowWidth = c_NineImage1.hWindow_Final1.Width;
                                float height = c_NineImage1.hWindow_Final1.hv_imageHeight;
                                float scale = width / height;
                                float scaledHeight = scale * windowWidth + 30;
                                splitContainer1.SplitterDistance = Convert.ToInt32(scaledHeight * 3);
                            }
                        }
                    }
                    catch (Exception ee)
                    {
                        UI_MessageBox.Instance.MessageBoxShow(ee.Message, TipType.Fail);
                    }
                    break;
                case FromType.Whole:
                    try
                    {
                        if (hWindow_Final1.hv_imageWidth > 0)
                        {
                            if (hWindow_Final1.hv_imageWidth > hWindow_Final1.hv_imageHeight)
                            {
                                float width = hWindow_Final1.hv_imageWidth;
                                float windowWidth = hWindow_Final1.Width;
                                float height = hWindow_Final1.hv_imageHeight;
                                float scale = height / width;
                                float scaledHeight = scale * windowWidth + 30;
                                splitContainer1.SplitterDistance = Convert.ToInt32(scaledHeight);
                            }
                            else
                            {
                                float width = hWindow_Final1.hv_imageWidth;
                                float windowHeight = hWindow_Final1.Height;
                                float height = hWindow_Final1.hv_imageHeight;
                                float scale = width / height;
                                float scaledHeight = scale * windowHeight + 30;
                                splitContainer1.SplitterDistance = Convert.ToInt32(scaledHeight);
                            }
                        }
                    }
                    catch (Exception ee)
                    {
                        UI_MessageBox.Instance.MessageBoxShow(ee.Message, TipType.Fail);
                    }
                    break;

            }

        }
        public void F_Mainclose()
        {
            // Closes the editor only if this control has opened it at some point.
            if (frm != null)
            {
                frm.Mainclose();
            }
        }
        /// <summary>
        /// Stops live view from outside and does nothing when live view is off. Clearing
        /// displayImageMode ends the capture loop at its next check, SelectMode lets the following
        /// Showimage draw without the job check, and the stored image is redrawn with the neutral
        /// "- - -" status.
        /// </summary>
        public void UpdataImage()
        {
            if (displayImageMode)
            {
                displayImageMode = false;
                SelectMode = true;
                toolStripButton7.Text = "实时采集";
                toolStripButton7.Image = Resources.相机__2_;
                if (Operatetool != null)
                    Showimage((Operatetool.Index + 1).ToString(), "- - -", Operatetool.himage, VisionOperate.Camermodel.runcthread);
            }
        }

        /// <summary>
        /// Jobn and Operaname record the last job and operation drawn. Showimage compares an
        /// operation's JobID with Jobn to decide whether to call ShowDataxld.
        /// </summary>
        public int Jobn { get => jobn; set => jobn = value; }
        public string Operaname { get => operaname; set => operaname = value; }



        /// <summary>
        /// Switching operation ends live view, targets the newly named operation, redraws its
        /// stored image with "- - -" and turns off real-time mode on its camera. SelectMode is set
        /// before the redraw, so the redraw skips the job check, and Showimage clears it again. If
        /// no name matches, Operatetool becomes null and nothing is redrawn.
        /// </summary>
        private void Operaterun_SelectedIndexChanged(object sender, EventArgs e)
        {
            displayImageMode = false;
            if (Operaterun.SelectedIndex != -1)
            {
                // selectstr takes the current text first, and when it is non-empty that name
                // picks the operation.
                selectstr = Operaterun.Text;
                if (selectstr != "")
                {
                    Operatetool = cloneobject.visionOperates.FirstOrDefault(c => c.Operatename == selectstr);
                }
                else
                {
                    Operatetool = cloneobject.visionOperates.FirstOrDefault(c => c.Operatename == Operaterun.Text);
                }
            }
            SelectMode = true;
            toolStripButton7.Text = "实时采集";
            toolStripButton7.Image = Resources.相机__2_;
            // Both the redraw and the camera block below need an operation.
            if (Operatetool != null)
                Showimage((Operatetool.Index + 1).ToString(), "- - -", Operatetool.himage, VisionOperate.Camermodel.runcthread);
            {
                if (Operatetool != null && CamerProject.Instance.AcqDeviceList.Count > Operatetool.CamerID)
                {
                    m_AcqDevice = CamerProject.Instance.AcqDeviceList[Operatetool.CamerID];
                    m_AcqDevice.RealTime = false;
                }
            }
        }

        private void toolStripButton3_Click_1(object sender, EventArgs e)
        {
            ClearRoi();
        }
        /// <summary>
        /// Toggles clear-screen mode. Turning it on redraws the selected operation's image without
        /// overlays through ClearSelectWindow, converting the combo's 0-based selection to the
        /// 1-based text form. Turning it off only restores the icon, and overlays come back with
        /// the next result.
        /// </summary>
        public void ClearRoi()
        {
            try
            {
                if (!showclear)
                {
                    toolStripButton3.Image = Resources.清理2;
                    showclear = true;
                    if (Operaterun.Items.Count > 0)
                    {
                        if (Operaterun.SelectedIndex != -1)
                            ClearSelectWindow((Operaterun.SelectedIndex + 1).ToString());
                    }
                }
                else
                {
                    showclear = false;
                    toolStripButton3.Image = Resources.清理1;

                }

            }
            catch (Exception ee)
            {
                UI_Out.M_instance.Output("清理失败", Color.Red);
                Log.SaveError(ee);
            }


        }

        /// <summary>
        /// Toggles continuous running of the selected operation. In single mode it starts RunCycle
        /// on the job named in Cthreadname; in any other mode it stops the operation. A job name
        /// with no match makes the ProjectInfo access throw, and that is reported as a run failure.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Project.CheckLimit())
                    return;
                Runbuttun = true;
                if (Cthreadname.SelectedIndex != -1)
                {
                    if (Operaterun.SelectedIndex != -1)
                    {
                        Operatetool = cloneobject.visionOperates.FirstOrDefault(c => c.Operatename == Operaterun.Text);
                    }
                    if (Operatetool == null)
                    {
                        Operatetool = cloneobject.visionOperates[0];
                        Operaterun.SelectedIndex = 0;
                        Operaterun.Text = Operatetool.Operatename;
                    }
                    // The operation's RunMode decides the action, so the same button starts and
                    // stops the run.
                    if (Operatetool.RunMode == RunMode.Single)
                    {
                        int jobid = Project.Instance.curEngine.L_jobList.FirstOrDefault(c => c.ProjectInfo.ProjectName == Cthreadname.Text).ProjectInfo.ProjectID;
                        Operatetool.RunCycle(jobid);
                    }
                    else
                    {
                        Operatetool.RunStop();
                    }
                }
                else
                {
                    UI_Out.M_instance.Output("没指定执行流程", Color.Red);
                }
            }
            catch (Exception ee)
            {
                UI_Out.M_instance.Output("运行失败", Color.Red);
                Log.SaveError(ee);
            }
        }

        private void toolStripButton8_MouseEnter(object sender, EventArgs e)
        {
            if (Operaterun.SelectedIndex != -1)
            {
                Operatetool = cloneobject.visionOperates.FirstOrDefault(c => c.Operatename == Operaterun.Text);
                // The icon and text show the action the next click will perform. With no station
                // behind the entry, the click starts on the first one.
                if (Operatetool == null || Operatetool.RunMode == RunMode.Single)
                {
                    toolStripButton8.Image = Resources.循环2;
                    toolStripButton8.Text = "连续运行";
                }
                else
                {
                    toolStripButton8.Image = Resources.循环4;
                    toolStripButton8.Text = "停止运行";
                }
            }
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            UI_Fontset font = new UI_Fontset(this);
            font.ShowDialog();
        }

        private void 画布选择ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UI_ImageUISet imageset = new UI_ImageUISet(this);
            imageset.ShowDialog();
        }

        private void 显示设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {


        }

        private void toolStripButton9_Click_1(object sender, EventArgs e)
        {
            if (!Project.CheckLimit())
                return;
            UI_Operateset operateset = new UI_Operateset(this);
            operateset.ShowDialog();
        }

        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            UI_ImageUISet imageset = new UI_ImageUISet(this);
            imageset.ShowDialog();
        }

        /// <summary>
        /// Writes each row's 0-based index into column 0 after every addition, so the numbers stay
        /// sequential wherever rows are inserted.
        /// </summary>
        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                dataGridView1.Rows[i].Cells[0].Value = i;
            }
        }

        /// <summary>
        /// Starts or stops live capture for the selected operation, and displayImageMode holds the
        /// button's state. Starting marks the operation as camera-driven (Cambool), puts its camera
        /// in real-time mode, and launches a background loop if the camera is connected. Stopping
        /// clears the flags, halts grabbing on BS devices and redraws the stored image with "- -
        /// -".
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            Runbuttun = true;
            if (Operaterun.SelectedIndex != -1)
            {
                Operatetool = cloneobject.visionOperates.FirstOrDefault(c => c.Operatename == Operaterun.Text);
                if (Operatetool != null)
                    Operatetool.MultipleframeModel = false;
                Thread.Sleep(2);
            }
            // With nothing matched, the first operation is used, which throws when the list is
            // empty.
            if (Operatetool == null)
            {
                Operatetool = cloneobject.visionOperates[0];
                Operaterun.SelectedIndex = 0;
            }

            if (!displayImageMode)
            {
                toolStripButton7.Text = "停止实时";
                toolStripButton7.Image = Resources.相机__2_3;
                displayImageMode = true;
                Operatetool.Cambool = true;
                // When CamerID is past the end of the camera list, no loop starts, but
                // displayImageMode and the button have already switched, so the next click takes
                // the stop branch.
                if (CamerProject.Instance.AcqDeviceList.Count > Operatetool.CamerID)
                {
                    m_AcqDevice = CamerProject.Instance.AcqDeviceList[Operatetool.CamerID];
                    m_AcqDevice.RealTime = true;
                    // A camera left in software trigger is switched to line trigger, and eventWait
                    // is signalled so anything waiting on it is released.
                    if (m_AcqDevice._TrigerMode == (int)TRIGGER_MODE.MOdESOFTWARE)
                    {
                        Operatetool.Set_Camertype(TRIGGER_MODE.LINE);
                        if (m_AcqDevice.eventWait != null)
                        {
                            m_AcqDevice.eventWait.Set();
                        }
                    }
                    if (m_AcqDevice == null)
                    {
                        UI_Out.M_instance.OutputMsg("未连接相机", Color.Red);
                    }
                    else if (m_AcqDevice.m_bConnected == false)
                    {
                        UI_Out.M_instance.OutputMsg("未连接相机", Color.Red);
                    }
                    else if (m_AcqDevice != null)
                    {
                        // The lambda reads Operatetool and m_AcqDevice from their fields on every
                        // pass, so a new selection during live view redirects the loop.
                        th_displayImage = new Thread(new ThreadStart(() =>
                        {
                            try
                            {
                                m_AcqDevice.SetExposureTime(Operatetool.m_ExposeTime);
                                while (displayImageMode)
                                {
                                    // The loop does nothing while Solution.starfrom is set, which
                                    // OpenUImain sets when the editor opens.
                                    if (!Solution.starfrom)
                                    {

                                        // Locks the control instance, the same object that
                                        // OutputMsg locks inside its UI-thread delegate.
                                        lock (this)
                                        {
                                            // No capture while the operation is itself running
                                            // (Operatrun) or while AutoImageMode is set.
                                            if (!Operatetool.Operatrun)
                                            {
                                                if (!AutoImageMode)
                                                {

                                                    if (m_AcqDevice.m_DeviceType == DeviceType.BS)
                                                    {
                                                        Thread.Sleep(50);
                                                    }
                                                    if (Operatetool.GetRunstate() != RunState.Running)
                                                    {
                                                        // camerWait is reset before triggering, so the wait
                                                        // below returns on a new signal or after 2000 ms.
                                                        m_AcqDevice.camerWait.Reset();
                                                        // While bRunState is set, the loop waits 100 ms and
                                                        // starts the pass again.
                                                        if (Operatetool.bRunState)
                                                        {
                                                            Thread.Sleep(100);
                                                            continue;
                                                        }
                                                        // Exposure is sent again only when the operation's
                                                        // value differs from the camera's.
                                                        if (Operatetool.m_ExposeTime != m_AcqDevice.m_ExposeTime)
                                                        {
                                                            m_AcqDevice.SetExposureTime(Operatetool.m_ExposeTime);
                                                        }
                                                        if (!m_AcqDevice.CaptureImage(true))
                                                        {
                                                            UI_Out.M_instance.OutputMsg("触发失败", Color.Red);
                                                        }
                                                        else
                                                        {
                                                            // A frame that does not arrive within 2000 ms is not
                                                            // treated as an error; the image check below decides
                                                            // whether anything is shown.
                                                            m_AcqDevice.camerWait.WaitOne(2000);
                                                            Thread.Sleep(50);
                                                            if (m_AcqDevice.m_Image != null)
                                                            {
                                                                if (m_AcqDevice.m_Image.IsInitialized())
                                                                {
                                                                    // displayImageMode is checked again because it may
                                                                    // have been cleared during the wait.
                                                                    if (displayImageMode)
                                                                    {
                                                                        Operatetool.Updataimage(Operatetool.Index, m_AcqDevice.m_Image, m_AcqDevice.m_CamName);
                                                                        Showimage((Operatetool.Index + 1).ToString(), "实时采集", Operatetool.himage, VisionOperate.Camermodel.runcthread);
                                                                    }
                                                                }
                                                            }
                                                            // A full garbage collection runs after every
                                                            // successful trigger.
                                                            GC.Collect();
                                                        }
                                                    }
                                                }

                                            }
                                        }

                                    }
                                }
                            }
                            catch (Exception ee)
                            {
                                UI_Out.M_instance.Output("实时采集异常！", Color.Red);
                                // Any exception ends live view by calling the click handler again,
                                // on the UI thread. displayImageMode is still true, so the handler
                                // takes its stop branch and resets the button and flags.
                                BeginInvoke(new EventHandler(toolStripButton7_Click), sender, e);
                                Log.SaveError(ee);

                            }
                        }));
                        th_displayImage.IsBackground = true;
                        th_displayImage.Start();
                    }
                }
            }
            else
            {
                displayImageMode = false;
                Operatetool.Cambool = false;

                if (m_AcqDevice != null)
                {
                    m_AcqDevice.RealTime = false;
                    // On a BS device, setting camerWait after stopGrab releases the capture loop
                    // if it is still waiting for a frame.
                    if (m_AcqDevice.m_DeviceType == DeviceType.BS)
                    {
                        BSVisiondll camera = (BSVisiondll)m_AcqDevice;
                        camera.stopGrab();
                        Thread.Sleep(50);
                        m_AcqDevice.camerWait.Set();
                    }

                }
                toolStripButton7.Text = "实时采集";
                toolStripButton7.Image = Resources.相机__2_;
                Showimage((Operatetool.Index + 1).ToString(), "- - -", Operatetool.himage, VisionOperate.Camermodel.runcthread);
            }
        }
        /// <summary>
        /// Gives window numbers by position, starting at 1, so the third operation gets
        /// OperateImnum 3. Bound-mode output uses this number to pick its panel window.
        /// </summary>
        public void iniVisionOperate()
        {
            for (int i = 0; i < cloneobject.visionOperates.Count; i++)
            {
                cloneobject.visionOperates[i].OperateImnum = i + 1;
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // button1 starts hidden, as set in InitializeComponent.
            testForm form = new testForm();
            form.Show();
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            // Flips Solution.bRealTimeShape and makes the icon and tooltip match the new state.
            Solution.bRealTimeShape = !Solution.bRealTimeShape;
            if (Solution.bRealTimeShape)
            {
                toolStripButton11.ToolTipText = "实时画面共享已打开";
                toolStripButton11.Image = Resources.循环4;
            }
            else
            {
                toolStripButton11.ToolTipText = "实时画面共享已关闭";
                toolStripButton11.Image = Resources.循环;
            }
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Container disposed with the control. toolTip1 and progressDialog1 are registered in it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ToolStrip miniToolStrip;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Hosts the toolbars, the single window, the result list and every layout control.
        /// Bound-mode calls pass it to mainUIOperate.
        /// </summary>
        internal Panel panel1;
        internal C_OneImage c_OneImage1;
        /// <summary>
        /// The single window used when UNbinding is true.
        /// </summary>
        internal HWindow_Final hWindow_Final1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton toolStripButton6;
        /// <summary>
        /// Operation picker. Its items are operation names, and after each rebuild an item's index
        /// matches its position in visionOperates.
        /// </summary>
        internal ToolStripComboBox Operaterun;
        private ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Job picker filled from the engine's job list. Its text also chooses the job for run-once
        /// and continuous run.
        /// </summary>
        public ToolStripComboBox Cthreadname;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButton7;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton8;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton toolStripButton5;
        private ToolTip toolTip1;
        internal C_ThreeImage c_ThreeImage1;
        internal C_TwoImage c_TwoImage1;
        /// <summary>
        /// Shown by the recipe methods while they work.
        /// </summary>
        private ProgressDialog progressDialog1;
        private Panel panel2;
        /// <summary>
        /// Result table filled by show_DataView. It starts hidden.
        /// </summary>
        private ListView listView1;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton9;
        /// <summary>
        /// Status line written by OutputMsg and the recipe methods. It starts hidden, disabled and
        /// read-only.
        /// </summary>
        public ToolStripTextBox lbl_output;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton10;
        /// <summary>
        /// Grid with ID, Time, Result, Camera and PlatformID columns, followed by X, Y and Angle
        /// for 16 positions, as set by the header texts in InitializeComponent.
        /// </summary>
        public DataGridView dataGridView1;
        internal C_NineImage c_NineImage1;
        internal C_SixImaget c_SixImaget1;
        internal C_SixImageo c_SixImageo1;
        internal C_FourImage c_FourImage1;
        /// <summary>
        /// Run-once button. It is disabled while a run is under way.
        /// </summary>
        public ToolStripButton Runtu;
        private Button button1;
        /// <summary>
        /// Custom grid layout, sized by Inicontrolo from Moudel.json.
        /// </summary>
        public C_CustomImage c_CustomImage1;
        private ToolStripButton toolStripButton11;
        /// <summary>
        /// The column fields named Length, Width and Area carry the header texts X, Y and Angle.
        /// </summary>
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn Time;
        private DataGridViewTextBoxColumn Result;
        private DataGridViewTextBoxColumn RecipeID;
        private DataGridViewTextBoxColumn PlatformID;
        private DataGridViewTextBoxColumn Length1;
        private DataGridViewTextBoxColumn Width1;
        private DataGridViewTextBoxColumn Area1;
        private DataGridViewTextBoxColumn Length2;
        private DataGridViewTextBoxColumn Width2;
        private DataGridViewTextBoxColumn Area2;
        private DataGridViewTextBoxColumn Length3;
        private DataGridViewTextBoxColumn Width3;
        private DataGridViewTextBoxColumn Area3;
        private DataGridViewTextBoxColumn Length4;
        private DataGridViewTextBoxColumn Width4;
        private DataGridViewTextBoxColumn Area4;
        private DataGridViewTextBoxColumn Length5;
        private DataGridViewTextBoxColumn Width5;
        private DataGridViewTextBoxColumn Area5;
        private DataGridViewTextBoxColumn Length6;
        private DataGridViewTextBoxColumn Width6;
        private DataGridViewTextBoxColumn Area6;
        private DataGridViewTextBoxColumn Length7;
        private DataGridViewTextBoxColumn Width7;
        private DataGridViewTextBoxColumn Area7;
        private DataGridViewTextBoxColumn Length8;
        private DataGridViewTextBoxColumn Width8;
        private DataGridViewTextBoxColumn Area8;
        private DataGridViewTextBoxColumn Length9;
        private DataGridViewTextBoxColumn Width9;
        private DataGridViewTextBoxColumn Area9;
        private DataGridViewTextBoxColumn Length10;
        private DataGridViewTextBoxColumn Width10;
        private DataGridViewTextBoxColumn Area10;
        private DataGridViewTextBoxColumn Length11;
        private DataGridViewTextBoxColumn Width11;
        private DataGridViewTextBoxColumn Area11;
        private DataGridViewTextBoxColumn Length12;
        private DataGridViewTextBoxColumn Width12;
        private DataGridViewTextBoxColumn Area12;
        private DataGridViewTextBoxColumn Length13;
        private DataGridViewTextBoxColumn Width13;
        private DataGridViewTextBoxColumn Area13;
        private DataGridViewTextBoxColumn Length14;
        private DataGridViewTextBoxColumn Width14;
        private DataGridViewTextBoxColumn Area14;
        private DataGridViewTextBoxColumn Length15;
        private DataGridViewTextBoxColumn Width15;
        private DataGridViewTextBoxColumn Area15;
        private DataGridViewTextBoxColumn Length16;
        private DataGridViewTextBoxColumn Width16;
        private DataGridViewTextBoxColumn Area16;

        /// <summary>
        /// Disposes the designer container, and with it toolTip1 and progressDialog1, when
        /// disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: a horizontal split with panel1 on top (toolbars, custom layout,
        /// single window and the hidden list view) and panel2 below (the data grid and a hidden
        /// button). The seven fixed layouts are created here, but the constructor adds them to
        /// panel1. Several items start hidden, among them toolStrip2 with the status line and
        /// toolStripButton8.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.miniToolStrip = new ToolStrip();
            this.splitContainer1 = new SplitContainer();
            this.panel1 = new Panel();
            this.listView1 = new ListView();
            this.hWindow_Final1 = new HWindow_Final();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.Operaterun = new ToolStripComboBox();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.Cthreadname = new ToolStripComboBox();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.Runtu = new ToolStripButton();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.toolStripButton7 = new ToolStripButton();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.toolStripButton11 = new ToolStripButton();
            this.toolStripButton8 = new ToolStripButton();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton9 = new ToolStripButton();
            this.lbl_output = new ToolStripTextBox();
            this.toolStripButton10 = new ToolStripButton();
            this.panel2 = new Panel();
            this.button1 = new Button();
            this.dataGridView1 = new DataGridView();
            this.ID = new DataGridViewTextBoxColumn();
            this.Time = new DataGridViewTextBoxColumn();
            this.Result = new DataGridViewTextBoxColumn();
            this.RecipeID = new DataGridViewTextBoxColumn();
            this.PlatformID = new DataGridViewTextBoxColumn();
            this.Length1 = new DataGridViewTextBoxColumn();
            this.Width1 = new DataGridViewTextBoxColumn();
            this.Area1 = new DataGridViewTextBoxColumn();
            this.Length2 = new DataGridViewTextBoxColumn();
            this.Width2 = new DataGridViewTextBoxColumn();
            this.Area2 = new DataGridViewTextBoxColumn();
            this.Length3 = new DataGridViewTextBoxColumn();
            this.Width3 = new DataGridViewTextBoxColumn();
            this.Area3 = new DataGridViewTextBoxColumn();
            this.Length4 = new DataGridViewTextBoxColumn();
            this.Width4 = new DataGridViewTextBoxColumn();
            this.Area4 = new DataGridViewTextBoxColumn();
            this.Length5 = new DataGridViewTextBoxColumn();
            this.Width5 = new DataGridViewTextBoxColumn();
            this.Area5 = new DataGridViewTextBoxColumn();
            this.Length6 = new DataGridViewTextBoxColumn();
            this.Width6 = new DataGridViewTextBoxColumn();
            this.Area6 = new DataGridViewTextBoxColumn();
            this.Length7 = new DataGridViewTextBoxColumn();
            this.Width7 = new DataGridViewTextBoxColumn();
            this.Area7 = new DataGridViewTextBoxColumn();
            this.Length8 = new DataGridViewTextBoxColumn();
            this.Width8 = new DataGridViewTextBoxColumn();
            this.Area8 = new DataGridViewTextBoxColumn();
            this.Length9 = new DataGridViewTextBoxColumn();
            this.Width9 = new DataGridViewTextBoxColumn();
            this.Area9 = new DataGridViewTextBoxColumn();
            this.Length10 = new DataGridViewTextBoxColumn();
            this.Width10 = new DataGridViewTextBoxColumn();
            this.Area10 = new DataGridViewTextBoxColumn();
            this.Length11 = new DataGridViewTextBoxColumn();
            this.Width11 = new DataGridViewTextBoxColumn();
            this.Area11 = new DataGridViewTextBoxColumn();
            this.Length12 = new DataGridViewTextBoxColumn();
            this.Width12 = new DataGridViewTextBoxColumn();
            this.Area12 = new DataGridViewTextBoxColumn();
            this.Length13 = new DataGridViewTextBoxColumn();
            this.Width13 = new DataGridViewTextBoxColumn();
            this.Area13 = new DataGridViewTextBoxColumn();
            this.Length14 = new DataGridViewTextBoxColumn();
            this.Width14 = new DataGridViewTextBoxColumn();
            this.Area14 = new DataGridViewTextBoxColumn();
            this.Length15 = new DataGridViewTextBoxColumn();
            this.Width15 = new DataGridViewTextBoxColumn();
            this.Area15 = new DataGridViewTextBoxColumn();
            this.Length16 = new DataGridViewTextBoxColumn();
            this.Width16 = new DataGridViewTextBoxColumn();
            this.Area16 = new DataGridViewTextBoxColumn();
            this.toolTip1 = new ToolTip(this.components);
            this.progressDialog1 = new ProgressDialog(this.components);
            this.c_CustomImage1 = new C_CustomImage();
            this.c_NineImage1 = new C_NineImage();
            this.c_SixImaget1 = new C_SixImaget();
            this.c_SixImageo1 = new C_SixImageo();
            this.c_FourImage1 = new C_FourImage();
            this.c_ThreeImage1 = new C_ThreeImage();
            this.c_TwoImage1 = new C_TwoImage();
            this.c_OneImage1 = new C_OneImage();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AccessibleName = "新项选择";
            this.miniToolStrip.AccessibleRole = AccessibleRole.ButtonDropDown;
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = Color.White;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = DockStyle.None;
            this.miniToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.miniToolStrip.Location = new Point(0, 0);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.RenderMode = ToolStripRenderMode.System;
            this.miniToolStrip.RightToLeft = RightToLeft.Yes;
            this.miniToolStrip.ShowItemToolTips = false;
            this.miniToolStrip.Size = new Size(634, 25);
            this.miniToolStrip.Stretch = true;
            this.miniToolStrip.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new Size(640, 640);
            this.splitContainer1.SplitterDistance = 499;
            this.splitContainer1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.c_CustomImage1);
            this.panel1.Controls.Add(this.listView1);
            this.panel1.Controls.Add(this.hWindow_Final1);
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(640, 499);
            this.panel1.TabIndex = 1;
            // 
            // listView1
            // 
            this.listView1.BackColor = Color.FromArgb(60, 60, 60);
            this.listView1.ForeColor = Color.White;
            this.listView1.HideSelection = false;
            this.listView1.Location = new Point(512, 228);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(640, 94);
            this.listView1.TabIndex = 9;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.Visible = false;
            // 
            // hWindow_Final1
            // 
            this.hWindow_Final1.BackColor = Color.Transparent;
            this.hWindow_Final1.BorderStyle = BorderStyle.FixedSingle;
            this.hWindow_Final1.ControlVision = ChoiceTech.Halcon.Control.IsVision.vision;
            this.hWindow_Final1.DefaultText = "";
            this.hWindow_Final1.Dock = DockStyle.Fill;
            this.hWindow_Final1.DrawModel = false;
            this.hWindow_Final1.EditModel = true;
            this.hWindow_Final1.h_Image = null;
            this.hWindow_Final1.Image = null;
            this.hWindow_Final1.Location = new Point(0, 25);
            this.hWindow_Final1.Margin = new Padding(0);
            this.hWindow_Final1.Name = "hWindow_Final1";
            this.hWindow_Final1.Size = new Size(640, 474);
            this.hWindow_Final1.TabIndex = 1;
            this.hWindow_Final1.TextStr = "";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = Color.FromArgb(40, 40, 40);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator3,
            this.toolStripButton5,
            this.toolStripSeparator6,
            this.toolStripButton6,
            this.toolStripSeparator9,
            this.toolStripButton3,
            this.toolStripSeparator5,
            this.Operaterun,
            this.toolStripSeparator4,
            this.Cthreadname,
            this.toolStripSeparator1,
            this.Runtu,
            this.toolStripSeparator7,
            this.toolStripButton7,
            this.toolStripSeparator8,
            this.toolStripButton11,
            this.toolStripButton8});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(640, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "清屏";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.BackgroundImage = Resources.客户端;
            this.toolStripButton1.BackgroundImageLayout = ImageLayout.Zoom;
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.ForeColor = Color.White;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(23, 22);
            this.toolStripButton1.Text = "编辑流程";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 25);
            this.toolStripSeparator3.Visible = false;
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = Resources.图像窗口;
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(23, 22);
            this.toolStripButton5.Text = "显示界面设置";
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(6, 25);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = Resources.项目管理4;
            this.toolStripButton6.ImageTransparentColor = Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new Size(23, 22);
            this.toolStripButton6.Text = "操作类设置";
            this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = Resources.清理2;
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(23, 22);
            this.toolStripButton3.Text = "清屏";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click_1);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 25);
            // 
            // Operaterun
            // 
            this.Operaterun.BackColor = Color.FromArgb(40, 40, 40);
            this.Operaterun.ForeColor = Color.White;
            this.Operaterun.Name = "Operaterun";
            this.Operaterun.Size = new Size(121, 25);
            this.Operaterun.SelectedIndexChanged += new EventHandler(this.Operaterun_SelectedIndexChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 25);
            // 
            // Cthreadname
            // 
            this.Cthreadname.BackColor = Color.FromArgb(40, 40, 40);
            this.Cthreadname.ForeColor = Color.White;
            this.Cthreadname.Name = "Cthreadname";
            this.Cthreadname.Size = new Size(121, 25);
            this.Cthreadname.SelectedIndexChanged += new EventHandler(this.Cthreadname_SelectedIndexChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // Runtu
            // 
            this.Runtu.BackColor = Color.FromArgb(40, 40, 40);
            this.Runtu.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Runtu.ForeColor = Color.White;
            this.Runtu.Image = Resources.运行1;
            this.Runtu.ImageTransparentColor = Color.Magenta;
            this.Runtu.Name = "Runtu";
            this.Runtu.Size = new Size(23, 22);
            this.Runtu.Text = "执行一次";
            this.Runtu.Click += new EventHandler(this.toolStripButton2_Click);
            this.Runtu.MouseLeave += new EventHandler(this.Runtu_MouseLeave);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(6, 25);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.BackColor = Color.FromArgb(40, 40, 40);
            this.toolStripButton7.BackgroundImage = Resources.相机__2_4;
            this.toolStripButton7.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = Resources.相机__2_3;
            this.toolStripButton7.ImageTransparentColor = Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new Size(23, 22);
            this.toolStripButton7.Text = "实时采集";
            this.toolStripButton7.Click += new EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(6, 25);
            this.toolStripSeparator8.Visible = false;
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton11.Image = Resources.循环;
            this.toolStripButton11.ImageTransparentColor = Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new Size(23, 22);
            this.toolStripButton11.Text = "实时画面共享已关闭";
            this.toolStripButton11.ToolTipText = "实时画面共享已关闭";
            this.toolStripButton11.Click += new EventHandler(this.toolStripButton11_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Image = Resources.循环4;
            this.toolStripButton8.ImageTransparentColor = Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new Size(23, 22);
            this.toolStripButton8.Text = "连续运行";
            this.toolStripButton8.Visible = false;
            this.toolStripButton8.Click += new EventHandler(this.toolStripButton8_Click);
            this.toolStripButton8.MouseEnter += new EventHandler(this.toolStripButton8_MouseEnter);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = Color.FromArgb(40, 40, 40);
            this.toolStrip2.CanOverflow = false;
            this.toolStrip2.Dock = DockStyle.None;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton2,
            this.toolStripButton9,
            this.lbl_output,
            this.toolStripButton10});
            this.toolStrip2.Location = new Point(23, 103);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = ToolStripRenderMode.System;
            this.toolStrip2.RightToLeft = RightToLeft.Yes;
            this.toolStrip2.ShowItemToolTips = false;
            this.toolStrip2.Size = new Size(111, 25);
            this.toolStrip2.Stretch = true;
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "执行日志";
            this.toolStrip2.Visible = false;
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Alignment = ToolStripItemAlignment.Right;
            this.toolStripButton4.BackgroundImage = Resources.串口通讯;
            this.toolStripButton4.BackgroundImageLayout = ImageLayout.Zoom;
            this.toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Dock = DockStyle.Left;
            this.toolStripButton4.ImageAlign = ContentAlignment.MiddleLeft;
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Margin = new Padding(0, 1, 5, 2);
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(23, 22);
            this.toolStripButton4.Text = "折叠";
            this.toolStripButton4.Visible = false;
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click_2);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Alignment = ToolStripItemAlignment.Right;
            this.toolStripButton2.BackgroundImage = Resources.两点测距;
            this.toolStripButton2.BackgroundImageLayout = ImageLayout.Zoom;
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeft = RightToLeft.Yes;
            this.toolStripButton2.Size = new Size(23, 22);
            this.toolStripButton2.Text = "自适应窗体";
            this.toolStripButton2.Visible = false;
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click_1);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Image = Resources.项目管理4;
            this.toolStripButton9.ImageTransparentColor = Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new Size(23, 22);
            this.toolStripButton9.Text = "toolStripButton9";
            this.toolStripButton9.Visible = false;
            this.toolStripButton9.Click += new EventHandler(this.toolStripButton9_Click_1);
            // 
            // lbl_output
            // 
            this.lbl_output.Alignment = ToolStripItemAlignment.Right;
            this.lbl_output.AutoSize = false;
            this.lbl_output.BackColor = Color.FromArgb(40, 40, 40);
            this.lbl_output.Dock = DockStyle.Left;
            this.lbl_output.Enabled = false;
            this.lbl_output.Font = new Font("Microsoft YaHei UI", 9F);
            this.lbl_output.ForeColor = Color.White;
            this.lbl_output.Name = "lbl_output";
            this.lbl_output.ReadOnly = true;
            this.lbl_output.RightToLeft = RightToLeft.No;
            this.lbl_output.Size = new Size(460, 25);
            this.lbl_output.Text = "输出";
            this.lbl_output.Visible = false;
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton10.Image = Resources._6显示图像;
            this.toolStripButton10.ImageTransparentColor = Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new Size(23, 22);
            this.toolStripButton10.Text = "toolStripButton10";
            this.toolStripButton10.Visible = false;
            this.toolStripButton10.Click += new EventHandler(this.toolStripButton10_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.dataGridView1);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(640, 137);
            this.panel2.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Location = new Point(489, 48);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.BackgroundColor = Color.FromArgb(60, 60, 60);
            this.dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.Sunken;
            this.dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Arial", 10F, FontStyle.Bold);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.ID,
            this.Time,
            this.Result,
            this.RecipeID,
            this.PlatformID,
            this.Length1,
            this.Width1,
            this.Area1,
            this.Length2,
            this.Width2,
            this.Area2,
            this.Length3,
            this.Width3,
            this.Area3,
            this.Length4,
            this.Width4,
            this.Area4,
            this.Length5,
            this.Width5,
            this.Area5,
            this.Length6,
            this.Width6,
            this.Area6,
            this.Length7,
            this.Width7,
            this.Area7,
            this.Length8,
            this.Width8,
            this.Area8,
            this.Length9,
            this.Width9,
            this.Area9,
            this.Length10,
            this.Width10,
            this.Area10,
            this.Length11,
            this.Width11,
            this.Area11,
            this.Length12,
            this.Width12,
            this.Area12,
            this.Length13,
            this.Width13,
            this.Area13,
            this.Length14,
            this.Width14,
            this.Area14,
            this.Length15,
            this.Width15,
            this.Area15,
            this.Length16,
            this.Width16,
            this.Area16});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.FromArgb(60, 60, 60);
            cellStyle.Font = new Font("Arial", 10F);
            cellStyle.ForeColor = Color.White;
            cellStyle.SelectionBackColor = Color.Yellow;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.DefaultCellStyle = cellStyle;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.GridColor = Color.FromArgb(60, 60, 60);
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = Color.FromArgb(60, 60, 60);
            rowHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new Size(640, 137);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Width = 40;
            // 
            // Time
            // 
            this.Time.HeaderText = "Time";
            this.Time.Name = "Time";
            // 
            // Result
            // 
            this.Result.HeaderText = "Result";
            this.Result.Name = "Result";
            this.Result.Width = 60;
            // 
            // RecipeID
            // 
            this.RecipeID.HeaderText = "Camera";
            this.RecipeID.Name = "RecipeID";
            this.RecipeID.Width = 120;
            // 
            // PlatformID
            // 
            this.PlatformID.HeaderText = "PlatformID";
            this.PlatformID.Name = "PlatformID";
            // 
            // Length1 .. Area16
            // 
            this.Length1.HeaderText = "X1";
            this.Length1.Name = "Length1";
            this.Width1.HeaderText = "Y1";
            this.Width1.Name = "Width1";
            this.Area1.HeaderText = "Angle1";
            this.Area1.Name = "Area1";
            this.Length2.HeaderText = "X2";
            this.Length2.Name = "Length2";
            this.Width2.HeaderText = "Y2";
            this.Width2.Name = "Width2";
            this.Area2.HeaderText = "Angle2";
            this.Area2.Name = "Area2";
            this.Length3.HeaderText = "X3";
            this.Length3.Name = "Length3";
            this.Width3.HeaderText = "Y3";
            this.Width3.Name = "Width3";
            this.Area3.HeaderText = "Angle3";
            this.Area3.Name = "Area3";
            this.Length4.HeaderText = "X4";
            this.Length4.Name = "Length4";
            this.Width4.HeaderText = "Y4";
            this.Width4.Name = "Width4";
            this.Area4.HeaderText = "Angle4";
            this.Area4.Name = "Area4";
            this.Length5.HeaderText = "X5";
            this.Length5.Name = "Length5";
            this.Width5.HeaderText = "Y5";
            this.Width5.Name = "Width5";
            this.Area5.HeaderText = "Angle5";
            this.Area5.Name = "Area5";
            this.Length6.HeaderText = "X6";
            this.Length6.Name = "Length6";
            this.Width6.HeaderText = "Y6";
            this.Width6.Name = "Width6";
            this.Area6.HeaderText = "Angle6";
            this.Area6.Name = "Area6";
            this.Length7.HeaderText = "X7";
            this.Length7.Name = "Length7";
            this.Width7.HeaderText = "Y7";
            this.Width7.Name = "Width7";
            this.Area7.HeaderText = "Angle7";
            this.Area7.Name = "Area7";
            this.Length8.HeaderText = "X8";
            this.Length8.Name = "Length8";
            this.Width8.HeaderText = "Y8";
            this.Width8.Name = "Width8";
            this.Area8.HeaderText = "Angle8";
            this.Area8.Name = "Area8";
            this.Length9.HeaderText = "X9";
            this.Length9.Name = "Length9";
            this.Width9.HeaderText = "Y9";
            this.Width9.Name = "Width9";
            this.Area9.HeaderText = "Angle9";
            this.Area9.Name = "Area9";
            this.Length10.HeaderText = "X10";
            this.Length10.Name = "Length10";
            this.Width10.HeaderText = "Y10";
            this.Width10.Name = "Width10";
            this.Area10.HeaderText = "Angle10";
            this.Area10.Name = "Area10";
            this.Length11.HeaderText = "X11";
            this.Length11.Name = "Length11";
            this.Width11.HeaderText = "Y11";
            this.Width11.Name = "Width11";
            this.Area11.HeaderText = "Angle11";
            this.Area11.Name = "Area11";
            this.Length12.HeaderText = "X12";
            this.Length12.Name = "Length12";
            this.Width12.HeaderText = "Y12";
            this.Width12.Name = "Width12";
            this.Area12.HeaderText = "Angle12";
            this.Area12.Name = "Area12";
            this.Length13.HeaderText = "X13";
            this.Length13.Name = "Length13";
            this.Width13.HeaderText = "Y13";
            this.Width13.Name = "Width13";
            this.Area13.HeaderText = "Angle13";
            this.Area13.Name = "Area13";
            this.Length14.HeaderText = "X14";
            this.Length14.Name = "Length14";
            this.Width14.HeaderText = "Y14";
            this.Width14.Name = "Width14";
            this.Area14.HeaderText = "Angle14";
            this.Area14.Name = "Area14";
            this.Length15.HeaderText = "X15";
            this.Length15.Name = "Length15";
            this.Width15.HeaderText = "Y15";
            this.Width15.Name = "Width15";
            this.Area15.HeaderText = "Angle15";
            this.Area15.Name = "Area15";
            this.Length16.HeaderText = "X16";
            this.Length16.Name = "Length16";
            this.Width16.HeaderText = "Y16";
            this.Width16.Name = "Width16";
            this.Area16.HeaderText = "Angle16";
            this.Area16.Name = "Area16";
            // 
            // progressDialog1
            // 
            this.progressDialog1.Description = "切换配方需要存储数据较多，可能需要等待时间较长。";
            this.progressDialog1.Text = "-------配方切换中，请等待------";
            // 
            // c_CustomImage1
            // 
            this.c_CustomImage1.Location = new Point(3, 25);
            this.c_CustomImage1.Name = "c_CustomImage1";
            this.c_CustomImage1.Size = new Size(634, 468);
            this.c_CustomImage1.TabIndex = 10;
            // 
            // c_NineImage1
            // 
            this.c_NineImage1.BackColor = Color.Black;
            this.c_NineImage1.Dock = DockStyle.Fill;
            this.c_NineImage1.Location = new Point(0, 25);
            this.c_NineImage1.Name = "c_NineImage1";
            this.c_NineImage1.Size = new Size(640, 474);
            this.c_NineImage1.TabIndex = 8;
            // 
            // c_SixImaget1
            // 
            this.c_SixImaget1.BackColor = Color.Black;
            this.c_SixImaget1.Dock = DockStyle.Fill;
            this.c_SixImaget1.Location = new Point(0, 25);
            this.c_SixImaget1.Margin = new Padding(0);
            this.c_SixImaget1.Name = "c_SixImaget1";
            this.c_SixImaget1.Size = new Size(640, 474);
            this.c_SixImaget1.TabIndex = 7;
            // 
            // c_SixImageo1
            // 
            this.c_SixImageo1.BackColor = Color.Black;
            this.c_SixImageo1.Dock = DockStyle.Fill;
            this.c_SixImageo1.Location = new Point(0, 25);
            this.c_SixImageo1.Margin = new Padding(0);
            this.c_SixImageo1.Name = "c_SixImageo1";
            this.c_SixImageo1.Size = new Size(640, 474);
            this.c_SixImageo1.TabIndex = 6;
            // 
            // c_FourImage1
            // 
            this.c_FourImage1.BackColor = Color.Black;
            this.c_FourImage1.Dock = DockStyle.Fill;
            this.c_FourImage1.Location = new Point(0, 25);
            this.c_FourImage1.Margin = new Padding(0);
            this.c_FourImage1.Name = "c_FourImage1";
            this.c_FourImage1.Size = new Size(640, 474);
            this.c_FourImage1.TabIndex = 5;
            // 
            // c_ThreeImage1
            // 
            this.c_ThreeImage1.BackColor = Color.Black;
            this.c_ThreeImage1.Dock = DockStyle.Fill;
            this.c_ThreeImage1.Location = new Point(0, 25);
            this.c_ThreeImage1.Margin = new Padding(0);
            this.c_ThreeImage1.Name = "c_ThreeImage1";
            this.c_ThreeImage1.Size = new Size(640, 474);
            this.c_ThreeImage1.TabIndex = 4;
            // 
            // c_TwoImage1
            // 
            this.c_TwoImage1.BackColor = Color.Black;
            this.c_TwoImage1.Dock = DockStyle.Fill;
            this.c_TwoImage1.Location = new Point(0, 25);
            this.c_TwoImage1.Margin = new Padding(0);
            this.c_TwoImage1.Name = "c_TwoImage1";
            this.c_TwoImage1.Size = new Size(640, 474);
            this.c_TwoImage1.TabIndex = 3;
            // 
            // c_OneImage1
            // 
            this.c_OneImage1.BackColor = Color.Black;
            this.c_OneImage1.Dock = DockStyle.Fill;
            this.c_OneImage1.Location = new Point(0, 25);
            this.c_OneImage1.Margin = new Padding(0);
            this.c_OneImage1.Name = "c_OneImage1";
            this.c_OneImage1.Size = new Size(640, 474);
            this.c_OneImage1.TabIndex = 2;
            // 
            // C_ZaldeRen
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(60, 60, 60);
            this.Controls.Add(this.splitContainer1);
            this.Name = "C_ZaldeRen";
            this.Size = new Size(640, 640);
            this.Load += new EventHandler(this.C_ZaldeRen_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
