/*
 * Shows the fixed help text from its designer half, with the shared version string added to the
 * title.
 */
using System;
using System.Windows.Forms;

namespace MivaZo
{
    // 帮助信息：主窗口的菜单、按钮和快捷键
    public partial class helpForm : Form
    {
        public helpForm()
        {
            InitializeComponent();
            this.Text = this.Text + GlobalVariables.SharedVariable_softwareVER;
        }
    }
}
