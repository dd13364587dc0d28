namespace MivaZo
{
    partial class pintuGAME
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
            this.uiPanel_pic = new Sunny.UI.UIPanel();
            this.uiButton_start = new Sunny.UI.UIButton();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.SuspendLayout();
            // 
            // uiPanel_pic
            // 
            this.uiPanel_pic.BackColor = System.Drawing.Color.Gray;
            this.uiPanel_pic.Location = new System.Drawing.Point(12, 55);
            this.uiPanel_pic.Name = "uiPanel_pic";
            this.uiPanel_pic.Size = new System.Drawing.Size(602, 452);
            this.uiPanel_pic.TabIndex = 0;
            // 
            // uiButton_start
            // 
            this.uiButton_start.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_start.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_start.Location = new System.Drawing.Point(514, 12);
            this.uiButton_start.Name = "uiButton_start";
            this.uiButton_start.Size = new System.Drawing.Size(100, 32);
            this.uiButton_start.TabIndex = 1;
            this.uiButton_start.Text = "开始游戏";
            this.uiButton_start.Click += new System.EventHandler(this.uiButton_start_Click);
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(12, 16);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(480, 23);
            this.uiLabel1.TabIndex = 2;
            this.uiLabel1.Text = "开始游戏打乱图块，点击空格旁边的图块移动，按序号拼回原图。Esc：退出。";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pintuGAME
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 519);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.uiButton_start);
            this.Controls.Add(this.uiPanel_pic);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "pintuGAME";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "拼图游戏";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pintuGAME_KeyDown);
            this.ResumeLayout(false);

        }

        private Sunny.UI.UIPanel uiPanel_pic;
        private Sunny.UI.UIButton uiButton_start;
        private Sunny.UI.UILabel uiLabel1;
    }
}
