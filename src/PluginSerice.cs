using System;
using System.Collections.Generic;
using ZenviNo;

namespace System.Threading.Plugin
{
    /// <summary>
    /// 插件信息：工具类型和它的窗体类型
    /// </summary>
    public class PluginsInfo
    {
        public Type ModuleObjType;//工具类型
        public Type ModuleFormType;//工具窗体类型
    }

    /// <summary>
    /// 插件列表：插件名 → 插件信息
    /// </summary>
    public static class PluginSerice
    {
        /// <summary>
        /// Keys are what cmb_plugin shows and what ModuleParam.PluginName stores. Renaming a key
        /// stops tools in saved schemes from opening.
        /// </summary>
        public static Dictionary<string, PluginsInfo> s_PluginDic = new Dictionary<string, PluginsInfo>();

        /// <summary>
        /// 登记本库的工具（没有自己窗体的工具以 UI_Base 为窗体）
        /// </summary>
        public static void LoadPlugins()
        {
            // The indexer overwrites, so calling LoadPlugins again does not throw on existing
            // keys.
            s_PluginDic["采集图像"] = new PluginsInfo { ModuleObjType = typeof(采集图像), ModuleFormType = typeof(UI_Base) };
            s_PluginDic["存储图像"] = new PluginsInfo { ModuleObjType = typeof(存储图像), ModuleFormType = typeof(UI_Base) };
            s_PluginDic["记录结果"] = new PluginsInfo { ModuleObjType = typeof(记录结果), ModuleFormType = typeof(UI_Base) };
        }
    }
}
