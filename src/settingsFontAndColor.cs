using System;
using System.Drawing;
using System.Windows.Forms;

namespace MivaZo
{
    // 字体和颜色设置：按钮的 Tag 是 [MIVAZO] 中的配置项名，按钮文字就是配置值
    public partial class settingsFontAndColor : Form
    {
        private normemex_class tc = new normemex_class();
        private FontConverter fc = new FontConverter();

        public settingsFontAndColor()
        {
            InitializeComponent();
            this.Text = this.Text + GlobalVariables.SharedVariable_softwareVER;
            //
            foreach (Control c in this.Controls)
            {
                if (c.Tag != null)
                {
                    c.Text = tc.read_ini_by_sectionKeyFilePath("MIVAZO", c.Tag.ToString(), 1000, Application.StartupPath + "\\settings\\settings.ini");
                }
            }
        }

        // 颜色存为 RGB(rrr,ggg,bbb)，每个分量补足 3 位：主窗口 set_my_color 按第 4、8、12 位读取
        private void uiButton_color_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                Color c = colorDialog1.Color;
                ((Control)sender).Text = "RGB(" + c.R.ToString("000") + "," + c.G.ToString("000") + "," + c.B.ToString("000") + ")";
            }
        }

        // 字体存为 FontConverter 字符串，与主窗口 fc.ConvertFromString 读取的格式相同
        private void uiButton_font_Click(object sender, EventArgs e)
        {
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                ((Control)sender).Text = fc.ConvertToString(fontDialog1.Font);
            }
        }

        private void uiButton_save_Click(object sender, EventArgs e)
        {
            foreach (Control c in this.Controls)
            {
                if (c.Tag != null)
                {
                    tc.write_ini_by_sectionKeyValueFilePath("MIVAZO", c.Tag.ToString(), c.Text, Application.StartupPath + "\\settings\\settings.ini");
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
