// Stand-in for MetroFramework, which no registry here serves: only the members
// src/Skill_cooltime's Form1 and its designer use, on plain Windows Forms.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroThemeStyle { Light, Dark }

    public enum MetroColorStyle { Pink = 10 }

    public enum MetroLabelSize { Small }

    public static class MetroMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}

namespace MetroFramework.Components
{
    public class MetroStyleManager : Component, ISupportInitialize
    {
        public MetroStyleManager(IContainer container) { container.Add(this); }
        public Form Owner { get; set; }
        /// <summary>
        /// Theme and Style are only stored in this stub. MetroFramework's style manager applies
        /// them to the owner form and its controls.
        /// </summary>
        public MetroThemeStyle Theme { get; set; }
        public MetroColorStyle Style { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        MetroThemeStyle theme;
        public MetroColorStyle Style { get; set; }
        public Components.MetroStyleManager StyleManager { get; set; }
        public bool Resizable
        {
            get { return FormBorderStyle == FormBorderStyle.Sizable; }
            set { FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle; }
        }
        // Dark: dark back colour and white text, which the child controls inherit.
        public MetroThemeStyle Theme
        {
            get { return theme; }
            set
            {
                theme = value;
                BackColor = value == MetroThemeStyle.Dark ? Color.FromArgb(17, 17, 17) : SystemColors.Control;
                ForeColor = value == MetroThemeStyle.Dark ? Color.White : SystemColors.ControlText;
            }
        }
    }
}

namespace MetroFramework.Controls
{
    public class MetroLabel : Label
    {
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        /// <summary>
        /// The size given is ignored in this stub, and the font becomes 8 points of the current
        /// family. MetroFramework takes the label font from the size it is given.
        /// </summary>
        public MetroLabelSize FontSize { set { Font = new Font(Font.FontFamily, 8f); } }
    }

    public class MetroButton : Button
    {
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroLink : LinkLabel
    {
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroToggle : CheckBox
    {
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroCheckBox : CheckBox
    {
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroTrackBar : TrackBar
    {
        public MetroTrackBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Maximum = 100;
            TickStyle = TickStyle.None;
        }
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
    }
}
