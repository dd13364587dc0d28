/*
 * A modal notice dialog. The caller sets messageBoxInfo before showing it, Load copies that text
 * into the label, and OK closes the form with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace MivaZo
{
    // 提示信息窗口
    public partial class CALBEVIK_MESSAGE_BOX : Form
    {
        /// <summary>
        /// 要显示的提示信息
        /// </summary>
        public string messageBoxInfo = "";

        public CALBEVIK_MESSAGE_BOX()
        {
            InitializeComponent();
            this.Text = this.Text + GlobalVariables.SharedVariable_softwareVER;
        }

        private void CALBEVIK_MESSAGE_BOX_Load(object sender, EventArgs e)
        {
            this.uiLabel_info.Text = messageBoxInfo;
        }

        private void uiButton_OK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult already closes a modal form; the explicit Close also covers a
            // modeless Show.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
