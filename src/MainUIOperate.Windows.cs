using System.Windows.Forms;
using ChoiceTech.Halcon.Control;
using HalconDotNet;

namespace ZenviNo
{
    public partial class MainUIOperate
    {
        private C_ZaldeRen c_ZaldeRen1;

        public MainUIOperate(C_ZaldeRen c_ZaldeRen)
        {
            c_ZaldeRen1 = c_ZaldeRen;
        }

        /// <summary>
        /// Shows the image in the window whose Tag is num in the active layout.
        /// </summary>
        internal void SelectHWshowImage(Control control, HImage image, string num)
        {
            FindWindow(control, num)?.HobjectToHimage(image);
        }

        /// <summary>
        /// Draws obj in colour color over the window whose Tag is num in the active layout.
        /// </summary>
        internal void SelectDispobj(Control control, HObject obj, string num, string color)
        {
            FindWindow(control, num)?.DispObj(obj, color);
        }

        /// <summary>
        /// Draws text at x, y in the window whose number is num in the active layout.
        /// </summary>
        internal void SelectString(Control control, int num, int x, int y, string color, int size, string text)
        {
            FindWindow(control, num.ToString())?.Dispstr(x, y, color, size, "仿宋", text);
        }

        internal void SelectString(Control control, int num, int x, int y, string color, int size, string text, string mode)
        {
            FindWindow(control, num.ToString())?.Dispstr(x, y, color, size, "仿宋", text, mode);
        }

        /// <summary>
        /// Clears the window whose Tag is num in the active layout and shows image in it again.
        /// </summary>
        internal void ClearSelectWindow(Control control, HImage image, string num)
        {
            HWindow_Final window = FindWindow(control, num);
            if (window != null)
            {
                window.ClearWindow();
                window.HobjectToHimage(image);
            }
        }

        /// <summary>
        /// Clears every window of the active layout.
        /// </summary>
        internal void ClearWindow(Control control)
        {
            Control layout = Layout(Project.Instance.FromType);
            if (layout != null && Contains(control, layout))
            {
                ClearAll(layout);
            }
        }

        /// <summary>
        /// Shows in panel1 the control that Project.Instance.FromType names and hides the others.
        /// Only Whole, the single window hWindow_Final1, leaves the windows unbound.
        /// </summary>
        internal void SelecImagewin()
        {
            Control show;
            switch (Project.Instance.FromType)
            {
                case FromType.Whole:
                    show = c_ZaldeRen1.hWindow_Final1;
                    break;
                case FromType.Customize:
                    show = c_ZaldeRen1.c_CustomImage1;
                    break;
                default:
                    show = Layout(Project.Instance.FromType);
                    break;
            }
            Control[] all = { c_ZaldeRen1.hWindow_Final1, c_ZaldeRen1.c_CustomImage1, C_OneImage.M_instance, C_TwoImage.M_instance, C_ThreeImage.M_instance,
                C_FourImage.M_instance, C_SixImageo.M_instance, C_SixImaget.M_instance, C_NineImage.M_instance };
            foreach (Control item in all)
            {
                item.Visible = item == show;
            }
            if (show != null)
            {
                show.Dock = DockStyle.Fill;
                show.BringToFront();
            }
            c_ZaldeRen1.UNbinding = Project.Instance.FromType == FromType.Whole;
        }

        /// <summary>
        /// The layout control of a FromType; null for Whole, Customize and any type without a layout.
        /// </summary>
        private static Control Layout(FromType type)
        {
            switch (type)
            {
                case FromType.One: return C_OneImage.M_instance;
                case FromType.Two: return C_TwoImage.M_instance;
                case FromType.Three: return C_ThreeImage.M_instance;
                case FromType.Four: return C_FourImage.M_instance;
                case FromType.Six_Horizontal: return C_SixImageo.M_instance;
                case FromType.Six_Vertical: return C_SixImaget.M_instance;
                case FromType.Nine: return C_NineImage.M_instance;
                default: return null;
            }
        }

        /// <summary>
        /// As SelectString does: a child of control of the active layout's type gates the search,
        /// and the window is looked up by Tag in the static M_instance of that layout.
        /// </summary>
        private HWindow_Final FindWindow(Control control, string num)
        {
            Control layout = Layout(Project.Instance.FromType);
            return layout != null && Contains(control, layout) ? FindTag(layout, num) : null;
        }

        private static bool Contains(Control control, Control layout)
        {
            foreach (Control controlimage in control.Controls)
            {
                if (controlimage.GetType() == layout.GetType()) return true;
            }
            return false;
        }

        private static HWindow_Final FindTag(Control parent, string num)
        {
            foreach (Control item in parent.Controls)
            {
                if (item.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                {
                    if (item.Tag.ToString() == num) return item as HWindow_Final;
                }
                else if (item is TableLayoutPanel)
                {
                    HWindow_Final window = FindTag(item, num);
                    if (window != null) return window;
                }
            }
            return null;
        }

        private static void ClearAll(Control parent)
        {
            foreach (Control item in parent.Controls)
            {
                if (item.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                {
                    (item as HWindow_Final).ClearWindow();
                }
                else if (item is TableLayoutPanel)
                {
                    ClearAll(item);
                }
            }
        }
    }
}
