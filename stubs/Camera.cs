// Stand-in for the camera SDK layer (the cameras are a device this machine lacks), written from this project's
// callers only. A plain stand-in device: each camera is a folder, and each trigger grabs the next image file of
// that folder (sorted by name, wrapping around); with no file a trigger fails, as a lost camera does.
// Gain, exposure, trigger mode and DownScale are only stored and read back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using HalconDotNet;

namespace ZenviNo
{
    public enum DeviceType
    {
        BS
    }

    public enum TRIGGER_MODE
    {
        MODESTREAM = 0,
        LINE = 1,
        MOdESOFTWARE = 2
    }

    public class CamerProject
    {
        public static readonly CamerProject Instance = new CamerProject();
        public List<CamerBase> AcqDeviceList = new List<CamerBase>();

        /// <summary>
        /// Opens one connected camera per sub-folder of cameraRoot, sorted by name; nothing when the folder is missing.
        /// </summary>
        public void OpenDevices(string cameraRoot)
        {
            AcqDeviceList.Clear();
            if (!Directory.Exists(cameraRoot))
                return;
            foreach (string folder in Directory.GetDirectories(cameraRoot).OrderBy(f => f, StringComparer.Ordinal))
            {
                AcqDeviceList.Add(new BSVisiondll(folder));
            }
        }
    }

    public class CamerBase
    {
        private static readonly string[] ImageExtensions = { ".bmp", ".jpg", ".jpeg", ".png", ".tif", ".tiff", ".gif" };
        private readonly string folder;
        private readonly object grabLock = new object();
        private int nextFile;

        public string m_CamName;
        public bool m_bConnected;
        public DeviceType m_DeviceType;
        public HImage m_Image;
        // Callers reset these before a trigger and wait on them for the frame; a Set releases every waiter.
        public ManualResetEvent eventWait = new ManualResetEvent(false);
        public ManualResetEvent camerWait = new ManualResetEvent(false);
        public ManualResetEvent camerfresh = new ManualResetEvent(false);
        public float m_ExposeTime;
        public float m_Gain;
        public float m_Framerate;
        public int _TrigerMode;
        public bool RealTime;
        public int DownScale = 1;

        public CamerBase(string folder, DeviceType deviceType)
        {
            this.folder = folder;
            m_CamName = Path.GetFileName(folder);
            m_DeviceType = deviceType;
            m_bConnected = true;
        }

        public float _ExposeTime
        {
            get { return m_ExposeTime; }
        }

        public float _Gain
        {
            get { return m_Gain; }
        }

        /// <summary>
        /// Grabs the next image file of the camera's folder into m_Image and signals the waiters;
        /// false when the folder holds no image. (Every caller passes true.)
        /// </summary>
        public bool CaptureImage(bool trigger)
        {
            lock (grabLock)
            {
                string[] files = Directory.Exists(folder)
                    ? Directory.GetFiles(folder).Where(f => ImageExtensions.Contains(Path.GetExtension(f).ToLowerInvariant())).OrderBy(f => f, StringComparer.Ordinal).ToArray()
                    : new string[0];
                if (files.Length == 0)
                    return false;
                int index = nextFile % files.Length;
                nextFile = index + 1;
                HImage image = new HImage();
                image.ReadImage(files[index]);
                m_Image = image;
            }
            eventWait.Set();
            camerWait.Set();
            camerfresh.Set();
            return true;
        }

        public void SetTriggerMode(TRIGGER_MODE mode)
        {
            _TrigerMode = (int)mode;
        }

        public void SetGain(double gain)
        {
            m_Gain = (float)gain;
        }

        public void SetExposureTime(double exposeTime)
        {
            m_ExposeTime = (float)exposeTime;
        }

        /// <summary>
        /// Ends a live grab: the camera leaves real-time mode and anyone waiting for a live frame is released.
        /// </summary>
        public void StopGrabbing(bool wait)
        {
            RealTime = false;
            camerWait.Set();
        }
    }

    public class BSVisiondll : CamerBase
    {
        public BSVisiondll(string folder)
            : base(folder, DeviceType.BS)
        {
        }

        public void stopGrab()
        {
            StopGrabbing(true);
        }
    }
}
