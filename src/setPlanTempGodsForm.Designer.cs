namespace MivaZo
{
    partial class setPlanTempGodsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setPlanTempGodsForm));
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.退出CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入BToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.listView_1 = new System.Windows.Forms.ListView();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.查询AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.楼房查询BToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出BToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            this.uiGroupBox1 = new Sunny.UI.UIGroupBox();
            this.uiButton_reset_all_code = new Sunny.UI.UIButton();
            this.uiRadioButton2 = new Sunny.UI.UIRadioButton();
            this.uiRadioButton1 = new Sunny.UI.UIRadioButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView2
            // 
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(3, 44);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.Size = new System.Drawing.Size(451, 404);
            this.dataGridView2.TabIndex = 7;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(23, 23);
            this.toolStripMenuItem1.Text = "|";
            // 
            // 退出CToolStripMenuItem
            // 
            this.退出CToolStripMenuItem.Name = "退出CToolStripMenuItem";
            this.退出CToolStripMenuItem.Size = new System.Drawing.Size(59, 23);
            this.退出CToolStripMenuItem.Text = "退出(&E)";
            this.退出CToolStripMenuItem.Click += new System.EventHandler(this.退出CToolStripMenuItem_Click);
            // 
            // 导入BToolStripMenuItem
            // 
            this.导入BToolStripMenuItem.Name = "导入BToolStripMenuItem";
            this.导入BToolStripMenuItem.Size = new System.Drawing.Size(60, 23);
            this.导入BToolStripMenuItem.Text = "执行(&B)";
            this.导入BToolStripMenuItem.Click += new System.EventHandler(this.导入BToolStripMenuItem_Click);
            // 
            // 打开AToolStripMenuItem
            // 
            this.打开AToolStripMenuItem.Name = "打开AToolStripMenuItem";
            this.打开AToolStripMenuItem.Size = new System.Drawing.Size(60, 23);
            this.打开AToolStripMenuItem.Text = "打开(&A)";
            this.打开AToolStripMenuItem.Click += new System.EventHandler(this.打开AToolStripMenuItem_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView2);
            this.groupBox1.Controls.Add(this.menuStrip1);
            this.groupBox1.Location = new System.Drawing.Point(637, 84);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(457, 451);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "调整";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开AToolStripMenuItem,
            this.导入BToolStripMenuItem,
            this.退出CToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripTextBox1});
            this.menuStrip1.Location = new System.Drawing.Point(3, 17);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(451, 27);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripTextBox1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Italic);
            this.toolStripTextBox1.ForeColor = System.Drawing.Color.Blue;
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.ReadOnly = true;
            this.toolStripTextBox1.Size = new System.Drawing.Size(230, 23);
            this.toolStripTextBox1.Text = "misatro";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listView_1);
            this.groupBox2.Controls.Add(this.menuStrip2);
            this.groupBox2.Location = new System.Drawing.Point(12, 84);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(619, 451);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查询";
            // 
            // listView_1
            // 
            this.listView_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_1.FullRowSelect = true;
            this.listView_1.HideSelection = false;
            this.listView_1.Location = new System.Drawing.Point(3, 44);
            this.listView_1.Name = "listView_1";
            this.listView_1.Size = new System.Drawing.Size(613, 404);
            this.listView_1.TabIndex = 1;
            this.listView_1.UseCompatibleStateImageBehavior = false;
            this.listView_1.View = System.Windows.Forms.View.Details;
            // 
            // menuStrip2
            // 
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查询AToolStripMenuItem,
            this.楼房查询BToolStripMenuItem,
            this.退出BToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripTextBox2});
            this.menuStrip2.Location = new System.Drawing.Point(3, 17);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(613, 27);
            this.menuStrip2.TabIndex = 0;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // 查询AToolStripMenuItem
            // 
            this.查询AToolStripMenuItem.Name = "查询AToolStripMenuItem";
            this.查询AToolStripMenuItem.Size = new System.Drawing.Size(96, 23);
            this.查询AToolStripMenuItem.Text = "参与者查询(&A)";
            this.查询AToolStripMenuItem.Click += new System.EventHandler(this.查询AToolStripMenuItem_Click);
            // 
            // 楼房查询BToolStripMenuItem
            // 
            this.楼房查询BToolStripMenuItem.Name = "楼房查询BToolStripMenuItem";
            this.楼房查询BToolStripMenuItem.Size = new System.Drawing.Size(96, 23);
            this.楼房查询BToolStripMenuItem.Text = "抽签轮查询(&B)";
            this.楼房查询BToolStripMenuItem.Click += new System.EventHandler(this.楼房查询BToolStripMenuItem_Click);
            // 
            // 退出BToolStripMenuItem
            // 
            this.退出BToolStripMenuItem.Name = "退出BToolStripMenuItem";
            this.退出BToolStripMenuItem.Size = new System.Drawing.Size(60, 23);
            this.退出BToolStripMenuItem.Text = "退出(&C)";
            this.退出BToolStripMenuItem.Click += new System.EventHandler(this.退出CToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(23, 23);
            this.toolStripMenuItem2.Text = "|";
            // 
            // toolStripTextBox2
            // 
            this.toolStripTextBox2.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripTextBox2.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Italic);
            this.toolStripTextBox2.ForeColor = System.Drawing.Color.Blue;
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.ReadOnly = true;
            this.toolStripTextBox2.Size = new System.Drawing.Size(320, 23);
            this.toolStripTextBox2.Text = "misatro";
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.uiButton_reset_all_code);
            this.uiGroupBox1.Controls.Add(this.uiRadioButton2);
            this.uiGroupBox1.Controls.Add(this.uiRadioButton1);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiGroupBox1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Padding = new System.Windows.Forms.Padding(0, 31, 0, 0);
            this.uiGroupBox1.Size = new System.Drawing.Size(1101, 76);
            this.uiGroupBox1.TabIndex = 10;
            this.uiGroupBox1.Text = "计划&即兴";
            this.uiGroupBox1.TitleTop = 15;
            // 
            // uiButton_reset_all_code
            // 
            this.uiButton_reset_all_code.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_reset_all_code.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_reset_all_code.Location = new System.Drawing.Point(400, 34);
            this.uiButton_reset_all_code.Name = "uiButton_reset_all_code";
            this.uiButton_reset_all_code.Size = new System.Drawing.Size(207, 28);
            this.uiButton_reset_all_code.TabIndex = 1;
            this.uiButton_reset_all_code.Text = "初始化数据（计划&即兴）";
            this.uiButton_reset_all_code.Click += new System.EventHandler(this.uiButton_reset_all_code_Click);
            // 
            // uiRadioButton2
            // 
            this.uiRadioButton2.BackColor = System.Drawing.Color.Transparent;
            this.uiRadioButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiRadioButton2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiRadioButton2.Location = new System.Drawing.Point(221, 34);
            this.uiRadioButton2.Name = "uiRadioButton2";
            this.uiRadioButton2.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiRadioButton2.Size = new System.Drawing.Size(150, 29);
            this.uiRadioButton2.TabIndex = 0;
            this.uiRadioButton2.Text = "即兴抽签";
            // 
            // uiRadioButton1
            // 
            this.uiRadioButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiRadioButton1.Checked = true;
            this.uiRadioButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiRadioButton1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiRadioButton1.Location = new System.Drawing.Point(65, 34);
            this.uiRadioButton1.Name = "uiRadioButton1";
            this.uiRadioButton1.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiRadioButton1.Size = new System.Drawing.Size(150, 29);
            this.uiRadioButton1.TabIndex = 0;
            this.uiRadioButton1.Text = "计划抽签";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(613, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(234, 21);
            this.label1.TabIndex = 3;
            this.label1.Text = "*初始化会清空所有的ND数据。";
            // 
            // setPlanTempGodsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1101, 547);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip2;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "setPlanTempGodsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "数据设置";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.setPlanTempGodsForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 退出CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入BToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打开AToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 查询AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出BToolStripMenuItem;
        private System.Windows.Forms.ListView listView_1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;
        private System.Windows.Forms.ToolStripMenuItem 楼房查询BToolStripMenuItem;
        private Sunny.UI.UIGroupBox uiGroupBox1;
        private Sunny.UI.UIRadioButton uiRadioButton2;
        private Sunny.UI.UIRadioButton uiRadioButton1;
        private Sunny.UI.UIButton uiButton_reset_all_code;
        private System.Windows.Forms.Label label1;
    }
}
