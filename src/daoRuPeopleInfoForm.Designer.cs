namespace MivaZo
{
    partial class daoRuPeopleInfoForm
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
            this.uiLabel_file = new Sunny.UI.UILabel();
            this.uiButtonEXIT = new Sunny.UI.UIButton();
            this.uiButton_import = new Sunny.UI.UIButton();
            this.uiButton_open = new Sunny.UI.UIButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.listView_1 = new System.Windows.Forms.ListView();
            this.uiLabel_people = new Sunny.UI.UILabel();
            this.uiGroupBox1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiLabel_file);
            this.uiGroupBox1.Controls.Add(this.uiButtonEXIT);
            this.uiGroupBox1.Controls.Add(this.uiButton_import);
            this.uiGroupBox1.Controls.Add(this.uiButton_open);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiGroupBox1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Padding = new System.Windows.Forms.Padding(0, 31, 0, 0);
            this.uiGroupBox1.Size = new System.Drawing.Size(1000, 76);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "数据导入";
            this.uiGroupBox1.TitleTop = 15;
            // 
            // uiLabel_file
            // 
            this.uiLabel_file.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel_file.ForeColor = System.Drawing.Color.Blue;
            this.uiLabel_file.Location = new System.Drawing.Point(380, 34);
            this.uiLabel_file.Name = "uiLabel_file";
            this.uiLabel_file.Size = new System.Drawing.Size(600, 28);
            this.uiLabel_file.TabIndex = 3;
            this.uiLabel_file.Text = "Excel列：排序1、排序2、姓名、手机、公司/部门、计划名单、即兴名单、备注";
            this.uiLabel_file.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiButtonEXIT
            // 
            this.uiButtonEXIT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButtonEXIT.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButtonEXIT.Location = new System.Drawing.Point(270, 34);
            this.uiButtonEXIT.Name = "uiButtonEXIT";
            this.uiButtonEXIT.Size = new System.Drawing.Size(100, 28);
            this.uiButtonEXIT.TabIndex = 2;
            this.uiButtonEXIT.Text = "退出";
            this.uiButtonEXIT.Click += new System.EventHandler(this.uiButtonEXIT_Click);
            // 
            // uiButton_import
            // 
            this.uiButton_import.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_import.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_import.Location = new System.Drawing.Point(145, 34);
            this.uiButton_import.Name = "uiButton_import";
            this.uiButton_import.Size = new System.Drawing.Size(115, 28);
            this.uiButton_import.TabIndex = 1;
            this.uiButton_import.Text = "导入人员表";
            this.uiButton_import.Click += new System.EventHandler(this.uiButton_import_Click);
            // 
            // uiButton_open
            // 
            this.uiButton_open.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_open.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_open.Location = new System.Drawing.Point(20, 34);
            this.uiButton_open.Name = "uiButton_open";
            this.uiButton_open.Size = new System.Drawing.Size(115, 28);
            this.uiButton_open.TabIndex = 0;
            this.uiButton_open.Text = "打开Excel";
            this.uiButton_open.Click += new System.EventHandler(this.uiButton_open_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Location = new System.Drawing.Point(12, 84);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(976, 240);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Excel数据";
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 17);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(970, 220);
            this.dataGridView1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listView_1);
            this.groupBox2.Controls.Add(this.uiLabel_people);
            this.groupBox2.Location = new System.Drawing.Point(12, 330);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(976, 300);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "人员信息";
            // 
            // listView_1
            // 
            this.listView_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_1.FullRowSelect = true;
            this.listView_1.GridLines = true;
            this.listView_1.HideSelection = false;
            this.listView_1.Location = new System.Drawing.Point(3, 45);
            this.listView_1.MultiSelect = false;
            this.listView_1.Name = "listView_1";
            this.listView_1.Size = new System.Drawing.Size(970, 252);
            this.listView_1.TabIndex = 1;
            this.listView_1.UseCompatibleStateImageBehavior = false;
            this.listView_1.View = System.Windows.Forms.View.Details;
            this.listView_1.DoubleClick += new System.EventHandler(this.listView_1_DoubleClick);
            // 
            // uiLabel_people
            // 
            this.uiLabel_people.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiLabel_people.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.uiLabel_people.ForeColor = System.Drawing.Color.Blue;
            this.uiLabel_people.Location = new System.Drawing.Point(3, 17);
            this.uiLabel_people.Name = "uiLabel_people";
            this.uiLabel_people.Size = new System.Drawing.Size(970, 28);
            this.uiLabel_people.TabIndex = 0;
            this.uiLabel_people.Text = "人员信息";
            this.uiLabel_people.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // daoRuPeopleInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 642);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.uiGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "daoRuPeopleInfoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据导入";
            this.Load += new System.EventHandler(this.daoRuPeopleInfoForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.daoRuPeopleInfoForm_KeyDown);
            this.uiGroupBox1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Sunny.UI.UIGroupBox uiGroupBox1;
        private Sunny.UI.UILabel uiLabel_file;
        private Sunny.UI.UIButton uiButtonEXIT;
        private Sunny.UI.UIButton uiButton_import;
        private Sunny.UI.UIButton uiButton_open;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListView listView_1;
        private Sunny.UI.UILabel uiLabel_people;
    }
}
