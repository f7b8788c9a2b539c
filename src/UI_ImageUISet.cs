/*
 * Lets the user pick the canvas layout. Combo items map by index to the types array, so both must
 * keep the same order. Apply logs the old and new type, stores the new one on Project.Instance,
 * rebuilds the image windows and saves the project parameters. Any exception is logged and
 * reported in red.
 */
using System;
using System.Windows.Forms;

namespace ZenviNo
{
    /// <summary>
    /// 显示界面设置：选择画布，应用到控件并保存
    /// </summary>
    public partial class UI_ImageUISet : Form
    {
        private C_ZaldeRen c_ZaldeRen;
        // 下拉框的每一项对应的画布；SixImage 没有画布控件，不列出
        private readonly FromType[] types = { FromType.One, FromType.Two, FromType.Three, FromType.Four, FromType.Six_Horizontal,
            FromType.Six_Vertical, FromType.Nine, FromType.Customize, FromType.Whole };

        public UI_ImageUISet(C_ZaldeRen c_ZaldeRen)
        {
            InitializeComponent();
            this.c_ZaldeRen = c_ZaldeRen;
        }

        private void UI_ImageUISet_Load(object sender, EventArgs e)
        {
            // A FromType missing from types, such as SixImage, gives -1 here; this clears the
            // selection, and Apply then returns without changes.
            cmb_type.SelectedIndex = Array.IndexOf(types, Project.Instance.FromType);
        }

        private void btn_apply_Click(object sender, EventArgs e)
        {
            if (cmb_type.SelectedIndex < 0)
                return;
            try
            {
                Log.SaveLog("画布", Project.Instance.FromType.ToString(), types[cmb_type.SelectedIndex].ToString());
                // FromType is assigned before SelecImagewin and SaveParam. If either throws, the
                // new type stays in memory but may not be saved.
                Project.Instance.FromType = types[cmb_type.SelectedIndex];
                c_ZaldeRen.mainUIOperate.SelecImagewin();
                Project.SaveParam();
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
                UI_Out.M_instance.Output("画布设置失败", System.Drawing.Color.Red);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // OK closes the form even if Apply failed or nothing was selected.
            btn_apply_Click(sender, e);
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
