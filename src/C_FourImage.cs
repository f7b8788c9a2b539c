/*
 * Hosts four Halcon windows numbered 1 to 4 in a fixed 2 by 2 grid; M_instance returns the latest
 * constructed instance, creating one if none exists.
 */
using System.Windows.Forms;

namespace ZenviNo
{
    public partial class C_FourImage : UserControl
    {
        private static C_FourImage m_instance;
        public C_FourImage()
        {
            InitializeComponent();
            m_instance = this;
        }

        public static C_FourImage M_instance
        {
            get
            {
                if (m_instance == null) m_instance = new C_FourImage();
                return C_FourImage.m_instance;
            }

        }
    }
}
