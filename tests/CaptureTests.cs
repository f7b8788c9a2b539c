using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using HalconDotNet;
using Xunit;
using ZenviNo;

namespace Garretor.ZalbetoVision.Tests
{
    public class CaptureTests : ControlTest
    {
        private string CamFolder => Path.Combine(Root, "Config", "Camera", "cam0");
        private string SavedFrame => Path.Combine(Root, "Config", "Image", "0.tif");

        /// <summary>Starts the control, opens the cameras as Program.Main does, and adds station 0 with job 0 (one 采集图像 step).</summary>
        private VisionOperate Station()
        {
            Start();
            CamerProject.Instance.OpenDevices(Configuration.Systempath + @"\Config\Camera");
            Cthread job = new Cthread(0, "流程0");
            job.L_toolList.Add(new 采集图像());
            Project.Instance.curEngine.L_jobList.Add(job);
            Control.NewViperator("工位1");
            return Control.cloneobject.visionOperates[0];
        }

        private ToolStripItem ToolbarButton(string text)
        {
            // First throws if no toolbar item has this text.
            return ToolStrips(Control).SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == text);
        }

        private static IEnumerable<ToolStrip> ToolStrips(System.Windows.Forms.Control parent)
        {
            // Depth-first, so toolbars nested at any level are found.
            foreach (System.Windows.Forms.Control child in parent.Controls)
            {
                if (child is ToolStrip strip)
                    yield return strip;
                foreach (ToolStrip inner in ToolStrips(child))
                    yield return inner;
            }
        }

        private static int Width(HImage image)
        {
            image.GetImageSize(out int width, out int height);
            return width;
        }

        [Fact]
        public void LiveViewShowsCameraFramesInTurnUntilStopped()
        {
            WriteImageFile(CamFolder, "a.png", 40, 30);
            WriteImageFile(CamFolder, "b.png", 50, 20);
            VisionOperate op = Station();
            var shown = new List<int>();
            // Locked because frames may be shown off the test thread while the test reads the
            // list.
            showImage onShow = (window, image, operaid) => { lock (shown) shown.Add(Width(image)); };
            C_ZaldeRen.Alineimage += onShow;
            try
            {
                ToolStripItem live = ToolbarButton("实时采集");
                live.PerformClick();
                Assert.Equal("停止实时", live.Text);
                Assert.True(CamerProject.Instance.AcqDeviceList[0].RealTime);
                // The two files differ in width (40 and 50), so seeing both shows that live view
                // cycles through the folder's frames.
                PumpUntil(() => { lock (shown) return shown.Contains(40) && shown.Contains(50); });

                live.PerformClick();
                Assert.Equal("实时采集", live.Text);
                Assert.False(CamerProject.Instance.AcqDeviceList[0].RealTime);
                // After stopping, 300 ms lets a frame in flight land; the image must then stay the
                // same object for another 400 ms.
                Pump(300);
                HImage last = op.himage;
                Pump(400);
                Assert.Same(last, op.himage);
            }
            finally
            {
                C_ZaldeRen.Alineimage -= onShow;
            }
        }

        [Fact]
        public void LiveViewEndsOnTheUIThreadWhenAFrameFails()
        {
            WriteImageFile(CamFolder, "a.png", 40, 30);
            // Four bytes are no valid image, so the second frame fails and live view must stop by
            // itself.
            File.WriteAllBytes(Path.Combine(CamFolder, "b.png"), new byte[] { 1, 2, 3, 4 });
            Station();
            var threads = new List<int>();
            showImage onShow = (window, image, operaid) => { lock (threads) threads.Add(Thread.CurrentThread.ManagedThreadId); };
            C_ZaldeRen.Alineimage += onShow;
            try
            {
                ToolStripItem live = ToolbarButton("实时采集");
                live.PerformClick();
                PumpUntil(() => live.Text == "实时采集");
                Pump(200);
                // The last show after the failure must run on the test's UI thread.
                lock (threads) Assert.Equal(Thread.CurrentThread.ManagedThreadId, threads.Last());
            }
            finally
            {
                C_ZaldeRen.Alineimage -= onShow;
            }
        }

