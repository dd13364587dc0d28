namespace MivaZo
{
    public partial class mainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// pictureBox_main is added last, so it stays behind every label.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            this.pictureBox_main = new System.Windows.Forms.PictureBox();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.button_temp_save = new System.Windows.Forms.Button();
            this.buttonJIXING = new System.Windows.Forms.Button();
            this.buttonR2 = new System.Windows.Forms.Button();
            this.buttonL2 = new System.Windows.Forms.Button();
            this.textBoxABC = new System.Windows.Forms.TextBox();
            this.textBoxINFO = new System.Windows.Forms.TextBox();
            this.button_reset = new System.Windows.Forms.Button();
            this.buttonHIDE = new System.Windows.Forms.Button();
            this.textBox_pwd = new System.Windows.Forms.TextBox();
            this.textBoxNumber = new System.Windows.Forms.TextBox();
            this.buttonL = new System.Windows.Forms.Button();
            this.buttonR = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.button_start = new System.Windows.Forms.Button();
            this.button_SHOW = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label_titleTopMiddle = new System.Windows.Forms.Label();
            this.label_titleCenterMiddle = new System.Windows.Forms.Label();
            this.contextMenuStrip_main = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.数据导入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据导出BToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.抽签管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.系统设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助信息F1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.功能简介FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.试用演示GToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemGAME2048 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemGAMEpintu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemGAMEtubiao = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemGAMEshuqian = new System.Windows.Forms.ToolStripMenuItem();
            this.关于软件IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label_showPanel = new System.Windows.Forms.Label();
            this.timerShowPanel = new System.Windows.Forms.Timer(this.components);
            this.timerRollForm_setLocation = new System.Windows.Forms.Timer(this.components);
            this.timerAUTOsave = new System.Windows.Forms.Timer(this.components);
            this.label01 = new Sunny.UI.UILabel();
            this.label01A = new Sunny.UI.UILabel();
            this.label03 = new Sunny.UI.UILabel();
            this.label03A = new Sunny.UI.UILabel();
            this.label07 = new Sunny.UI.UILabel();
            this.label07A = new Sunny.UI.UILabel();
            this.label05 = new Sunny.UI.UILabel();
            this.label09 = new Sunny.UI.UILabel();
            this.label05A = new Sunny.UI.UILabel();
            this.label09A = new Sunny.UI.UILabel();
            this.label02 = new Sunny.UI.UILabel();
            this.label04 = new Sunny.UI.UILabel();
            this.label08 = new Sunny.UI.UILabel();
            this.label06 = new Sunny.UI.UILabel();
            this.label10 = new Sunny.UI.UILabel();
            this.label02A = new Sunny.UI.UILabel();
            this.label04A = new Sunny.UI.UILabel();
            this.label08A = new Sunny.UI.UILabel();
            this.label06A = new Sunny.UI.UILabel();
            this.label10A = new Sunny.UI.UILabel();
            this.label11 = new Sunny.UI.UILabel();
            this.label11A = new Sunny.UI.UILabel();
            this.label13 = new Sunny.UI.UILabel();
            this.label13A = new Sunny.UI.UILabel();
            this.label17 = new Sunny.UI.UILabel();
            this.label17A = new Sunny.UI.UILabel();
            this.label15 = new Sunny.UI.UILabel();
            this.label19 = new Sunny.UI.UILabel();
            this.label15A = new Sunny.UI.UILabel();
            this.label19A = new Sunny.UI.UILabel();
            this.label12 = new Sunny.UI.UILabel();
            this.label14 = new Sunny.UI.UILabel();
            this.label18 = new Sunny.UI.UILabel();
            this.label16 = new Sunny.UI.UILabel();
            this.label20 = new Sunny.UI.UILabel();
            this.label12A = new Sunny.UI.UILabel();
            this.label14A = new Sunny.UI.UILabel();
            this.label18A = new Sunny.UI.UILabel();
            this.label16A = new Sunny.UI.UILabel();
            this.label20A = new Sunny.UI.UILabel();
            this.label21 = new Sunny.UI.UILabel();
            this.label31 = new Sunny.UI.UILabel();
            this.label21A = new Sunny.UI.UILabel();
            this.label31A = new Sunny.UI.UILabel();
            this.label23 = new Sunny.UI.UILabel();
            this.label33 = new Sunny.UI.UILabel();
            this.label23A = new Sunny.UI.UILabel();
            this.label33A = new Sunny.UI.UILabel();
            this.label27 = new Sunny.UI.UILabel();
            this.label37 = new Sunny.UI.UILabel();
            this.label27A = new Sunny.UI.UILabel();
            this.label37A = new Sunny.UI.UILabel();
            this.label25 = new Sunny.UI.UILabel();
            this.label35 = new Sunny.UI.UILabel();
            this.label29 = new Sunny.UI.UILabel();
            this.label39 = new Sunny.UI.UILabel();
            this.label25A = new Sunny.UI.UILabel();
            this.label35A = new Sunny.UI.UILabel();
            this.label29A = new Sunny.UI.UILabel();
            this.label39A = new Sunny.UI.UILabel();
            this.label22 = new Sunny.UI.UILabel();
            this.label32 = new Sunny.UI.UILabel();
            this.label24 = new Sunny.UI.UILabel();
            this.label34 = new Sunny.UI.UILabel();
            this.label28 = new Sunny.UI.UILabel();
            this.label38 = new Sunny.UI.UILabel();
            this.label26 = new Sunny.UI.UILabel();
            this.label36 = new Sunny.UI.UILabel();
            this.label30 = new Sunny.UI.UILabel();
            this.label22A = new Sunny.UI.UILabel();
            this.label40 = new Sunny.UI.UILabel();
            this.label32A = new Sunny.UI.UILabel();
            this.label24A = new Sunny.UI.UILabel();
            this.label34A = new Sunny.UI.UILabel();
            this.label28A = new Sunny.UI.UILabel();
            this.label38A = new Sunny.UI.UILabel();
            this.label26A = new Sunny.UI.UILabel();
            this.label36A = new Sunny.UI.UILabel();
            this.label30A = new Sunny.UI.UILabel();
            this.label40A = new Sunny.UI.UILabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_main)).BeginInit();
            this.panel_bottom.SuspendLayout();
            this.contextMenuStrip_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox_main
            // 
            this.pictureBox_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_main.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_main.Image")));
            this.pictureBox_main.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_main.Name = "pictureBox_main";
            this.pictureBox_main.Size = new System.Drawing.Size(1276, 694);
            this.pictureBox_main.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_main.TabIndex = 0;
            this.pictureBox_main.TabStop = false;
            this.pictureBox_main.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_main_MouseDown);
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.button1);
            this.panel_bottom.Controls.Add(this.button_temp_save);
            this.panel_bottom.Controls.Add(this.buttonJIXING);
            this.panel_bottom.Controls.Add(this.buttonR2);
            this.panel_bottom.Controls.Add(this.buttonL2);
            this.panel_bottom.Controls.Add(this.textBoxABC);
            this.panel_bottom.Controls.Add(this.textBoxINFO);
            this.panel_bottom.Controls.Add(this.button_reset);
            this.panel_bottom.Controls.Add(this.buttonHIDE);
            this.panel_bottom.Controls.Add(this.textBox_pwd);
            this.panel_bottom.Controls.Add(this.textBoxNumber);
            this.panel_bottom.Controls.Add(this.buttonL);
            this.panel_bottom.Controls.Add(this.buttonR);
            this.panel_bottom.Controls.Add(this.button_save);
            this.panel_bottom.Controls.Add(this.button_start);
            this.panel_bottom.Controls.Add(this.button_SHOW);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 669);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(1276, 25);
            this.panel_bottom.TabIndex = 3;
            this.panel_bottom.MouseLeave += new System.EventHandler(this.panel_bottom_MouseLeave);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(893, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(43, 23);
            this.button1.TabIndex = 76;
            this.button1.Text = "大/小";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_temp_save
            // 
            this.button_temp_save.Location = new System.Drawing.Point(832, 4);
            this.button_temp_save.Name = "button_temp_save";
            this.button_temp_save.Size = new System.Drawing.Size(62, 23);
            this.button_temp_save.TabIndex = 75;
            this.button_temp_save.Text = "即兴保存";
            this.button_temp_save.UseVisualStyleBackColor = true;
            this.button_temp_save.Click += new System.EventHandler(this.button_temp_save_Click);
            // 
            // buttonJIXING
            // 
            this.buttonJIXING.Location = new System.Drawing.Point(771, 4);
            this.buttonJIXING.Name = "buttonJIXING";
            this.buttonJIXING.Size = new System.Drawing.Size(62, 23);
            this.buttonJIXING.TabIndex = 75;
            this.buttonJIXING.Text = "即兴开始";
            this.buttonJIXING.UseVisualStyleBackColor = true;
            this.buttonJIXING.Click += new System.EventHandler(this.buttonJIXING_Click);
            // 
            // buttonR2
            // 
            this.buttonR2.Location = new System.Drawing.Point(742, 4);
            this.buttonR2.Name = "buttonR2";
            this.buttonR2.Size = new System.Drawing.Size(30, 23);
            this.buttonR2.TabIndex = 73;
            this.buttonR2.Text = "》";
            this.buttonR2.UseVisualStyleBackColor = true;
            this.buttonR2.Click += new System.EventHandler(this.buttonR2_Click);
            // 
            // buttonL2
            // 
            this.buttonL2.Location = new System.Drawing.Point(693, 4);
            this.buttonL2.Name = "buttonL2";
            this.buttonL2.Size = new System.Drawing.Size(30, 23);
            this.buttonL2.TabIndex = 72;
            this.buttonL2.Text = "《";
            this.buttonL2.UseVisualStyleBackColor = true;
            this.buttonL2.Click += new System.EventHandler(this.buttonL2_Click);
            // 
            // textBoxABC
            // 
            this.textBoxABC.BackColor = System.Drawing.Color.Gainsboro;
            this.textBoxABC.Location = new System.Drawing.Point(722, 5);
            this.textBoxABC.Name = "textBoxABC";
            this.textBoxABC.ReadOnly = true;
            this.textBoxABC.Size = new System.Drawing.Size(20, 21);
            this.textBoxABC.TabIndex = 71;
            this.textBoxABC.Text = "0";
            this.textBoxABC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxINFO
            // 
            this.textBoxINFO.BackColor = System.Drawing.Color.Gainsboro;
            this.textBoxINFO.ForeColor = System.Drawing.Color.White;
            this.textBoxINFO.Location = new System.Drawing.Point(173, 5);
            this.textBoxINFO.Name = "textBoxINFO";
            this.textBoxINFO.ReadOnly = true;
            this.textBoxINFO.Size = new System.Drawing.Size(300, 21);
            this.textBoxINFO.TabIndex = 70;
            // 
            // button_reset
            // 
            this.button_reset.Location = new System.Drawing.Point(644, 4);
            this.button_reset.Name = "button_reset";
            this.button_reset.Size = new System.Drawing.Size(50, 23);
            this.button_reset.TabIndex = 68;
            this.button_reset.Text = "初始化";
            this.button_reset.UseVisualStyleBackColor = true;
            this.button_reset.Click += new System.EventHandler(this.button_reset_Click);
            // 
            // buttonHIDE
            // 
            this.buttonHIDE.Location = new System.Drawing.Point(521, 4);
            this.buttonHIDE.Name = "buttonHIDE";
            this.buttonHIDE.Size = new System.Drawing.Size(50, 23);
            this.buttonHIDE.TabIndex = 67;
            this.buttonHIDE.Text = "HIDE";
            this.buttonHIDE.UseVisualStyleBackColor = true;
            this.buttonHIDE.Click += new System.EventHandler(this.buttonHIDE_Click);
            // 
            // textBox_pwd
            // 
            this.textBox_pwd.BackColor = System.Drawing.Color.Gainsboro;
            this.textBox_pwd.Location = new System.Drawing.Point(570, 5);
            this.textBox_pwd.Name = "textBox_pwd";
            this.textBox_pwd.PasswordChar = '*';
            this.textBox_pwd.Size = new System.Drawing.Size(75, 21);
            this.textBox_pwd.TabIndex = 8;
            // 
            // textBoxNumber
            // 
            this.textBoxNumber.BackColor = System.Drawing.Color.Gainsboro;
            this.textBoxNumber.Location = new System.Drawing.Point(28, 5);
            this.textBoxNumber.Name = "textBoxNumber";
            this.textBoxNumber.ReadOnly = true;
            this.textBoxNumber.Size = new System.Drawing.Size(20, 21);
            this.textBoxNumber.TabIndex = 8;
            this.textBoxNumber.Text = "0";
            this.textBoxNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonL
            // 
            this.buttonL.Location = new System.Drawing.Point(-1, 4);
            this.buttonL.Name = "buttonL";
            this.buttonL.Size = new System.Drawing.Size(30, 23);
            this.buttonL.TabIndex = 6;
            this.buttonL.Text = "-";
            this.buttonL.UseVisualStyleBackColor = true;
            this.buttonL.Click += new System.EventHandler(this.buttonL_Click);
            // 
            // buttonR
            // 
            this.buttonR.Location = new System.Drawing.Point(47, 4);
            this.buttonR.Name = "buttonR";
            this.buttonR.Size = new System.Drawing.Size(30, 23);
            this.buttonR.TabIndex = 6;
            this.buttonR.Text = "+";
            this.buttonR.UseVisualStyleBackColor = true;
            this.buttonR.Click += new System.EventHandler(this.buttonR_Click);
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(123, 4);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(50, 23);
            this.button_save.TabIndex = 5;
            this.button_save.Text = "保存";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_start
            // 
            this.button_start.Location = new System.Drawing.Point(75, 4);
            this.button_start.Name = "button_start";
            this.button_start.Size = new System.Drawing.Size(50, 23);
            this.button_start.TabIndex = 4;
            this.button_start.Text = "开始";
            this.button_start.UseVisualStyleBackColor = true;
            this.button_start.Click += new System.EventHandler(this.button_start_Click);
            // 
            // button_SHOW
            // 
            this.button_SHOW.Location = new System.Drawing.Point(473, 4);
            this.button_SHOW.Name = "button_SHOW";
            this.button_SHOW.Size = new System.Drawing.Size(50, 23);
            this.button_SHOW.TabIndex = 2;
            this.button_SHOW.Text = "SHOW";
            this.button_SHOW.UseVisualStyleBackColor = true;
            this.button_SHOW.Click += new System.EventHandler(this.button_SHOW_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label_titleTopMiddle
            // 
            this.label_titleTopMiddle.AutoSize = true;
            this.label_titleTopMiddle.Font = new System.Drawing.Font("微软雅黑", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_titleTopMiddle.ForeColor = System.Drawing.Color.Yellow;
            this.label_titleTopMiddle.Location = new System.Drawing.Point(467, 24);
            this.label_titleTopMiddle.Name = "label_titleTopMiddle";
            this.label_titleTopMiddle.Size = new System.Drawing.Size(525, 128);
            this.label_titleTopMiddle.TabIndex = 5;
            this.label_titleTopMiddle.Text = "抽 奖 中 心";
            // 
            // label_titleCenterMiddle
            // 
            this.label_titleCenterMiddle.AutoSize = true;
            this.label_titleCenterMiddle.Font = new System.Drawing.Font("微软雅黑", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_titleCenterMiddle.ForeColor = System.Drawing.Color.Yellow;
            this.label_titleCenterMiddle.Location = new System.Drawing.Point(8, 9);
            this.label_titleCenterMiddle.Name = "label_titleCenterMiddle";
            this.label_titleCenterMiddle.Size = new System.Drawing.Size(1472, 128);
            this.label_titleCenterMiddle.TabIndex = 4;
            this.label_titleCenterMiddle.Text = "1003-示例机构-第一次-第三轮";
            this.label_titleCenterMiddle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // contextMenuStrip_main
            // 
            this.contextMenuStrip_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.数据导入ToolStripMenuItem,
            this.数据导出BToolStripMenuItem,
            this.抽签管理ToolStripMenuItem,
            this.系统设置ToolStripMenuItem,
            this.帮助信息F1ToolStripMenuItem,
            this.toolStripSeparator1,
            this.功能简介FToolStripMenuItem,
            this.试用演示GToolStripMenuItem,
            this.关于软件IToolStripMenuItem,
            this.退出系统ToolStripMenuItem});
            this.contextMenuStrip_main.Name = "contextMenuStrip_main";
            this.contextMenuStrip_main.Size = new System.Drawing.Size(146, 208);
            // 
            // 数据导入ToolStripMenuItem
            // 
            this.数据导入ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("数据导入ToolStripMenuItem.Image")));
            this.数据导入ToolStripMenuItem.Name = "数据导入ToolStripMenuItem";
            this.数据导入ToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.数据导入ToolStripMenuItem.Text = "数据导入(&A)";
            this.数据导入ToolStripMenuItem.Click += new System.EventHandler(this.数据导入ToolStripMenuItem_Click);
            // 
            // 数据导出BToolStripMenuItem
            // 
            this.数据导出BToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("数据导出BToolStripMenuItem.Image")));
            this.数据导出BToolStripMenuItem.Name = "数据导出BToolStripMenuItem";
            this.数据导出BToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.数据导出BToolStripMenuItem.Text = "数据导出(&B)";
            this.数据导出BToolStripMenuItem.Click += new System.EventHandler(this.数据导出BToolStripMenuItem_Click);
            // 
            // 抽签管理ToolStripMenuItem
            // 
            this.抽签管理ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("抽签管理ToolStripMenuItem.Image")));
            this.抽签管理ToolStripMenuItem.Name = "抽签管理ToolStripMenuItem";
            this.抽签管理ToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.抽签管理ToolStripMenuItem.Text = "抽签管理(&C)";
            this.抽签管理ToolStripMenuItem.Click += new System.EventHandler(this.奖项设置ToolStripMenuItem_Click);
            // 
            // 系统设置ToolStripMenuItem
            // 
            this.系统设置ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("系统设置ToolStripMenuItem.Image")));
            this.系统设置ToolStripMenuItem.Name = "系统设置ToolStripMenuItem";
            this.系统设置ToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.系统设置ToolStripMenuItem.Text = "系统设置(&D)";
            this.系统设置ToolStripMenuItem.Click += new System.EventHandler(this.系统设置ToolStripMenuItem_Click);
            // 
            // 帮助信息F1ToolStripMenuItem
            // 
            this.帮助信息F1ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("帮助信息F1ToolStripMenuItem.Image")));
            this.帮助信息F1ToolStripMenuItem.Name = "帮助信息F1ToolStripMenuItem";
            this.帮助信息F1ToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.帮助信息F1ToolStripMenuItem.Text = "帮助信息(&F1)";
            this.帮助信息F1ToolStripMenuItem.Click += new System.EventHandler(this.帮助信息F1ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(142, 6);
            // 
            // 功能简介FToolStripMenuItem
            // 
            this.功能简介FToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("功能简介FToolStripMenuItem.Image")));
            this.功能简介FToolStripMenuItem.Name = "功能简介FToolStripMenuItem";
            this.功能简介FToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.功能简介FToolStripMenuItem.Text = "功能简介(&E)";
            this.功能简介FToolStripMenuItem.Click += new System.EventHandler(this.功能简介FToolStripMenuItem_Click);
            // 
            // 试用演示GToolStripMenuItem
            // 
            this.试用演示GToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemGAME2048,
            this.toolStripMenuItemGAMEpintu,
            this.toolStripMenuItemGAMEtubiao,
            this.toolStripMenuItemGAMEshuqian});
            this.试用演示GToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("试用演示GToolStripMenuItem.Image")));
            this.试用演示GToolStripMenuItem.Name = "试用演示GToolStripMenuItem";
            this.试用演示GToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.试用演示GToolStripMenuItem.Text = "益智游戏(&F)";
            // 
            // toolStripMenuItemGAME2048
            // 
            this.toolStripMenuItemGAME2048.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemGAME2048.Image")));
            this.toolStripMenuItemGAME2048.Name = "toolStripMenuItemGAME2048";
            this.toolStripMenuItemGAME2048.Size = new System.Drawing.Size(128, 22);
            this.toolStripMenuItemGAME2048.Text = "2048游戏";
            this.toolStripMenuItemGAME2048.Click += new System.EventHandler(this.toolStripMenuItemGAME2048_Click);
            // 
            // toolStripMenuItemGAMEpintu
            // 
            this.toolStripMenuItemGAMEpintu.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemGAMEpintu.Image")));
            this.toolStripMenuItemGAMEpintu.Name = "toolStripMenuItemGAMEpintu";
            this.toolStripMenuItemGAMEpintu.Size = new System.Drawing.Size(128, 22);
            this.toolStripMenuItemGAMEpintu.Text = "拼图游戏";
            this.toolStripMenuItemGAMEpintu.Click += new System.EventHandler(this.toolStripMenuItemGAMEpintu_Click);
            // 
            // toolStripMenuItemGAMEtubiao
            // 
            this.toolStripMenuItemGAMEtubiao.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemGAMEtubiao.Image")));
            this.toolStripMenuItemGAMEtubiao.Name = "toolStripMenuItemGAMEtubiao";
            this.toolStripMenuItemGAMEtubiao.Size = new System.Drawing.Size(128, 22);
            this.toolStripMenuItemGAMEtubiao.Text = "3D图表";
            this.toolStripMenuItemGAMEtubiao.Click += new System.EventHandler(this.toolStripMenuItemGAMEtubiao_Click);
            // 
            // toolStripMenuItemGAMEshuqian
            // 
            this.toolStripMenuItemGAMEshuqian.Name = "toolStripMenuItemGAMEshuqian";
            this.toolStripMenuItemGAMEshuqian.Size = new System.Drawing.Size(128, 22);
            this.toolStripMenuItemGAMEshuqian.Text = "疯狂数钱";
            this.toolStripMenuItemGAMEshuqian.Click += new System.EventHandler(this.toolStripMenuItemGAMEshuqian_Click);
            // 
            // 关于软件IToolStripMenuItem
            // 
            this.关于软件IToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("关于软件IToolStripMenuItem.Image")));
            this.关于软件IToolStripMenuItem.Name = "关于软件IToolStripMenuItem";
            this.关于软件IToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.关于软件IToolStripMenuItem.Text = "使用说明(&G)";
            this.关于软件IToolStripMenuItem.Click += new System.EventHandler(this.关于软件IToolStripMenuItem_Click);
            // 
            // 退出系统ToolStripMenuItem
            // 
            this.退出系统ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("退出系统ToolStripMenuItem.Image")));
            this.退出系统ToolStripMenuItem.Name = "退出系统ToolStripMenuItem";
            this.退出系统ToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.退出系统ToolStripMenuItem.Text = "退出系统(&H)";
            this.退出系统ToolStripMenuItem.Click += new System.EventHandler(this.退出系统ToolStripMenuItem_Click);
            // 
            // label_showPanel
            // 
            this.label_showPanel.AutoSize = false;
            this.label_showPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label_showPanel.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_showPanel.Location = new System.Drawing.Point(0, 648);
            this.label_showPanel.Name = "label_showPanel";
            this.label_showPanel.Size = new System.Drawing.Size(1275, 21);
            this.label_showPanel.TabIndex = 66;
            this.label_showPanel.Text = "                                                                                " +
    "                   ";
            this.label_showPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_showPanel_MouseMove);
            // 
            // timerShowPanel
            // 
            this.timerShowPanel.Enabled = true;
            this.timerShowPanel.Interval = 5000;
            this.timerShowPanel.Tick += new System.EventHandler(this.timerShowPanel_Tick);
            // 
            // timerRollForm_setLocation
            // 
            this.timerRollForm_setLocation.Interval = 1000;
            // 
            // timerAUTOsave
            // 
            this.timerAUTOsave.Interval = 1000;
            this.timerAUTOsave.Tick += new System.EventHandler(this.timerAUTOsave_Tick);
            // 
            // label01
            // 
            this.label01.AutoSize = true;
            this.label01.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label01.Location = new System.Drawing.Point(142, 165);
            this.label01.Name = "label01";
            this.label01.Size = new System.Drawing.Size(73, 21);
            this.label01.TabIndex = 67;
            this.label01.Text = "uiLabel1";
            this.label01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label01A
            // 
            this.label01A.AutoSize = true;
            this.label01A.BackColor = System.Drawing.Color.Transparent;
            this.label01A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label01A.Location = new System.Drawing.Point(218, 165);
            this.label01A.Name = "label01A";
            this.label01A.Size = new System.Drawing.Size(123, 35);
            this.label01A.TabIndex = 67;
            this.label01A.Text = "uiLabel1";
            this.label01A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label03
            // 
            this.label03.AutoSize = true;
            this.label03.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label03.Location = new System.Drawing.Point(142, 237);
            this.label03.Name = "label03";
            this.label03.Size = new System.Drawing.Size(73, 21);
            this.label03.TabIndex = 67;
            this.label03.Text = "uiLabel1";
            this.label03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label03A
            // 
            this.label03A.AutoSize = true;
            this.label03A.BackColor = System.Drawing.Color.Transparent;
            this.label03A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label03A.Location = new System.Drawing.Point(218, 237);
            this.label03A.Name = "label03A";
            this.label03A.Size = new System.Drawing.Size(123, 35);
            this.label03A.TabIndex = 67;
            this.label03A.Text = "uiLabel1";
            this.label03A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label07
            // 
            this.label07.AutoSize = true;
            this.label07.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label07.Location = new System.Drawing.Point(142, 381);
            this.label07.Name = "label07";
            this.label07.Size = new System.Drawing.Size(73, 21);
            this.label07.TabIndex = 67;
            this.label07.Text = "uiLabel1";
            this.label07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label07A
            // 
            this.label07A.AutoSize = true;
            this.label07A.BackColor = System.Drawing.Color.Transparent;
            this.label07A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label07A.Location = new System.Drawing.Point(218, 381);
            this.label07A.Name = "label07A";
            this.label07A.Size = new System.Drawing.Size(123, 35);
            this.label07A.TabIndex = 67;
            this.label07A.Text = "uiLabel1";
            this.label07A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label05
            // 
            this.label05.AutoSize = true;
            this.label05.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label05.Location = new System.Drawing.Point(142, 309);
            this.label05.Name = "label05";
            this.label05.Size = new System.Drawing.Size(73, 21);
            this.label05.TabIndex = 67;
            this.label05.Text = "uiLabel1";
            this.label05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label09
            // 
            this.label09.AutoSize = true;
            this.label09.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label09.Location = new System.Drawing.Point(142, 453);
            this.label09.Name = "label09";
            this.label09.Size = new System.Drawing.Size(73, 21);
            this.label09.TabIndex = 67;
            this.label09.Text = "uiLabel1";
            this.label09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label05A
            // 
            this.label05A.AutoSize = true;
            this.label05A.BackColor = System.Drawing.Color.Transparent;
            this.label05A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label05A.Location = new System.Drawing.Point(218, 309);
            this.label05A.Name = "label05A";
            this.label05A.Size = new System.Drawing.Size(123, 35);
            this.label05A.TabIndex = 67;
            this.label05A.Text = "uiLabel1";
            this.label05A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label09A
            // 
            this.label09A.AutoSize = true;
            this.label09A.BackColor = System.Drawing.Color.Transparent;
            this.label09A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label09A.Location = new System.Drawing.Point(218, 453);
            this.label09A.Name = "label09A";
            this.label09A.Size = new System.Drawing.Size(123, 35);
            this.label09A.TabIndex = 67;
            this.label09A.Text = "uiLabel1";
            this.label09A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label02
            // 
            this.label02.AutoSize = true;
            this.label02.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label02.Location = new System.Drawing.Point(142, 201);
            this.label02.Name = "label02";
            this.label02.Size = new System.Drawing.Size(73, 21);
            this.label02.TabIndex = 67;
            this.label02.Text = "uiLabel1";
            this.label02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label04
            // 
            this.label04.AutoSize = true;
            this.label04.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label04.Location = new System.Drawing.Point(142, 273);
            this.label04.Name = "label04";
            this.label04.Size = new System.Drawing.Size(73, 21);
            this.label04.TabIndex = 67;
            this.label04.Text = "uiLabel1";
            this.label04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label08
            // 
            this.label08.AutoSize = true;
            this.label08.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label08.Location = new System.Drawing.Point(142, 417);
            this.label08.Name = "label08";
            this.label08.Size = new System.Drawing.Size(73, 21);
            this.label08.TabIndex = 67;
            this.label08.Text = "uiLabel1";
            this.label08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label06
            // 
            this.label06.AutoSize = true;
            this.label06.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label06.Location = new System.Drawing.Point(142, 345);
            this.label06.Name = "label06";
            this.label06.Size = new System.Drawing.Size(73, 21);
            this.label06.TabIndex = 67;
            this.label06.Text = "uiLabel1";
            this.label06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label10.Location = new System.Drawing.Point(142, 489);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(73, 21);
            this.label10.TabIndex = 67;
            this.label10.Text = "uiLabel1";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label02A
            // 
            this.label02A.AutoSize = true;
            this.label02A.BackColor = System.Drawing.Color.Transparent;
            this.label02A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label02A.Location = new System.Drawing.Point(218, 201);
            this.label02A.Name = "label02A";
            this.label02A.Size = new System.Drawing.Size(123, 35);
            this.label02A.TabIndex = 67;
            this.label02A.Text = "uiLabel1";
            this.label02A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label04A
            // 
            this.label04A.AutoSize = true;
            this.label04A.BackColor = System.Drawing.Color.Transparent;
            this.label04A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label04A.Location = new System.Drawing.Point(218, 273);
            this.label04A.Name = "label04A";
            this.label04A.Size = new System.Drawing.Size(123, 35);
            this.label04A.TabIndex = 67;
            this.label04A.Text = "uiLabel1";
            this.label04A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label08A
            // 
            this.label08A.AutoSize = true;
            this.label08A.BackColor = System.Drawing.Color.Transparent;
            this.label08A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label08A.Location = new System.Drawing.Point(218, 417);
            this.label08A.Name = "label08A";
            this.label08A.Size = new System.Drawing.Size(123, 35);
            this.label08A.TabIndex = 67;
            this.label08A.Text = "uiLabel1";
            this.label08A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label06A
            // 
            this.label06A.AutoSize = true;
            this.label06A.BackColor = System.Drawing.Color.Transparent;
            this.label06A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label06A.Location = new System.Drawing.Point(218, 345);
            this.label06A.Name = "label06A";
            this.label06A.Size = new System.Drawing.Size(123, 35);
            this.label06A.TabIndex = 67;
            this.label06A.Text = "uiLabel1";
            this.label06A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10A
            // 
            this.label10A.AutoSize = true;
            this.label10A.BackColor = System.Drawing.Color.Transparent;
            this.label10A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label10A.Location = new System.Drawing.Point(218, 489);
            this.label10A.Name = "label10A";
            this.label10A.Size = new System.Drawing.Size(123, 35);
            this.label10A.TabIndex = 67;
            this.label10A.Text = "uiLabel1";
            this.label10A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label11.Location = new System.Drawing.Point(361, 165);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 21);
            this.label11.TabIndex = 67;
            this.label11.Text = "uiLabel1";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11A
            // 
            this.label11A.AutoSize = true;
            this.label11A.BackColor = System.Drawing.Color.Transparent;
            this.label11A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label11A.Location = new System.Drawing.Point(437, 165);
            this.label11A.Name = "label11A";
            this.label11A.Size = new System.Drawing.Size(123, 35);
            this.label11A.TabIndex = 67;
            this.label11A.Text = "uiLabel1";
            this.label11A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label13.Location = new System.Drawing.Point(361, 237);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(73, 21);
            this.label13.TabIndex = 67;
            this.label13.Text = "uiLabel1";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13A
            // 
            this.label13A.AutoSize = true;
            this.label13A.BackColor = System.Drawing.Color.Transparent;
            this.label13A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label13A.Location = new System.Drawing.Point(437, 237);
            this.label13A.Name = "label13A";
            this.label13A.Size = new System.Drawing.Size(123, 35);
            this.label13A.TabIndex = 67;
            this.label13A.Text = "uiLabel1";
            this.label13A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label17.Location = new System.Drawing.Point(361, 381);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(73, 21);
            this.label17.TabIndex = 67;
            this.label17.Text = "uiLabel1";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17A
            // 
            this.label17A.AutoSize = true;
            this.label17A.BackColor = System.Drawing.Color.Transparent;
            this.label17A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label17A.Location = new System.Drawing.Point(437, 381);
            this.label17A.Name = "label17A";
            this.label17A.Size = new System.Drawing.Size(123, 35);
            this.label17A.TabIndex = 67;
            this.label17A.Text = "uiLabel1";
            this.label17A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label15.Location = new System.Drawing.Point(361, 309);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(73, 21);
            this.label15.TabIndex = 67;
            this.label15.Text = "uiLabel1";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label19.Location = new System.Drawing.Point(361, 453);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(73, 21);
            this.label19.TabIndex = 67;
            this.label19.Text = "uiLabel1";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15A
            // 
            this.label15A.AutoSize = true;
            this.label15A.BackColor = System.Drawing.Color.Transparent;
            this.label15A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label15A.Location = new System.Drawing.Point(437, 309);
            this.label15A.Name = "label15A";
            this.label15A.Size = new System.Drawing.Size(123, 35);
            this.label15A.TabIndex = 67;
            this.label15A.Text = "uiLabel1";
            this.label15A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19A
            // 
            this.label19A.AutoSize = true;
            this.label19A.BackColor = System.Drawing.Color.Transparent;
            this.label19A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label19A.Location = new System.Drawing.Point(437, 453);
            this.label19A.Name = "label19A";
            this.label19A.Size = new System.Drawing.Size(123, 35);
            this.label19A.TabIndex = 67;
            this.label19A.Text = "uiLabel1";
            this.label19A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label12.Location = new System.Drawing.Point(361, 201);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(73, 21);
            this.label12.TabIndex = 67;
            this.label12.Text = "uiLabel1";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label14.Location = new System.Drawing.Point(361, 273);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(73, 21);
            this.label14.TabIndex = 67;
            this.label14.Text = "uiLabel1";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label18.Location = new System.Drawing.Point(361, 417);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(73, 21);
            this.label18.TabIndex = 67;
            this.label18.Text = "uiLabel1";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label16.Location = new System.Drawing.Point(361, 345);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(73, 21);
            this.label16.TabIndex = 67;
            this.label16.Text = "uiLabel1";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label20.Location = new System.Drawing.Point(361, 489);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(73, 21);
            this.label20.TabIndex = 67;
            this.label20.Text = "uiLabel1";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12A
            // 
            this.label12A.AutoSize = true;
            this.label12A.BackColor = System.Drawing.Color.Transparent;
            this.label12A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label12A.Location = new System.Drawing.Point(437, 201);
            this.label12A.Name = "label12A";
            this.label12A.Size = new System.Drawing.Size(123, 35);
            this.label12A.TabIndex = 67;
            this.label12A.Text = "uiLabel1";
            this.label12A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14A
            // 
            this.label14A.AutoSize = true;
            this.label14A.BackColor = System.Drawing.Color.Transparent;
            this.label14A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label14A.Location = new System.Drawing.Point(437, 273);
            this.label14A.Name = "label14A";
            this.label14A.Size = new System.Drawing.Size(123, 35);
            this.label14A.TabIndex = 67;
            this.label14A.Text = "uiLabel1";
            this.label14A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18A
            // 
            this.label18A.AutoSize = true;
            this.label18A.BackColor = System.Drawing.Color.Transparent;
            this.label18A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label18A.Location = new System.Drawing.Point(437, 417);
            this.label18A.Name = "label18A";
            this.label18A.Size = new System.Drawing.Size(123, 35);
            this.label18A.TabIndex = 67;
            this.label18A.Text = "uiLabel1";
            this.label18A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16A
            // 
            this.label16A.AutoSize = true;
            this.label16A.BackColor = System.Drawing.Color.Transparent;
            this.label16A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label16A.Location = new System.Drawing.Point(437, 345);
            this.label16A.Name = "label16A";
            this.label16A.Size = new System.Drawing.Size(123, 35);
            this.label16A.TabIndex = 67;
            this.label16A.Text = "uiLabel1";
            this.label16A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20A
            // 
            this.label20A.AutoSize = true;
            this.label20A.BackColor = System.Drawing.Color.Transparent;
            this.label20A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label20A.Location = new System.Drawing.Point(437, 489);
            this.label20A.Name = "label20A";
            this.label20A.Size = new System.Drawing.Size(123, 35);
            this.label20A.TabIndex = 67;
            this.label20A.Text = "uiLabel1";
            this.label20A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label21.Location = new System.Drawing.Point(575, 165);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(73, 21);
            this.label21.TabIndex = 67;
            this.label21.Text = "uiLabel1";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label31.Location = new System.Drawing.Point(794, 165);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(73, 21);
            this.label31.TabIndex = 67;
            this.label31.Text = "uiLabel1";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21A
            // 
            this.label21A.AutoSize = true;
            this.label21A.BackColor = System.Drawing.Color.Transparent;
            this.label21A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label21A.Location = new System.Drawing.Point(651, 165);
            this.label21A.Name = "label21A";
            this.label21A.Size = new System.Drawing.Size(123, 35);
            this.label21A.TabIndex = 67;
            this.label21A.Text = "uiLabel1";
            this.label21A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label31A
            // 
            this.label31A.AutoSize = true;
            this.label31A.BackColor = System.Drawing.Color.Transparent;
            this.label31A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label31A.Location = new System.Drawing.Point(870, 165);
            this.label31A.Name = "label31A";
            this.label31A.Size = new System.Drawing.Size(123, 35);
            this.label31A.TabIndex = 67;
            this.label31A.Text = "uiLabel1";
            this.label31A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label23.Location = new System.Drawing.Point(575, 237);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(73, 21);
            this.label23.TabIndex = 67;
            this.label23.Text = "uiLabel1";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label33.Location = new System.Drawing.Point(794, 237);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(73, 21);
            this.label33.TabIndex = 67;
            this.label33.Text = "uiLabel1";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23A
            // 
            this.label23A.AutoSize = true;
            this.label23A.BackColor = System.Drawing.Color.Transparent;
            this.label23A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label23A.Location = new System.Drawing.Point(651, 237);
            this.label23A.Name = "label23A";
            this.label23A.Size = new System.Drawing.Size(123, 35);
            this.label23A.TabIndex = 67;
            this.label23A.Text = "uiLabel1";
            this.label23A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label33A
            // 
            this.label33A.AutoSize = true;
            this.label33A.BackColor = System.Drawing.Color.Transparent;
            this.label33A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label33A.Location = new System.Drawing.Point(870, 237);
            this.label33A.Name = "label33A";
            this.label33A.Size = new System.Drawing.Size(123, 35);
            this.label33A.TabIndex = 67;
            this.label33A.Text = "uiLabel1";
            this.label33A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label27.Location = new System.Drawing.Point(575, 381);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(73, 21);
            this.label27.TabIndex = 67;
            this.label27.Text = "uiLabel1";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label37.Location = new System.Drawing.Point(794, 381);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(73, 21);
            this.label37.TabIndex = 67;
            this.label37.Text = "uiLabel1";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27A
            // 
            this.label27A.AutoSize = true;
            this.label27A.BackColor = System.Drawing.Color.Transparent;
            this.label27A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label27A.Location = new System.Drawing.Point(651, 381);
            this.label27A.Name = "label27A";
            this.label27A.Size = new System.Drawing.Size(123, 35);
            this.label27A.TabIndex = 67;
            this.label27A.Text = "uiLabel1";
            this.label27A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label37A
            // 
            this.label37A.AutoSize = true;
            this.label37A.BackColor = System.Drawing.Color.Transparent;
            this.label37A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label37A.Location = new System.Drawing.Point(870, 381);
            this.label37A.Name = "label37A";
            this.label37A.Size = new System.Drawing.Size(123, 35);
            this.label37A.TabIndex = 67;
            this.label37A.Text = "uiLabel1";
            this.label37A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label25.Location = new System.Drawing.Point(575, 309);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(73, 21);
            this.label25.TabIndex = 67;
            this.label25.Text = "uiLabel1";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label35.Location = new System.Drawing.Point(794, 309);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(73, 21);
            this.label35.TabIndex = 67;
            this.label35.Text = "uiLabel1";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label29.Location = new System.Drawing.Point(575, 453);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(73, 21);
            this.label29.TabIndex = 67;
            this.label29.Text = "uiLabel1";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label39.Location = new System.Drawing.Point(794, 453);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(73, 21);
            this.label39.TabIndex = 67;
            this.label39.Text = "uiLabel1";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25A
            // 
            this.label25A.AutoSize = true;
            this.label25A.BackColor = System.Drawing.Color.Transparent;
            this.label25A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label25A.Location = new System.Drawing.Point(651, 309);
            this.label25A.Name = "label25A";
            this.label25A.Size = new System.Drawing.Size(123, 35);
            this.label25A.TabIndex = 67;
            this.label25A.Text = "uiLabel1";
            this.label25A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label35A
            // 
            this.label35A.AutoSize = true;
            this.label35A.BackColor = System.Drawing.Color.Transparent;
            this.label35A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label35A.Location = new System.Drawing.Point(870, 309);
            this.label35A.Name = "label35A";
            this.label35A.Size = new System.Drawing.Size(123, 35);
            this.label35A.TabIndex = 67;
            this.label35A.Text = "uiLabel1";
            this.label35A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29A
            // 
            this.label29A.AutoSize = true;
            this.label29A.BackColor = System.Drawing.Color.Transparent;
            this.label29A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label29A.Location = new System.Drawing.Point(651, 453);
            this.label29A.Name = "label29A";
            this.label29A.Size = new System.Drawing.Size(123, 35);
            this.label29A.TabIndex = 67;
            this.label29A.Text = "uiLabel1";
            this.label29A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label39A
            // 
            this.label39A.AutoSize = true;
            this.label39A.BackColor = System.Drawing.Color.Transparent;
            this.label39A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label39A.Location = new System.Drawing.Point(870, 453);
            this.label39A.Name = "label39A";
            this.label39A.Size = new System.Drawing.Size(123, 35);
            this.label39A.TabIndex = 67;
            this.label39A.Text = "uiLabel1";
            this.label39A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label22.Location = new System.Drawing.Point(575, 201);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(73, 21);
            this.label22.TabIndex = 67;
            this.label22.Text = "uiLabel1";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label32.Location = new System.Drawing.Point(794, 201);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(73, 21);
            this.label32.TabIndex = 67;
            this.label32.Text = "uiLabel1";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label24.Location = new System.Drawing.Point(575, 273);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(73, 21);
            this.label24.TabIndex = 67;
            this.label24.Text = "uiLabel1";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label34.Location = new System.Drawing.Point(794, 273);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(73, 21);
            this.label34.TabIndex = 67;
            this.label34.Text = "uiLabel1";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label28.Location = new System.Drawing.Point(575, 417);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(73, 21);
            this.label28.TabIndex = 67;
            this.label28.Text = "uiLabel1";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label38.Location = new System.Drawing.Point(794, 417);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(73, 21);
            this.label38.TabIndex = 67;
            this.label38.Text = "uiLabel1";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label26.Location = new System.Drawing.Point(575, 345);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(73, 21);
            this.label26.TabIndex = 67;
            this.label26.Text = "uiLabel1";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label36.Location = new System.Drawing.Point(794, 345);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(73, 21);
            this.label36.TabIndex = 67;
            this.label36.Text = "uiLabel1";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label30.Location = new System.Drawing.Point(575, 489);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(73, 21);
            this.label30.TabIndex = 67;
            this.label30.Text = "uiLabel1";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22A
            // 
            this.label22A.AutoSize = true;
            this.label22A.BackColor = System.Drawing.Color.Transparent;
            this.label22A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label22A.Location = new System.Drawing.Point(651, 201);
            this.label22A.Name = "label22A";
            this.label22A.Size = new System.Drawing.Size(123, 35);
            this.label22A.TabIndex = 67;
            this.label22A.Text = "uiLabel1";
            this.label22A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label40.Location = new System.Drawing.Point(794, 489);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(73, 21);
            this.label40.TabIndex = 67;
            this.label40.Text = "uiLabel1";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32A
            // 
            this.label32A.AutoSize = true;
            this.label32A.BackColor = System.Drawing.Color.Transparent;
            this.label32A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label32A.Location = new System.Drawing.Point(870, 201);
            this.label32A.Name = "label32A";
            this.label32A.Size = new System.Drawing.Size(123, 35);
            this.label32A.TabIndex = 67;
            this.label32A.Text = "uiLabel1";
            this.label32A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24A
            // 
            this.label24A.AutoSize = true;
            this.label24A.BackColor = System.Drawing.Color.Transparent;
            this.label24A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label24A.Location = new System.Drawing.Point(651, 273);
            this.label24A.Name = "label24A";
            this.label24A.Size = new System.Drawing.Size(123, 35);
            this.label24A.TabIndex = 67;
            this.label24A.Text = "uiLabel1";
            this.label24A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label34A
            // 
            this.label34A.AutoSize = true;
            this.label34A.BackColor = System.Drawing.Color.Transparent;
            this.label34A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label34A.Location = new System.Drawing.Point(870, 273);
            this.label34A.Name = "label34A";
            this.label34A.Size = new System.Drawing.Size(123, 35);
            this.label34A.TabIndex = 67;
            this.label34A.Text = "uiLabel1";
            this.label34A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28A
            // 
            this.label28A.AutoSize = true;
            this.label28A.BackColor = System.Drawing.Color.Transparent;
            this.label28A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label28A.Location = new System.Drawing.Point(651, 417);
            this.label28A.Name = "label28A";
            this.label28A.Size = new System.Drawing.Size(123, 35);
            this.label28A.TabIndex = 67;
            this.label28A.Text = "uiLabel1";
            this.label28A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label38A
            // 
            this.label38A.AutoSize = true;
            this.label38A.BackColor = System.Drawing.Color.Transparent;
            this.label38A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label38A.Location = new System.Drawing.Point(870, 417);
            this.label38A.Name = "label38A";
            this.label38A.Size = new System.Drawing.Size(123, 35);
            this.label38A.TabIndex = 67;
            this.label38A.Text = "uiLabel1";
            this.label38A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26A
            // 
            this.label26A.AutoSize = true;
            this.label26A.BackColor = System.Drawing.Color.Transparent;
            this.label26A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label26A.Location = new System.Drawing.Point(651, 345);
            this.label26A.Name = "label26A";
            this.label26A.Size = new System.Drawing.Size(123, 35);
            this.label26A.TabIndex = 67;
            this.label26A.Text = "uiLabel1";
            this.label26A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label36A
            // 
            this.label36A.AutoSize = true;
            this.label36A.BackColor = System.Drawing.Color.Transparent;
            this.label36A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label36A.Location = new System.Drawing.Point(870, 345);
            this.label36A.Name = "label36A";
            this.label36A.Size = new System.Drawing.Size(123, 35);
            this.label36A.TabIndex = 67;
            this.label36A.Text = "uiLabel1";
            this.label36A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30A
            // 
            this.label30A.AutoSize = true;
            this.label30A.BackColor = System.Drawing.Color.Transparent;
            this.label30A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label30A.Location = new System.Drawing.Point(651, 489);
            this.label30A.Name = "label30A";
            this.label30A.Size = new System.Drawing.Size(123, 35);
            this.label30A.TabIndex = 67;
            this.label30A.Text = "uiLabel1";
            this.label30A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label40A
            // 
            this.label40A.AutoSize = true;
            this.label40A.BackColor = System.Drawing.Color.Transparent;
            this.label40A.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.label40A.Location = new System.Drawing.Point(870, 489);
            this.label40A.Name = "label40A";
            this.label40A.Size = new System.Drawing.Size(123, 35);
            this.label40A.TabIndex = 67;
            this.label40A.Text = "uiLabel1";
            this.label40A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1276, 694);
            this.Controls.Add(this.label40A);
            this.Controls.Add(this.label20A);
            this.Controls.Add(this.label30A);
            this.Controls.Add(this.label10A);
            this.Controls.Add(this.label36A);
            this.Controls.Add(this.label16A);
            this.Controls.Add(this.label26A);
            this.Controls.Add(this.label06A);
            this.Controls.Add(this.label38A);
            this.Controls.Add(this.label18A);
            this.Controls.Add(this.label28A);
            this.Controls.Add(this.label08A);
            this.Controls.Add(this.label34A);
            this.Controls.Add(this.label14A);
            this.Controls.Add(this.label24A);
            this.Controls.Add(this.label04A);
            this.Controls.Add(this.label32A);
            this.Controls.Add(this.label12A);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label22A);
            this.Controls.Add(this.label02A);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label06);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label08);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label04);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label02);
            this.Controls.Add(this.label39A);
            this.Controls.Add(this.label19A);
            this.Controls.Add(this.label29A);
            this.Controls.Add(this.label09A);
            this.Controls.Add(this.label35A);
            this.Controls.Add(this.label15A);
            this.Controls.Add(this.label25A);
            this.Controls.Add(this.label05A);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.label09);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label05);
            this.Controls.Add(this.label37A);
            this.Controls.Add(this.label17A);
            this.Controls.Add(this.label27A);
            this.Controls.Add(this.label07A);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label07);
            this.Controls.Add(this.label33A);
            this.Controls.Add(this.label13A);
            this.Controls.Add(this.label23A);
            this.Controls.Add(this.label03A);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label03);
            this.Controls.Add(this.label31A);
            this.Controls.Add(this.label21A);
            this.Controls.Add(this.label11A);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label01A);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label01);
            this.Controls.Add(this.label_showPanel);
            this.Controls.Add(this.label_titleTopMiddle);
            this.Controls.Add(this.label_titleCenterMiddle);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.pictureBox_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "mainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "摇号软件系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainForm_FormClosing);
            this.Load += new System.EventHandler(this.mainForm_Load);
            this.Shown += new System.EventHandler(this.mainForm_Shown);
            this.SizeChanged += new System.EventHandler(this.mainForm_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mainForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_main)).EndInit();
            this.panel_bottom.ResumeLayout(false);
            this.panel_bottom.PerformLayout();
            this.contextMenuStrip_main.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
