/*
 * Runs one vision station: a background worker sleeps on an auto-reset event until RunOnce,
 * RunCycle or Start raises the run flag, picks the mode and job number and wakes it. The worker
 * runs the chosen job once or repeatedly, follows a failed job's jobFailGo fallback, then collects
 * and converts results, raises the static status and display callbacks, and saves source, window
 * and painted images on a thread-pool task before pruning old folders. The CaptureImage overloads
 * fetch frames from a camera, a job or an embedded image, and helpers convert between HALCON
 * images and Bitmaps. Many members act on the entry at _index in the owner's visionOperates list.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Ookii.Dialogs.WinForms;
using Microsoft.Extensions.Logging;
using System.Diagnostics;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using Garretor.ZaldeRen.Properties;
using System.Runtime.Serialization;
using HalconDotNet;

namespace ZenviNo
{
    /// <summary>
    /// Instances live in the owner's cloneobject.visionOperates list and are stored through
    /// serialization. Fields marked NonSerialized are not in the stored data: OnDeserializingMethod
    /// rebuilds some of them, while others, such as the worker thread, its event and c_ZaldeRen1,
    /// come back unset.
    /// </summary>
    [Serializable]
    public class VisionOperate
    {
        /// <summary>
        /// Tag passed as the last argument of Showimage; each call in this class passes runcthread.
        /// </summary>
        public enum Camermodel
        {
            runcthread,
            Multiple
        }
        /// <summary>
        /// Owner form. Many methods go through it for cloneobject.visionOperates, OutputMsg, Invoke
        /// and the image window controls, so it has to be set before the worker thread first wakes.
        /// </summary>
        [NonSerialized]
        public C_ZaldeRen c_ZaldeRen1;
        /// <summary>
        /// Raised only by DumpWindow2D in the Customize layout. It receives the target file name
        /// (directory plus inspect1) and OperateImnum, so a subscriber can dump whichever custom
        /// window belongs to this station.
        /// </summary>
        public static event DumpWindow dumpWindow;
        [DllImport("Kernel32.dll", EntryPoint = "CopyMemory")]
        static extern void CopyMemory(int dest, int source, int size);
        /// <summary>
        /// 显示图像
        /// </summary>
        public static Action<string, string, HImage, VisionOperate.Camermodel> Showimage;
        /// <summary>
        /// 显示数据
        /// </summary>
        public static Action<string, int> ShowData;
        /// <summary>
        /// Raised here after each completed single run with Operatename and the converted
        /// MoudelResults. These static delegates are shared by all instances, so subscribers tell
        /// stations apart only by the name or index argument they receive.
        /// </summary>
        internal static Action<string, List<CommonResult>> Datalist;
        /// <summary>
        /// 视觉触发状态
        /// </summary>
        public static Action<bool> Visionstate;
        /// <summary>
        /// 多线程运行状态
        /// </summary>
        public static Action<int, RunState> Ctheadstate;
        /// <summary>
        /// 数据表格选中行
        /// </summary>
        [NonSerialized]
        public DataGridViewRow row = new DataGridViewRow();
        /// <summary>
        /// 线程启停信号
        /// </summary>
        [NonSerialized]
        internal bool bRunState = false;
        /// <summary>
        /// 线程锁
        /// </summary>
        private object lockobje = new object();

        /// <summary>
        /// Lock used only by the parameterless CaptureImage while it stores a clone into the list
        /// entry. lockobje above guards the job lookups in several CaptureImage branches.
        /// </summary>
        private object copyobje = new object();

        #region 加载图像参数

        /// <summary>
        /// 文件路径
        /// </summary>
        [NonSerialized]
        public static ImageFile Imagefile;

        #endregion

        #region 图像缩放参数

        /// <summary>
        /// 缩放
        /// </summary>
        [NonSerialized]
        public static ImageScale ImageScale;
        /// <summary>
        /// X坐标
        /// </summary>
        [NonSerialized]
        public static ImageOrigin ImageOriginX;
        /// <summary>
        /// Y坐标
        /// </summary>
        [NonSerialized]
        public static ImageOrigin ImageOriginY;
        #endregion

        #region 线程变量
        /// <summary>
        /// 运行线程
        /// </summary>
        [NonSerialized]
        private Thread m_Thread;
        /// <summary>
        /// 线程运行信号
        /// </summary>
        [NonSerialized]
        public AutoResetEvent m_AutoResetEvent = new AutoResetEvent(false);
        /// <summary>
        /// 线程运行状态
        /// </summary>
        [NonSerialized]
        private bool m_ThreadStatus = false;

        #endregion
        /// <summary>
        /// 视觉状态信号
        /// </summary>
        [NonSerialized]
        private RunState RunState = RunState.Start;
        /// <summary>
        /// 视觉状态
        /// </summary>
        [NonSerialized]
        public static Status States;
        /// <summary>
        /// 模块名称
        /// </summary>
        private string _Modelname;
        /// <summary>
        /// 采集
        /// </summary>
        [NonSerialized]
        private CamerBase m_AcqDevice;
        /// <summary>
        /// imageid
        /// </summary>
        private string imgid = "0";

        /// <summary>
        /// The worker treats Run as a single pass of JobID and every other value as a pass of
        /// Cyclejobid. Result collection and image saving happen only after a Run pass. RunOnce and
        /// RunCycle set this before waking the worker, and RunStop puts it back to Stop.
        /// </summary>
        public RunMode RunMode { get; set; } = RunMode.Stop;
        /// <summary>
        /// 视觉方案
        /// </summary>
        private string scemename;
        /// <summary>
        /// 原图
        /// </summary>
        [NonSerialized]
        public HImage himage;
        /// <summary>
        /// 显示原点
        /// </summary>
        private bool _showorigin = true;
        /// <summary>
        /// 原点X
        /// </summary>
        private int _OringinX = 0;
        /// <summary>
        /// 原点Y
        /// </summary>
        private int _OringinY = 0;
        /// <summary>
        /// 像素当量
        /// </summary>
        private double _Scale = 1;
        /// <summary>
        /// 相机选择
        /// </summary>
        private ImageSourceMode _Camerselect = ImageSourceMode.Cam;
        /// <summary>
        /// 循环ID
        /// </summary>
        public int Cyclejobid = 0;
        /// <summary>
        /// 采集的流程
        /// </summary>
        public List<Ctheadselect> SelectJob = new List<Ctheadselect>();
        /// <summary>
        /// 操作名称
        /// </summary>
        private string _Operatename = string.Empty;
        /// <summary>
        /// 连续模式命名
        /// </summary>
        private bool _peraname = false;
        /// <summary>
        /// 流程ID
        /// </summary>
        public int JobID = 0;
        /// <summary>
        /// 窗口判断
        /// </summary>
        internal bool Updatawind = true;
        /// <summary>
        /// 相机ID
        /// </summary>
        private int _CamerID = 0;
        /// <summary>
        /// index
        /// </summary>
        private int _index = 0;
        /// <summary>
        /// 每工位相机数量
        /// </summary>
        private int _OperateImnum = 1;
        /// <summary>
        /// 保存名称
        /// </summary>
        private int _saveIndex = 0;
        /// <summary>
        /// 原图宽度
        /// </summary>
        internal int m_Width = 0;
        /// <summary>
        /// 原图高度
        /// </summary>
        internal int m_Height = 0;
        /// <summary>
        /// 曝光
        /// </summary>
        internal float m_ExposeTime = 0;
        /// <summary>
        /// 帧频
        /// </summary>
        internal float m_Framerate = 0;
        /// <summary>
        /// 增益
        /// </summary>
        internal float m_Gain = 0;
        /// <summary>
        /// 分辨率
        /// </summary>
        internal string m_camerwh = string.Empty;
        /// <summary>
        /// 相机型号
        /// </summary>
        internal string m_Camertype = string.Empty;
        /// <summary>
        /// 结果文字
        /// </summary>
        internal string m_resultstr = string.Empty;
        /// <summary>
        /// Set on the list entry at _index by the worker: true for the duration of a pass, false
        /// each time the loop goes idle.
        /// </summary>
        internal bool Operatrun = false;
        /// <summary>
        /// 当前时间
        /// </summary>
        [NonSerialized]
        private DateTime now = DateTime.Now;
        /// <summary>
        /// 运行结果
        /// </summary>
        [NonSerialized]
        public List<List<CommonResult>> ALLcommonResults = new List<List<CommonResult>>();
        /// <summary>
        /// 模块结果
        /// </summary>
        [NonSerialized]
        public List<CommonResult> MoudelResults = new List<CommonResult>();
        /// <summary>
        /// 文件路径
        /// </summary>
        private string fileimage = string.Empty;
        /// <summary>
        /// 相机连接
        /// </summary>
        internal bool cambool = false;
        /// <summary>
        /// 图像队列大小
        /// </summary>
        private int _MaxQueueSize = 0;
        /// <summary>
        /// 图像保存路径
        /// </summary>
        private string imageSavePath = string.Concat(Configuration.Systempath, @"\Config\Image");
        /// <summary>
        /// 图像保存路径
        /// </summary>
        private string imageresultPath = string.Concat(Configuration.Systempath, @"\Config\Image");
        /// <summary>
        /// 触发点位
        /// </summary>
        public string addTrigger = "M100";
        /// <summary>
        /// 流程点位
        /// </summary>
        public string addJobID = "D100";
        /// <summary>
        /// 写入标志位
        /// </summary>
        public string addIsWrite = "M110";
        /// <summary>
        /// 视觉状态
        /// </summary>
        public string addState = "M111";
        /// <summary>
        /// 手动点位
        /// </summary>
        public string addIsMan = "M112";
        /// <summary>
        /// X坐标点位
        /// </summary>
        public string addX = "D110";
        /// <summary>
        /// Y坐标点位
        /// </summary>
        public string addY = "D111";
        /// <summary>
        /// 角度点位
        /// </summary>
        public string addAngle = "D112";
        /// <summary>
        /// 触发信号
        /// </summary>
        [NonSerialized]
        public bool bTrigger = false;


        /// <summary>
        /// 结果类型
        /// </summary>
        [NonSerialized]
        public string resultType = "OK";
        /// <summary>
        /// 等待信号
        /// </summary>
        [NonSerialized]
        public AutoResetEvent VisionWait = new AutoResetEvent(false);

        #region 缩略图参数
        /// <summary>
        /// 标志位
        /// </summary>
        public int DownScale = 1;
        /// <summary>
        /// 是否上下拼图
        /// </summary>
        [NonSerialized]
        public bool MultipleframeModel = false;
        #endregion
        /// <summary>
        /// Creates the station for the next free slot. Createopera rebinds the shared callbacks and
        /// starts the worker first. Then index, camera number and job number are all set to the
        /// current list count, so the object is meant to be appended at that position. With two
        /// stations already listed, the new one gets _index 2, CamerID 2, JobID 2 and OperateImnum
        /// 3.
        /// </summary>
        public VisionOperate(C_ZaldeRen c_ZaldeRen, string operatname)
        {
            c_ZaldeRen1 = c_ZaldeRen;
            Createopera();
            _index = c_ZaldeRen.cloneobject.visionOperates.Count;
            CamerID = c_ZaldeRen.cloneobject.visionOperates.Count;
            JobID = c_ZaldeRen.cloneobject.visionOperates.Count;
            _OperateImnum = CamerID + 1;
            _Operatename = operatname;
        }
        /// <summary>
        /// 初始化
        /// </summary>
        private void Iniimage()
        {
            // Grabs one frame from the device at CamerID, if the device list is long enough, and
            // caches it as a tiff under Config\Image named by the camera number. The tif reads in
            // Run and CaptureImage look for that same name. On trigger failure it reports the lost
            // camera and signals NG through Ngshow.
            if (CamerProject.Instance.AcqDeviceList.Count > CamerID)
            {
                m_AcqDevice = CamerProject.Instance.AcqDeviceList[CamerID];
                // eventWait is cleared before triggering so that a signal left from an earlier
                // frame cannot release the wait below before this frame arrives.
                m_AcqDevice.eventWait.Reset();
                if (!m_AcqDevice.CaptureImage(true))
                {
                    c_ZaldeRen1.OutputMsg(string.Format("相机" + m_AcqDevice.m_CamName + "丢线"), Color.Red);
                    Ngshow(false);
                }
                m_AcqDevice.eventWait.WaitOne();
                try
                {
                    himage = m_AcqDevice.m_Image;
                    if (himage != null && himage.IsInitialized())
                        himage.WriteImage("tiff", 0, Configuration.Systempath + @"\Config\Image\" + CamerID.ToString());
                }
                catch (Exception ex)
                {
                    Log.SaveError(ex);
                }

            }

        }
        /// <summary>
        /// 创建
        /// </summary>
        public void Createopera()
        {
            // Solution.Show, Solution.Showstr and Project.Resultcom are plain assignments, so the
            // most recently created instance receives these callbacks. The handlers write to the
            // list entry named by their index argument, so one instance serves every station.
            Solution.Show = Show;
            Solution.Showstr = Showresultstr;
            Project.Resultcom = GetSelectresult;
            // Each call starts another worker thread running Run.
            CreateThread();
            // The empty MyStatusHandler is subscribed only while the static event has no handlers.
            // After the first construction States therefore has a handler, and the null checks in
            // Run pass even when nothing else subscribes.
            if (States == null)
            {
                States += MyStatusHandler;
            }
        }
        private static void MyStatusHandler(int operaid, RunState runState, Bitmap im)
        {

        }
        /// <summary>
        /// 初始化
        /// </summary>
        internal void Createfactory()
        {
        }
        /// <summary>
        /// imageid
        /// </summary>
        public string Imgid { get => imgid; set => imgid = value; }
        /// <summary>
        /// 操作名称
        /// </summary>
        public string Operatename
        {
            get
            {
                return _Operatename;
            }
        }
        /// <summary>
        /// 连续模式命名
        /// </summary>
        public bool s_peraname
        {
            get
            {
                return _peraname;
            }
        }
        /// <summary>
        /// index
        /// </summary>
        public int Index { get => _index; set => _index = value; }
        /// <summary>
        /// 相机选择
        /// </summary>
        public ImageSourceMode Camerselect { get => _Camerselect; set => _Camerselect = value; }
        /// <summary>
        /// 原点X
        /// </summary>
        public int OringinX { get => _OringinX; set => _OringinX = value; }
        /// <summary>
        /// 原点Y
        /// </summary>
        public int OringinY { get => _OringinY; set => _OringinY = value; }
        /// <summary>
        /// 像素当量
        /// </summary>
        public double Scale { get => _Scale; set => _Scale = value; }
        /// <summary>
        /// 相机ID
        /// </summary>
        public int CamerID { get => _CamerID; set => _CamerID = value; }
        /// <summary>
        /// 每工位相机数量
        /// </summary>
        public int OperateImnum { get => _OperateImnum; set => _OperateImnum = value; }
        /// <summary>
        /// 显示原点
        /// </summary>
        public bool Showorigin { get => _showorigin; set => _showorigin = value; }

        /// <summary>
        /// 视觉方案
        /// </summary>
        internal string Scemename { get => scemename; set => scemename = value; }
        /// <summary>
        /// 文件路径
        /// </summary>
        public string Fileimage { get => fileimage; set => fileimage = value; }
        /// <summary>
        /// 保存名称
        /// </summary>
        public int SaveIndex { get => _saveIndex; set => _saveIndex = value; }

        /// <summary>
        /// 相机连接
        /// </summary>
        public bool Cambool
        {
            get => cambool;
            set
            {
                if (cambool != value)
                {
                    cambool = value;
                }
            }
        }

        /// <summary>
        /// 图像队列大小
        /// </summary>
        public int MaxQueueSize { get => _MaxQueueSize; set => _MaxQueueSize = value; }
        /// <summary>
        /// 图像保存路径
        /// </summary>
        public string ImageSavePath { get => imageSavePath; set => imageSavePath = value; }

        /// <summary>
        /// 图像保存路径
        /// </summary>
        public string ImageresultPath { get => imageresultPath; set => imageresultPath = value; }

        /// <summary>
        /// 启动线程
        /// </summary>
        internal void CreateThread()
        {
            // A background thread does not keep the process alive when the forms close. Calling
            // this twice leaves two loops waiting on the same m_AutoResetEvent, and each Set wakes
            // only one of them.
            m_Thread = new Thread(Run);
            m_Thread.IsBackground = true;
            m_Thread.Start();
        }
        /// <summary>
        /// 获取运行状态
        /// </summary>
        /// <returns></returns>
        public RunState GetRunstate()
        {
            // Start until the first pass, Busy while the worker is running a job, and Stop after
            // it. RunStop does not change this field.
            return RunState;
        }
        /// <summary>
        /// 线程运行
        /// </summary>
        internal void Run()
        {
            // Worker loop. The inner handlers cover only the status callbacks and the image
            // saving. Any other exception reaches the outer catch, which logs it and lets the
            // method return; that ends the thread, and later signals wake nothing until
            // CreateThread runs again.
            try
            {
                while (true)
                {
                    // Sleeps 1 ms per turn. In Cyclerun the run flag stays set, so this is the
                    // only pause between back-to-back passes.
                    Thread.Sleep(1);
                    // Idle path: with the run flag clear, the thread blocks on the auto-reset
                    // event. A Set without the flag having been raised just brings the loop back
                    // here to wait again.
                    if (!m_ThreadStatus)
                    {
                        //检查index索引是否超出visionOperates泛型列表的数量
                        if (c_ZaldeRen1.cloneobject.visionOperates.Count > _index)
                            c_ZaldeRen1.cloneobject.visionOperates[_index].Operatrun = false;
                        // Fields marked NonSerialized come back null when an instance is restored
                        // without running its constructor, and OnDeserializingMethod does not
                        // recreate this event, so it is created here on demand.
                        if (m_AutoResetEvent == null)
                        {
                            m_AutoResetEvent = new AutoResetEvent(false);
                        }
                        try
                        {
                            m_AutoResetEvent.WaitOne();
                        }
                        catch (System.TimeoutException ex)
                        {
                            Log.SaveError(ex);
                        }
                    }
                    else
                    {
                        // Busy path: bRunState and the entry's Operatrun mark the pass as in
                        // progress, Visionstate(false) is raised, and both status callbacks report
                        // Busy before any job runs.
                        bRunState = true;
                        c_ZaldeRen1.cloneobject.visionOperates[_index].Operatrun = true;
                        Visionstate?.Invoke(false);
                        bool runresult = false;
                        RunState = RunState.Busy;
                        try
                        {
                            if (States != null) States(_index, RunState.Busy, null);
                            if (Ctheadstate != null) Ctheadstate(_index, RunState.Busy);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("An error occurred while invoking States: " + ex.Message);
                        }

                        // Run mode looks up JobID. A missing job reports Stop to both callbacks,
                        // clears the mode and the flag through RunStop, and leaves runresult
                        // false.
                        if (RunMode == RunMode.Run)
                        {
                            Cthread job = Cthread.FindJobByID(JobID);
                            if (job == null)
                            {
                                RunState = RunState.Stop;
                                if (States != null)
                                {
                                    try
                                    {
                                        States?.Invoke(_index, RunState.Stop, null);
                                    }
                                    catch (Exception ex)
                                    {
                                        Console.WriteLine("An error occurred while invoking States: " + ex.Message);
                                    }
                                }
                                if (Ctheadstate != null)
                                {
                                    try
                                    {
                                        Ctheadstate?.Invoke(_index, RunState.Stop);
                                    }
                                    catch (Exception ex)
                                    {
                                        Console.WriteLine("An error occurred while invoking States: " + ex.Message);
                                    }
                                }
                                RunMode = RunMode.Stop;
                                RunStop();
                                runresult = false;

                            }
                            else
                            {
                                // A job that is still Busy from an earlier run is not started.
                                // runresult then stays false and the fail-over below is taken.
                                if (job.jobRunStates != JobRunStates.Busy)
                                {
                                    job.RunMode = RunMode.Run;
                                    // The final true argument is passed for single runs; the
                                    // Cyclerun branch passes false.
                                    runresult = job.Run(_index, c_ZaldeRen1.cloneobject.visionOperates[_index].CamerID, Camerselect, Scale, Fileimage, Project.Instance.AGPama, true);
                                }
                                //循环执行失败跳转
                                if (!runresult)
                                {
                                    // On failure, control moves to the job named in jobFailGo,
                                    // when that job exists. JobID is switched to it as well, so
                                    // result collection, image saving and the next single run all
                                    // use the fallback job.
                                    if (job.jobFailGo != string.Empty && job.jobFailGo != null && Cthread.FindJobByName(job.jobFailGo) != null)
                                    {
                                        job._logger?.LogInformation("流程[" + job.jobName + "]失败跳转到流程[" + job.jobFailGo + "]");
                                        JobID = Cthread.FindJobByName(job.jobFailGo).ProjectInfo.ProjectID;
                                        // The fallback's outcome replaces runresult, so it decides
                                        // whether the source image is saved as OK or NG. The
                                        // fallback job is not checked for Busy, and its own
                                        // jobFailGo is not followed.
                                        runresult = Cthread.FindJobByName(job.jobFailGo).Run(_index, c_ZaldeRen1.cloneobject.visionOperates[_index].CamerID, Camerselect, Scale, Fileimage, Project.Instance.AGPama, true);
                                    }
                                }
                            }

                        }
                        else
                        {

                            // Every mode other than Run comes here, including Stop when Start woke
                            // the worker without setting a mode.
                            Cthread job = Cthread.FindJobByID(Cyclejobid);
                            if (job == null)
                            {
                                RunState = RunState.Stop;
                                if (States != null)
                                {
                                    try
                                    {
                                        States?.Invoke(_index, RunState.Stop, null);
                                    }
                                    catch (Exception ex)
                                    {
                                        Console.WriteLine("An error occurred while invoking States: " + ex.Message);
                                    }
                                }
                                if (Ctheadstate != null)
                                {
                                    try
                                    {
                                        Ctheadstate?.Invoke(_index, RunState.Stop);
                                    }
                                    catch (Exception ex)
                                    {
                                        Console.WriteLine("An error occurred while invoking States: " + ex.Message);
                                    }
                                }
                                RunMode = RunMode.Stop;
                                RunStop();
                                runresult = false;
                                Visionstate?.Invoke(runresult);
                            }
                            else
                            {
                                // The job is marked Cyclerun and Busy before running, and each
                                // pass reports its result straight to Visionstate. Single runs
                                // report only the false raised at the start of the pass.
                                job.RunMode = RunMode.Cyclerun;
                                job.jobRunStates = JobRunStates.Busy;
                                runresult = job.Run(_index, c_ZaldeRen1.cloneobject.visionOperates[_index].CamerID, Camerselect, Scale, Fileimage, Project.Instance.AGPama, false);
                                Visionstate?.Invoke(runresult);
                            }
                        }
                        // Result handling happens only after a Run pass. A Cyclerun pass skips it,
                        // and a pass that found no job has already set Stop. JobID is read again
                        // here, so after a fail-over the fallback job's results are used.
                        if (RunMode != RunMode.Stop)
                        {
                            if (RunMode != RunMode.Cyclerun)
                            {
                                Cthread job = Cthread.FindJobByID(JobID);
                                if (job == null)
                                {
                                    RunState = RunState.Stop;
                                    if (States != null)
                                    {
                                        try
                                        {
                                            States?.Invoke(_index, RunState.Stop, null);
                                        }
                                        catch (Exception ex)
                                        {
                                            Console.WriteLine("An error occurred while invoking States: " + ex.Message);
                                        }
                                    }
                                    if (Ctheadstate != null)
                                    {
                                        try
                                        {
                                            Ctheadstate?.Invoke(_index, RunState.Stop);
                                        }
                                        catch (Exception ex)
                                        {
                                            Console.WriteLine("An error occurred while invoking States: " + ex.Message);
                                        }
                                    }
                                    RunMode = RunMode.Stop;
                                    RunStop();
                                    runresult = false;
                                    Visionstate?.Invoke(runresult);
                                }
                                else
                                {
                                    // Results are taken only once the job has left Busy. If it is
                                    // still Busy, nothing is collected, Datalist is not raised,
                                    // and RunState stays Busy although Stop is reported to the
                                    // callbacks further down.
                                    if (job.jobRunStates != JobRunStates.Busy)
                                    {
                                        job._logger?.LogInformation(Operatename + "操作类执行完成");

                                        // Refills ALLcommonResults and MoudelResults from the job
                                        // and converts the selected model's results by origin and
                                        // scale before Datalist publishes them.
                                        GetAllResults(JobID);
                                        Datalist?.Invoke(Operatename, MoudelResults);
                                        RunState = RunState.Stop;
                                        // Display and file output run on a thread-pool task, so
                                        // the worker can go back to waiting at once. The task
                                        // captures job and runresult, may overlap the next pass,
                                        // and writes the shared imageSavePath and imageresultPath
                                        // fields.
                                        Task.Run(() =>
                                        {
                                            //运行结果OK保存原图
                                            if (c_ZaldeRen1.cloneobject.visionOperates[_index].himage != null && c_ZaldeRen1.cloneobject.visionOperates[_index].himage.IsInitialized())
                                            {
                                                job._logger?.LogInformation("当前显示序号：" + OperateImnum.ToString());
                                                // The station label is one-based (_index 0 shows as
                                                // 1), and the text is whatever Showresultstr last
                                                // stored on the entry.
                                                Showimage?.Invoke((_index + 1).ToString(), c_ZaldeRen1.cloneobject.visionOperates[_index].m_resultstr, c_ZaldeRen1.cloneobject.visionOperates[_index].himage, VisionOperate.Camermodel.runcthread);
                                                job._logger?.LogInformation("显示轮廓数据");

                                                ShowData?.Invoke((_index + 1).ToString(), JobID);
                                                job._logger?.LogInformation("存图开始");
                                                try
                                                {
                                                    HObject rawImage;

                                                    // The source image is the job output named 采集图像.图像.
                                                    // When it is null or uninitialized, no source file
                                                    // is written.
                                                    rawImage = (HObject)job.GeOutPutParamByName("采集图像" + ".图像", DataType.HObject);
                                                    //运行成功保存原图
                                                    string resultDir;
                                                    // Source images go to
                                                    // <imageSavePath>\<yyyyMMdd>\<Imgid>\<Operatename>\source.jpg.
                                                    // They are written for OK results when bOKSave is
                                                    // set, or for NG results when bNGSave is set. The
                                                    // two branches differ only in that condition.
                                                    if (Project.Instance.bOKSave && runresult)
                                                    {
                                                        string sourceDir = Project.Instance.imageSavePath + @"\" + DateTime.Now.ToString("yyyyMMdd") + @"\" + c_ZaldeRen1.cloneobject.visionOperates[_index].Imgid + @"\" + Operatename;
                                                        if (!Directory.Exists(sourceDir))
                                                            Directory.CreateDirectory(sourceDir);
                                                        imageSavePath = sourceDir + @"\" + "source.jpg";
                                                        if (rawImage != null && rawImage.IsInitialized())
                                                            HOperatorSet.WriteImage(rawImage, "jpg", 0, sourceDir + @"\" + "source");
                                                    }
                                                    //运行失败保存原图
                                                    else if (Project.Instance.bNGSave && !runresult)
                                                    {
                                                        string sourceDir = Project.Instance.imageSavePath + @"\" + DateTime.Now.ToString("yyyyMMdd") + @"\" + c_ZaldeRen1.cloneobject.visionOperates[_index].Imgid + @"\" + Operatename;
                                                        if (!Directory.Exists(sourceDir))
                                                            Directory.CreateDirectory(sourceDir);
                                                        imageSavePath = sourceDir + @"\" + "source.jpg";
                                                        if (rawImage != null && rawImage.IsInitialized())
                                                            HOperatorSet.WriteImage(rawImage, "jpg", 0, sourceDir + @"\" + "source");
                                                    }
                                                    job._logger?.LogInformation("原图保存完成");
                                                    // The result folder is created on every pass
                                                    // regardless of the save flags. The window dump and
                                                    // the painted inspect.jpg both go into it.
                                                    resultDir = Project.Instance.ReslutimageSavePath + @"\" + DateTime.Now.ToString("yyyyMMdd") + @"\" + c_ZaldeRen1.cloneobject.visionOperates[_index].Imgid + @"\" + Operatename;
                                                    if (!Directory.Exists(resultDir))
                                                        Directory.CreateDirectory(resultDir);
                                                    resultDir += @"\";
                                                    imageresultPath = resultDir + "inspect.jpg";

                                                    DumpWindow2D(resultDir);
                                                    job._logger?.LogInformation("窗口图保存完成");
                                                    // Locking on this instance keeps the painting, the
                                                    // inspect.jpg write and the UI update from
                                                    // overlapping when tasks from consecutive passes run
                                                    // at once.
                                                    lock (this)
                                                    {
                                                        // In Mode 0 a copy of the raw image is also written,
                                                        // with a red band painted around job.ResultRegion
                                                        // (Painrgb called with 255, 0, 0).
                                                        if (Project.Instance.Mode == 0)
                                                        {
                                                            HImage image = new HImage(rawImage);
                                                            image = Painrgb(job, image, 255, 0, 0);
                                                            image?.WriteImage("jpg", 0, resultDir + "inspect.jpg");
                                                        }
                                                        // Control.Invoke runs the Runtu enable on the UI
                                                        // thread and blocks this task until it has run, so
                                                        // the lock is held for that time.
                                                        c_ZaldeRen1.Invoke(new MethodInvoker(delegate ()
                                                        {
                                                            if (c_ZaldeRen1.Runtu.Enabled == false) c_ZaldeRen1.Runtu.Enabled = true;
                                                        }));
                                                        job._logger?.LogInformation("存图完成");
                                                    }
                                                    // After each save, the dated folders under both
                                                    // roots are pruned by ClearFile's age rule.
                                                    ClearFile(Project.Instance.imageSavePath + @"\");
                                                    ClearFile(Project.Instance.ReslutimageSavePath + @"\");
                                                    job._logger?.LogInformation("清除完成");
                                                }
                                                catch (Exception ex)
                                                {
                                                    Log.SaveError(ex);
                                                    job._logger?.LogInformation("存图失败");
                                                }
                                            }
                                        });
                                    }
                                }
                            }
                        }
                        // A Run pass ends by clearing the run flag, so the loop goes idle on its
                        // next turn. In Cyclerun the flag stays set, and the next pass starts
                        // after the 1 ms sleep.
                        if (RunMode == RunMode.Run)
                        {
                            RunStop();
                        }
                        // The final Stop report carries an 8-bit grayscale Bitmap of himage built
                        // by HObjectbmp.
                        if (himage != null && himage.IsInitialized())
                        {
                            if (States != null)
                            {
                                try
                                {
                                    States?.Invoke(_index, RunState.Stop, HObjectbmp(himage));
                                }
                                catch (Exception ex)
                                {
                                    Console.WriteLine("An error occurred while invoking States: " + ex.Message);
                                }
                            }
                            if (Ctheadstate != null)
                            {
                                try
                                {
                                    Ctheadstate?.Invoke(_index, RunState.Stop);
                                }
                                catch (Exception ex)
                                {
                                    Console.WriteLine("An error occurred while invoking States: " + ex.Message);
                                }
                            }
                        }
                        else
                        {
                            // Without a usable image, the cached tif for this camera number is
                            // loaded. When that file is missing, the embedded 注册图像 resource is
                            // converted instead, so the Stop report still carries a picture.
                            if (himage == null) himage = new HImage();
                            if (File.Exists(Configuration.Systempath + @"\Config\Image\" + CamerID.ToString() + ".tif"))
                            {
                                himage.ReadImage(Configuration.Systempath + @"\Config\Image\" + CamerID.ToString() + ".tif");
                            }
                            else
                            {
                                himage = null;
                            }
                            if (himage == null)
                            {
                                try
                                {
                                    Bitmap registered = Resources.注册图像;
                                    if (registered == null)
                                        registered = Resources.注册图像;
                                    himage = new HImage(Bitmap2HObject(registered));
                                    registered.Dispose();
                                }
                                catch (Exception ex)
                                {
                                    Log.SaveError(ex);
                                }
                            }
                            if (States != null)
                            {
                                try
                                {
                                    States?.Invoke(_index, RunState.Stop, HObjectbmp(himage));
                                }
                                catch (Exception ex)
                                {
                                    Console.WriteLine("An error occurred while invoking States: " + ex.Message);
                                }

                            }
                            if (Ctheadstate != null)
                            {
                                try
                                {
                                    Ctheadstate?.Invoke(_index, RunState.Stop);
                                }
                                catch (Exception ex)
                                {
                                    Console.WriteLine("An error occurred while invoking States: " + ex.Message);
                                }
                            }
                        }
                        // VisionWait is auto-reset, so one thread blocked on it is released per
                        // finished pass. bRunState drops back to false after that signal.
                        VisionWait.Set();
                        bRunState = false;
                    }
                }
            }
            catch (Exception ex)
            {
                c_ZaldeRen1.OutputMsg("运行失败！", Color.Red);
                Log.SaveError(ex);
            }
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="dataList"></param>
        internal void SaveData(List<string> dataList)
        {
            // Appends one comma-joined line per call to a CSV named by the current date in
            // yyyy-MM-dd form. The first time that day it creates the folder and a
            // ROW,COL,ANGLE(°) header line. Items are joined without quoting, so
            // {"12.5","30","90"} becomes 12.5,30,90, and a value holding a comma would shift the
            // columns. Any I/O error is logged and the line is dropped.
            try
            {
                string date = DateTime.Now.ToString("yyyy-MM-dd");
                string path = "F:\\garretor\\ProData\\" + date + ".csv";
                // 确保路径的文件夹存在
                if (!System.IO.Directory.Exists(Path.GetDirectoryName(path)))
                {
                    System.IO.Directory.CreateDirectory(Path.GetDirectoryName(path));
                }

                // 检查文件存在性并写入列头
                if (!File.Exists(path))
                {
                    // 创建 CSV 文件列头
                    string headers = "ROW,COL,ANGLE(°)";
                    File.WriteAllText(path, headers + Environment.NewLine, Encoding.UTF8);
                }

                // 将数据列表转换为 CSV 格式
                string csvLine = string.Join(",", dataList);

                // 保存数据到 CSV 文件
                using (StreamWriter writer = new StreamWriter("F:\\garretor\\ProData\\" + date + ".csv", true, System.Text.Encoding.UTF8))
                {
                    writer.WriteLine(csvLine);
                }
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
        }
        /// <summary>
        /// 清理过期目录
        /// </summary>
        /// <param name="path"></param>
        private void ClearFile(string path)
        {
            // Examines only the immediate subfolders of path. It deletes each one, with its
            // contents, whose creation time is old enough for Project.Instance.savetype: 0
            // compares whole days against daynum, 1 against daynum*30, and 2 against daynum*365;
            // other values delete nothing. An exception, for example from a locked file, stops the
            // scan and leaves the remaining folders for the next call.
            try
            {
                now = DateTime.Now;
                string[] dirs = System.IO.Directory.GetDirectories(path);
                for (int i = 0; i < dirs.Length; i++)
                {
                    DirectoryInfo di = new DirectoryInfo(dirs[i]);
                    DateTime dt = di.CreationTime;
                    switch (Project.Instance.savetype)
                    {
                        case 0:
                            // TimeSpan.Days counts whole days only. With daynum 7, a folder aged 7
                            // days 1 hour is removed while one aged 6 days 23 hours is kept. This
                            // case also deletes on equality, unlike the month and year cases.
                            if ((now - dt).Days > Project.Instance.daynum || (now - dt).Days == Project.Instance.daynum)
                            {
                                System.IO.Directory.Delete(dirs[i], true);
                            }
                            break;
                        case 1:

                            // With daynum 2, this keeps folders up to 60 whole days old and
                            // deletes from 61 days on.
                            if ((now - dt).Days > Project.Instance.daynum * 30)
                            {
                                System.IO.Directory.Delete(dirs[i], true);
                            }
                            break;
                        case 2:
                            if ((now - dt).Days > Project.Instance.daynum * 365)
                            {
                                System.IO.Directory.Delete(dirs[i], true);
                            }
                            break;
                        default: break;
                    }

                }

            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }

        }

        /// <summary>
        /// 结果区域上色
        /// </summary>
        internal HImage Painrgb(Cthread job, HImage image, double r, double g, double b)
        {
            // Builds a band about 10 pixels wide just outside job.ResultRegion by dilating the
            // region with a circle of radius 10 and subtracting the original, then paints that
            // band with the given color.
            Stopwatch stopwatch = new Stopwatch();
            HRegion hRegion = job.ResultRegion.DilationCircle(10);
            hRegion = hRegion.Difference(job.ResultRegion);
            HImage red = new HImage(), green = new HImage(), blue = new HImage();
            try
            {
                // A single-channel image is painted three times, using r, g and b as gray values,
                // and the three copies are combined into a three-channel image. For 255, 0, 0 the
                // band becomes pure red over an otherwise gray picture.
                if ((int)image.CountChannels() == 1)
                {
                    stopwatch.Restart();
                    red = image.PaintRegion(hRegion, r, "fill");
                    green = image.PaintRegion(hRegion, g, "fill");
                    blue = image.PaintRegion(hRegion, b, "fill");
                    stopwatch.Stop();
                    image = red.Compose3(green, blue);
                }

                else if ((int)image.CountChannels() == 3)
                {
                    stopwatch.Restart();
                    // A color image gets all three values in one PaintRegion call. Images with any
                    // other channel count are returned unpainted.
                    image = image.PaintRegion(hRegion, new HTuple(new double[] { r, g, b }), "fill");
                    stopwatch.Stop();
                }
                return image;
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
                return image;
            }
            finally
            {
                // The per-channel intermediates are released here; the composed image returned
                // above is a separate object.
                red.Dispose(); green.Dispose(); blue.Dispose();
            }
        }

        /// <summary>
        /// Writes the HALCON window that shows this station to path + inspect1 as JPEG. The window
        /// is picked from the screen layout and the one-based OperateImnum.
        /// </summary>
        private void DumpWindow2D(string path)
        {
            switch (Project.Instance.FromType)
            {
                //单视窗
                case FromType.Single:
                    c_ZaldeRen1.c_OneImage1.hWindow_Final1.mCtrl_HWindow.HalconWindow.DumpWindow("jpeg", path + "inspect1");
                    break;
                //双视窗
                case FromType.Multiple:
                    // In the two-window layout, slot 1 uses the first window and every other value
                    // uses the second.
                    if (OperateImnum == 1)
                        c_ZaldeRen1.c_TwoImage1.hWindow_Final1.mCtrl_HWindow.HalconWindow.DumpWindow("jpeg", path + "inspect1");
                    else
                        c_ZaldeRen1.c_TwoImage1.hWindow_Final2.mCtrl_HWindow.HalconWindow.DumpWindow("jpeg", path + "inspect1");
                    break;
                //三视窗
                case FromType.ThreeImage:
                    // The three- and four-window layouts map slot numbers 1 to 3 or 1 to 4 onto
                    // windows. A slot outside that range writes nothing.
                    if (OperateImnum == 1)
                        c_ZaldeRen1.c_ThreeImage1.hWindow_Final1.mCtrl_HWindow.HalconWindow.DumpWindow("jpeg", path + "inspect1");
                    if (OperateImnum == 2)
                        c_ZaldeRen1.c_ThreeImage1.hWindow_Final2.mCtrl_HWindow.HalconWindow.DumpWindow("jpeg", path + "inspect1");
                    if (OperateImnum == 3)
                        c_ZaldeRen1.c_ThreeImage1.hWindow_Final3.mCtrl_HWindow.HalconWindow.DumpWindow("jpeg", path + "inspect1");
                    break;
                //四视窗
                case FromType.FourImage:
                    if (OperateImnum == 1)
                        c_ZaldeRen1.c_FourImage1.hWindow_Final1.mCtrl_HWindow.HalconWindow.DumpWindow("jpeg", path + "inspect1");
                    if (OperateImnum == 2)
                        c_ZaldeRen1.c_FourImage1.hWindow_Final2.mCtrl_HWindow.HalconWindow.DumpWindow("jpeg", path + "inspect1");
                    if (OperateImnum == 3)
                        c_ZaldeRen1.c_FourImage1.hWindow_Final3.mCtrl_HWindow.HalconWindow.DumpWindow("jpeg", path + "inspect1");
                    if (OperateImnum == 4)
                        c_ZaldeRen1.c_FourImage1.hWindow_Final4.mCtrl_HWindow.HalconWindow.DumpWindow("jpeg", path + "inspect1");
                    break;
                //六窗口
                case FromType.SixImage:
                    // The six-window layout and the 3x2 and 2x3 layouts write no window image.
                    break;
                //三行两列
                case FromType.ThreeTwo:
                    break;
                //二行三列
                case FromType.TwoThree:
                    break;
                // Custom layouts leave the dump to whoever handles the static dumpWindow event.
                case FromType.Customize:
                    dumpWindow?.Invoke(path + "inspect1", OperateImnum);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 切换方案
        /// </summary>
        private void ChangeSchem()
        {
            // Makes the engine named by the list entry's Scemename current and loads it through
            // Solution.LoadScheme.
            Project.Instance.curEngine = Project.Instance.FindEngineByName(c_ZaldeRen1.cloneobject.visionOperates[_index].Scemename);
            Solution.LoadScheme(Project.Instance.curEngine);
        }
        /// <summary>
        /// 显示文字
        /// </summary>
        /// <param name="index"></param>
        /// <param name="str"></param>
        private void Showresultstr(int index, string str)
        {
            // Solution.Showstr target: stores the result text on the station at index, which the
            // worker later shows with the image. An index outside the list is reported and logged
            // instead of thrown.
            try
            {
                c_ZaldeRen1.cloneobject.visionOperates[index].m_resultstr = str;
            }
            catch (Exception ex)
            {
                c_ZaldeRen1.OutputMsg("显示文字异常！", Color.Red);
                Log.SaveError(ex);
            }
        }

        /// <summary>
        /// Stores the given image on the station at index by reference, not as a copy, and records
        /// its size and a WIDTH*HEIGHT resolution string there, for example 2448*2048. Null or
        /// uninitialized images are ignored. The camera name is kept on this instance only.
        /// </summary>
        internal void Updataimage(int index, HImage img, string camername)
        {
            try
            {
                //大此之后不能创建和销毁，否则发生内存泄露
                if (img != null && img.IsInitialized())
                {
                    c_ZaldeRen1.cloneobject.visionOperates[index].himage = img;
                    img.GetImageSize(out m_Width, out m_Height);
                    c_ZaldeRen1.cloneobject.visionOperates[index].m_Width = m_Width;
                    c_ZaldeRen1.cloneobject.visionOperates[index].m_Height = m_Height;
                    //分辨率
                    c_ZaldeRen1.cloneobject.visionOperates[index].m_camerwh = m_Width + "*" + m_Height;
                    //相机型号
                    m_Camertype = camername;
                }
            }
            catch (Exception ex)
            {
                c_ZaldeRen1.OutputMsg("更新图片异常！", Color.Red);
                Log.SaveError(ex);
            }
        }
        /// <summary>
        /// 显示图像
        /// </summary>
        /// <param name="index"></param>
        /// <param name="img"></param>
        private void Show(int index, HImage img)
        {
            // Solution.Show target. It updates the image and size on the station at index as
            // Updataimage does. It then refreshes camera name, gain, exposure and frame rate into
            // this instance's fields from the device at this instance's CamerID when the station's
            // source is a camera, or zeroes them otherwise.
            try
            {
                if (img != null && img.IsInitialized())
                {
                    c_ZaldeRen1.cloneobject.visionOperates[index].himage = img;
                    img.GetImageSize(out m_Width, out m_Height);
                    c_ZaldeRen1.cloneobject.visionOperates[index].m_Width = m_Width;
                    c_ZaldeRen1.cloneobject.visionOperates[index].m_Height = m_Height;
                    //分辨率
                    c_ZaldeRen1.cloneobject.visionOperates[index].m_camerwh = m_Width + "*" + m_Height;

                    //相机信号
                    if (c_ZaldeRen1.cloneobject.visionOperates[index].Camerselect == ImageSourceMode.Cam)
                    {
                        if (CamerProject.Instance.AcqDeviceList.Count > CamerID)
                        {
                            m_AcqDevice = CamerProject.Instance.AcqDeviceList[CamerID];
                            //相机型号
                            m_Camertype = m_AcqDevice.m_CamName;
                            m_Gain = m_AcqDevice.m_Gain;
                            m_ExposeTime = m_AcqDevice.m_ExposeTime;
                            m_Framerate = m_AcqDevice.m_Framerate;
                        }
                    }
                    else
                    {
                        //相机型号
                        m_Camertype = string.Empty;
                        m_Gain = 0;
                        m_ExposeTime = 0;
                        m_Framerate = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                c_ZaldeRen1.OutputMsg("显示图片异常！", Color.Red);
                Log.SaveError(ex);
            }
        }
        /// <summary>
        /// These return this instance's own origin and scale; Changeresule reads the same settings
        /// from the list entry at _index.
        /// </summary>
        public int GetoX()
        {
            return OringinX;
        }
        public int GetoY()
        {
            return OringinY;
        }
        public double GetScale()
        {
            return Scale;
        }

        /// <summary>
        /// Project.Resultcom target: records which model's results GetAllResults will pick for the
        /// station at operateid.
        /// </summary>
        private void GetSelectresult(int operateid, string modelname)
        {
            c_ZaldeRen1.cloneobject.visionOperates[operateid]._Modelname = modelname;
        }

        /// <summary>
        /// 获取中心点X坐标
        /// </summary>
        /// <param name="value"></param>
        internal void GetoriginX(int cameridex, int value)
        {
            // Forwards to the static ImageOriginX delegate; nothing happens when nothing has
            // subscribed. The Y, scale and file methods below forward the same way.
            ImageOriginX?.Invoke(cameridex, value);
        }
        /// <summary>
        /// 获取中心点Y坐标
        /// </summary>
        /// <param name="value"></param>
        internal void GetoriginY(int cameridex, int value)
        {
            ImageOriginY?.Invoke(cameridex, value);
        }
        /// <summary>
        /// 获取像素当量
        /// </summary>
        /// <param name="value"></param>
        internal void Getscale(int cameridex, double value)
        {
            ImageScale?.Invoke(cameridex, value);
        }
        /// <summary>
        /// 获取文件图像
        /// </summary>
        /// <param name="value"></param>
        internal void Getfileimage(int cameridex, double value)
        {
            // Passes the camera index and a numeric value to Imagefile; this class attaches no
            // meaning to the value.
            Imagefile?.Invoke(cameridex, value);
        }
        /// <summary>
        /// NG显示
        /// </summary>
        /// <param name="check"></param>
        internal void Ngshow(bool check)
        {
            // Through Project.Ngshow, reports the station index with false after a failed trigger
            // and with true after a frame arrives.
            Project.Ngshow?.Invoke(_index, check);
        }
        #region 获取图像
        /// <summary>
        /// 恢复图像
        /// </summary>
        public void CaptureImage(out Bitmap res, bool Last = false)
        {
            // Gets a frame for the station according to Camerselect. Cam triggers the device at
            // CamerID and waits on its eventWait. memory and local ask the job whose ID is JobID
            // for its image. resultmodel uses the embedded 注册图像 resource. Any other mode triggers
            // the camera without the NG report. A null result falls back to the embedded image,
            // which is shown through Showimage and returned as a grayscale Bitmap; any exception
            // yields null.
            try
            {
                if (himage == null) himage = new HImage();
                switch (Camerselect)
                {
                    case ImageSourceMode.Cam:
                        if (CamerProject.Instance.AcqDeviceList.Count > CamerID)
                        {
                            m_AcqDevice = CamerProject.Instance.AcqDeviceList[CamerID];
                            // With the camera disconnected, the cached tif is loaded first. The
                            // trigger below is still attempted, and its outcome decides the final
                            // image.
                            if (!m_AcqDevice.m_bConnected)
                            {

                                if (File.Exists(Configuration.Systempath + @"\Config\Image\" + CamerID.ToString() + ".tif"))
                                {
                                    himage.ReadImage(Configuration.Systempath + @"\Config\Image\" + CamerID.ToString() + ".tif");
                                }
                                else
                                {
                                    himage = null;
                                }
                            }
                            if (CamerProject.Instance.AcqDeviceList.Count > CamerID)
                            {
                                m_AcqDevice = CamerProject.Instance.AcqDeviceList[CamerID];
                                // Reset, trigger, then wait: this order keeps an old signal from
                                // releasing the wait early. A successful frame is cached as a tiff
                                // for the disconnected and failed cases to reuse.
                                m_AcqDevice.eventWait.Reset();
                                if (!m_AcqDevice.CaptureImage(true))
                                {
                                    Ngshow(false);
                                    UI_Out.M_instance.OutputMsg("触发失败", Color.Red);
                                    res = null;
                                    if (File.Exists(Configuration.Systempath + @"\Config\Image\" + CamerID.ToString() + ".tif"))
                                    {
                                        himage.ReadImage(Configuration.Systempath + @"\Config\Image\" + CamerID.ToString() + ".tif");
                                    }
                                    else
                                    {
                                        himage = null;
                                    }
                                }
                                else
                                {
                                    m_AcqDevice.eventWait.WaitOne();
                                    Ngshow(true);
                                    try
                                    {
                                        himage = m_AcqDevice.m_Image;
                                        if (himage != null && himage.IsInitialized())
                                            himage.WriteImage("tiff", 0, Configuration.Systempath + @"\Config\Image\" + CamerID.ToString());
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.SaveError(ex);
                                    }
                                }
                            }
                            else
                            {
                                himage = null;
                            }
                        }

                        break;
                    case ImageSourceMode.memory:
                        // The job is found by ProjectID in the current engine's list under
                        // lockobje. With no match, the embedded fallback image is used.
                        lock (lockobje)
                        {
                            Cthread job = Project.Instance.curEngine.L_jobList.FirstOrDefault(c => c.ProjectInfo.ProjectID == JobID);
                            if (job == null)
                                himage = null;
                            else
                                himage = job.Getimage(_index, c_ZaldeRen1.cloneobject.visionOperates[_index].CamerID, Camerselect);
                        }
                        break;
                    case ImageSourceMode.local:
                        lock (lockobje)
                        {
                            Cthread job = Project.Instance.curEngine.L_jobList.FirstOrDefault(c => c.ProjectInfo.ProjectID == JobID);
                            if (job == null)
                                himage = null;
                            else
                                himage = job.Getimage(_index, c_ZaldeRen1.cloneobject.visionOperates[_index].CamerID, Camerselect);
                        }
                        break;
                    case ImageSourceMode.resultmodel:
                        Bitmap image = Resources.注册图像;
                        if (image == null) image = Resources.注册图像;
                        himage = new HImage(Bitmap2HObject(image));
                        image.Dispose();
                        break;
                    default:
                        if (CamerProject.Instance.AcqDeviceList.Count > CamerID)
                        {
                            m_AcqDevice = CamerProject.Instance.AcqDeviceList[CamerID];
                            m_AcqDevice.eventWait.Reset();
                            if (!m_AcqDevice.CaptureImage(true))
                            {
                                c_ZaldeRen1.OutputMsg("触发失败！", Color.Red);
                                res = null;
                                himage = null;
                            }
                            else
                            {
                                m_AcqDevice.eventWait.WaitOne();
                                himage = m_AcqDevice.m_Image;
                            }
                        }
                        else
                        {
                            himage = null;
                        }
                        break;
                }
                // Fallback used when no source produced an image.
                if (himage == null)
                {
                    try
                    {
                        Bitmap registered = Resources.注册图像;
                        if (registered == null)
                            registered = Resources.注册图像;
                        himage = new HImage(Bitmap2HObject(registered));
                        res = registered;
                        registered.Dispose();
                    }
                    catch (Exception ex)
                    {
                        Log.SaveError(ex);
                    }
                }
                if (himage != null && himage.IsInitialized())
                {
                    Showimage?.Invoke((_index + 1).ToString(), "相机采集", himage, VisionOperate.Camermodel.runcthread);
                    // HObjectbmp reads only the first channel pointer and copies width*height
                    // bytes, so the Bitmap is 8-bit grayscale even for a color source.
                    res = HObjectbmp(himage);
                }
                else
                {
                    res = null;
                }

            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
                res = null;
            }
        }
        /// <summary>
        /// 相机图像
        /// </summary>
        public void CaptureImage(out Bitmap res)
        {
            // Same as the overload above, except that a disconnected camera is not replaced by the
            // cached tif before triggering.
            try
            {
                if (himage == null) himage = new HImage();
                switch (Camerselect)
                {
                    case ImageSourceMode.Cam:
                        if (CamerProject.Instance.AcqDeviceList.Count > CamerID)
                        {
                            m_AcqDevice = CamerProject.Instance.AcqDeviceList[CamerID];
                            m_AcqDevice.eventWait.Reset();
                            if (!m_AcqDevice.CaptureImage(true))
                            {
                                Ngshow(false);

                                UI_Out.M_instance.OutputMsg("触发失败", Color.Red);
                                res = null;
                                if (File.Exists(Configuration.Systempath + @"\Config\Image\" + CamerID.ToString() + ".tif"))
                                {
                                    himage.ReadImage(Configuration.Systempath + @"\Config\Image\" + CamerID.ToString() + ".tif");
                                }
                                else
                                {
                                    himage = null;
                                }
                            }
                            else
                            {
                                m_AcqDevice.eventWait.WaitOne();
                                Ngshow(true);
                                try
                                {

                                    himage = m_AcqDevice.m_Image;
                                    if (himage != null && himage.IsInitialized())
                                        himage.WriteImage("tiff", 0, Configuration.Systempath + @"\Config\Image\" + CamerID.ToString());
                                }
                                catch (Exception ex)
                                {
                                    Log.SaveError(ex);
                                }
                            }
                        }
                        else
                        {
                            himage = null;
                        }
                        break;
                    case ImageSourceMode.memory:
                        lock (lockobje)
                        {
                            Cthread job = Project.Instance.curEngine.L_jobList.FirstOrDefault(c => c.ProjectInfo.ProjectID == JobID);
                            if (job == null)
                                himage = null;
                            else
                                himage = job.Getimage(_index, c_ZaldeRen1.cloneobject.visionOperates[_index].CamerID, Camerselect);
                        }
                        break;
                    case ImageSourceMode.local:
                        lock (lockobje)
                        {
                            Cthread job = Project.Instance.curEngine.L_jobList.FirstOrDefault(c => c.ProjectInfo.ProjectID == JobID);
                            if (job == null)
                                himage = null;
                            else
                                himage = job.Getimage(_index, c_ZaldeRen1.cloneobject.visionOperates[_index].CamerID, Camerselect);
                        }
                        break;
                    case ImageSourceMode.resultmodel:
                        Bitmap image = Resources.注册图像;
                        if (image == null) image = Resources.注册图像;
                        himage = new HImage(Bitmap2HObject(image));
                        image.Dispose();
                        break;
                    default:
                        if (CamerProject.Instance.AcqDeviceList.Count > CamerID)
                        {
                            m_AcqDevice = CamerProject.Instance.AcqDeviceList[CamerID];
                            m_AcqDevice.eventWait.Reset();
                            if (!m_AcqDevice.CaptureImage(true))
                            {
                                c_ZaldeRen1.OutputMsg("触发失败！", Color.Red);
                                res = null;
                                himage = null;
                            }
                            else
                            {
                                m_AcqDevice.eventWait.WaitOne();
                                himage = m_AcqDevice.m_Image;
                            }
                        }
                        else
                        {
                            himage = null;
                        }
                        break;
                }
                if (himage == null)
                {
                    try
                    {
                        Bitmap registered = Resources.注册图像;
                        if (registered == null)
                            registered = Resources.注册图像;
                        himage = new HImage(Bitmap2HObject(registered));
                        res = registered;
                        registered.Dispose();
                    }
                    catch (Exception ex)
                    {
                        Log.SaveError(ex);
                    }
                }
                if (himage != null && himage.IsInitialized())
                {
                    Showimage?.Invoke((_index + 1).ToString(), "相机采集", himage, VisionOperate.Camermodel.runcthread);
                    res = HObjectbmp(himage);
                }
                else
                {
                    res = null;
                }

            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
                res = null;
            }

        }
        /// <summary>
        /// Captures for the station using the list entry's Camerselect. The camera path waits on
        /// the device's camerfresh event instead of eventWait. The default mode reads the job image
        /// like memory and local, and an uninitialized result also falls back to the embedded
        /// image. The entry at _index receives himage.Clone() rather than himage itself, while
        /// Showimage is given this instance's himage.
        /// </summary>
        public void CaptureImage()
        {
            if (himage == null) himage = new HImage();
            switch (c_ZaldeRen1.cloneobject.visionOperates[_index].Camerselect)
            {
                case ImageSourceMode.Cam:
                    if (CamerProject.Instance.AcqDeviceList.Count > CamerID)
                    {
                        m_AcqDevice = CamerProject.Instance.AcqDeviceList[CamerID];
                        m_AcqDevice.camerfresh.Reset();
                        if (!m_AcqDevice.CaptureImage(true))
                        {
                            c_ZaldeRen1.OutputMsg("触发失败！", Color.Red);
                            himage = null;
                        }
                        else
                        {
                            m_AcqDevice.camerfresh.WaitOne();
                            himage = m_AcqDevice.m_Image;
                        }
                    }
                    else
                    {
                        himage = null;
                    }
                    break;
                case ImageSourceMode.memory:
                    lock (lockobje)
                    {
                        Cthread job = Project.Instance.curEngine.L_jobList.FirstOrDefault(c => c.ProjectInfo.ProjectID == JobID);
                        if (job == null)
                            himage = null;
                        else
                            himage = job.Getimage(_index, c_ZaldeRen1.cloneobject.visionOperates[_index].CamerID, Camerselect);
                    }
                    break;
                case ImageSourceMode.local:
                    lock (lockobje)
                    {
                        Cthread job = Project.Instance.curEngine.L_jobList.FirstOrDefault(c => c.ProjectInfo.ProjectID == JobID);
                        if (job == null)
                            himage = null;
                        else
                            himage = job.Getimage(_index, c_ZaldeRen1.cloneobject.visionOperates[_index].CamerID, Camerselect);
                    }
                    break;
                case ImageSourceMode.resultmodel:
                    Bitmap image = Resources.注册图像;
                    himage = new HImage(Bitmap2HObject(image));
                    image.Dispose();

                    break;
                default:
                    lock (lockobje)
                    {
                        Cthread job = Project.Instance.curEngine.L_jobList.FirstOrDefault(c => c.ProjectInfo.ProjectID == JobID);
                        if (job == null)
                            himage = null;
                        else
                            himage = job.Getimage(_index, c_ZaldeRen1.cloneobject.visionOperates[_index].CamerID, Camerselect);
                    }
                    break;
            }



            if (himage == null || !himage.IsInitialized())
            {
                Bitmap resultmodel = Resources.注册图像;
                himage = new HImage(Bitmap2HObject(resultmodel));
                resultmodel.Dispose();
            }

            if (himage != null && himage.IsInitialized())
            {
                try
                {
                    if (copyobje == null)
                        copyobje = new object();//防止发生实例化异常
                    lock (copyobje)//临界资源
                    {
                        c_ZaldeRen1.cloneobject.visionOperates[_index].himage = himage.Clone();
                        Showimage?.Invoke((_index + 1).ToString(), "相机采集", himage, VisionOperate.Camermodel.runcthread);
                    }
                }
                catch (Exception ex)
                {
                    Log.SaveError(ex);
                }
            }
        }
        /// <summary>
        /// Triggers the camera at CamerID whatever Camerselect says, and returns the frame's first
        /// channel as raw bytes along with its size. Without a device or a frame, the embedded
        /// image is used. A 640*480 frame gives a 307200-byte array, one byte per pixel, row by
        /// row.
        /// </summary>
        public void CaptureImage(out byte[] res, out int Width, out int Height)
        {
            if (himage == null) himage = new HImage();
            if (CamerProject.Instance.AcqDeviceList.Count > CamerID)
            {
                m_AcqDevice = CamerProject.Instance.AcqDeviceList[CamerID];
                m_AcqDevice.eventWait.Reset();
                if (!m_AcqDevice.CaptureImage(true))
                {
                    c_ZaldeRen1.OutputMsg("触发失败！", Color.Red);
                    res = null;
                    himage = null;
                }
                else
                {
                    m_AcqDevice.eventWait.WaitOne();
                    himage = m_AcqDevice.m_Image;
                }
            }
            else
            {
                himage = null;
            }
            if (himage == null)
            {
                Bitmap registered = Resources.注册图像;
                himage = new HImage(Bitmap2HObject(registered));
                res = HImagebyte(himage, out Width, out Height);
                registered.Dispose();
            }
            if (himage != null && himage.IsInitialized())
            {
                Showimage?.Invoke((_index + 1).ToString(), "相机采集", himage, VisionOperate.Camermodel.runcthread);
                res = HImagebyte(himage, out Width, out Height);
            }
            else
            {
                Width = 0; Height = 0;
                res = null;
            }
        }

        /// <summary>
        /// Reads the source mode from the list entry at index, but otherwise uses this instance's
        /// CamerID, JobID and _index. It takes no locks and raises no Showimage. The resulting
        /// image is stored by reference on the entry at _index.
        /// </summary>
        public void CaptureImage(int index)
        {
            if (himage == null) himage = new HImage();
            switch (c_ZaldeRen1.cloneobject.visionOperates[index].Camerselect)
            {
                case ImageSourceMode.Cam:
                    if (CamerProject.Instance.AcqDeviceList.Count > CamerID)
                    {
                        m_AcqDevice = CamerProject.Instance.AcqDeviceList[CamerID];
                        m_AcqDevice.camerfresh.Reset();
                        if (!m_AcqDevice.CaptureImage(true))
                        {
                            c_ZaldeRen1.OutputMsg("触发失败！", Color.Red);
                            himage = null;
                        }
                        else
                        {
                            m_AcqDevice.camerfresh.WaitOne();
                            himage = m_AcqDevice.m_Image;
                        }
                    }
                    else
                    {
                        himage = null;
                    }
                    break;
                case ImageSourceMode.memory:
                    Cthread job1 = Project.Instance.curEngine.L_jobList.FirstOrDefault(c => c.ProjectInfo.ProjectID == JobID);
                    if (job1 == null)
                        himage = null;
                    else
                        himage = job1.Getimage(_index, c_ZaldeRen1.cloneobject.visionOperates[_index].CamerID, Camerselect);
                    break;
                case ImageSourceMode.local:
                    Cthread job = Project.Instance.curEngine.L_jobList.FirstOrDefault(c => c.ProjectInfo.ProjectID == JobID);
                    if (job == null)
                        himage = null;
                    else
                        himage = job.Getimage(_index, c_ZaldeRen1.cloneobject.visionOperates[_index].CamerID, Camerselect);
                    break;
                case ImageSourceMode.resultmodel:
                    Bitmap image = Resources.注册图像;
                    if (image == null) image = Resources.注册图像;
                    himage = new HImage(Bitmap2HObject(image));
                    image.Dispose();
                    break;
                default:

                    Cthread job2 = Project.Instance.curEngine.L_jobList.FirstOrDefault(c => c.ProjectInfo.ProjectID == JobID);
                    if (job2 == null)
                        himage = null;
                    else
                        himage = job2.Getimage(_index, c_ZaldeRen1.cloneobject.visionOperates[_index].CamerID, Camerselect);
                    break;
            }



            if (himage == null)
            {
                Bitmap resultmodel = Resources.注册图像;
                himage = new HImage(Bitmap2HObject(resultmodel));
                resultmodel.Dispose();
            }

            if (himage != null && himage.IsInitialized())
            {
                c_ZaldeRen1.cloneobject.visionOperates[_index].himage = himage;
            }
        }



        #endregion

        #region 获取图像控件参数
        /// <summary>
        /// Copies width*height bytes from the image's first channel into a managed array, which
        /// matches an 8-bit single-channel image row by row. Clearing the local pointer afterwards
        /// releases nothing, as the memory belongs to the HALCON image. On error it reports, logs
        /// and returns null with a zero size.
        /// </summary>
        private byte[] HImagebyte(HImage image, out int Width, out int Height)
        {
            try
            {
                HTuple pointer, type;
                HTuple hWidth, hHeight;
                pointer = image.GetImagePointer1(out type, out hWidth, out hHeight);
                Width = (int)hWidth;
                Height = (int)hHeight;
                IntPtr intPtr = (IntPtr)pointer;
                int pixelCount = (int)hWidth * (int)hHeight;
                byte[] pixels = new byte[pixelCount];
                Marshal.Copy(intPtr, pixels, 0, pixelCount);
                if (intPtr != IntPtr.Zero)
                {
                    intPtr = IntPtr.Zero;
                }
                return pixels;
            }
            catch (Exception ex)
            {
                Width = 0;
                Height = 0;
                c_ZaldeRen1.OutputMsg("图片转换异常！", Color.Red);
                Log.SaveError(ex);
                return null;
            }
        }
        /// <summary>
        /// Flattens a 2-D array row by row: for 2 rows and 3 columns the result is b[0,0], b[0,1],
        /// b[0,2], b[1,0], b[1,1], b[1,2].
        /// </summary>
        private static byte[] ByteArrToByte(byte[,] b, int rows, int cols)
        {
            List<byte> listBuffer = new List<byte>();
            for (int i = 0; i < rows; i++)
            {
                for (int k = 0; k < cols; k++)
                    listBuffer.Add(b[i, k]);
            }
            return listBuffer.ToArray();
        }
        /// <summary>
        /// Performs the same first-channel copy as HImagebyte, then builds an indexed grayscale
        /// Bitmap from it; returns null on error.
        /// </summary>
        private Bitmap HObjectbmp(HImage image)
        {
            try
            {
                HTuple pointer, type;
                HTuple hWidth, hHeight;

                pointer = image.GetImagePointer1(out type, out hWidth, out hHeight);
                IntPtr intPtr = (IntPtr)pointer;
                int pixelCount = (int)hWidth * (int)hHeight;
                byte[] pixels = new byte[pixelCount];
                Marshal.Copy(intPtr, pixels, 0, pixelCount);
                if (intPtr != IntPtr.Zero)
                {
                    intPtr = IntPtr.Zero;
                }
                return ToGrayBitmap(pixels, hWidth, hHeight);
            }
            catch (Exception ex)
            {

                c_ZaldeRen1.OutputMsg("图片转换异常！", Color.Red);
                Log.SaveError(ex);
                return null;
            }
        }
        /// <summary>
        /// 方法二
        /// 使用Marshal.Copy的主要目的在于不直接操作BitmapData对象,
        /// 因为此操作需要完全了解Bitmap的原理,不然会出现一些意料之外的结果.
        /// BitmapData获取了一个Bitmap的锁定对象,这个对象显然不能直接操作,
        /// 需要通过另外的方式进行操作,因而使用了Marshal.Copy.
        /// 此方法熟悉操作原理会变得简单方便
        /// </summary>  
        private Bitmap ToGrayBitmap(Byte[] rawValues, int width, int height)
        {
            // Bitmap rows are padded to a stride that is a multiple of 4 bytes, so the raw rows
            // are copied one at a time and the padding is skipped. For width 10 the stride is 12
            // and the offset 2, and the buffer holds 12*height bytes, of which bytes 10 and 11 of
            // each row stay zero.
            try
            {
                //灰度图像是每个像素只有1字节  
                Bitmap bmp = new Bitmap(width, height, PixelFormat.Format8bppIndexed);
                BitmapData bmpData = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, bmp.PixelFormat);

                // Get the address of the first line.  
                IntPtr ptr = bmpData.Scan0;

                // Declare an array to hold the bytes of the bitmap. 
                int stride = bmpData.Stride;
                int offset = stride - width;
                int bytes = stride * height;
                int i = 0, k = 0;
                byte[] rgbValues = new byte[bytes];

                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        rgbValues[i++] = rawValues[k++];
                    }
                    i += offset;
                }


                // Copy the RGB values back to the bitmap
                Marshal.Copy(rgbValues, 0, ptr, bytes);
                // Unlock the bits.
                bmp.UnlockBits(bmpData);

                // Bitmap.Palette hands out a copy, so a gray ramp (entry j = RGB j,j,j for 0 to
                // 255) is built on a palette taken from a throwaway 1x1 indexed bitmap and then
                // assigned back. Without this, pixel values would map through the default palette
                // rather than to gray.
                ColorPalette plette;
                using (Bitmap bmp1 = new Bitmap(1, 1, PixelFormat.Format8bppIndexed))
                {
                    plette = bmp1.Palette;
                }
                for (int j = 0; j < 256; j++)
                {
                    plette.Entries[j] = Color.FromArgb(j, j, j);

                }
                //将灰度调色板赋予图像  
                bmp.Palette = plette;
                return bmp;
            }
            catch (Exception ex)
            {
                c_ZaldeRen1.OutputMsg("图片转换异常！", Color.Red);
                Log.SaveError(ex);
                return null;
            }
        }
        /// <summary>
        /// 用Bitmap对象构造HImage对象  
        /// </summary>  
        /// <param name="Image"></param>  
        /// <returns></returns>  
        internal HObject Bitmap2HObject(System.Drawing.Image Image)
        {
            try
            {
                HObject _Hobject;
                // The empty object is replaced by GenImageInterleaved's output. On any failure the
                // method reports, logs and returns null.
                HOperatorSet.GenEmptyObj(out _Hobject);
                Bitmap TempBitmap = new Bitmap(Image);
                int Width = TempBitmap.Width;
                int Height = TempBitmap.Height;
                Rectangle Rect = new Rectangle(0, 0, Width, Height);
                System.Drawing.Imaging.BitmapData BitmapData = TempBitmap.LockBits(Rect, System.Drawing.Imaging.ImageLockMode.ReadOnly,
                    TempBitmap.PixelFormat);
                // Reads the locked pixels as 4-byte "bgrx" with a row length equal to Width. The
                // temporary bitmap is copied from Image with its own pixel format, and HALCON
                // copies the data before UnlockBits.
                HOperatorSet.GenImageInterleaved(out _Hobject, BitmapData.Scan0, "bgrx", Width, Height,
                0, "byte", Width, Height, 0, 0, -1, 0);
                TempBitmap.UnlockBits(BitmapData);

                return _Hobject;
            }
            catch (Exception ex)
            {
                UI_Out.M_instance.Output("转换图像失败", Color.Red);
                Log.SaveError(ex);
                return null;
            }


        }

        /// <summary>  
        /// 用Bitmap对象构造HImage对象，组织像素格式Format24bppRgb  
        /// </summary>  
        /// <param name="bImage24"></param>  
        /// <returns></returns>  
        private HImage Bitmap2HImage_24(Bitmap bImage24)
        {
            // Redraws the source into a new Format24bppRgb bitmap, so any input format arrives as
            // three bytes per pixel. GDI+ stores these in blue, green, red order, hence the bgr
            // format passed to HALCON.
            try
            {
                BitmapData BmpData;
                Rectangle Rect;
                IntPtr pBmp;

                HImage hImage = new HImage();
                System.Drawing.Rectangle imageBounds;
                imageBounds = new System.Drawing.Rectangle(0, 0, bImage24.Width, bImage24.Height);
                Bitmap sourceImage = bImage24;
                bImage24 = new Bitmap(bImage24.Width, bImage24.Height, PixelFormat.Format24bppRgb);
                System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(bImage24);
                gr.DrawImage(sourceImage, imageBounds); //确保转化的图片是24位格式  
                gr.Dispose();

                Rect = new Rectangle(0, 0, bImage24.Width, bImage24.Height);
                BmpData = bImage24.LockBits(Rect, ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                //将bmpData的首地址赋值给指针Iptr
                pBmp = BmpData.Scan0;
                hImage.GenImageInterleaved(pBmp, "bgr", bImage24.Width, bImage24.Height, -1, "byte", bImage24.Width, bImage24.Height, 0, 0, -1, 0);
                bImage24.UnlockBits(BmpData);

                return hImage;
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
                return null;
            }
        }
        /// <summary>  
        /// 用Bitmap对象构造HImage对象，组织像素格式Format8bppIndexed  
        /// </summary>  
        /// <param name="bImage8"></param>  
        /// <returns></returns>  
        private HImage Bitmap2HImage_8(Bitmap bImage8)
        {
            // Wraps the locked pixels of an 8-bit indexed bitmap as a single-channel byte image.
            // The palette is ignored, so index values become gray values. gen_image1 copies the
            // buffer, so unlocking afterwards leaves the image intact.
            try
            {
                BitmapData BmpData;
                Rectangle Rect;
                IntPtr pBmp;
                HImage hImage = new HImage();

                Rect = new Rectangle(0, 0, bImage8.Width, bImage8.Height);
                BmpData = bImage8.LockBits(Rect, ImageLockMode.ReadOnly, PixelFormat.Format8bppIndexed);
                pBmp = BmpData.Scan0;
                hImage.GenImage1("byte", bImage8.Width, bImage8.Height, pBmp);
                bImage8.UnlockBits(BmpData);

                return hImage;
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
                return null;
            }


        }

        #endregion
        #region 属性指令

        /// <summary>
        /// 相机触发
        /// </summary>
        /// <returns></returns>
        public void Set_Camertype(TRIGGER_MODE tRIGGER_MODE)
        {
            // Applies the trigger mode to the device at CamerID and remembers it as an int in
            // _TrigerMode, which Get_CameTRIGGER_MODE returns. Without a device nothing changes.
            if (CamerProject.Instance.AcqDeviceList.Count > CamerID)
            {
                m_AcqDevice = CamerProject.Instance.AcqDeviceList[CamerID];
                m_AcqDevice.SetTriggerMode(tRIGGER_MODE);
                m_AcqDevice._TrigerMode = (int)tRIGGER_MODE;
            }
        }
        /// <summary>
        /// 像素当量
        /// </summary>
        /// <returns></returns>
        public void Set_Scale(double num)
        {
            // These setters write to the list entry at _index, not necessarily to this object, so
            // they change the values that Changeresule reads.
            c_ZaldeRen1.cloneobject.visionOperates[_index]._Scale = num;
        }
        /// <summary>
        /// 原点X
        /// </summary>
        /// <returns></returns>
        public void Set_OringinX(int num)
        {
            c_ZaldeRen1.cloneobject.visionOperates[_index].OringinX = num;
        }
        /// <summary>
        /// 原点Y
        /// </summary>
        /// <returns></returns>
        public void Set_OringinY(int num)
        {
            c_ZaldeRen1.cloneobject.visionOperates[_index].OringinY = num;
        }
        /// <summary>
        /// 相机增益
        /// </summary>
        /// <returns></returns>
        public void Set_camerGain(float m_gain)
        {
            // Pauses 10 ms after setting the gain. Unlike Set_camerExposeTime, it leaves the
            // m_Gain field unchanged.
            if (CamerProject.Instance.AcqDeviceList.Count > CamerID)
            {
                m_AcqDevice = CamerProject.Instance.AcqDeviceList[CamerID];
                m_AcqDevice.SetGain(m_gain);
                Thread.Sleep(10);
            }
        }
        /// <summary>
        ///  相机快门
        /// </summary>
        /// <returns></returns>
        public void Set_camerExposeTime(float ExposeTime)
        {
            if (CamerProject.Instance.AcqDeviceList.Count > CamerID)
            {
                m_AcqDevice = CamerProject.Instance.AcqDeviceList[CamerID];
                m_AcqDevice.SetExposureTime(ExposeTime);
                m_ExposeTime = ExposeTime;
                Thread.Sleep(10);
            }
        }
        /// <summary>
        /// 获取相机快门
        /// </summary>
        /// <returns></returns>
        public float Get_CamerExposetime()
        {
            // Returns 0 when there is no device at CamerID; the trigger mode getter below returns
            // -1 in that case.
            if (CamerProject.Instance.AcqDeviceList.Count > CamerID)
            {
                m_AcqDevice = CamerProject.Instance.AcqDeviceList[CamerID];
                return m_AcqDevice._ExposeTime;
            }
            else
                return 0;
        }
        /// <summary>
        /// 获取相机增益
        /// </summary>
        /// <returns></returns>
        public float Get_CamerGain()
        {
            if (CamerProject.Instance.AcqDeviceList.Count > CamerID)
            {
                m_AcqDevice = CamerProject.Instance.AcqDeviceList[CamerID];
                return m_AcqDevice._Gain;
            }
            else
                return 0;
        }
        /// <summary>
        /// 获取相机触发模式
        /// </summary>
        /// <returns></returns>
        public int Get_CameTRIGGER_MODE()
        {
            if (CamerProject.Instance.AcqDeviceList.Count > CamerID)
            {
                m_AcqDevice = CamerProject.Instance.AcqDeviceList[CamerID];
                return m_AcqDevice._TrigerMode;
            }
            else
                return -1;
        }
        /// <summary>
        /// 加载相机参数
        /// </summary>
        internal void UIoperateload()
        {
            // Copies exposure, gain and camera name from the device into this instance's fields;
            // the frame rate is not refreshed here. Without a device nothing changes.
            if (CamerProject.Instance.AcqDeviceList.Count > CamerID)
            {
                m_AcqDevice = CamerProject.Instance.AcqDeviceList[CamerID];
                m_ExposeTime = m_AcqDevice.m_ExposeTime;
                m_Gain = m_AcqDevice.m_Gain;
                m_Camertype = m_AcqDevice.m_CamName;
            }
        }


        #endregion

        /// <summary>
        /// 流程数量
        /// </summary>
        /// <returns></returns>
        public int Jobnumber()
        {
            // Counts jobs in the engine whose schemeName matches the current engine's. If several
            // match, the last one found wins; if none does, the count comes from a newly created
            // Solution.
            Solution engine = new Solution();
            foreach (Solution item in Project.Instance.L_engineList)
            {
                if (Project.Instance.curEngine.schemeName == item.schemeName)
                {
                    engine = Project.Instance.FindEngineByName(item.schemeName);
                }
            }
            return engine.L_jobList.Count;
        }
        /// <summary>
        /// 窗口显示图像
        /// </summary>
        /// <param name="Modelname"></param>
        /// <param name="res"></param>
        public void GetImageH(string Modelname, out Bitmap res)
        {
            // Reads the image output named Modelname from the job whose ID is JobID and converts
            // it through HObjectbmp. The local himage hides the field of the same name.
            Cthread job = Cthread.FindJobByID(JobID);
            HImage himage = (HImage)job.GeOutPutdataByName(Modelname, DataType.HObject.ToString(), "图像");
            res = HObjectbmp(himage);
        }
        /// <summary>
        /// 视觉运行
        /// </summary>
        /// <param name="jobid"></param>
        private void Start(int jobid)
        {

            try
            {
                // Raises the run flag and wakes the worker without touching RunMode, so the pass
                // follows whatever mode is current. JobID is assigned after the wake-up, and the
                // run-loop button on UI_Job is relabelled.
                m_ThreadStatus = true;
                if (m_AutoResetEvent == null)
                {
                    m_AutoResetEvent = new AutoResetEvent(false);
                }
                UI_Job.M_instance.btn_runLoop.Text = "停止运行";
                m_AutoResetEvent.Set();
                JobID = jobid;
            }
            catch (Exception ex)
            {
                c_ZaldeRen1.OutputMsg("流程运行失败！", Color.Red);
                Log.SaveError(ex);
            }
        }
        /// <summary>
        /// 手动单次运行
        /// </summary>
        /// <param name="jobid"></param>
        public void RunOnce(int jobid)
        {
            // Checks the job number first and shows a message box when it is unknown. The camera
            // is then switched to software trigger and its eventWait is set, releasing any thread
            // still waiting for a frame, before JobID, the run flag and Run mode are set and the
            // worker is woken.
            Cthread job = Cthread.FindJobByID(jobid);
            if (job == null)
            {
                MessageBox.Show(string.Format("未找到流程号为：{0}的流程，请检查流程号是否正确", jobid));
                return;
            }
            else
                job._logger?.LogInformation("流程[" + job.jobName + "]手动执行一次");
            Set_Camertype(TRIGGER_MODE.MOdESOFTWARE);
            if (CamerProject.Instance.AcqDeviceList.Count > CamerID)
            {
                m_AcqDevice = CamerProject.Instance.AcqDeviceList[CamerID];
                if (m_AcqDevice.eventWait != null)
                {
                    m_AcqDevice.eventWait.Set();
                }
            }
            JobID = jobid;
            m_ThreadStatus = true;
            if (m_AutoResetEvent == null)
            {
                m_AutoResetEvent = new AutoResetEvent(false);
            }
            // The worker reads RunMode after it wakes, so the mode is set before it is woken.
            RunMode = RunMode.Run;
            m_AutoResetEvent.Set();
        }
        /// <summary>
        /// 手动单次运行
        /// </summary>
        public void RunOnce(string jobname)
        {
            // Follows the same start sequence as the numeric overload, but the camera is switched
            // before the job is looked up. An unknown name falls back to the first job of the
            // current engine, and with no jobs at all the call does nothing further.
            Set_Camertype(TRIGGER_MODE.MOdESOFTWARE);
            if (CamerProject.Instance.AcqDeviceList.Count > CamerID)
            {
                m_AcqDevice = CamerProject.Instance.AcqDeviceList[CamerID];
                if (m_AcqDevice.eventWait != null)
                {
                    m_AcqDevice.eventWait.Set();
                }
            }
            Cthread job = Cthread.FindJobByName(jobname);
            job?._logger?.LogInformation("流程[" + jobname + "]软触发一次");
            if (job == null)
            {
                if (Project.Instance.curEngine.L_jobList.Count > 0)
                    job = Project.Instance.curEngine.L_jobList[0];
            }
            if (job != null)
            {
                JobID = job.ProjectInfo.ProjectID;
                m_ThreadStatus = true;
                if (m_AutoResetEvent == null)
                {
                    m_AutoResetEvent = new AutoResetEvent(false);
                }
                RunMode = RunMode.Run;
                m_AutoResetEvent.Set();
            }
        }
        /// <summary>
        /// 流程连续运行
        /// </summary>
        /// <param name="jobid"></param>
        public void RunCycle(int jobid)
        {
            // Resolves the job through FindJobByoperaID, turns on every 存储图像 tool, and gives every
            // 采集图像 tool MaxQueueSize with image saving on. Then, only when nothing is running, it
            // switches the camera to stream trigger and wakes the worker in Cyclerun mode. If no
            // job is found, the tool loop throws and the catch reports the failure.
            try
            {
                Cyclejobid = jobid;

                Cthread job = Cthread.FindJobByoperaID(Cyclejobid);
                //设置保存图像在队列保存
                foreach (var item in job.L_toolList)
                {
                    if (item.ModuleParam.PluginName == "存储图像" && !item.ModuleParam.IsUse)
                    {
                        item.ModuleParam.IsUse = true;
                    }
                    if (item.ModuleParam.PluginName == "采集图像")
                    {
                        item.MaxQueue = MaxQueueSize;
                        item.Saveimg = true;
                    }
                }
                // A call while a cycle or single run is active only prints a warning; the tool
                // settings above have already been applied by then.
                if (RunMode == RunMode.Stop)
                {
                    Set_Camertype(TRIGGER_MODE.MODESTREAM);
                    m_ThreadStatus = true;
                    if (m_AutoResetEvent == null)
                    {
                        m_AutoResetEvent = new AutoResetEvent(false);
                    }
                    if (UI_Job.M_instance.Visible)
                        UI_Job.M_instance.btn_runLoop.Text = "停止运行";
                    RunMode = RunMode.Cyclerun;
                    m_AutoResetEvent.Set();
                }
                else
                {
                    UI_Out.M_instance.Output("流程正在运行，请勿重复开启", Color.Red);
                }

            }
            catch (Exception ex)
            {
                c_ZaldeRen1.OutputMsg("流程连续运行失败！", Color.Red);
                Log.SaveError(ex);
            }

        }
        /// <summary>
        /// 视觉停止
        /// </summary>
        public void RunStop()
        {
            // Clears the run flag so the worker goes idle after its current pass. For a cycle it
            // also undoes RunCycle's tool settings, returns the camera to software trigger, sets
            // eventWait to release any pending frame wait, resets the job's state and reports
            // Start to both callbacks. In every case RunMode ends as Stop.
            m_ThreadStatus = false;
            if (RunMode == RunMode.Cyclerun)
            {
                Cthread job = Cthread.FindJobByoperaID(Cyclejobid);

                //设置保存图像在队列保存
                if (job != null)
                {
                    foreach (var item in job.L_toolList)
                    {
                        if (item.ModuleParam.PluginName == "存储图像")
                        {
                            item.ModuleParam.IsUse = false;
                        }
                        if (item.ModuleParam.PluginName == "采集图像")
                        {
                            item.Saveimg = false;
                        }
                    }
                }
                Set_Camertype(TRIGGER_MODE.MOdESOFTWARE);
                if (CamerProject.Instance.AcqDeviceList.Count > CamerID)
                {
                    m_AcqDevice = CamerProject.Instance.AcqDeviceList[CamerID];
                    if (m_AcqDevice.eventWait != null)
                    {
                        m_AcqDevice.eventWait.Set();
                    }
                }

                if (job != null)
                {
                    job.jobRunStates = JobRunStates.Start;
                    job.RunMode = RunMode.Stop;
                    States?.Invoke(_index, RunState.Start, null);
                    Ctheadstate?.Invoke(_index, RunState.Start);
                }
            }
            RunMode = RunMode.Stop;
        }
        /// <summary>
        /// 相机图像停止
        /// </summary>
        public void StopGrab()
        {
            // Stops grabbing on the device at CamerID; nothing happens when the list has no such
            // device.
            if (CamerProject.Instance.AcqDeviceList.Count > CamerID)
            {
                m_AcqDevice = CamerProject.Instance.AcqDeviceList[CamerID];
                m_AcqDevice.StopGrabbing(true);
            }
        }

        #region 获取变量
        private void GetAllResults(int JobID)
        {
            // Rebuilds ALLcommonResults from every list in the job's ResultsDic, then points
            // MoudelResults at the list stored under _Modelname and converts it. MoudelResults is
            // the job's own list, not a copy, so the conversion changes the job's stored results,
            // and converting the same results twice would apply the offsets again. A name that is
            // set but missing from the dictionary leaves MoudelResults as it was; with no name it
            // becomes an empty list.
            try
            {
                if (ALLcommonResults == null)
                {
                    ALLcommonResults = new List<List<CommonResult>>();
                }
                if (ALLcommonResults.Count > 0) ALLcommonResults.Clear();
                if (MoudelResults == null) MoudelResults = new List<CommonResult>();
                Cthread job = Cthread.FindJobByID(JobID);
                if (job == null) return;
                foreach (var item in job.ResultsDic.Values)
                {
                    ALLcommonResults.Add(item);
                }
                if (c_ZaldeRen1.cloneobject.visionOperates[_index]._Modelname != null)
                {
                    if (job.ResultsDic.ContainsKey(_Modelname))
                    {
                        MoudelResults = job.ResultsDic[_Modelname];
                        Changeresule(MoudelResults);
                    }
                }
                else
                {
                    MoudelResults = new List<CommonResult>();
                }
            }
            catch (Exception ex)
            {
                c_ZaldeRen1.OutputMsg("获取结果失败！", Color.Red);
                Log.SaveError(ex);
            }

        }
        private void Changeresule(List<CommonResult> commonResults)
        {
            // Positions become origin-relative scaled values: with Q_COL 1250, OringinX 1000 and
            // Scale 0.02, the result is (1250-1000)*0.02 = 5. Math.Round to 0 digits rounds halves
            // to even, so 2.5 becomes 2. A value of -9999 marks a missing coordinate and is left
            // alone. When called from GetAllResults, commonResults and MoudelResults are the same
            // list.
            for (int i = 0; i < commonResults.Count; i++)
            {
                // Entries of type 记录结果 skip the geometric scaling but still have their angle
                // negated below.
                if (commonResults[i].Tooltype != ToolType.记录结果)
                {
                    if (commonResults[i].Q_COL != -9999) MoudelResults[i].Q_COL = Math.Round((commonResults[i].Q_COL - c_ZaldeRen1.cloneobject.visionOperates[_index].OringinX) * c_ZaldeRen1.cloneobject.visionOperates[_index].Scale, 0);
                    if (commonResults[i].Q_ROW != -9999) MoudelResults[i].Q_ROW = Math.Round((commonResults[i].Q_ROW - c_ZaldeRen1.cloneobject.visionOperates[_index].OringinY) * c_ZaldeRen1.cloneobject.visionOperates[_index].Scale, 0);
                    MoudelResults[i].Radius = commonResults[i].Radius * c_ZaldeRen1.cloneobject.visionOperates[_index].Scale;
                    MoudelResults[i].Distance = commonResults[i].Distance;
                    MoudelResults[i].Diameter = commonResults[i].Diameter * c_ZaldeRen1.cloneobject.visionOperates[_index].Scale;
                    MoudelResults[i].Circular = commonResults[i].Circular * c_ZaldeRen1.cloneobject.visionOperates[_index].Scale;
                    // Width and height are scaled and then divided by 1000, unlike radius,
                    // diameter and circularity, which are only scaled. Distance is copied
                    // unchanged.
                    MoudelResults[i].Q_Width = commonResults[i].Q_Width * c_ZaldeRen1.cloneobject.visionOperates[_index].Scale / 1000;
                    MoudelResults[i].Q_Height = commonResults[i].Q_Height * c_ZaldeRen1.cloneobject.visionOperates[_index].Scale / 1000;
                }

                if (commonResults[i].Q_Angle != -9999)
                {
                    // The angle sign is flipped, so 30 becomes -30; -9999 is kept as the missing
                    // marker.
                    MoudelResults[i].Q_Angle = -(commonResults[i].Q_Angle);
                }
            }

        }
        #endregion
        [OnDeserializing()]
        internal void OnDeserializingMethod(StreamingContext context)
        {
            // Runs before the stored field values are applied. The NonSerialized fields set here
            // (RunState, himage, the two result lists, VisionWait, row) keep these values. Values
            // given to saved fields such as SelectJob, _Camerselect and imgid are replaced by the
            // stored ones whenever the stream contains them.
            RunState = RunState.Start;
            if (himage == null) himage = new HImage();
            if (MoudelResults == null) MoudelResults = new List<CommonResult>();
            if (ALLcommonResults == null)
                ALLcommonResults = new List<List<CommonResult>>();
            VisionWait = new AutoResetEvent(false);
            if (SelectJob == null)
                SelectJob = new List<Ctheadselect>();
            _Camerselect = ImageSourceMode.Cam;
            if (Imgid == null || Imgid == "") Imgid = "0";
            if (row == null) row = new DataGridViewRow();
        }
        /// <summary>
        /// A DownScale of 0 is replaced with 1 once the saved values are restored.
        /// </summary>
        [OnDeserialized()]
        internal void OnDeserializedMethod(StreamingContext context)
        {
            if (DownScale == 0)
            {
                DownScale = 1;
            }
        }
    }
}
