namespace MivaZo
{
    partial class aboutSystemForm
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
            this.uiTextBox_help.Size = new System.Drawing.Size(660, 230);
            this.uiTextBox_help.TabIndex = 1;
            this.uiTextBox_help.Text = "摇号软件系统用于年会、活动现场的抽签（摇号）：\r\n" +
            "1. 人员名单：从 Excel 导入参与人员（数据导入），人员和抽签结果可导出到 Excel（数据导出）；\r\n" +
            "2. 抽签管理：设置各轮计划抽签（奖项名称、人数、参与名单）和即兴抽签；\r\n" +
            "3. 计划抽签：按轮次滚动显示人员，停止时抽出本轮人数，保存后中签人员不再参加之后的计划抽签；\r\n" +
            "4. 即兴抽签：计划之外临时加抽（A～J 轮）；\r\n" +
            "5. 附加条件：按人员字段筛选参加抽签的人员（F2）；\r\n" +
            "6. 显示：横向/纵向排列，字体和颜色、背景图片、标题文字、抽签音乐和会场音乐都可设置；\r\n" +
            "7. 初始化：凭当天日期验证后，所有人员恢复为“谢谢参与”；\r\n" +
            "8. 人员和抽签结果保存在数据库中，程序启动时自动启动本机数据库。";
            // 
            // uiButton_OK
            // 
            this.uiButton_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton_OK.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_OK.Location = new System.Drawing.Point(300, 265);
            this.uiButton_OK.Name = "uiButton_OK";
            this.uiButton_OK.Size = new System.Drawing.Size(100, 35);
            this.uiButton_OK.TabIndex = 0;
            this.uiButton_OK.Text = "确定";
            // 
            // aboutSystemForm
            // 
            this.AcceptButton = this.uiButton_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton_OK;
            this.ClientSize = new System.Drawing.Size(700, 320);
            this.Controls.Add(this.uiButton_OK);
            this.Controls.Add(this.uiTextBox_help);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "aboutSystemForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "功能简介";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Sunny.UI.UITextBox uiTextBox_help;
        private Sunny.UI.UIButton uiButton_OK;
    }
}
