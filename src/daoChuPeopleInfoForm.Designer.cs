namespace MivaZo
{
    partial class daoChuPeopleInfoForm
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
            this.uiGroupBox1 = new Sunny.UI.UIGroupBox();
            this.uiLabel_info = new Sunny.UI.UILabel();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiButtonEXIT = new Sunny.UI.UIButton();
            this.uiButton_export = new Sunny.UI.UIButton();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiLabel_info);
            this.uiGroupBox1.Controls.Add(this.uiLabel1);
            this.uiGroupBox1.Controls.Add(this.uiButtonEXIT);
            this.uiGroupBox1.Controls.Add(this.uiButton_export);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Padding = new System.Windows.Forms.Padding(0, 31, 0, 0);
            this.uiGroupBox1.Size = new System.Drawing.Size(620, 200);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "数据导出";
            this.uiGroupBox1.TitleTop = 15;
            // 
            // uiLabel_info
            // 
            this.uiLabel_info.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.uiLabel_info.ForeColor = System.Drawing.Color.Blue;
            this.uiLabel_info.Location = new System.Drawing.Point(20, 100);
            this.uiLabel_info.Name = "uiLabel_info";
            this.uiLabel_info.Size = new System.Drawing.Size(580, 40);
            this.uiLabel_info.TabIndex = 3;
            this.uiLabel_info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(20, 40);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(580, 50);
            this.uiLabel1.TabIndex = 2;
            this.uiLabel1.Text = "导出全部人员信息及计划/即兴抽签结果（计划状态、即兴状态、中签时间）到Excel文件（.xlsx）。";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiButtonEXIT
            // 
            this.uiButtonEXIT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButtonEXIT.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButtonEXIT.Location = new System.Drawing.Point(500, 152);
            this.uiButtonEXIT.Name = "uiButtonEXIT";
            this.uiButtonEXIT.Size = new System.Drawing.Size(100, 29);
            this.uiButtonEXIT.TabIndex = 1;
            this.uiButtonEXIT.Text = "退出";
            this.uiButtonEXIT.Click += new System.EventHandler(this.uiButtonEXIT_Click);
            // 
            // uiButton_export
            // 
            this.uiButton_export.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_export.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_export.Location = new System.Drawing.Point(380, 152);
            this.uiButton_export.Name = "uiButton_export";
            this.uiButton_export.Size = new System.Drawing.Size(110, 29);
            this.uiButton_export.TabIndex = 0;
            this.uiButton_export.Text = "导出Excel";
            this.uiButton_export.Click += new System.EventHandler(this.uiButton_export_Click);
            // 
            // daoChuPeopleInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 200);
            this.Controls.Add(this.uiGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "daoChuPeopleInfoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据导出";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.daoChuPeopleInfoForm_KeyDown);
            this.uiGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Sunny.UI.UIGroupBox uiGroupBox1;
        private Sunny.UI.UILabel uiLabel_info;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UIButton uiButtonEXIT;
        private Sunny.UI.UIButton uiButton_export;
    }
}
