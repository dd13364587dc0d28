/*
 * Shows this machine's code in a read-only box. OK and Esc both close the dialog with
 * DialogResult.OK, since one button serves as accept and cancel.
 */
using System;
using System.Windows.Forms;

namespace MivaZo
{
    // 软件注册：显示本机机器码，发给软件开发人员办理激活；本窗口不生成也不接受激活码
    public partial class RegisterForm : Form
    {
        public RegisterForm()
        {
            InitializeComponent();
            this.Text = this.Text + GlobalVariables.SharedVariable_softwareVER;
            //
            this.uiTextBox_machineCode.Text = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GetLocalRegCode();
        }
    }
}
