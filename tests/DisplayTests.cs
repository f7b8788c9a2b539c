/*
 * Drives the display side of C_ZaldeRen through its public calls, its toolbar items and its layout
 * dialog, and checks what each window draws. Stations builds one job and two stations that read a
 * local image. PickLayout switches the layout through the real dialog, and Run starts a station
 * and pumps messages until its verdict appears. Window and Whole find the target window. Marks
 * reads the window's private list of drawn marks by reflection and turns each into a short string,
 * so assertions compare text such as a verdict's colour, position and size, or a cross's end
 * points.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ChoiceTech.Halcon.Control;
using HalconDotNet;
using Xunit;
using ZenviNo;
using WinControl = System.Windows.Forms.Control;

namespace Garretor.ZalbetoVision.Tests
{
    public class DisplayTests : ControlTest
    {
        /// <summary>
        /// Most windows, fields and handlers checked here are not public, so reflection looks up
        /// private members as well as public ones.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        private const BindingFlags Static = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static;
        /// <summary>
        /// Stations keeps the job here so a test can later add tools to it or retarget its image
        /// window, and the stations still run that same job.
        /// </summary>
        private Cthread job;

        /// <summary>A tool that gives one 结果文字 output of a fixed text.</summary>
        private class TextTool : ModuleObjBase
        {
            private readonly string text;
            /// <summary>
            /// The output is declared once in the constructor and Run only sets its value, so every
            /// run yields the same text.
            /// </summary>
            public TextTool(string name, string text) : base(name) { this.text = text; AddOutput("结果文字", "结果"); }
            public override bool Run(Cthread job, int index, int camID, ImageSourceMode mode, double scale, string fileimage)
            {
                SetOutput("结果", text);
                return true;
            }
        }

        /// <summary>Job 流程0 [采集图像, 记录结果]; two stations read a 40x30 file; only station 2 shows the origin cross.</summary>
        private List<VisionOperate> Stations()
        {
            // Start comes first because NewViperator and the layout dialog need a live control in
            // a shown host.
            Start();
            // The image is 40x30, so window checks can expect hv_imageWidth 40 and crosses that
            // end at row 30 and column 40.
            string file = WriteImageFile(Path.Combine(Root, "img"), "a.png", 40, 30);
            job = new Cthread(0, "流程0");
            job.L_toolList.Add(new 采集图像());
            job.L_toolList.Add(new 记录结果());
            Project.Instance.curEngine.L_jobList.Add(job);
            Control.NewViperator("工位1");
            Control.NewViperator("工位2");
            // Both stations read the same file instead of a camera, so runs need no device.
            foreach (VisionOperate op in Control.cloneobject.visionOperates)
            {
                op.Camerselect = ImageSourceMode.local;
                op.Fileimage = file;
            }
            // Station 1 hides its cross and station 2 sets its origin to (10,5), so tests tell the
            // stations apart by whether a red cross is drawn.
            Control.cloneobject.visionOperates[0].Showorigin = false;
            Control.cloneobject.visionOperates[1].OringinX = 10;
            Control.cloneobject.visionOperates[1].OringinY = 5;
            return Control.cloneobject.visionOperates;
        }

        /// <summary>Picks entry item of 显示界面设置 and confirms, as the user does.</summary>
        private void PickLayout(int item)
        {
            // Answer must be armed before ShowDialog, which blocks until the action clicks 确定
            // inside the dialog's own loop.
            var dialog = new UI_ImageUISet(Control);
            Answer(dialog, f =>
            {
                // The first combo box lists the layouts, and its item numbers match the layouts
                // array of EveryLayoutShowsARunInTheWindowOfItsStation: 3 is four windows, 7 the
                // custom grid and 8 the single whole window.
                f.Controls.OfType<ComboBox>().First().SelectedIndex = item;
                f.Controls.OfType<Button>().First(b => b.Text == "确定").PerformClick();
            });
            dialog.ShowDialog(Host);
        }

        private ToolStripItem Button(string name)
        {
            // Searches every ToolStrip under the control by item Name; First throws if no item has
            // that name, and the test fails.
            return All(Control).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Name == name);
        }

        /// <summary>Runs station n once and waits until window shows mark.</summary>
        private void Run(int n, HWindow_Final window, string mark = "OK|green|20,80|30|image")
        {
            // Stations are numbered from 1 and the list from 0, so the index is n - 1.
            Control.cloneobject.visionOperates[n - 1].RunOnce("流程0");
            // The drawing may reach the window only later, so the test pumps messages until the
            // mark appears or PumpUntil times out.
            PumpUntil(() => Shows(window, mark));
        }

        /// <summary>
        /// The control's own single window, which is used when no multi-window layout is chosen.
        /// </summary>
        private HWindow_Final Whole => (HWindow_Final)typeof(C_ZaldeRen).GetField("hWindow_Final1", Any).GetValue(Control);

        /// <summary>Window n of a layout (by Tag), or of the custom grid (the pane numbered n).</summary>
        private static HWindow_Final Window(WinControl parent, int n)
        {
            // Custom grid panes are told apart by their TextStr number rather than by Tag.
            if (parent is C_CustomImage)
                return All(parent).OfType<C_NdividualImage>().First(p => p.TextStr == n).hWindow_Final1;
            // Layout windows carry their number as Tag, and FirstOrDefault gives null when the
            // layout has no window with that number.
            return All(parent).OfType<HWindow_Final>().FirstOrDefault(w => w.Tag?.ToString() == n.ToString());
        }

        private static IEnumerable<WinControl> All(WinControl parent)
        {
            // The walk is depth-first, with each child yielded before its descendants, so it
            // reaches windows nested inside panels.
            foreach (WinControl child in parent.Controls)
            {
                yield return child;
                foreach (var inner in All(child)) yield return inner;
            }
        }

        /// <summary>What the window draws over its image: "text|color|row,col|size|image" or "xld|color".</summary>
        private static List<string> Marks(HWindow_Final window)
        {
            HWindow w = window.mCtrl_HWindow.HalconWindow;
            object sync = typeof(HWindow).GetField("sync", Any).GetValue(w);
            // The list is read under the window's own sync object so it is not walked while it
            // changes, and ToList copies it before the lock is released.
            lock (sync)
            {
                return ((IList)typeof(HWindow).GetField("marks", Any).GetValue(w)).Cast<object>().Select(m =>
                {
                    // A mark's fields are private, so each one is read by name.
                    Func<string, object> f = name => m.GetType().GetField(name, Any).GetValue(m);
                    string color = ((System.Drawing.Color)f("Color")).Name.ToLowerInvariant();
                    // A mark with Text is a string, one with Rows is an XLD contour listed by its
                    // points, and any other is a region known only by its colour. For example, OK
                    // in green at row 20, column 80, size 30 in image coordinates gives
                    // OK|green|20,80|30|image.
                    return f("Text") != null
                        ? string.Format("{0}|{1}|{2},{3}|{4}|{5}", f("Text"), color, f("Row"), f("Col"), f("Size"), (bool)f("ImageCoords") ? "image" : "window")
                        : f("Rows") != null ? "xld|" + color + "|" + Points((double[])f("Rows"), (double[])f("Cols")) : "region|" + color;
                }).ToList();
            }
        }

        private static string Points(double[] rows, double[] cols)
        {
            // Pairs each row with the column at the same index: rows {0,30} and cols {10,10} give
            // 0,10;30,10, a vertical line down column 10.
            return string.Join(";", rows.Select((r, i) => r + "," + cols[i]));
        }

        private static bool Shows(HWindow_Final window, string mark)
        {
            // A prefix match lets callers leave out trailing fields, and a window without an image
            // never counts even if old marks remain.
            return window.Image != null && Marks(window).Any(m => m.StartsWith(mark));
        }

        [Fact]
        public void EveryLayoutShowsARunInTheWindowOfItsStation()
        {
            Stations();
            // A position in this array is the dialog's item number; the null at the end means item
            // 8 is checked in the control's single window through Whole.
            var layouts = new WinControl[] { C_OneImage.M_instance, C_TwoImage.M_instance, C_ThreeImage.M_instance,
                C_FourImage.M_instance, C_SixImageo.M_instance, C_SixImaget.M_instance, C_NineImage.M_instance, Control.c_CustomImage1, null };
            for (int item = 0; item < layouts.Length; item++)
            {
                PickLayout(item);
                // The one-window layout has only window 1, so it shows station 1; every other
                // layout shows station 2 in its own window 2.
                int station = item == 0 ? 1 : 2;
                HWindow_Final window = layouts[item] == null ? Whole : Window(layouts[item], station);
                Assert.True(window.Visible);
                // the verdict of 记录结果 from its 结果文字 output, in image coordinates (panes take no 结果文字)
                Run(station, window, layouts[item] is C_CustomImage ? "OK|green|2,2" : "OK|green|20,80|30|image");
                // A width of 40 shows that the station's file is displayed, not an empty frame.
                Assert.Equal(40, window.hv_imageWidth);
                // Besides the verdict in image coordinates, an OK mark in window coordinates must
                // be drawn as well.
                Assert.Contains(Marks(window), m => m.StartsWith("OK|green|") && m.EndsWith("window"));
                // the origin cross of station 2: a column at OringinX and a row at OringinY, over the whole image
                Assert.Equal(station == 2 ? new[] { "xld|red|0,10;30,10", "xld|red|5,0;5,40" } : new string[0],
                    Marks(window).Where(m => m.StartsWith("xld")).OrderBy(m => m));
                // Only station 2 ran, so window 1 of any multi-window layout, pane 1 of the custom
                // grid included, must stay empty.
                if (layouts[item] != null && layouts[item] != C_OneImage.M_instance)
                    Assert.Null(Window(layouts[item], 1).Image);
            }
            // The last pick, item 8, leaves the project in the whole-window mode.
            Assert.Equal(FromType.Whole, Project.Instance.FromType);
        }

        [Fact]
        public void ClearScreenRedrawsTheSelectedStationWithoutResults()
        {
            Stations();
            Run(1, Whole);
            // toolStripButton3 clears the screen: the image stays and the verdict marks are gone.
            Button("toolStripButton3").PerformClick();
            // unbound, the cross of station 1 (origin 0,0) is drawn whatever Showorigin says, in the default colour
            Assert.Equal(40, Whole.hv_imageWidth);
            // Station 1 has origin 0,0 on the 40x30 image, giving row 0 from column 0 to 40 and
            // column 0 from row 0 to 30.
            Assert.Equal(new[] { "xld|green|0,0;0,40", "xld|green|0,0;30,0" }, Marks(Whole));
        }

        [Fact]
        public void ClearSelectWindowShowsAFreshFrameInTheStationWindowOnly()
        {
            Stations();
            PickLayout(3);
            HWindow_Final first = C_FourImage.M_instance.hWindow_Final1, second = C_FourImage.M_instance.hWindow_Final2;
            // Station 2 runs first, so clearing it can be checked against a station 1 result that
            // was drawn after it.
            Run(2, second);
            Run(1, first);
            // ClearSelectWindow takes the zero-based station index, so 1 is station 2.
            Control.ClearSelectWindow(1);
            // Ordinal sorting gives a fixed order, with '-' before 'x' and both before the CJK
            // station name. What remains is a placeholder, the red cross at origin 10,5 and the
            // station name, with no verdict.
            Assert.Equal(new[] { "- - -|yellow|10,10|30|window", "xld|red|0,10;30,10", "xld|red|5,0;5,40", "工位2|yellow|10,200|30|window" },
                Marks(second).OrderBy(m => m, StringComparer.Ordinal));
            // Station 1's window keeps its verdict.
            Assert.Contains("OK|green|20,80|30|image", Marks(first));
        }

        [Fact]
        public void ClearAllWindowEmptiesTheLayoutOrTheSingleWindow()
        {
            Stations();
            PickLayout(3);
            Run(2, C_FourImage.M_instance.hWindow_Final2);
            Control.ClearAllWindow();
            // In the four-window layout the clear empties both the image and the marks.
            Assert.Null(C_FourImage.M_instance.hWindow_Final2.Image);
            Assert.Empty(Marks(C_FourImage.M_instance.hWindow_Final2));
            // Item 8 then checks the same for the single whole window.
            PickLayout(8);
            Run(1, Whole);
            Control.ClearAllWindow();
            Assert.Null(Whole.Image);
            Assert.Empty(Marks(Whole));
        }

        [Fact]
        public void RealtimeShareShowsTheJobImageInItsWindowWhileOn()
        {
            Stations();
            PickLayout(3);
            // Sends the job's image to the window tagged 3, which no station owns, so only sharing
            // can put an image there.
            job.imageWindowName = "3";
            HWindow_Final third = C_FourImage.M_instance.hWindow_Final3;
            ToolStripItem share = Button("toolStripButton11");
            // finally resets the static share flag, so a failed assert does not leave sharing on
            // for later tests.
            try
            {
                share.PerformClick();
                Assert.Equal("实时画面共享已打开", share.ToolTipText);
                Run(1, C_FourImage.M_instance.hWindow_Final1);
                // With sharing on, station 1's run also fills window 3.
                Assert.Equal(40, third.hv_imageWidth);
                share.PerformClick();
                Assert.Equal("实时画面共享已关闭", share.ToolTipText);
                // Clearing first means a leftover image cannot satisfy the null check below.
                Control.ClearAllWindow();
                Run(1, C_FourImage.M_instance.hWindow_Final1);
                Assert.Null(third.Image);
            }
            finally
            {
                Solution.bRealTimeShape = false;
            }
        }

        [Fact]
        public void UpdataImageEndsLiveViewAndRedrawsTheStationOfSelectoperarun()
        {
            Stations();
            PickLayout(3);
            HWindow_Final second = C_FourImage.M_instance.hWindow_Final2;
            // Station 2 runs and is then cleared, so any image it shows after UpdataImage was
            // drawn by UpdataImage itself.
            Run(2, second);
            Control.ClearAllWindow();
            ToolStripItem live = Button("toolStripButton7");
            // Starts live view; the button text switches between 实时采集 and 停止实时.
            live.PerformClick();
            Assert.Equal("停止实时", live.Text);
            // Selects station 2 by its zero-based index.
            Control.Selectoperarun(1);
            Control.UpdataImage();
            Assert.Equal("实时采集", live.Text);
            // The redraw puts the placeholder frame in station 2's window, and window 1 gets
            // nothing.
            Assert.True(Shows(second, "- - -|yellow"));
            Assert.Null(C_FourImage.M_instance.hWindow_Final1.Image);
        }

        [Fact]
        public void IniVisionOperateNumbersTheWindowsInListOrder()
        {
            List<VisionOperate> ops = Stations();
            // Both numbers are set to 2 on purpose; iniVisionOperate renumbers from 1 in list
            // order, giving 1 and 2.
            ops[0].OperateImnum = 2;
            ops[1].OperateImnum = 2;
            Control.iniVisionOperate();
            Assert.Equal(new[] { 1, 2 }, ops.Select(o => o.OperateImnum));
        }

        [Fact]
        public void CustomPanesAndPlcImageFollowTheirNumberAndDumpTheirWindow()
        {
            Stations();
            // A PLC image panel is docked beside the control, and TextStr 2 ties it to station 2.
            var plc = new C_PLCImage { Dock = DockStyle.Right, Width = 300 };
            Host.Controls.Add(plc);
            plc.TextStr = "2";
            PickLayout(7);
            var json = new MoudelJson("Moudel.json");
            List<C_NdividualImage> panes = All(Control.c_CustomImage1).OfType<C_NdividualImage>().ToList();
            // The grid holds row × column panes as read from Moudel.json, numbered from 1; a 2 by
            // 3 grid would give panes 1 to 6.
            Assert.Equal(Enumerable.Range(1, json.GetInt("ShowForm", "row") * json.GetInt("ShowForm", "column")), panes.Select(p => p.TextStr));
            var plcWindow = (HWindow_Final)typeof(C_PLCImage).GetField("hWindow_Final1", Any).GetValue(plc);
            // panes[1] is pane 2, the pane of station 2.
            Run(2, panes[1].hWindow_Final1, "OK|green|2,2");
            PumpUntil(() => Shows(plcWindow, "OK|green|2,2"));
            // The panel also draws the station name at row 2.
            Assert.Contains(Marks(plcWindow), m => m.StartsWith("工位2|green|2,"));
            Assert.Null(panes[0].hWindow_Final1.Image);
            // The dump folder is ResultImage, then today's date, then 0, then the station name,
            // under the root.
            string dir = Path.Combine(Root, "ResultImage", DateTime.Now.ToString("yyyyMMdd"), "0", "工位2");
            // The test waits because both dump files appear only after the run.
            PumpUntil(() => File.Exists(Path.Combine(dir, "inspect1.png")) && File.Exists(Path.Combine(dir, "inspect12.png")));

            // disposed panes leave the broadcasts
            plc.Dispose();
            // The grid's panes are cleared here, so their handlers must be gone from the statics
            // read below.
            Control.c_CustomImage1.ClearControl();
            // Collects the targets of every handler on the control's static broadcasts and on
            // VisionOperate's static dumpWindow; a null delegate counts as no handlers.
            var listeners = new[] { typeof(C_ZaldeRen).GetField("Alineimage", Static), typeof(C_ZaldeRen).GetField("Showxld", Static),
                typeof(C_ZaldeRen).GetField("Showstr", Static), typeof(C_ZaldeRen).GetField("Showresult", Static), typeof(VisionOperate).GetField("dumpWindow", Static) }
                .SelectMany(f => ((Delegate)f.GetValue(null))?.GetInvocationList() ?? new Delegate[0]).Select(d => d.Target).ToList();
            // A static delegate that still held the disposed panel would keep it reachable and
            // call it on later runs.
            Assert.DoesNotContain(plc, listeners);
            Assert.DoesNotContain(listeners, t => panes.Contains(t));
        }

        [Fact]
        public void PickingAStationInTheToolbarSelectsThatStation()
        {
            Stations();
            // The toolbar combo and the selected station are both private, so they are read by
            // reflection.
            var combo = (ToolStripComboBox)typeof(C_ZaldeRen).GetField("Operaterun", Any).GetValue(Control);
            Func<object> selected = () => typeof(C_ZaldeRen).GetField("Operatetool", Any).GetValue(Control);
            combo.SelectedIndex = 1;
            Assert.Same(Control.cloneobject.visionOperates[1], selected());
            combo.SelectedIndex = 0;
            Assert.Same(Control.cloneobject.visionOperates[0], selected());
            // an entry with no station behind it selects none; the buttons then take the first
            combo.Items.Add("工位9");
            // Record.Exception returns null when the assignment does not throw.
            Assert.Null(Record.Exception(() => combo.SelectedIndex = 2));
            Assert.Null(selected());
            // Calls the private MouseEnter handler directly, as hovering would, with a null
            // sender.
            typeof(C_ZaldeRen).GetMethod("toolStripButton8_MouseEnter", Any).Invoke(Control, new object[] { null, EventArgs.Empty });
            // With no station selected, the button still shows 连续运行.
            Assert.Equal("连续运行", Button("toolStripButton8").Text);
            combo.SelectedIndex = 2;
            // With the empty entry selected, the live button falls back to station 1 and selects
            // it.
            Button("toolStripButton7").PerformClick();
            Assert.Same(Control.cloneobject.visionOperates[0], selected());
            // A second click ends live view so it does not keep running into Dispose.
            Button("toolStripButton7").PerformClick();
        }

        [Fact]
        public void ResultTextIsDrawnFromItsFieldsAndAMalformedOneIsLoggedNotDrawn()
        {
            Stations();
            // Placed after 采集图像 and before 记录结果. The text splits on ';' into row 5, column 6,
            // colour blue, size 12 and the rest, a;b, which is the text drawn.
            job.L_toolList.Insert(1, new TextTool("文字1", "5;6;blue;12;a;b"));
            // This text has only a row, a column and a colour; the test expects
            // ArgumentOutOfRangeException in the day's error log and no blue mark drawn from it.
            job.L_toolList.Insert(2, new TextTool("文字2", "5;6;blue"));
            PickLayout(3);
            HWindow_Final second = C_FourImage.M_instance.hWindow_Final2;
            Run(2, second, "a;b|blue|5,6|12|image");
            // The error log is Log/Error_ followed by today's date and .txt, under the root.
            string log = Path.Combine(Root, "Log", "Error_" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
            PumpUntil(() => File.Exists(log) && File.ReadAllText(log).Contains("ArgumentOutOfRangeException"));
            // Any blue mark other than a;b could only come from the malformed text.
            Assert.DoesNotContain(Marks(second), m => m.Contains("|blue|") && !m.StartsWith("a;b|"));
        }
    }
}
