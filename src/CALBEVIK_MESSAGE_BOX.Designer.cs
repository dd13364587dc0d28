namespace MivaZo
{
    partial class CALBEVIK_MESSAGE_BOX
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
            this.uiLabel_info = new Sunny.UI.UILabel();
            this.uiButton_OK = new Sunny.UI.UIButton();
            this.SuspendLayout();
            // 
            // uiLabel_info
            // 
            this.uiLabel_info.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel_info.Location = new System.Drawing.Point(20, 20);
            this.uiLabel_info.Name = "uiLabel_info";
            this.uiLabel_info.Size = new System.Drawing.Size(400, 110);
            this.uiLabel_info.TabIndex = 0;
            this.uiLabel_info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiButton_OK
            // 
            this.uiButton_OK.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_OK.Location = new System.Drawing.Point(170, 140);
            this.uiButton_OK.Name = "uiButton_OK";
            this.uiButton_OK.Size = new System.Drawing.Size(100, 35);
            this.uiButton_OK.TabIndex = 1;
            this.uiButton_OK.Text = "确定";
            this.uiButton_OK.Click += new System.EventHandler(this.uiButton_OK_Click);
            // 
            // CALBEVIK_MESSAGE_BOX
            // 
            this.AcceptButton = this.uiButton_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 190);
            this.Controls.Add(this.uiButton_OK);
            this.Controls.Add(this.uiLabel_info);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CALBEVIK_MESSAGE_BOX";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "温馨提示";
            this.Load += new System.EventHandler(this.CALBEVIK_MESSAGE_BOX_Load);
            this.ResumeLayout(false);
        }

        private Sunny.UI.UILabel uiLabel_info;
        private Sunny.UI.UIButton uiButton_OK;
    }
}
