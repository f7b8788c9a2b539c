/*
 * Runs a job: an ordered list of tools that share the job's per-run state and hand one OK/NG
 * verdict to the display callbacks. Run resets ResultsDic, ResultRegion, m_Image and m_RunOK, then
 * passes this object to each enabled tool so the tool can fill that state. When every tool has
 * run, Run publishes the image, the verdict and the last tool that produced results. Output
 * lookups find a tool by module name and read one of its outputs, and the static finders search
 * the current engine's job list. Deserialization does not run the constructor, so the
 * non-serialized runtime fields are rebuilt in OnDeserialized.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using HalconDotNet;
using Microsoft.Extensions.Logging;

namespace ZenviNo
{
    /// <summary>
    /// 流程编号和名称
    /// </summary>
    [Serializable]
    public class ProjectInfo
    {
        public int ProjectID;
        public string ProjectName;
    }

    /// <summary>
    /// 流程：按顺序执行工具，把图像、OK/NG 和结果交给工位
    /// </summary>
    [Serializable]
    public class Cthread
    {
        public static Action Mainshow;//刷新流程列表
        public static Action<string, Color> outmes;//输出信息
        /// <summary>
        /// While this is false, Run returns false at once without touching any state;
        /// F_Main_FormClosing sets it back to true.
        /// </summary>
        public static bool h_kvisionrun = true;//编辑界面打开时为 false，流程不执行

        public ProjectInfo ProjectInfo = new ProjectInfo();
        public List<ModuleObjBase> L_toolList = new List<ModuleObjBase>();
        public string jobFailGo = string.Empty;//失败时跳转的流程名
        public string imageWindowName = "1";//显示图像的窗口号
        public RunMode RunMode = RunMode.Single;
        [NonSerialized]
        public JobRunStates jobRunStates = JobRunStates.Start;
        /// <summary>
        /// Filled by the tools during Run; a module whose name is a key after it runs becomes the
        /// module reported through Project.Resultcom.
        /// </summary>
        [NonSerialized]
        public Dictionary<string, List<CommonResult>> ResultsDic = new Dictionary<string, List<CommonResult>>();//模块名 → 结果
        [NonSerialized]
        public HRegion ResultRegion = new HRegion();//结果区域
        [NonSerialized]
        public ILogger _logger;
        [NonSerialized]
        internal HImage m_Image;//本次采集的图像
        /// <summary>
        /// Run starts this at true, and any tool that fails or throws sets it to false for the rest
        /// of the run.
        /// </summary>
        [NonSerialized]
        internal bool m_RunOK;//到目前为止的结论

        /// <summary>
        /// Serialization does not call the constructor, so the logger created here must be created
        /// again in OnDeserialized.
        /// </summary>
        public Cthread(int projectID, string name)
        {
            ProjectInfo.ProjectID = projectID;
            ProjectInfo.ProjectName = name;
            _logger = new LogLogger();
        }

        /// <summary>
        /// 流程名（即 ProjectInfo.ProjectName）
        /// </summary>
        public string jobName
        {
            get => ProjectInfo.ProjectName;
            set => ProjectInfo.ProjectName = value;
        }

        /// <summary>
        /// Non-serialized fields come back null after deserialization; without this, Run's logging
        /// and result handling would see a null logger and a null region.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            jobRunStates = JobRunStates.Start;
            ResultsDic = new Dictionary<string, List<CommonResult>>();
            ResultRegion = new HRegion();
            _logger = new LogLogger();
        }

        /// <summary>
        /// 执行流程。single 为 false（连续运行）时流程保持 Busy，由 RunStop 复位
        /// </summary>
        public bool Run(int index, int camID, ImageSourceMode mode, double scale, string fileimage, object AGPama, bool single)
        {
            if (!h_kvisionrun)
                return false;
            jobRunStates = JobRunStates.Busy;
            ResultsDic = new Dictionary<string, List<CommonResult>>();
            ResultRegion = new HRegion();
            m_Image = null;
            m_RunOK = true;
            string resultModule = null;
            // A snapshot of the list is iterated, so changes to L_toolList during a run cannot
            // break the enumeration.
            foreach (ModuleObjBase tool in L_toolList.ToList())
            {
                // Outputs are cleared before the IsUse check, so a disabled tool keeps no outputs
                // from an earlier run.
                tool.ClearOutputs();
                if (!tool.ModuleParam.IsUse)
                    continue;
                bool ok;
                try
                {
                    ok = tool.Run(this, index, camID, mode, scale, fileimage);
                }
                catch (Exception ex)
                {
                    // An exception counts as a failed tool; the loop goes on, so later tools still
                    // run after a failure.
                    Log.SaveError(ex);
                    ok = false;
                }
                if (!ok)
                {
                    m_RunOK = false;
                    _logger?.LogInformation("流程[" + jobName + "]" + tool.ModuleParam.ModuleName + "执行失败");
                }
                // Only enabled tools reach this check, and the last match wins: with keys for A
                // and C among tools A, B, C, resultModule is C.
                if (ResultsDic.ContainsKey(tool.ModuleParam.ModuleName))
                    resultModule = tool.ModuleParam.ModuleName;
            }
            bool result = m_RunOK;
            // m_Image is null here unless some tool set it during the run.
            Solution.Show?.Invoke(index, m_Image);
            Solution.Showstr?.Invoke(index, result ? "OK" : "NG");
            if (resultModule != null)
                Project.Resultcom?.Invoke(index, resultModule);
            if (Solution.bRealTimeShape)
                Solution.CShow?.Invoke(jobName, m_Image);
            if (!result)
                outmes?.Invoke("流程[" + jobName + "]运行失败", Color.Red);
            // Continuous runs stay Busy after returning; Stop puts the state back to Start.
            if (single)
                jobRunStates = JobRunStates.Start;
            return result;
        }

        /// <summary>
        /// 只执行流程的采集图像，返回取到的图像
        /// </summary>
        public HImage Getimage(int index, int camID, ImageSourceMode mode)
        {
            // Only the first 采集图像 tool is used, whatever its IsUse flag; the result is null when
            // the job has no such tool.
            采集图像 tool = (采集图像)L_toolList.FirstOrDefault(t => t is 采集图像);
            return tool?.Acquire(camID, mode);
        }

        /// <summary>
        /// 停止流程
        /// </summary>
        public void Stop()
        {
            // RunMode.Stop has the same value as RunMode.Single, so after Stop the mode also reads
            // as Single.
            RunMode = RunMode.Stop;
            jobRunStates = JobRunStates.Start;
        }

        #region 输出
        private ModuleObjBase FindTool(string moduleName)
        {
            return L_toolList.FirstOrDefault(t => t.ModuleParam.ModuleName == moduleName);
        }

        /// <summary>
        /// 按“模块名.输出名”取输出
        /// </summary>
        public object GeOutPutParamByName(string name, DataType dataType)
        {
            // The name is split at the first dot: "Blob1.Area.X" gives module "Blob1" and output
            // "Area.X". A name without a dot gives null.
            int dot = name.IndexOf('.');
            if (dot < 0)
                return null;
            return GeOutPutdataByName(name.Substring(0, dot), dataType.ToString(), name.Substring(dot + 1));
        }

        public object GeOutPutdataByName(string moduleName, string dataType, string outputName)
        {
            // Returns null when the module or the output is missing.
            return FindTool(moduleName)?.FindOutput(dataType, outputName)?.Value;
        }

        public object GeOutPutlistdataByName(string moduleName, string dataType, string outputName)
        {
            return GeOutPutdataByName(moduleName, dataType, outputName);
        }

        /// <summary>
        /// 模块的输出类型名和输出名
        /// </summary>
        public void GetOutDataType(string moduleName, out List<string> dataTypes, out List<string> names)
        {
            // Both lists are always created, so an unknown module name gives two empty lists
            // rather than null.
            dataTypes = new List<string>();
            names = new List<string>();
            ModuleObjBase tool = FindTool(moduleName);
            if (tool == null)
                return;
            foreach (ModuleOutput output in tool.L_outputs)
            {
                dataTypes.Add(output.DataType);
                names.Add(output.Name);
            }
        }
        #endregion

        #region 查找
        public static Cthread FindJobByID(int id)
        {
            // Returns null when there is no current engine or no match; when IDs repeat, the first
            // job in list order is returned.
            return Project.Instance.curEngine?.L_jobList.FirstOrDefault(c => c.ProjectInfo.ProjectID == id);
        }

        public static Cthread FindJobByoperaID(int id)
        {
            return FindJobByID(id);
        }

        public static Cthread FindJobByName(string name)
        {
            return Project.Instance.curEngine?.L_jobList.FirstOrDefault(c => c.jobName == name);
        }
        #endregion
    }

    /// <summary>
    /// 流程日志：写到 Log
    /// </summary>
    internal class LogLogger : ILogger
    {
        IDisposable ILogger.BeginScope<TState>(TState state)
        {
            // Scopes are not supported, so callers get null back.
            return null;
        }

        public bool IsEnabled(LogLevel logLevel)
        {
            // Every level except None is written.
            return logLevel != LogLevel.None;
        }

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            if (!IsEnabled(logLevel))
                return;
            // The level name goes in as the item and the old value is empty, so SaveLog writes
            // "Information:  -> message".
            ZenviNo.Log.SaveLog(logLevel.ToString(), string.Empty, formatter(state, exception));
        }
    }
}
