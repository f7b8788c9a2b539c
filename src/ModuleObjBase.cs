using System;
using System.Collections.Generic;

namespace ZenviNo
{
    /// <summary>
    /// 工具参数
    /// </summary>
    [Serializable]
    public class ModuleParam
    {
        public string PluginName;//插件名
        public string ModuleName;//模块名（流程内唯一）
        public bool IsUse = true;//是否执行
    }

    /// <summary>
    /// 工具输出：类型名（ShowDataxld 按它绘制）、输出名和本次运行的值
    /// </summary>
    [Serializable]
    public class ModuleOutput
    {
        public string DataType;
        public string Name;
        /// <summary>
        /// Not saved with the scheme. After loading, the value is null until the tool runs again.
        /// </summary>
        [NonSerialized]
        public object Value;
    }

    /// <summary>
    /// 工具基类
    /// </summary>
    [Serializable]
    public abstract class ModuleObjBase
    {
        public ModuleParam ModuleParam = new ModuleParam();
        public int MaxQueue = 0;//存图队列大小
        public bool Saveimg = false;//连续运行时采集的图像入队保存
        public List<ModuleOutput> L_outputs = new List<ModuleOutput>();

        /// <summary>
        /// Both names start as the plugin name. F_Main overwrites them after creating the tool.
        /// </summary>
        protected ModuleObjBase(string pluginName)
        {
            ModuleParam.PluginName = pluginName;
            ModuleParam.ModuleName = pluginName;
        }

        /// <summary>
        /// 执行工具，成功返回 true
        /// </summary>
        public abstract bool Run(Cthread job, int index, int camID, ImageSourceMode mode, double scale, string fileimage);

        protected void AddOutput(string dataType, string name)
        {
            // Duplicates are not checked. FindOutput returns the first entry with the name.
            L_outputs.Add(new ModuleOutput { DataType = dataType, Name = name });
        }

        public ModuleOutput FindOutput(string dataType, string name)
        {
            // A null dataType matches any type. The first match in list order wins.
            return L_outputs.Find(o => o.Name == name && (dataType == null || o.DataType == dataType));
        }

        protected void SetOutput(string name, object value)
        {
            ModuleOutput output = FindOutput(null, name);
            // An unknown name is silently ignored.
            if (output != null) output.Value = value;
        }

        internal void ClearOutputs()
        {
            foreach (ModuleOutput output in L_outputs)
                output.Value = null;
        }
    }
}
