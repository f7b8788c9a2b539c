using System.Windows.Forms;

namespace ZenviNo
{
    public partial class C_OneImage : UserControl
    {
        private static C_OneImage m_instance;
        public C_OneImage()
        {
            InitializeComponent();
            m_instance = this;
        }

        /// <summary>
        /// Returns the most recently constructed instance, creating one only when none exists.
        /// </summary>
        public static C_OneImage M_instance
        {
            get
            {
                if (m_instance == null) m_instance = new C_OneImage();
                return C_OneImage.m_instance;
            }

        }
    }
}
