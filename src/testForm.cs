using System.Windows.Forms;

namespace ZenviNo
{
    public partial class testForm : Form
    {
        /// <summary>
        /// Empty 400x300 form; its designer adds no controls.
        /// </summary>
        public testForm()
        {
            InitializeComponent();
        }
    }
}
