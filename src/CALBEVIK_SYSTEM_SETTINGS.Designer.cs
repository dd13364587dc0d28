namespace MivaZo
{
    partial class CALBEVIK_SYSTEM_SETTINGS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CALBEVIK_SYSTEM_SETTINGS));
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.uiSwitch_neiding = new Sunny.UI.UISwitch();
            this.button_reset_all = new System.Windows.Forms.Button();
            this.uiGroupBox7 = new Sunny.UI.UIGroupBox();
            this.uiLabel16 = new Sunny.UI.UILabel();
            this.uiLabel18 = new Sunny.UI.UILabel();
            this.uiLabel17 = new Sunny.UI.UILabel();
            this.uiLabel15 = new Sunny.UI.UILabel();
            this.uiComboBox_temp_R = new Sunny.UI.UIComboBox();
            this.uiComboBox_temp_L = new Sunny.UI.UIComboBox();
            this.uiComboBox_temp_123 = new Sunny.UI.UIComboBox();
            this.uiComboBox_plan_123 = new Sunny.UI.UIComboBox();
            this.uiComboBox_plan_R = new Sunny.UI.UIComboBox();
            this.uiComboBox_plan_L = new Sunny.UI.UIComboBox();
            this.uiGroupBox6 = new Sunny.UI.UIGroupBox();
            this.uiLabel23 = new Sunny.UI.UILabel();
            this.uiTextBox_special = new Sunny.UI.UITextBox();
            this.uiLabel22 = new Sunny.UI.UILabel();
            this.uiGroupBox5 = new Sunny.UI.UIGroupBox();
            this.uiSwitch_bg_pic = new Sunny.UI.UISwitch();
            this.uiLabel12 = new Sunny.UI.UILabel();
            this.uiLabel14 = new Sunny.UI.UILabel();
            this.uiLabel13 = new Sunny.UI.UILabel();
            this.uiComboBox_updateSettings_noticeMode = new Sunny.UI.UIComboBox();
            this.uiComboBox_showMode = new Sunny.UI.UIComboBox();
            this.uiComboBox_result_saveMode = new Sunny.UI.UIComboBox();
            this.uiLabel21 = new Sunny.UI.UILabel();
            this.uiGroupBox4 = new Sunny.UI.UIGroupBox();
            this.uiSwitch_bg_music_PlayLooping = new Sunny.UI.UISwitch();
            this.uiSwitch_bg_music = new Sunny.UI.UISwitch();
            this.uiButton_bgTry = new Sunny.UI.UIButton();
            this.uiButton_stopTry = new Sunny.UI.UIButton();
            this.uiComboBox_bg_music = new Sunny.UI.UIComboBox();
            this.uiButton_playTry = new Sunny.UI.UIButton();
            this.uiComboBox_stopMusic = new Sunny.UI.UIComboBox();
            this.uiLabel24 = new Sunny.UI.UILabel();
            this.uiLabel20 = new Sunny.UI.UILabel();
            this.uiLabel19 = new Sunny.UI.UILabel();
            this.uiLabel10 = new Sunny.UI.UILabel();
            this.uiComboBox_playMusic = new Sunny.UI.UIComboBox();
            this.uiLabel9 = new Sunny.UI.UILabel();
            this.uiGroupBox3 = new Sunny.UI.UIGroupBox();
            this.uiComboBox_quickSelect = new Sunny.UI.UIComboBox();
            this.uiLabel8 = new Sunny.UI.UILabel();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.uiTextBox_bg_pic = new Sunny.UI.UITextBox();
            this.uiTextBox_theme = new Sunny.UI.UITextBox();
            this.uiGroupBox2 = new Sunny.UI.UIGroupBox();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiTextBox_other_timeE = new Sunny.UI.UITextBox();
            this.uiTextBox_yaohao_timeE = new Sunny.UI.UITextBox();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiTextBox_other_timeS = new Sunny.UI.UITextBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiTextBox_yaohao_timeS = new Sunny.UI.UITextBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiTextBox_saomao_timeE = new Sunny.UI.UITextBox();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.uiTextBox_saomao_timeS = new Sunny.UI.UITextBox();
            this.uiGroupBox1 = new Sunny.UI.UIGroupBox();
            this.uiLinkLabel4 = new Sunny.UI.UILinkLabel();
            this.uiLinkLabel3 = new Sunny.UI.UILinkLabel();
            this.uiLinkLabel2 = new Sunny.UI.UILinkLabel();
            this.uiLinkLabel1 = new Sunny.UI.UILinkLabel();
            this.uiPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.uiGroupBox7.SuspendLayout();
            this.uiGroupBox6.SuspendLayout();
            this.uiGroupBox5.SuspendLayout();
            this.uiGroupBox4.SuspendLayout();
            this.uiGroupBox3.SuspendLayout();
            this.uiGroupBox2.SuspendLayout();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiPanel1
            // 
            this.uiPanel1.Controls.Add(this.groupBox1);
            this.uiPanel1.Controls.Add(this.uiGroupBox7);
            this.uiPanel1.Controls.Add(this.uiGroupBox6);
            this.uiPanel1.Controls.Add(this.uiGroupBox5);
            this.uiPanel1.Controls.Add(this.uiGroupBox4);
            this.uiPanel1.Controls.Add(this.uiGroupBox3);
            this.uiPanel1.Controls.Add(this.uiGroupBox2);
            this.uiPanel1.Controls.Add(this.uiGroupBox1);
            this.uiPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPanel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiPanel1.Location = new System.Drawing.Point(0, 0);
            this.uiPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(1034, 577);
            this.uiPanel1.TabIndex = 0;
            this.uiPanel1.Text = null;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.groupBox1.Controls.Add(this.uiSwitch_neiding);
            this.groupBox1.Controls.Add(this.button_reset_all);
            this.groupBox1.Location = new System.Drawing.Point(869, 320);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(152, 243);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "其它";
            // 
            // uiSwitch_neiding
            // 
            this.uiSwitch_neiding.Enabled = false;
            this.uiSwitch_neiding.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiSwitch_neiding.Location = new System.Drawing.Point(14, 63);
            this.uiSwitch_neiding.Name = "uiSwitch_neiding";
            this.uiSwitch_neiding.Size = new System.Drawing.Size(59, 23);
            this.uiSwitch_neiding.TabIndex = 17;
            this.uiSwitch_neiding.Text = "uiSwitch1";
            // 
            // button_reset_all
            // 
            this.button_reset_all.Location = new System.Drawing.Point(14, 28);
            this.button_reset_all.Name = "button_reset_all";
            this.button_reset_all.Size = new System.Drawing.Size(132, 29);
            this.button_reset_all.TabIndex = 0;
            this.button_reset_all.Text = "初始化抽签池数据";
            this.button_reset_all.UseVisualStyleBackColor = true;
            this.button_reset_all.Click += new System.EventHandler(this.button_reset_all_Click);
            // 
            // uiGroupBox7
            // 
            this.uiGroupBox7.Controls.Add(this.uiLabel16);
            this.uiGroupBox7.Controls.Add(this.uiLabel18);
            this.uiGroupBox7.Controls.Add(this.uiLabel17);
            this.uiGroupBox7.Controls.Add(this.uiLabel15);
            this.uiGroupBox7.Controls.Add(this.uiComboBox_temp_R);
            this.uiGroupBox7.Controls.Add(this.uiComboBox_temp_L);
            this.uiGroupBox7.Controls.Add(this.uiComboBox_temp_123);
            this.uiGroupBox7.Controls.Add(this.uiComboBox_plan_123);
            this.uiGroupBox7.Controls.Add(this.uiComboBox_plan_R);
            this.uiGroupBox7.Controls.Add(this.uiComboBox_plan_L);
            this.uiGroupBox7.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGroupBox7.Location = new System.Drawing.Point(326, 320);
            this.uiGroupBox7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox7.Name = "uiGroupBox7";
            this.uiGroupBox7.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox7.Size = new System.Drawing.Size(536, 114);
            this.uiGroupBox7.TabIndex = 18;
            this.uiGroupBox7.Text = "抽签显示字段";
            // 
            // uiLabel16
            // 
            this.uiLabel16.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel16.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel16.Location = new System.Drawing.Point(7, 76);
            this.uiLabel16.Name = "uiLabel16";
            this.uiLabel16.Size = new System.Drawing.Size(98, 23);
            this.uiLabel16.TabIndex = 0;
            this.uiLabel16.Text = "即兴抽签：";
            this.uiLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiLabel18
            // 
            this.uiLabel18.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel18.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel18.Location = new System.Drawing.Point(265, 73);
            this.uiLabel18.Name = "uiLabel18";
            this.uiLabel18.Size = new System.Drawing.Size(25, 23);
            this.uiLabel18.TabIndex = 0;
            this.uiLabel18.Text = "+";
            this.uiLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiLabel17
            // 
            this.uiLabel17.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel17.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel17.Location = new System.Drawing.Point(265, 39);
            this.uiLabel17.Name = "uiLabel17";
            this.uiLabel17.Size = new System.Drawing.Size(25, 23);
            this.uiLabel17.TabIndex = 0;
            this.uiLabel17.Text = "+";
            this.uiLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiLabel15
            // 
            this.uiLabel15.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel15.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel15.Location = new System.Drawing.Point(7, 41);
            this.uiLabel15.Name = "uiLabel15";
            this.uiLabel15.Size = new System.Drawing.Size(98, 23);
            this.uiLabel15.TabIndex = 0;
            this.uiLabel15.Text = "计划抽签：";
            this.uiLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiComboBox_temp_R
            // 
            this.uiComboBox_temp_R.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox_temp_R.FillColor = System.Drawing.Color.White;
            this.uiComboBox_temp_R.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiComboBox_temp_R.Items.AddRange(new object[] {
            "编码",
            "no1",
            "no2",
            "姓名",
            "公司/部门",
            "手机1"});
            this.uiComboBox_temp_R.Location = new System.Drawing.Point(297, 71);
            this.uiComboBox_temp_R.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox_temp_R.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox_temp_R.Name = "uiComboBox_temp_R";
            this.uiComboBox_temp_R.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiComboBox_temp_R.Size = new System.Drawing.Size(150, 29);
            this.uiComboBox_temp_R.TabIndex = 16;
            this.uiComboBox_temp_R.Text = "公司/部门";
            this.uiComboBox_temp_R.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiComboBox_temp_L
            // 
            this.uiComboBox_temp_L.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox_temp_L.FillColor = System.Drawing.Color.White;
            this.uiComboBox_temp_L.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiComboBox_temp_L.Items.AddRange(new object[] {
            "编码",
            "no1",
            "no2",
            "姓名",
            "公司/部门",
            "手机1"});
            this.uiComboBox_temp_L.Location = new System.Drawing.Point(108, 71);
            this.uiComboBox_temp_L.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox_temp_L.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox_temp_L.Name = "uiComboBox_temp_L";
            this.uiComboBox_temp_L.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiComboBox_temp_L.Size = new System.Drawing.Size(150, 29);
            this.uiComboBox_temp_L.TabIndex = 16;
            this.uiComboBox_temp_L.Text = "公司/部门";
            this.uiComboBox_temp_L.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiComboBox_temp_123
            // 
            this.uiComboBox_temp_123.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox_temp_123.FillColor = System.Drawing.Color.White;
            this.uiComboBox_temp_123.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiComboBox_temp_123.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.uiComboBox_temp_123.Location = new System.Drawing.Point(455, 71);
            this.uiComboBox_temp_123.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox_temp_123.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox_temp_123.Name = "uiComboBox_temp_123";
            this.uiComboBox_temp_123.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiComboBox_temp_123.Size = new System.Drawing.Size(63, 29);
            this.uiComboBox_temp_123.TabIndex = 16;
            this.uiComboBox_temp_123.Text = "3";
            this.uiComboBox_temp_123.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiComboBox_plan_123
            // 
            this.uiComboBox_plan_123.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox_plan_123.FillColor = System.Drawing.Color.White;
            this.uiComboBox_plan_123.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiComboBox_plan_123.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.uiComboBox_plan_123.Location = new System.Drawing.Point(455, 37);
            this.uiComboBox_plan_123.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox_plan_123.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox_plan_123.Name = "uiComboBox_plan_123";
            this.uiComboBox_plan_123.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiComboBox_plan_123.Size = new System.Drawing.Size(63, 29);
            this.uiComboBox_plan_123.TabIndex = 16;
            this.uiComboBox_plan_123.Text = "3";
            this.uiComboBox_plan_123.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiComboBox_plan_R
            // 
            this.uiComboBox_plan_R.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox_plan_R.FillColor = System.Drawing.Color.White;
            this.uiComboBox_plan_R.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiComboBox_plan_R.Items.AddRange(new object[] {
            "编码",
            "no1",
            "no2",
            "姓名",
            "公司/部门",
            "手机1"});
            this.uiComboBox_plan_R.Location = new System.Drawing.Point(297, 37);
            this.uiComboBox_plan_R.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox_plan_R.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox_plan_R.Name = "uiComboBox_plan_R";
            this.uiComboBox_plan_R.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiComboBox_plan_R.Size = new System.Drawing.Size(150, 29);
            this.uiComboBox_plan_R.TabIndex = 16;
            this.uiComboBox_plan_R.Text = "公司/部门";
            this.uiComboBox_plan_R.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiComboBox_plan_L
            // 
            this.uiComboBox_plan_L.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox_plan_L.FillColor = System.Drawing.Color.White;
            this.uiComboBox_plan_L.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiComboBox_plan_L.Items.AddRange(new object[] {
            "编码",
            "no1",
            "no2",
            "姓名",
            "公司/部门",
            "手机1"});
            this.uiComboBox_plan_L.Location = new System.Drawing.Point(108, 37);
            this.uiComboBox_plan_L.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox_plan_L.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox_plan_L.Name = "uiComboBox_plan_L";
            this.uiComboBox_plan_L.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiComboBox_plan_L.Size = new System.Drawing.Size(150, 29);
            this.uiComboBox_plan_L.TabIndex = 16;
            this.uiComboBox_plan_L.Text = "公司/部门";
            this.uiComboBox_plan_L.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiGroupBox6
            // 
            this.uiGroupBox6.Controls.Add(this.uiLabel23);
            this.uiGroupBox6.Controls.Add(this.uiTextBox_special);
            this.uiGroupBox6.Controls.Add(this.uiLabel22);
            this.uiGroupBox6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGroupBox6.Location = new System.Drawing.Point(326, 444);
            this.uiGroupBox6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox6.Name = "uiGroupBox6";
            this.uiGroupBox6.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox6.Size = new System.Drawing.Size(536, 119);
            this.uiGroupBox6.TabIndex = 18;
            this.uiGroupBox6.Text = "OEM版";
            // 
            // uiLabel23
            // 
            this.uiLabel23.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel23.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel23.Location = new System.Drawing.Point(30, 62);
            this.uiLabel23.Name = "uiLabel23";
            this.uiLabel23.Size = new System.Drawing.Size(491, 46);
            this.uiLabel23.TabIndex = 1;
            this.uiLabel23.Text = "说明：当前系统版本为【OEM版】，更多功能可了解【 标准版】、\r\n        【高级版】、【扫码版】、【定制版】，或定制开发软件。";
            this.uiLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_special
            // 
            this.uiTextBox_special.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_special.FillColor = System.Drawing.Color.White;
            this.uiTextBox_special.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_special.Location = new System.Drawing.Point(101, 28);
            this.uiTextBox_special.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_special.Maximum = 2147483647D;
            this.uiTextBox_special.Minimum = -2147483648D;
            this.uiTextBox_special.Name = "uiTextBox_special";
            this.uiTextBox_special.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_special.Size = new System.Drawing.Size(421, 29);
            this.uiTextBox_special.TabIndex = 0;
            this.uiTextBox_special.KeyUp += new System.Windows.Forms.KeyEventHandler(this.uiTextBox_special_KeyUp);
            // 
            // uiLabel22
            // 
            this.uiLabel22.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel22.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel22.Location = new System.Drawing.Point(10, 29);
            this.uiLabel22.Name = "uiLabel22";
            this.uiLabel22.Size = new System.Drawing.Size(90, 23);
            this.uiLabel22.TabIndex = 0;
            this.uiLabel22.Text = "搜索框：";
            this.uiLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.Controls.Add(this.uiSwitch_bg_pic);
            this.uiGroupBox5.Controls.Add(this.uiLabel12);
            this.uiGroupBox5.Controls.Add(this.uiLabel14);
            this.uiGroupBox5.Controls.Add(this.uiLabel13);
            this.uiGroupBox5.Controls.Add(this.uiComboBox_updateSettings_noticeMode);
            this.uiGroupBox5.Controls.Add(this.uiComboBox_showMode);
            this.uiGroupBox5.Controls.Add(this.uiComboBox_result_saveMode);
            this.uiGroupBox5.Controls.Add(this.uiLabel21);
            this.uiGroupBox5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGroupBox5.Location = new System.Drawing.Point(681, 137);
            this.uiGroupBox5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox5.Size = new System.Drawing.Size(340, 173);
            this.uiGroupBox5.TabIndex = 2;
            this.uiGroupBox5.Text = "其它";
            // 
            // uiSwitch_bg_pic
            // 
            this.uiSwitch_bg_pic.ActiveText = "启用";
            this.uiSwitch_bg_pic.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiSwitch_bg_pic.InActiveText = "禁用";
            this.uiSwitch_bg_pic.Location = new System.Drawing.Point(170, 135);
            this.uiSwitch_bg_pic.Name = "uiSwitch_bg_pic";
            this.uiSwitch_bg_pic.Size = new System.Drawing.Size(75, 29);
            this.uiSwitch_bg_pic.TabIndex = 17;
            this.uiSwitch_bg_pic.Text = "uiSwitch1";
            this.uiSwitch_bg_pic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiLabel12
            // 
            this.uiLabel12.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel12.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel12.Location = new System.Drawing.Point(0, 99);
            this.uiLabel12.Name = "uiLabel12";
            this.uiLabel12.Size = new System.Drawing.Size(166, 23);
            this.uiLabel12.TabIndex = 0;
            this.uiLabel12.Text = "配置更新窗口提示：";
            this.uiLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiLabel14
            // 
            this.uiLabel14.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel14.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel14.Location = new System.Drawing.Point(8, 32);
            this.uiLabel14.Name = "uiLabel14";
            this.uiLabel14.Size = new System.Drawing.Size(158, 23);
            this.uiLabel14.TabIndex = 0;
            this.uiLabel14.Text = "抽签显示模式：";
            this.uiLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiLabel13
            // 
            this.uiLabel13.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel13.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel13.Location = new System.Drawing.Point(8, 67);
            this.uiLabel13.Name = "uiLabel13";
            this.uiLabel13.Size = new System.Drawing.Size(158, 23);
            this.uiLabel13.TabIndex = 0;
            this.uiLabel13.Text = "抽签结果保存方式：";
            this.uiLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiComboBox_updateSettings_noticeMode
            // 
            this.uiComboBox_updateSettings_noticeMode.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox_updateSettings_noticeMode.FillColor = System.Drawing.Color.White;
            this.uiComboBox_updateSettings_noticeMode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiComboBox_updateSettings_noticeMode.Items.AddRange(new object[] {
            "不提示",
            "提示"});
            this.uiComboBox_updateSettings_noticeMode.Location = new System.Drawing.Point(169, 96);
            this.uiComboBox_updateSettings_noticeMode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox_updateSettings_noticeMode.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox_updateSettings_noticeMode.Name = "uiComboBox_updateSettings_noticeMode";
            this.uiComboBox_updateSettings_noticeMode.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiComboBox_updateSettings_noticeMode.Size = new System.Drawing.Size(150, 29);
            this.uiComboBox_updateSettings_noticeMode.TabIndex = 16;
            this.uiComboBox_updateSettings_noticeMode.Text = "不提示";
            this.uiComboBox_updateSettings_noticeMode.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiComboBox_showMode
            // 
            this.uiComboBox_showMode.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox_showMode.FillColor = System.Drawing.Color.White;
            this.uiComboBox_showMode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiComboBox_showMode.Items.AddRange(new object[] {
            "横向",
            "纵向"});
            this.uiComboBox_showMode.Location = new System.Drawing.Point(169, 27);
            this.uiComboBox_showMode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox_showMode.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox_showMode.Name = "uiComboBox_showMode";
            this.uiComboBox_showMode.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiComboBox_showMode.Size = new System.Drawing.Size(150, 29);
            this.uiComboBox_showMode.TabIndex = 16;
            this.uiComboBox_showMode.Text = "横向";
            this.uiComboBox_showMode.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiComboBox_result_saveMode
            // 
            this.uiComboBox_result_saveMode.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox_result_saveMode.FillColor = System.Drawing.Color.White;
            this.uiComboBox_result_saveMode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiComboBox_result_saveMode.Items.AddRange(new object[] {
            "自动保存",
            "手动保存"});
            this.uiComboBox_result_saveMode.Location = new System.Drawing.Point(169, 62);
            this.uiComboBox_result_saveMode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox_result_saveMode.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox_result_saveMode.Name = "uiComboBox_result_saveMode";
            this.uiComboBox_result_saveMode.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiComboBox_result_saveMode.Size = new System.Drawing.Size(150, 29);
            this.uiComboBox_result_saveMode.TabIndex = 16;
            this.uiComboBox_result_saveMode.Text = "自动保存";
            this.uiComboBox_result_saveMode.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel21
            // 
            this.uiLabel21.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel21.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel21.Location = new System.Drawing.Point(12, 138);
            this.uiLabel21.Name = "uiLabel21";
            this.uiLabel21.Size = new System.Drawing.Size(155, 23);
            this.uiLabel21.TabIndex = 0;
            this.uiLabel21.Text = "主界面图片切换：";
            this.uiLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.uiSwitch_bg_music_PlayLooping);
            this.uiGroupBox4.Controls.Add(this.uiSwitch_bg_music);
            this.uiGroupBox4.Controls.Add(this.uiButton_bgTry);
            this.uiGroupBox4.Controls.Add(this.uiButton_stopTry);
            this.uiGroupBox4.Controls.Add(this.uiComboBox_bg_music);
            this.uiGroupBox4.Controls.Add(this.uiButton_playTry);
            this.uiGroupBox4.Controls.Add(this.uiComboBox_stopMusic);
            this.uiGroupBox4.Controls.Add(this.uiLabel24);
            this.uiGroupBox4.Controls.Add(this.uiLabel20);
            this.uiGroupBox4.Controls.Add(this.uiLabel19);
            this.uiGroupBox4.Controls.Add(this.uiLabel10);
            this.uiGroupBox4.Controls.Add(this.uiComboBox_playMusic);
            this.uiGroupBox4.Controls.Add(this.uiLabel9);
            this.uiGroupBox4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGroupBox4.Location = new System.Drawing.Point(326, 137);
            this.uiGroupBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox4.Size = new System.Drawing.Size(345, 173);
            this.uiGroupBox4.TabIndex = 2;
            this.uiGroupBox4.Text = "音乐";
            // 
            // uiSwitch_bg_music_PlayLooping
            // 
            this.uiSwitch_bg_music_PlayLooping.ActiveText = "开启";
            this.uiSwitch_bg_music_PlayLooping.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.uiSwitch_bg_music_PlayLooping.InActiveText = "禁用";
            this.uiSwitch_bg_music_PlayLooping.Location = new System.Drawing.Point(265, 138);
            this.uiSwitch_bg_music_PlayLooping.Name = "uiSwitch_bg_music_PlayLooping";
            this.uiSwitch_bg_music_PlayLooping.Size = new System.Drawing.Size(52, 20);
            this.uiSwitch_bg_music_PlayLooping.TabIndex = 17;
            this.uiSwitch_bg_music_PlayLooping.Text = "uiSwitch1";
            this.uiSwitch_bg_music_PlayLooping.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiSwitch_bg_music
            // 
            this.uiSwitch_bg_music.ActiveText = "启用";
            this.uiSwitch_bg_music.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.uiSwitch_bg_music.InActiveText = "禁用";
            this.uiSwitch_bg_music.Location = new System.Drawing.Point(108, 138);
            this.uiSwitch_bg_music.Name = "uiSwitch_bg_music";
            this.uiSwitch_bg_music.Size = new System.Drawing.Size(52, 20);
            this.uiSwitch_bg_music.TabIndex = 17;
            this.uiSwitch_bg_music.Text = "uiSwitch1";
            this.uiSwitch_bg_music.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiButton_bgTry
            // 
            this.uiButton_bgTry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_bgTry.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_bgTry.Location = new System.Drawing.Point(265, 98);
            this.uiButton_bgTry.Name = "uiButton_bgTry";
            this.uiButton_bgTry.Size = new System.Drawing.Size(54, 27);
            this.uiButton_bgTry.TabIndex = 17;
            this.uiButton_bgTry.Text = "试听";
            this.uiButton_bgTry.Click += new System.EventHandler(this.uiButton_bgTry_Click);
            // 
            // uiButton_stopTry
            // 
            this.uiButton_stopTry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_stopTry.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_stopTry.Location = new System.Drawing.Point(265, 63);
            this.uiButton_stopTry.Name = "uiButton_stopTry";
            this.uiButton_stopTry.Size = new System.Drawing.Size(54, 27);
            this.uiButton_stopTry.TabIndex = 17;
            this.uiButton_stopTry.Text = "试听";
            this.uiButton_stopTry.Click += new System.EventHandler(this.uiButton_stopTry_Click);
            // 
            // uiComboBox_bg_music
            // 
            this.uiComboBox_bg_music.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox_bg_music.FillColor = System.Drawing.Color.White;
            this.uiComboBox_bg_music.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiComboBox_bg_music.Items.AddRange(new object[] {
            "stop01",
            "stop02",
            "stop03"});
            this.uiComboBox_bg_music.Location = new System.Drawing.Point(108, 98);
            this.uiComboBox_bg_music.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox_bg_music.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox_bg_music.Name = "uiComboBox_bg_music";
            this.uiComboBox_bg_music.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiComboBox_bg_music.Size = new System.Drawing.Size(150, 29);
            this.uiComboBox_bg_music.TabIndex = 16;
            this.uiComboBox_bg_music.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiButton_playTry
            // 
            this.uiButton_playTry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_playTry.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_playTry.Location = new System.Drawing.Point(265, 27);
            this.uiButton_playTry.Name = "uiButton_playTry";
            this.uiButton_playTry.Size = new System.Drawing.Size(54, 27);
            this.uiButton_playTry.TabIndex = 17;
            this.uiButton_playTry.Text = "试听";
            this.uiButton_playTry.Click += new System.EventHandler(this.uiButton_playTry_Click);
            // 
            // uiComboBox_stopMusic
            // 
            this.uiComboBox_stopMusic.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox_stopMusic.FillColor = System.Drawing.Color.White;
            this.uiComboBox_stopMusic.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiComboBox_stopMusic.Location = new System.Drawing.Point(108, 63);
            this.uiComboBox_stopMusic.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox_stopMusic.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox_stopMusic.Name = "uiComboBox_stopMusic";
            this.uiComboBox_stopMusic.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiComboBox_stopMusic.Size = new System.Drawing.Size(150, 29);
            this.uiComboBox_stopMusic.TabIndex = 16;
            this.uiComboBox_stopMusic.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel24
            // 
            this.uiLabel24.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel24.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.uiLabel24.Location = new System.Drawing.Point(166, 137);
            this.uiLabel24.Name = "uiLabel24";
            this.uiLabel24.Size = new System.Drawing.Size(92, 23);
            this.uiLabel24.TabIndex = 0;
            this.uiLabel24.Text = "会场音乐循环：";
            this.uiLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiLabel20
            // 
            this.uiLabel20.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel20.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel20.Location = new System.Drawing.Point(7, 102);
            this.uiLabel20.Name = "uiLabel20";
            this.uiLabel20.Size = new System.Drawing.Size(98, 23);
            this.uiLabel20.TabIndex = 0;
            this.uiLabel20.Text = "会场音乐：";
            this.uiLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiLabel19
            // 
            this.uiLabel19.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel19.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.uiLabel19.Location = new System.Drawing.Point(11, 137);
            this.uiLabel19.Name = "uiLabel19";
            this.uiLabel19.Size = new System.Drawing.Size(89, 23);
            this.uiLabel19.TabIndex = 0;
            this.uiLabel19.Text = "会场音乐启用：";
            this.uiLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiLabel10
            // 
            this.uiLabel10.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel10.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel10.Location = new System.Drawing.Point(7, 67);
            this.uiLabel10.Name = "uiLabel10";
            this.uiLabel10.Size = new System.Drawing.Size(98, 23);
            this.uiLabel10.TabIndex = 0;
            this.uiLabel10.Text = "结束音乐：";
            this.uiLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiComboBox_playMusic
            // 
            this.uiComboBox_playMusic.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox_playMusic.FillColor = System.Drawing.Color.White;
            this.uiComboBox_playMusic.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiComboBox_playMusic.Location = new System.Drawing.Point(108, 27);
            this.uiComboBox_playMusic.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox_playMusic.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox_playMusic.Name = "uiComboBox_playMusic";
            this.uiComboBox_playMusic.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiComboBox_playMusic.Size = new System.Drawing.Size(150, 29);
            this.uiComboBox_playMusic.TabIndex = 16;
            this.uiComboBox_playMusic.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel9
            // 
            this.uiLabel9.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel9.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel9.Location = new System.Drawing.Point(7, 31);
            this.uiLabel9.Name = "uiLabel9";
            this.uiLabel9.Size = new System.Drawing.Size(98, 23);
            this.uiLabel9.TabIndex = 0;
            this.uiLabel9.Text = "抽签音乐：";
            this.uiLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.uiComboBox_quickSelect);
            this.uiGroupBox3.Controls.Add(this.uiLabel8);
            this.uiGroupBox3.Controls.Add(this.uiLabel7);
            this.uiGroupBox3.Controls.Add(this.uiLabel6);
            this.uiGroupBox3.Controls.Add(this.uiTextBox_bg_pic);
            this.uiGroupBox3.Controls.Add(this.uiTextBox_theme);
            this.uiGroupBox3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGroupBox3.Location = new System.Drawing.Point(326, 14);
            this.uiGroupBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox3.Size = new System.Drawing.Size(695, 113);
            this.uiGroupBox3.TabIndex = 1;
            this.uiGroupBox3.Text = "标题&图片";
            // 
            // uiComboBox_quickSelect
            // 
            this.uiComboBox_quickSelect.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox_quickSelect.FillColor = System.Drawing.Color.White;
            this.uiComboBox_quickSelect.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiComboBox_quickSelect.Location = new System.Drawing.Point(479, 72);
            this.uiComboBox_quickSelect.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox_quickSelect.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox_quickSelect.Name = "uiComboBox_quickSelect";
            this.uiComboBox_quickSelect.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiComboBox_quickSelect.Size = new System.Drawing.Size(202, 29);
            this.uiComboBox_quickSelect.TabIndex = 16;
            this.uiComboBox_quickSelect.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox_quickSelect.SelectedIndexChanged += new System.EventHandler(this.uiComboBox_quickSelect_SelectedIndexChanged);
            // 
            // uiLabel8
            // 
            this.uiLabel8.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel8.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel8.Location = new System.Drawing.Point(351, 76);
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Size = new System.Drawing.Size(125, 23);
            this.uiLabel8.TabIndex = 0;
            this.uiLabel8.Text = "快速选择图片：";
            this.uiLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiLabel7
            // 
            this.uiLabel7.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel7.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel7.Location = new System.Drawing.Point(15, 76);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new System.Drawing.Size(90, 23);
            this.uiLabel7.TabIndex = 0;
            this.uiLabel7.Text = "默认图片：";
            this.uiLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiLabel6
            // 
            this.uiLabel6.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel6.Location = new System.Drawing.Point(15, 36);
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Size = new System.Drawing.Size(90, 23);
            this.uiLabel6.TabIndex = 0;
            this.uiLabel6.Text = "标题文字：";
            this.uiLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiTextBox_bg_pic
            // 
            this.uiTextBox_bg_pic.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_bg_pic.FillColor = System.Drawing.Color.White;
            this.uiTextBox_bg_pic.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_bg_pic.Location = new System.Drawing.Point(108, 72);
            this.uiTextBox_bg_pic.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_bg_pic.Maximum = 2147483647D;
            this.uiTextBox_bg_pic.Minimum = -2147483648D;
            this.uiTextBox_bg_pic.Name = "uiTextBox_bg_pic";
            this.uiTextBox_bg_pic.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_bg_pic.Size = new System.Drawing.Size(237, 29);
            this.uiTextBox_bg_pic.TabIndex = 15;
            // 
            // uiTextBox_theme
            // 
            this.uiTextBox_theme.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_theme.FillColor = System.Drawing.Color.White;
            this.uiTextBox_theme.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_theme.Location = new System.Drawing.Point(108, 32);
            this.uiTextBox_theme.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_theme.Maximum = 2147483647D;
            this.uiTextBox_theme.Minimum = -2147483648D;
            this.uiTextBox_theme.Name = "uiTextBox_theme";
            this.uiTextBox_theme.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_theme.Size = new System.Drawing.Size(573, 29);
            this.uiTextBox_theme.TabIndex = 15;
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.uiLabel5);
            this.uiGroupBox2.Controls.Add(this.uiLabel3);
            this.uiGroupBox2.Controls.Add(this.uiTextBox_other_timeE);
            this.uiGroupBox2.Controls.Add(this.uiTextBox_yaohao_timeE);
            this.uiGroupBox2.Controls.Add(this.uiLabel4);
            this.uiGroupBox2.Controls.Add(this.uiTextBox_other_timeS);
            this.uiGroupBox2.Controls.Add(this.uiLabel2);
            this.uiGroupBox2.Controls.Add(this.uiTextBox_yaohao_timeS);
            this.uiGroupBox2.Controls.Add(this.uiLabel1);
            this.uiGroupBox2.Controls.Add(this.uiTextBox_saomao_timeE);
            this.uiGroupBox2.Controls.Add(this.uiLabel11);
            this.uiGroupBox2.Controls.Add(this.uiTextBox_saomao_timeS);
            this.uiGroupBox2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGroupBox2.Location = new System.Drawing.Point(13, 165);
            this.uiGroupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox2.Size = new System.Drawing.Size(305, 398);
            this.uiGroupBox2.TabIndex = 0;
            this.uiGroupBox2.Text = "云端时间设置";
            // 
            // uiLabel5
            // 
            this.uiLabel5.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel5.Location = new System.Drawing.Point(13, 327);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new System.Drawing.Size(266, 23);
            this.uiLabel5.TabIndex = 16;
            this.uiLabel5.Text = "其它结束时间：";
            this.uiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel3
            // 
            this.uiLabel3.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel3.Location = new System.Drawing.Point(13, 209);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(266, 23);
            this.uiLabel3.TabIndex = 16;
            this.uiLabel3.Text = "手机端摇号结束：";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_other_timeE
            // 
            this.uiTextBox_other_timeE.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_other_timeE.FillColor = System.Drawing.Color.White;
            this.uiTextBox_other_timeE.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_other_timeE.Location = new System.Drawing.Point(13, 352);
            this.uiTextBox_other_timeE.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_other_timeE.Maximum = 2147483647D;
            this.uiTextBox_other_timeE.MaxLength = 19;
            this.uiTextBox_other_timeE.Minimum = -2147483648D;
            this.uiTextBox_other_timeE.Name = "uiTextBox_other_timeE";
            this.uiTextBox_other_timeE.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_other_timeE.Size = new System.Drawing.Size(266, 29);
            this.uiTextBox_other_timeE.TabIndex = 15;
            // 
            // uiTextBox_yaohao_timeE
            // 
            this.uiTextBox_yaohao_timeE.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_yaohao_timeE.FillColor = System.Drawing.Color.White;
            this.uiTextBox_yaohao_timeE.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_yaohao_timeE.Location = new System.Drawing.Point(13, 234);
            this.uiTextBox_yaohao_timeE.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_yaohao_timeE.Maximum = 2147483647D;
            this.uiTextBox_yaohao_timeE.MaxLength = 19;
            this.uiTextBox_yaohao_timeE.Minimum = -2147483648D;
            this.uiTextBox_yaohao_timeE.Name = "uiTextBox_yaohao_timeE";
            this.uiTextBox_yaohao_timeE.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_yaohao_timeE.Size = new System.Drawing.Size(266, 29);
            this.uiTextBox_yaohao_timeE.TabIndex = 15;
            // 
            // uiLabel4
            // 
            this.uiLabel4.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel4.Location = new System.Drawing.Point(13, 268);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(266, 23);
            this.uiLabel4.TabIndex = 16;
            this.uiLabel4.Text = "其它开始时间：";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_other_timeS
            // 
            this.uiTextBox_other_timeS.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_other_timeS.FillColor = System.Drawing.Color.White;
            this.uiTextBox_other_timeS.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_other_timeS.Location = new System.Drawing.Point(13, 293);
            this.uiTextBox_other_timeS.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_other_timeS.Maximum = 2147483647D;
            this.uiTextBox_other_timeS.MaxLength = 19;
            this.uiTextBox_other_timeS.Minimum = -2147483648D;
            this.uiTextBox_other_timeS.Name = "uiTextBox_other_timeS";
            this.uiTextBox_other_timeS.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_other_timeS.Size = new System.Drawing.Size(266, 29);
            this.uiTextBox_other_timeS.TabIndex = 15;
            // 
            // uiLabel2
            // 
            this.uiLabel2.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(13, 150);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(266, 23);
            this.uiLabel2.TabIndex = 16;
            this.uiLabel2.Text = "手机端摇号开始：";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_yaohao_timeS
            // 
            this.uiTextBox_yaohao_timeS.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_yaohao_timeS.FillColor = System.Drawing.Color.White;
            this.uiTextBox_yaohao_timeS.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_yaohao_timeS.Location = new System.Drawing.Point(13, 175);
            this.uiTextBox_yaohao_timeS.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_yaohao_timeS.Maximum = 2147483647D;
            this.uiTextBox_yaohao_timeS.MaxLength = 19;
            this.uiTextBox_yaohao_timeS.Minimum = -2147483648D;
            this.uiTextBox_yaohao_timeS.Name = "uiTextBox_yaohao_timeS";
            this.uiTextBox_yaohao_timeS.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_yaohao_timeS.Size = new System.Drawing.Size(266, 29);
            this.uiTextBox_yaohao_timeS.TabIndex = 15;
            // 
            // uiLabel1
            // 
            this.uiLabel1.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(13, 91);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(266, 23);
            this.uiLabel1.TabIndex = 16;
            this.uiLabel1.Text = "手机扫码签到结束：";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_saomao_timeE
            // 
            this.uiTextBox_saomao_timeE.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_saomao_timeE.FillColor = System.Drawing.Color.White;
            this.uiTextBox_saomao_timeE.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_saomao_timeE.Location = new System.Drawing.Point(13, 116);
            this.uiTextBox_saomao_timeE.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_saomao_timeE.Maximum = 2147483647D;
            this.uiTextBox_saomao_timeE.MaxLength = 19;
            this.uiTextBox_saomao_timeE.Minimum = -2147483648D;
            this.uiTextBox_saomao_timeE.Name = "uiTextBox_saomao_timeE";
            this.uiTextBox_saomao_timeE.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_saomao_timeE.Size = new System.Drawing.Size(266, 29);
            this.uiTextBox_saomao_timeE.TabIndex = 15;
            // 
            // uiLabel11
            // 
            this.uiLabel11.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel11.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel11.Location = new System.Drawing.Point(13, 32);
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Size = new System.Drawing.Size(266, 23);
            this.uiLabel11.TabIndex = 16;
            this.uiLabel11.Text = "手机扫码签到开始：";
            this.uiLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_saomao_timeS
            // 
            this.uiTextBox_saomao_timeS.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_saomao_timeS.FillColor = System.Drawing.Color.White;
            this.uiTextBox_saomao_timeS.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_saomao_timeS.Location = new System.Drawing.Point(13, 57);
            this.uiTextBox_saomao_timeS.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_saomao_timeS.Maximum = 2147483647D;
            this.uiTextBox_saomao_timeS.MaxLength = 19;
            this.uiTextBox_saomao_timeS.Minimum = -2147483648D;
            this.uiTextBox_saomao_timeS.Name = "uiTextBox_saomao_timeS";
            this.uiTextBox_saomao_timeS.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_saomao_timeS.Size = new System.Drawing.Size(266, 29);
            this.uiTextBox_saomao_timeS.TabIndex = 15;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiLinkLabel4);
            this.uiGroupBox1.Controls.Add(this.uiLinkLabel3);
            this.uiGroupBox1.Controls.Add(this.uiLinkLabel2);
            this.uiGroupBox1.Controls.Add(this.uiLinkLabel1);
            this.uiGroupBox1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGroupBox1.Location = new System.Drawing.Point(13, 14);
            this.uiGroupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox1.Size = new System.Drawing.Size(305, 141);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "编码&序号 批量递增修改";
            // 
            // uiLinkLabel4
            // 
            this.uiLinkLabel4.ActiveLinkColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.uiLinkLabel4.BackColor = System.Drawing.Color.Transparent;
            this.uiLinkLabel4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLinkLabel4.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.uiLinkLabel4.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.uiLinkLabel4.LinkColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.uiLinkLabel4.Location = new System.Drawing.Point(17, 101);
            this.uiLinkLabel4.Name = "uiLinkLabel4";
            this.uiLinkLabel4.Size = new System.Drawing.Size(287, 23);
            this.uiLinkLabel4.TabIndex = 0;
            this.uiLinkLabel4.TabStop = true;
            this.uiLinkLabel4.Text = "根据导入时间，由晚到早调整序号。";
            this.uiLinkLabel4.VisitedLinkColor = System.Drawing.Color.Blue;
            this.uiLinkLabel4.Click += new System.EventHandler(this.uiLinkLabel4_Click);
            // 
            // uiLinkLabel3
            // 
            this.uiLinkLabel3.ActiveLinkColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.uiLinkLabel3.BackColor = System.Drawing.Color.Transparent;
            this.uiLinkLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLinkLabel3.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.uiLinkLabel3.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.uiLinkLabel3.LinkColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.uiLinkLabel3.Location = new System.Drawing.Point(17, 78);
            this.uiLinkLabel3.Name = "uiLinkLabel3";
            this.uiLinkLabel3.Size = new System.Drawing.Size(287, 23);
            this.uiLinkLabel3.TabIndex = 0;
            this.uiLinkLabel3.TabStop = true;
            this.uiLinkLabel3.Text = "根据导入时间，由早到晚调整序号。";
            this.uiLinkLabel3.VisitedLinkColor = System.Drawing.Color.Blue;
            this.uiLinkLabel3.Click += new System.EventHandler(this.uiLinkLabel3_Click);
            // 
            // uiLinkLabel2
            // 
            this.uiLinkLabel2.ActiveLinkColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.uiLinkLabel2.BackColor = System.Drawing.Color.Transparent;
            this.uiLinkLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLinkLabel2.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.uiLinkLabel2.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.uiLinkLabel2.LinkColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.uiLinkLabel2.Location = new System.Drawing.Point(17, 55);
            this.uiLinkLabel2.Name = "uiLinkLabel2";
            this.uiLinkLabel2.Size = new System.Drawing.Size(287, 23);
            this.uiLinkLabel2.TabIndex = 0;
            this.uiLinkLabel2.TabStop = true;
            this.uiLinkLabel2.Text = "根据导入时间，由晚到早调整编码。";
            this.uiLinkLabel2.VisitedLinkColor = System.Drawing.Color.Blue;
            this.uiLinkLabel2.Click += new System.EventHandler(this.uiLinkLabel2_Click);
            // 
            // uiLinkLabel1
            // 
            this.uiLinkLabel1.ActiveLinkColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.uiLinkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.uiLinkLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLinkLabel1.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.uiLinkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.uiLinkLabel1.LinkColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.uiLinkLabel1.Location = new System.Drawing.Point(17, 32);
            this.uiLinkLabel1.Name = "uiLinkLabel1";
            this.uiLinkLabel1.Size = new System.Drawing.Size(287, 23);
            this.uiLinkLabel1.TabIndex = 0;
            this.uiLinkLabel1.TabStop = true;
            this.uiLinkLabel1.Text = "根据导入时间，由早到晚调整编码。";
            this.uiLinkLabel1.VisitedLinkColor = System.Drawing.Color.Blue;
            this.uiLinkLabel1.Click += new System.EventHandler(this.uiLinkLabel1_Click);
            // 
            // CALBEVIK_SYSTEM_SETTINGS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1034, 577);
            this.Controls.Add(this.uiPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CALBEVIK_SYSTEM_SETTINGS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CALBEVIK_SYSTEM_SETTINGS_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CALBEVIK_SYSTEM_SETTINGS_KeyDown);
            this.uiPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.uiGroupBox7.ResumeLayout(false);
            this.uiGroupBox6.ResumeLayout(false);
            this.uiGroupBox5.ResumeLayout(false);
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UIGroupBox uiGroupBox1;
        private Sunny.UI.UILinkLabel uiLinkLabel4;
        private Sunny.UI.UILinkLabel uiLinkLabel3;
        private Sunny.UI.UILinkLabel uiLinkLabel2;
        private Sunny.UI.UILinkLabel uiLinkLabel1;
        private Sunny.UI.UIGroupBox uiGroupBox2;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UITextBox uiTextBox_other_timeE;
        private Sunny.UI.UITextBox uiTextBox_yaohao_timeE;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UITextBox uiTextBox_other_timeS;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UITextBox uiTextBox_yaohao_timeS;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox uiTextBox_saomao_timeE;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UITextBox uiTextBox_saomao_timeS;
        private Sunny.UI.UIGroupBox uiGroupBox3;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UITextBox uiTextBox_theme;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UITextBox uiTextBox_bg_pic;
        private Sunny.UI.UIComboBox uiComboBox_quickSelect;
        private Sunny.UI.UILabel uiLabel8;
        private Sunny.UI.UIGroupBox uiGroupBox4;
        private Sunny.UI.UIButton uiButton_stopTry;
        private Sunny.UI.UIButton uiButton_playTry;
        private Sunny.UI.UIComboBox uiComboBox_stopMusic;
        private Sunny.UI.UILabel uiLabel10;
        private Sunny.UI.UIComboBox uiComboBox_playMusic;
        private Sunny.UI.UILabel uiLabel9;
        private Sunny.UI.UIGroupBox uiGroupBox5;
        private Sunny.UI.UILabel uiLabel12;
        private Sunny.UI.UILabel uiLabel13;
        private Sunny.UI.UIComboBox uiComboBox_updateSettings_noticeMode;
        private Sunny.UI.UIComboBox uiComboBox_result_saveMode;
        private Sunny.UI.UIGroupBox uiGroupBox6;
        private Sunny.UI.UITextBox uiTextBox_special;
        private Sunny.UI.UILabel uiLabel14;
        private Sunny.UI.UIComboBox uiComboBox_showMode;
        private Sunny.UI.UIGroupBox uiGroupBox7;
        private Sunny.UI.UILabel uiLabel16;
        private Sunny.UI.UILabel uiLabel15;
        private Sunny.UI.UILabel uiLabel18;
        private Sunny.UI.UILabel uiLabel17;
        private Sunny.UI.UIComboBox uiComboBox_temp_R;
        private Sunny.UI.UIComboBox uiComboBox_temp_L;
        private Sunny.UI.UIComboBox uiComboBox_plan_R;
        private Sunny.UI.UIComboBox uiComboBox_plan_L;
        private Sunny.UI.UIComboBox uiComboBox_temp_123;
        private Sunny.UI.UIComboBox uiComboBox_plan_123;
        private Sunny.UI.UISwitch uiSwitch_neiding;
        private Sunny.UI.UISwitch uiSwitch_bg_music;
        private Sunny.UI.UILabel uiLabel19;
        private Sunny.UI.UIButton uiButton_bgTry;
        private Sunny.UI.UIComboBox uiComboBox_bg_music;
        private Sunny.UI.UILabel uiLabel20;
        private Sunny.UI.UISwitch uiSwitch_bg_pic;
        private Sunny.UI.UILabel uiLabel21;
        private Sunny.UI.UILabel uiLabel22;
        private Sunny.UI.UILabel uiLabel23;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_reset_all;
        private Sunny.UI.UISwitch uiSwitch_bg_music_PlayLooping;
        private Sunny.UI.UILabel uiLabel24;
    }
}
