/*
 * Base form for tool editing windows. If ModuleObjBase is set before the form loads, the load
 * handler copies the tool's module name into both the title label and the window caption.
 */
using System;
using System.Windows.Forms;

namespace ZenviNo
{
    /// <summary>
    /// 窗体基类：UI_Operateset 和工具窗体由此派生；没有自己窗体的工具也用它作窗体
    /// </summary>
    public partial class UI_Base : Form
    {
        /// <summary>
        /// 本窗体编辑的工具
        /// </summary>
        public ModuleObjBase ModuleObjBase;

        public UI_Base()
        {
            InitializeComponent();
        }

        private void UI_Base_Load(object sender, EventArgs e)
        {
            // 工具窗体以工具名为标题
            if (ModuleObjBase != null)
            {
                // Load runs once per form, so assigning ModuleObjBase after it has run leaves the
                // designer's default title.
                lbl_title.Text = ModuleObjBase.ModuleParam.ModuleName;
                this.Text = lbl_title.Text;
            }
        }
    }
}
