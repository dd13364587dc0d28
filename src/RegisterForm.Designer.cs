namespace MivaZo
{
    partial class RegisterForm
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
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiTextBox_machineCode = new Sunny.UI.UITextBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiButton_OK = new Sunny.UI.UIButton();
            this.SuspendLayout();
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(20, 30);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(110, 29);
            this.uiLabel1.TabIndex = 2;
            this.uiLabel1.Text = "本机机器码：";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiTextBox_machineCode
            // 
            this.uiTextBox_machineCode.BackColor = System.Drawing.Color.White;
            this.uiTextBox_machineCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_machineCode.Location = new System.Drawing.Point(135, 30);
            this.uiTextBox_machineCode.Name = "uiTextBox_machineCode";
            this.uiTextBox_machineCode.ReadOnly = true;
            this.uiTextBox_machineCode.Size = new System.Drawing.Size(320, 29);
            this.uiTextBox_machineCode.TabIndex = 1;
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(20, 75);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(435, 50);
            this.uiLabel2.TabIndex = 3;
            this.uiLabel2.Text = "请将机器码发送给软件开发人员，办理软件激活。";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiButton_OK
            // 
            this.uiButton_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton_OK.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_OK.Location = new System.Drawing.Point(190, 135);
            this.uiButton_OK.Name = "uiButton_OK";
            this.uiButton_OK.Size = new System.Drawing.Size(100, 35);
            this.uiButton_OK.TabIndex = 0;
            this.uiButton_OK.Text = "确定";
            // 
            // RegisterForm
            // 
            this.AcceptButton = this.uiButton_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton_OK;
            this.ClientSize = new System.Drawing.Size(480, 190);
            this.Controls.Add(this.uiButton_OK);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.uiTextBox_machineCode);
            this.Controls.Add(this.uiLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegisterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "软件注册";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox uiTextBox_machineCode;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UIButton uiButton_OK;
    }
}
