using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using HalconDotNet;

namespace ZenviNo
{
    /// <summary>
    /// 视觉方案：流程列表（保存在 Config\Project\Vision\方案名.zalbeto）
    /// </summary>
    [Serializable]
    public class Solution
    {
        public static Action<int, HImage> Show;//工位显示图像
        public static Action<int, string> Showstr;//工位显示 OK/NG
        public static Action<string, HImage> CShow;//实时画面共享
        public static bool starfrom;//编辑界面打开，暂停实时采集
        public static bool Openfromed;//编辑界面已打开
        public static bool bRealTimeShape;//实时画面共享

        public string schemeName;
        public List<Cthread> L_jobList = new List<Cthread>();
        public string Selectjobname;//工具栏选中的流程

        /// <summary>
        /// 新建空白方案并设为当前方案，当前程序标题改为该名
        /// </summary>
        public static void CreateScheme(string name)
        {
            Solution solution = new Solution();
            solution.schemeName = name;
            LoadScheme(solution);
        }

        /// <summary>
        /// 以新名字复制当前方案并设为当前方案
        /// </summary>
        public static void CloneSolute(string name)
        {
            Solution solution;
            using (MemoryStream stream = new MemoryStream())
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(stream, Project.Instance.curEngine);
                stream.Position = 0;
                solution = (Solution)formatter.Deserialize(stream);
            }
            solution.schemeName = name;
            LoadScheme(solution);
        }

        /// <summary>
        /// 删除方案文件（正常、Last、Backup）和列表中的方案
        /// </summary>
        public static void DeleteSolute(string name)
        {
            string file = name + ".zalbeto";
            foreach (string dir in new[] { @"\Config\Project\Vision\", @"\Config\Last\Project\Vision\", @"\Config\Backup\Project\Vision\" })
            {
                if (File.Exists(Configuration.Systempath + dir + file))
                    File.Delete(Configuration.Systempath + dir + file);
            }
            Project.Instance.L_engineList.RemoveAll(s => s.schemeName == name);
        }

        /// <summary>
        /// 设为当前方案，保存并刷新流程列表
        /// </summary>
        public static void LoadScheme(Solution solution)
        {
            if (solution == null)
                return;
            Project.Instance.L_engineList.RemoveAll(s => s.schemeName == solution.schemeName);
            Project.Instance.L_engineList.Add(solution);
            Project.Instance.curEngine = solution;
            Project.Instance.configuration.SetTitle(Machine.programtitlenum, solution.schemeName);
            Project.SaveProject();
            Cthread.Mainshow?.Invoke();
        }

        /// <summary>
        /// 停止并释放所有流程
        /// </summary>
        public static void DisposeVisionProgram()
        {
            foreach (Solution solution in Project.Instance.L_engineList)
            {
                foreach (Cthread job in solution.L_jobList)
                {
                    job.Stop();
                    job.m_Image = null;
                    job.ResultsDic.Clear();
                }
            }
        }

        /// <summary>
        /// 关闭所有相机
        /// </summary>
        public static void DisConnectAllProgram()
        {
            foreach (CamerBase camera in CamerProject.Instance.AcqDeviceList)
            {
                camera.StopGrabbing(true);
                camera.m_bConnected = false;
            }
        }
    }
}
