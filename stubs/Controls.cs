// Stand-in for the "Controls" UI-kit DLL that UI_Operateset's designer uses (not available here).
// Written from this project's callers only: thin UserControl wrappers of the WinForms controls with the
// members the callers set and read. Events are raised when the user changes a control, not when code sets it.
using System;
using System.Windows.Forms;

namespace Controls
{
    public delegate void DTextStrChanged(string textStr);
    public delegate void DValueChanged(double value);
    public delegate void DClicked();
    public delegate void DSelectedIndexChanged();
    public delegate void DCheckChanged(bool Checked);

    public class CTextBox : UserControl
    {
        private readonly TextBox box = new TextBox { Dock = DockStyle.Fill };
        private bool setting;
        public event DTextStrChanged TextStrChanged;
        public string DefaultText { get; set; }

        public CTextBox()
        {
            Controls.Add(box);
            box.TextChanged += (s, e) => { if (!setting) TextStrChanged?.Invoke(box.Text); };
        }

        public string TextStr
        {
            get { return box.Text; }
            set { setting = true; box.Text = value; setting = false; }
        }

        public bool PasswordChar
        {
            get { return box.UseSystemPasswordChar; }
            set { box.UseSystemPasswordChar = value; }
        }
    }

    public class CNumericUpDown : UserControl
    {
        private readonly NumericUpDown num = new NumericUpDown { Dock = DockStyle.Fill };
        private bool setting;
        public event DValueChanged ValueChanged;

        public CNumericUpDown()
        {
            Controls.Add(num);
            num.ValueChanged += (s, e) => { if (!setting) ValueChanged?.Invoke((double)num.Value); };
        }

        public double Value
        {
            get { return (double)num.Value; }
            set
            {
                setting = true;
                num.Value = Math.Min(num.Maximum, Math.Max(num.Minimum, (decimal)value));
                setting = false;
            }
        }

        public decimal MinValue
        {
            get { return num.Minimum; }
            set { num.Minimum = value; }
        }

        public decimal MaxValue
        {
            get { return num.Maximum; }
            set { num.Maximum = value; }
        }

        public decimal Incremeent
        {
            get { return num.Increment; }
            set { num.Increment = value; }
        }

        public int DecimalPlaces
        {
            get { return num.DecimalPlaces; }
            set { num.DecimalPlaces = value; }
        }
    }

    public class CButton : UserControl
    {
        private readonly Button button = new Button { Dock = DockStyle.Fill };
        public event DClicked Clicked;

        public CButton()
        {
            Controls.Add(button);
            button.Click += (s, e) => Clicked?.Invoke();
        }

        public string TextStr
        {
            get { return button.Text; }
            set { button.Text = value; }
        }
    }

    public class CComboBox : UserControl
    {
        private readonly ComboBox combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private bool setting;
        public event DSelectedIndexChanged SelectedIndexChanged;

        public CComboBox()
        {
            Controls.Add(combo);
            combo.SelectedIndexChanged += (s, e) => { if (!setting) SelectedIndexChanged?.Invoke(); };
        }

        public bool CanEdit
        {
            get { return combo.DropDownStyle == ComboBoxStyle.DropDown; }
            set { combo.DropDownStyle = value ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }

        public string[] Items
        {
            get { string[] items = new string[combo.Items.Count]; combo.Items.CopyTo(items, 0); return items; }
            set { setting = true; combo.Items.Clear(); combo.Items.AddRange(value); setting = false; }
        }

        public int SelectedIndex
        {
            get { return combo.SelectedIndex; }
            set { setting = true; combo.SelectedIndex = value; setting = false; }
        }

        public string TextStr
        {
            get { return combo.Text; }
            set { setting = true; combo.Text = value; setting = false; }
        }
    }

    public class CCheckBox : UserControl
    {
        private readonly CheckBox check = new CheckBox { Dock = DockStyle.Fill };
        private bool setting;
        public event DCheckChanged CheckChanged;

        public CCheckBox()
        {
            Controls.Add(check);
            check.CheckedChanged += (s, e) => { if (!setting) CheckChanged?.Invoke(check.Checked); };
        }

        public bool Checked
        {
            get { return check.Checked; }
            set { setting = true; check.Checked = value; setting = false; }
        }

        public string TextStr
        {
            get { return check.Text; }
            set { check.Text = value; }
        }
    }
}
