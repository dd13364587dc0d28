namespace MivaZo
{
    partial class helpForm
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
            this.uiTextBox_help.Size = new System.Drawing.Size(720, 430);
            this.uiTextBox_help.TabIndex = 1;
            this.uiTextBox_help.Text = "一、右键菜单（抽签滚动时无效）\r\n" +
            "数据导入、数据导出、抽签管理、系统设置、帮助信息、功能简介、益智游戏、使用说明、退出系统。\r\n" +
            "\r\n" +
            "二、底部按钮（鼠标移到窗口底部时显示）\r\n" +
            "开始：开始滚动计划抽签名单，再按一次停止，显示本轮中签人员；\r\n" +
            "保存：保存本轮计划抽签结果（“自动保存”方式下停止后自动保存）；\r\n" +
            "- / +：上一轮 / 下一轮计划抽签；\r\n" +
            "《 / 》：选择即兴抽签轮（A～J）；\r\n" +
            "即兴开始 / 即兴停止：即兴抽签；即兴保存：保存即兴抽签结果；\r\n" +
            "SHOW：显示标题文字；HIDE：清空屏幕；\r\n" +
            "初始化：在左侧输入框输入当天日期（如 20250101）后点击，所有人员恢复为“谢谢参与”；\r\n" +
            "大/小：全屏与窗口切换。\r\n" +
            "\r\n" +
            "三、快捷键\r\n" +
            "空格：开始/停止；N：保存；←/→：上一轮/下一轮；\r\n" +
            "A：全屏；S：最大化；D：窗口；F：最小化；\r\n" +
            "F1：帮助信息；F2：附加条件设置；Insert：字体和颜色设置；U：重新读取配置；\r\n" +
            "P：显示默认图片；PgUp/PgDn：切换 images 文件夹中的图片（需启用主界面图片切换）；\r\n" +
            "M：播放/停止会场音乐；↑/↓：切换 wavs\\bg 文件夹中的音乐（需启用会场音乐，抽签滚动时无效）。";
            // 
            // uiButton_OK
            // 
            this.uiButton_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton_OK.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_OK.Location = new System.Drawing.Point(330, 465);
            this.uiButton_OK.Name = "uiButton_OK";
            this.uiButton_OK.Size = new System.Drawing.Size(100, 35);
            this.uiButton_OK.TabIndex = 0;
            this.uiButton_OK.Text = "确定";
            // 
            // helpForm
            // 
            this.AcceptButton = this.uiButton_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton_OK;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.uiButton_OK);
            this.Controls.Add(this.uiTextBox_help);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "helpForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "帮助信息";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Sunny.UI.UITextBox uiTextBox_help;
        private Sunny.UI.UIButton uiButton_OK;
    }
}
