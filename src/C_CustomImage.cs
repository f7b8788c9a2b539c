/*
 * Builds a grid of r by c C_NdividualImage panes in a TableLayoutPanel that fills the control,
 * numbering them 1 to r*c row by row so each pane shows the broadcasts for its own number, and
 * tears that grid down again. Each iniForm call creates and adds a new panel and replaces the pane
 * array. ClearControl disposes the current panes and panel.
 */
using System;
using System.Windows.Forms;

namespace ZenviNo
{
    public partial class C_CustomImage : UserControl
    {

        /// <summary>
        /// Every constructor call overwrites this, so it holds the most recently created instance,
        /// not only one made through M_instance.
        /// </summary>
        private static C_CustomImage m_instance;
        private C_NdividualImage[] c_NdividualImages;
        TableLayoutPanel tlp;

        public C_CustomImage()
        {
            m_instance = this;
            InitializeComponent();
        }

        public static C_CustomImage M_instance
        {
            get
            {
                // A new instance is created only when none has been constructed yet.
                if (m_instance == null) m_instance = new C_CustomImage();
                return C_CustomImage.m_instance;
            }

        }

        int row = 1;
        int col = 1;
        public void iniForm(int r, int c)
        {
            tlp = new TableLayoutPanel();
            this.Controls.Add(tlp);
            tlp.Dock = DockStyle.Fill;

            tlp.RowCount = r;
            tlp.ColumnCount = c;
            // Panes are stored row by row at index j + i*c: with c = 3, row 1 column 2 is index 5
            // and gets number 6.
            c_NdividualImages = new C_NdividualImage[r * c];
            for (int i = 0; i < r; i++)
            {
                // 100 / r is integer division: r = 3 gives each row a style value of 33.
                tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100 / r));
                for (int j = 0; j < c; j++)
                {
                    // Column styles are added only while filling the first row, giving exactly one
                    // per column.
                    if (i == 0) tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 / c));
                    c_NdividualImages[j + i * c] = new C_NdividualImage();
                    c_NdividualImages[j + i * c].TextStr = j + i * c + 1;
                    c_NdividualImages[j + i * c].Dock = DockStyle.Fill;
                    // Apply.use enables result text drawing, which C_NdividualImage_Showresult
                    // checks.
                    c_NdividualImages[j + i * c].IsApply = Apply.use;
                    tlp.Controls.Add(c_NdividualImages[j + i * c], j, i);


                }
            }
        }

        public void ClearControl()
        {
            // With a null array, nothing is disposed. Disposing a pane runs its Disposed handler,
            // which removes it from the static broadcasts.
            foreach (var item in c_NdividualImages ?? new C_NdividualImage[0])
            {
                if (item == null)
                {
                    continue;
                }
                item.Dispose();
            }
            tlp?.Controls.Clear();
            tlp?.Dispose();
            GC.Collect();
        }
    }
}
