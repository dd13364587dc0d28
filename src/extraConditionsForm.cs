/*
 * Loads and saves the extra-condition settings in settings\settings.ini under the program folder.
 * Each of the two group boxes names an ini section through its Tag, and each control inside a box
 * is one key named after that control. The constructor fills the controls from the file, and the
 * save button writes every control back and then closes the dialog with OK.
 */
using System;
using System.Windows.Forms;

namespace MivaZo
{
    // 附加条件设置：两个分组的 Tag 是节名（[PLAN]、[TEMP]），组内控件名就是配置项名，
    // 存的值就是主窗口 read_extra_condition 比较和拼接的值
    public partial class extraConditionsForm : Form
    {
        private normemex_class tc = new normemex_class();

        public extraConditionsForm()
        {
            InitializeComponent();
            this.Text = this.Text + GlobalVariables.SharedVariable_softwareVER;
            //
            normemex_ini500 ini = new normemex_ini500(Application.StartupPath + "\\settings\\settings.ini");
            foreach (Control g in new Control[] { uiGroupBox_PLAN, uiGroupBox_TEMP })
            {
                foreach (Control c in g.Controls)
                {
                    string s = ini.IniReadValue(g.Tag.ToString(), c.Name);
                    // Check boxes are ticked only when the stored value is the literal text
                    // Checked; any other stored value leaves the box unticked.
                    if (c is CheckBox)
                    {
                        ((CheckBox)c).Checked = s == "Checked";
                    }
                    else
                    {
                        c.Text = s;
                    }
                }
            }
        }

        private void uiButton_save_Click(object sender, EventArgs e)
        {
            foreach (Control g in new Control[] { uiGroupBox_PLAN, uiGroupBox_TEMP })
            {
                foreach (Control c in g.Controls)
                {
                    string s = c.Text;
                    if (c is CheckBox)
                    {
                        // An unticked box is saved as notChecked, which the loader treats like any
                        // other value that isn't Checked.
                        s = ((CheckBox)c).Checked ? "Checked" : "notChecked";
                    }
                    tc.write_ini_by_sectionKeyValueFilePath(g.Tag.ToString(), c.Name, s, Application.StartupPath + "\\settings\\settings.ini");
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
