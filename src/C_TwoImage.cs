/*
 * User control with two side-by-side image windows, shared through M_instance, which builds one
 * only if none exists yet.
 */
using System.Windows.Forms;

namespace ZenviNo
{
    public partial class C_TwoImage : UserControl
    {
        private static C_TwoImage m_instance;
        public C_TwoImage()
        {
            InitializeComponent();
            // Each later construction replaces it.
            m_instance = this;
        }

        public static C_TwoImage M_instance
        {
            get
            {
                if (m_instance == null) m_instance = new C_TwoImage();
                return C_TwoImage.m_instance;
            }

        }
    }
}
