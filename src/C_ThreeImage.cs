/*
 * User control with three image windows, one on the left and two stacked on the right, shared
 * through a lazily created M_instance.
 */
using System.Windows.Forms;

namespace ZenviNo
{
    public partial class C_ThreeImage : UserControl
    {
        private static C_ThreeImage m_instance;
        public C_ThreeImage()
        {
            InitializeComponent();
            // Each later construction replaces the shared one.
            m_instance = this;
        }

        public static C_ThreeImage M_instance
        {
            get
            {
                if (m_instance == null) m_instance = new C_ThreeImage();
                return C_ThreeImage.m_instance;
            }

        }
    }
}