        [Fact]
        public void CaptureImageTakesEachImageSource()
        {
            WriteImageFile(CamFolder, "a.png", 40, 30);
            VisionOperate op = Station();
            Project.Instance.curEngine.L_jobList.Add(new Cthread(1, "流程1"));
            // Jobnumber counts the engine's jobs: 流程0 plus 流程1.
            Assert.Equal(2, op.Jobnumber());

            op.CaptureImage(out Bitmap bmp);
            Assert.Equal(new Size(40, 30), bmp.Size);
            // Capturing also saves the frame to SavedFrame.
            Assert.True(File.Exists(SavedFrame));
            op.CaptureImage(out byte[] bytes, out int w, out int h);
            // One byte per pixel: 40 × 30 = 1200.
            Assert.Equal(new[] { 40, 30, 1200 }, new[] { w, h, bytes.Length });

            // A local file reaches the job's 采集图像 step through a run.
            op.Fileimage = WriteImageFile(Path.Combine(Root, "img"), "l.png", 60, 20);
            op.Camerselect = ImageSourceMode.local;
            op.RunOnce(0);
            // WaitOne(0) only polls, so the UI pump keeps running while the run ends.
            PumpUntil(() => op.VisionWait.WaitOne(0));
            op.GetImageH("采集图像", out bmp);
            Assert.Equal(new Size(60, 20), bmp.Size);
            op.CaptureImage(out bmp);
            Assert.Equal(new Size(60, 20), bmp.Size);

            // With the file gone, memory mode must reuse the 60-wide image held from the local
            // run.
            File.Delete(op.Fileimage);
            op.Camerselect = ImageSourceMode.memory;
            op.CaptureImage();
            Assert.Equal(60, Width(op.himage));

            op.Camerselect = ImageSourceMode.resultmodel;
            op.CaptureImage(out bmp);
            Assert.Equal(new Size(16, 16), bmp.Size);
        }

        [Fact]
        public void CameraGainExposureAndTriggerAreSetAndReadBack()
        {
            WriteImageFile(CamFolder, "a.png", 40, 30);
            VisionOperate op = Station();
            op.Set_camerGain(3.5f);
            op.Set_camerExposeTime(1200f);
            op.Set_Camertype(TRIGGER_MODE.LINE);
            Assert.Equal(3.5f, op.Get_CamerGain());
            Assert.Equal(1200f, op.Get_CamerExposetime());
            Assert.Equal((int)TRIGGER_MODE.LINE, op.Get_CameTRIGGER_MODE());

            // A station whose camera is missing: setters do nothing, getters give 0 and -1.
            Control.NewViperator("工位2");
            VisionOperate second = Control.cloneobject.visionOperates[1];
            second.Set_camerGain(2f);
            Assert.Equal(0f, second.Get_CamerGain());
            Assert.Equal(-1, second.Get_CameTRIGGER_MODE());
            // The ignored set on station 2 must not reach station 1's camera.
            Assert.Equal(3.5f, op.Get_CamerGain());
        }

        [Fact]
        public void LiveViewKeepsTheExposureSetForTheStation()
        {
            WriteImageFile(CamFolder, "a.png", 40, 30);
            VisionOperate op = Station();
            op.Set_camerExposeTime(1200f);
            ToolStripItem live = ToolbarButton("实时采集");
            live.PerformClick();
            HImage first = null;
            // Keeps the first frame seen and waits for a different HImage, so at least two live
            // frames arrived.
            PumpUntil(() => (first = first ?? op.himage) != null && op.himage != first);
            live.PerformClick();
            // Exposure set before live view must survive it.
            Assert.Equal(1200f, op.Get_CamerExposetime());
        }

        [Fact]
        public void FailedTriggerFallsBackToLastSavedFrameThenRegistrationImage()
        {
            string frame = WriteImageFile(CamFolder, "a.png", 40, 30);
            VisionOperate op = Station();
            var ng = new List<bool>();
            CamerNG onNg = (operaid, check) => ng.Add(check);
            C_ZaldeRen.CamerNg += onNg;
            try
            {
                // A good capture reports true to CamerNg and saves SavedFrame for the fallback
                // below.
                op.CaptureImage(out Bitmap bmp);
                File.Delete(frame);

                // Camera file deleted: the capture fails, reports false, and returns the 40x30
                // saved frame.
                op.CaptureImage(out bmp);
                Assert.Equal(new Size(40, 30), bmp.Size);
                Assert.Equal(new[] { true, false }, ng);

                File.Delete(SavedFrame);
                // With no saved frame either, the 16x16 image is returned.
                op.CaptureImage(out bmp);
                Assert.Equal(new Size(16, 16), bmp.Size);
                op.CaptureImage(out byte[] bytes, out int w, out int h);
                // 16 × 16 = 256 bytes, one per pixel.
                Assert.Equal(new[] { 16, 16, 256 }, new[] { w, h, bytes.Length });
            }
            finally
            {
                C_ZaldeRen.CamerNg -= onNg;
            }
        }
    }
}
