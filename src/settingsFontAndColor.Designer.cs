namespace MivaZo
{
    partial class settingsFontAndColor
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
            this.uiButton_planColorL = new Sunny.UI.UIButton();
            this.uiButton_planFontL = new Sunny.UI.UIButton();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiButton_planColorR = new Sunny.UI.UIButton();
            this.uiButton_planFontR = new Sunny.UI.UIButton();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiButton_tempColorL = new Sunny.UI.UIButton();
            this.uiButton_tempFontL = new Sunny.UI.UIButton();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiButton_tempColorR = new Sunny.UI.UIButton();
            this.uiButton_tempFontR = new Sunny.UI.UIButton();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiButton_titleColor = new Sunny.UI.UIButton();
            this.uiButton_titleFont = new Sunny.UI.UIButton();
            this.uiButton_save = new Sunny.UI.UIButton();
            this.uiButton_cancel = new Sunny.UI.UIButton();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.SuspendLayout();
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(20, 25);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(140, 35);
            this.uiLabel1.TabIndex = 20;
            this.uiLabel1.Text = "计划抽签 左侧：";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiButton_planColorL
            // 
            this.uiButton_planColorL.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_planColorL.Location = new System.Drawing.Point(165, 25);
            this.uiButton_planColorL.Name = "uiButton_planColorL";
            this.uiButton_planColorL.Size = new System.Drawing.Size(180, 35);
            this.uiButton_planColorL.TabIndex = 0;
            this.uiButton_planColorL.Tag = "comboBox_planColorL";
            this.uiButton_planColorL.Click += new System.EventHandler(this.uiButton_color_Click);
            // 
            // uiButton_planFontL
            // 
            this.uiButton_planFontL.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_planFontL.Location = new System.Drawing.Point(355, 25);
            this.uiButton_planFontL.Name = "uiButton_planFontL";
            this.uiButton_planFontL.Size = new System.Drawing.Size(300, 35);
            this.uiButton_planFontL.TabIndex = 1;
            this.uiButton_planFontL.Tag = "comboBox_planFontL";
            this.uiButton_planFontL.Click += new System.EventHandler(this.uiButton_font_Click);
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(20, 75);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(140, 35);
            this.uiLabel2.TabIndex = 21;
            this.uiLabel2.Text = "计划抽签 右侧：";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiButton_planColorR
            // 
            this.uiButton_planColorR.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_planColorR.Location = new System.Drawing.Point(165, 75);
            this.uiButton_planColorR.Name = "uiButton_planColorR";
            this.uiButton_planColorR.Size = new System.Drawing.Size(180, 35);
            this.uiButton_planColorR.TabIndex = 2;
            this.uiButton_planColorR.Tag = "comboBox_planColorR";
            this.uiButton_planColorR.Click += new System.EventHandler(this.uiButton_color_Click);
            // 
            // uiButton_planFontR
            // 
            this.uiButton_planFontR.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_planFontR.Location = new System.Drawing.Point(355, 75);
            this.uiButton_planFontR.Name = "uiButton_planFontR";
            this.uiButton_planFontR.Size = new System.Drawing.Size(300, 35);
            this.uiButton_planFontR.TabIndex = 3;
            this.uiButton_planFontR.Tag = "comboBox_planFontR";
            this.uiButton_planFontR.Click += new System.EventHandler(this.uiButton_font_Click);
            // 
            // uiLabel3
            // 
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel3.Location = new System.Drawing.Point(20, 125);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(140, 35);
            this.uiLabel3.TabIndex = 22;
            this.uiLabel3.Text = "即兴抽签 左侧：";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiButton_tempColorL
            // 
            this.uiButton_tempColorL.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_tempColorL.Location = new System.Drawing.Point(165, 125);
            this.uiButton_tempColorL.Name = "uiButton_tempColorL";
            this.uiButton_tempColorL.Size = new System.Drawing.Size(180, 35);
            this.uiButton_tempColorL.TabIndex = 4;
            this.uiButton_tempColorL.Tag = "comboBox_tempColorL";
            this.uiButton_tempColorL.Click += new System.EventHandler(this.uiButton_color_Click);
            // 
            // uiButton_tempFontL
            // 
            this.uiButton_tempFontL.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_tempFontL.Location = new System.Drawing.Point(355, 125);
            this.uiButton_tempFontL.Name = "uiButton_tempFontL";
            this.uiButton_tempFontL.Size = new System.Drawing.Size(300, 35);
            this.uiButton_tempFontL.TabIndex = 5;
            this.uiButton_tempFontL.Tag = "comboBox_tempFontL";
            this.uiButton_tempFontL.Click += new System.EventHandler(this.uiButton_font_Click);
            // 
            // uiLabel4
            // 
            this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel4.Location = new System.Drawing.Point(20, 175);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(140, 35);
            this.uiLabel4.TabIndex = 23;
            this.uiLabel4.Text = "即兴抽签 右侧：";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiButton_tempColorR
            // 
            this.uiButton_tempColorR.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_tempColorR.Location = new System.Drawing.Point(165, 175);
            this.uiButton_tempColorR.Name = "uiButton_tempColorR";
            this.uiButton_tempColorR.Size = new System.Drawing.Size(180, 35);
            this.uiButton_tempColorR.TabIndex = 6;
            this.uiButton_tempColorR.Tag = "comboBox_tempColorR";
            this.uiButton_tempColorR.Click += new System.EventHandler(this.uiButton_color_Click);
            // 
            // uiButton_tempFontR
            // 
            this.uiButton_tempFontR.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_tempFontR.Location = new System.Drawing.Point(355, 175);
            this.uiButton_tempFontR.Name = "uiButton_tempFontR";
            this.uiButton_tempFontR.Size = new System.Drawing.Size(300, 35);
            this.uiButton_tempFontR.TabIndex = 7;
            this.uiButton_tempFontR.Tag = "comboBox_tempFontR";
            this.uiButton_tempFontR.Click += new System.EventHandler(this.uiButton_font_Click);
            // 
            // uiLabel5
            // 
            this.uiLabel5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel5.Location = new System.Drawing.Point(20, 225);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new System.Drawing.Size(140, 35);
            this.uiLabel5.TabIndex = 24;
            this.uiLabel5.Text = "标题：";
            this.uiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiButton_titleColor
            // 
            this.uiButton_titleColor.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_titleColor.Location = new System.Drawing.Point(165, 225);
            this.uiButton_titleColor.Name = "uiButton_titleColor";
            this.uiButton_titleColor.Size = new System.Drawing.Size(180, 35);
            this.uiButton_titleColor.TabIndex = 8;
            this.uiButton_titleColor.Tag = "comboBox_titleColor";
            this.uiButton_titleColor.Click += new System.EventHandler(this.uiButton_color_Click);
            // 
            // uiButton_titleFont
            // 
            this.uiButton_titleFont.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_titleFont.Location = new System.Drawing.Point(355, 225);
            this.uiButton_titleFont.Name = "uiButton_titleFont";
            this.uiButton_titleFont.Size = new System.Drawing.Size(300, 35);
            this.uiButton_titleFont.TabIndex = 9;
            this.uiButton_titleFont.Tag = "comboBox_titleFont";
            this.uiButton_titleFont.Click += new System.EventHandler(this.uiButton_font_Click);
            // 
            // uiButton_save
            // 
            this.uiButton_save.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_save.Location = new System.Drawing.Point(230, 285);
            this.uiButton_save.Name = "uiButton_save";
            this.uiButton_save.Size = new System.Drawing.Size(100, 35);
            this.uiButton_save.TabIndex = 10;
            this.uiButton_save.Text = "保存";
            this.uiButton_save.Click += new System.EventHandler(this.uiButton_save_Click);
            // 
            // uiButton_cancel
            // 
            this.uiButton_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton_cancel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_cancel.Location = new System.Drawing.Point(360, 285);
            this.uiButton_cancel.Name = "uiButton_cancel";
            this.uiButton_cancel.Size = new System.Drawing.Size(100, 35);
            this.uiButton_cancel.TabIndex = 11;
            this.uiButton_cancel.Text = "取消";
            // 
            // settingsFontAndColor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton_cancel;
            this.ClientSize = new System.Drawing.Size(680, 340);
            this.Controls.Add(this.uiButton_cancel);
            this.Controls.Add(this.uiButton_save);
            this.Controls.Add(this.uiButton_titleFont);
            this.Controls.Add(this.uiButton_titleColor);
            this.Controls.Add(this.uiLabel5);
            this.Controls.Add(this.uiButton_tempFontR);
            this.Controls.Add(this.uiButton_tempColorR);
            this.Controls.Add(this.uiLabel4);
            this.Controls.Add(this.uiButton_tempFontL);
            this.Controls.Add(this.uiButton_tempColorL);
            this.Controls.Add(this.uiLabel3);
            this.Controls.Add(this.uiButton_planFontR);
            this.Controls.Add(this.uiButton_planColorR);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.uiButton_planFontL);
            this.Controls.Add(this.uiButton_planColorL);
            this.Controls.Add(this.uiLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "settingsFontAndColor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "字体和颜色设置";
            this.ResumeLayout(false);
        }

        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UIButton uiButton_planColorL;
        private Sunny.UI.UIButton uiButton_planFontL;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UIButton uiButton_planColorR;
        private Sunny.UI.UIButton uiButton_planFontR;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UIButton uiButton_tempColorL;
        private Sunny.UI.UIButton uiButton_tempFontL;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UIButton uiButton_tempColorR;
        private Sunny.UI.UIButton uiButton_tempFontR;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UIButton uiButton_titleColor;
        private Sunny.UI.UIButton uiButton_titleFont;
        private Sunny.UI.UIButton uiButton_save;
        private Sunny.UI.UIButton uiButton_cancel;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.FontDialog fontDialog1;
    }
}
