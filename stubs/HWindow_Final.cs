// Stand-in for a third-party HALCON window control (ChoiceTech.Halcon.Control.HWindow_Final), which cannot be
// had here. Written from this project's callers in src/ only: a UserControl around an HWindowControl that shows
// an image scaled to fit, draws regions, contours and texts over it, clears, reports the image size, raises
// HDoubleclick with image coordinates, and dumps the picture with its drawings through mCtrl_HWindow.HalconWindow.
// The callers compare the full type name as a string: keep the namespace and the name.
using System.Windows.Forms;
using HalconDotNet;

namespace ChoiceTech.Halcon.Control
{
    public enum IsVision
    {
        vision,
        unvision
    }

    /// <summary>A double click at image position (row, col); relativerow/relativecol are the point in the window.</summary>
    public delegate void clickDouble(double row, double col, double relativerow, double relativecol);

    public class HWindow_Final : UserControl
    {
        public HWindowControl mCtrl_HWindow;

        public event clickDouble HDoubleclick;

        public HWindow_Final()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            mCtrl_HWindow = new HWindowControl { Dock = DockStyle.Fill };
            mCtrl_HWindow.MouseDoubleClick += (s, e) =>
            {
                double row, col;
                mCtrl_HWindow.HalconWindow.ToImage(e.X, e.Y, out row, out col);
                HDoubleclick?.Invoke(row, col, e.Y, e.X);
            };
            Controls.Add(mCtrl_HWindow);
        }

        public IsVision ControlVision { get; set; }
        public string DefaultText { get; set; }
        public string TextStr { get; set; }
        public bool DrawModel { get; set; }
        public bool EditModel { get; set; }

        /// <summary>The image shown (null when none); setting it shows it.</summary>
        public HImage Image
        {
            get { return mCtrl_HWindow.HalconWindow.Image; }
            set { HobjectToHimage(value); }
        }

        public HObject h_Image
        {
            get { return Image; }
            set { HobjectToHimage(value); }
        }

        public int hv_imageWidth { get { return Image?.planes?.Width ?? 0; } }
        public int hv_imageHeight { get { return Image?.planes?.Height ?? 0; } }

        public HWindowControl getHWindowControl() { return mCtrl_HWindow; }

        /// <summary>Shows the image of obj; null or empty objects are ignored.</summary>
        public void HobjectToHimage(HObject obj)
        {
            if (obj == null || obj.planes == null) return;
            mCtrl_HWindow.HalconWindow.ShowImage(new HImage(obj));
        }

        /// <summary>Draws a region (filled) or a contour over the image.</summary>
        public void DispObj(HObject obj, string color = "green")
        {
            if (obj.runs == null && obj.rows == null) return;
            mCtrl_HWindow.HalconWindow.AddMark(new HWindow.Mark { Color = HWindow.ColorOf(color), Runs = obj.runs, Rows = obj.rows, Cols = obj.cols });
        }

        /// <summary>
        /// Writes text with its top left at (row, col), size in pixels: window coordinates, or image coordinates
        /// when mode is "image".
        /// </summary>
        public void Dispstr(int row, int col, string color, int size, string font, string text, string mode = "window")
        {
            mCtrl_HWindow.HalconWindow.AddMark(new HWindow.Mark
            {
                Color = HWindow.ColorOf(color),
                Text = text ?? "",
                Font = font,
                Row = row,
                Col = col,
                Size = size,
                ImageCoords = mode == "image"
            });
        }

        /// <summary>Clears the image and all drawings.</summary>
        public void ClearWindow() { mCtrl_HWindow.HalconWindow.ClearWindow(); }
    }
}
