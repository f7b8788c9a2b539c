/*
 * User control that shares one instance through M_instance, which builds a new control only when
 * none exists yet.
 */
using System.Windows.Forms;

namespace ZenviNo
{
    public partial class C_SixImaget : UserControl
    {
        private static C_SixImaget m_instance;
        public C_SixImaget()
        {
            InitializeComponent();
            // Each later construction replaces the shared instance.
            m_instance = this;
        }

        public static C_SixImaget M_instance
        {
            get
            {
                if (m_instance == null) m_instance = new C_SixImaget();
                return C_SixImaget.m_instance;
            }

        }
    }
}
