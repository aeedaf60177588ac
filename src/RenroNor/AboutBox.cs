/*
 * Builds a fixed-size dialog in code that shows the executing assembly's title, or its name when
 * no title attribute is set, with its version and an OK button.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace RenroNor
{
    /// <summary>
    /// Окно "О программе": название и версия сборки, кнопка OK.
    /// </summary>
    public class AboutBox : Form
    {
        public Label labelProductName = new Label();
        public Label labelVersion = new Label();
        public Button okButton = new Button();

        public AboutBox()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            // The false argument keeps inherited attributes out, so only this assembly's own title
            // counts.
            object[] titles = assembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
            this.Text = "О программе";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = this.MinimizeBox = this.ShowInTaskbar = false;
            this.ClientSize = new Size(300, 110);
            labelProductName.Text = titles.Length > 0 ? ((AssemblyTitleAttribute)titles[0]).Title : assembly.GetName().Name;
            labelProductName.SetBounds(12, 12, 276, 20);
            labelVersion.Text = string.Format("Версия {0}", assembly.GetName().Version);
            labelVersion.SetBounds(12, 40, 276, 20);
            okButton.Text = "OK";
            okButton.DialogResult = DialogResult.OK;
            okButton.SetBounds(213, 75, 75, 23);
            // OK is both the accept and the cancel button, so Enter and Escape each close the
            // dialog with DialogResult.OK.
            this.AcceptButton = this.CancelButton = okButton;
            this.Controls.AddRange(new Control[] { labelProductName, labelVersion, okButton });
        }
    }
}
