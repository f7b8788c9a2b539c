using System.Windows.Forms;

namespace ZenviNo
{
    public partial class C_NineImage : UserControl
    {
        private static C_NineImage m_instance;
        public C_NineImage()
        {
            InitializeComponent();
            m_instance = this;
        }

        /// <summary>
        /// Returns the most recently constructed instance, creating one only when none exists.
        /// </summary>
        public static C_NineImage M_instance
        {
            get
            {
                if (m_instance == null) m_instance = new C_NineImage();
                return C_NineImage.m_instance;
            }

        }
    }
}
