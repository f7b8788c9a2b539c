using System.Windows.Forms;

namespace ZenviNo
{
    public partial class C_SixImageo : UserControl
    {
        private static C_SixImageo m_instance;
        public C_SixImageo()
        {
            InitializeComponent();
            m_instance = this;
        }

        /// <summary>
        /// Returns the most recently constructed instance, creating one only when none exists.
        /// </summary>
        public static C_SixImageo M_instance
        {
            get
            {
                if (m_instance == null) m_instance = new C_SixImageo();
                return C_SixImageo.m_instance;
            }

        }
    }
}
