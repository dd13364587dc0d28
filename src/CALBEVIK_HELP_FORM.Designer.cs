namespace MivaZo
{
    partial class CALBEVIK_HELP_FORM
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.uiTextBox_help = new Sunny.UI.UITextBox();
            this.uiButton_OK = new Sunny.UI.UIButton();
            this.SuspendLayout();
            // 
            // uiTextBox_help
            // 
            this.uiTextBox_help.BackColor = System.Drawing.Color.White;
            this.uiTextBox_help.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_help.Location = new System.Drawing.Point(20, 20);
            this.uiTextBox_help.Multiline = true;
            this.uiTextBox_help.Name = "uiTextBox_help";
            this.uiTextBox_help.ReadOnly = true;
            this.uiTextBox_help.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.uiTextBox_help.Size = new System.Drawing.Size(660, 330);
            this.uiTextBox_help.TabIndex = 1;
            // 
            // uiButton_OK
            // 
            this.uiButton_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton_OK.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_OK.Location = new System.Drawing.Point(300, 365);
            this.uiButton_OK.Name = "uiButton_OK";
            this.uiButton_OK.Size = new System.Drawing.Size(100, 35);
            this.uiButton_OK.TabIndex = 0;
            this.uiButton_OK.Text = "确定";
            // 
            // CALBEVIK_HELP_FORM
            // 
            this.AcceptButton = this.uiButton_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton_OK;
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.uiButton_OK);
            this.Controls.Add(this.uiTextBox_help);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CALBEVIK_HELP_FORM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "帮助信息";
            this.Load += new System.EventHandler(this.CALBEVIK_HELP_FORM_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Sunny.UI.UITextBox uiTextBox_help;
        private Sunny.UI.UIButton uiButton_OK;
    }
}
