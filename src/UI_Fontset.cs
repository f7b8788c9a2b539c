/*
 * Edits the per-window text settings stored in c_ZaldeRen.cloneobject.operasetstr. Load lists the
 * dictionary's keys and selects the first, which fires SelectedIndexChanged to copy that entry
 * into the controls. Save copies the controls back into the selected entry and then calls
 * SaveOperate. Edits made before switching keys are lost, since entries are written only on Save.
 */
using System;
using System.Windows.Forms;

namespace ZenviNo
{
    /// <summary>
    /// 文字显示设置：编辑一个窗口（operasetstr 的一个键）的结果文字与操作名文字，保存到操作类文件
    /// </summary>
    public partial class UI_Fontset : Form
    {
        private C_ZaldeRen c_ZaldeRen;

        public UI_Fontset(C_ZaldeRen c_ZaldeRen)
        {
            InitializeComponent();
            this.c_ZaldeRen = c_ZaldeRen;
        }

        private void UI_Fontset_Load(object sender, EventArgs e)
        {
            foreach (string key in c_ZaldeRen.cloneobject.operasetstr.Keys)
            {
                cmb_key.Items.Add(key);
            }
            // With no keys the combo stays unselected, and Save then returns at once.
            if (cmb_key.Items.Count > 0)
                cmb_key.SelectedIndex = 0;
        }

        private void cmb_key_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The key always comes from the same dictionary's Keys, so the lookup finds an entry.
            Operastrset set = c_ZaldeRen.cloneobject.operasetstr[cmb_key.Text];
            chk_auto.Checked = set.m_operanamecheck;
            // NumericUpDown.Value throws ArgumentOutOfRangeException when the stored int is
            // outside the designer's range of 0 to 10000, for example a negative X.
            num_nameX.Value = set.m_operanameorignex;
            num_nameY.Value = set.m_operanameorigney;
            num_nameSize.Value = set.m_operanamefontsize;
            txt_nameOk.Text = set.m_operanameokcolor;
            txt_nameNg.Text = set.m_operanamengcolor;
            num_resuleX.Value = set.m_operaresuleorignex;
            num_resuleY.Value = set.m_operaresuleorigney;
            num_resuleSize.Value = set.m_operaresulefontsize;
            txt_resuleOk.Text = set.m_operaresuleokcolor;
            txt_resuleNg.Text = set.m_operaresulengcolor;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (cmb_key.SelectedIndex < 0)
                return;
            Operastrset set = c_ZaldeRen.cloneobject.operasetstr[cmb_key.Text];
            set.m_operanamecheck = chk_auto.Checked;
            // The cast drops any fraction, but with no decimal places set the controls already
            // hold whole numbers.
            set.m_operanameorignex = (int)num_nameX.Value;
            set.m_operanameorigney = (int)num_nameY.Value;
            set.m_operanamefontsize = (int)num_nameSize.Value;
            set.m_operanameokcolor = txt_nameOk.Text;
            set.m_operanamengcolor = txt_nameNg.Text;
            set.m_operaresuleorignex = (int)num_resuleX.Value;
            set.m_operaresuleorigney = (int)num_resuleY.Value;
            set.m_operaresulefontsize = (int)num_resuleSize.Value;
            set.m_operaresuleokcolor = txt_resuleOk.Text;
            set.m_operaresulengcolor = txt_resuleNg.Text;
            // All fields are assigned before this call, so the saved file holds the full edited
            // entry.
            c_ZaldeRen.cloneobject.SaveOperate(c_ZaldeRen);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
