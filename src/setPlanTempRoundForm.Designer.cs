namespace MivaZo
{
    partial class setPlanTempRoundForm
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
            this.uiButton_add = new Sunny.UI.UIButton();
            this.uiButton_update = new Sunny.UI.UIButton();
            this.uiButton_delete = new Sunny.UI.UIButton();
            this.uiButtonEXIT = new Sunny.UI.UIButton();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.uiLabel8 = new Sunny.UI.UILabel();
            this.uiTextBox_ID = new Sunny.UI.UITextBox();
            this.uiTextBox_NO1 = new Sunny.UI.UITextBox();
            this.uiTextBox_planName = new Sunny.UI.UITextBox();
            this.uiTextBox_planNumber = new Sunny.UI.UITextBox();
            this.uiTextBox_planSHEET = new Sunny.UI.UITextBox();
            this.uiTextBox_tempName = new Sunny.UI.UITextBox();
            this.uiTextBox_tempNumber = new Sunny.UI.UITextBox();
            this.uiTextBox_tempSHEET = new Sunny.UI.UITextBox();
            this.uiLabel9 = new Sunny.UI.UILabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.listView_1 = new System.Windows.Forms.ListView();
            this.uiLabel_round = new Sunny.UI.UILabel();
            this.uiGroupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiButton_add);
            this.uiGroupBox1.Controls.Add(this.uiButton_update);
            this.uiGroupBox1.Controls.Add(this.uiButton_delete);
            this.uiGroupBox1.Controls.Add(this.uiButtonEXIT);
            this.uiGroupBox1.Controls.Add(this.uiLabel1);
            this.uiGroupBox1.Controls.Add(this.uiLabel2);
            this.uiGroupBox1.Controls.Add(this.uiLabel3);
            this.uiGroupBox1.Controls.Add(this.uiLabel4);
            this.uiGroupBox1.Controls.Add(this.uiLabel5);
            this.uiGroupBox1.Controls.Add(this.uiLabel6);
            this.uiGroupBox1.Controls.Add(this.uiLabel7);
            this.uiGroupBox1.Controls.Add(this.uiLabel8);
            this.uiGroupBox1.Controls.Add(this.uiTextBox_ID);
            this.uiGroupBox1.Controls.Add(this.uiTextBox_NO1);
            this.uiGroupBox1.Controls.Add(this.uiTextBox_planName);
            this.uiGroupBox1.Controls.Add(this.uiTextBox_planNumber);
            this.uiGroupBox1.Controls.Add(this.uiTextBox_planSHEET);
            this.uiGroupBox1.Controls.Add(this.uiTextBox_tempName);
            this.uiGroupBox1.Controls.Add(this.uiTextBox_tempNumber);
            this.uiGroupBox1.Controls.Add(this.uiTextBox_tempSHEET);
            this.uiGroupBox1.Controls.Add(this.uiLabel9);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiGroupBox1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.uiGroupBox1.Size = new System.Drawing.Size(1010, 165);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = null;
            this.uiGroupBox1.TitleTop = 0;
            // 
            // uiButton_add
            // 
            this.uiButton_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_add.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_add.Location = new System.Drawing.Point(840, 60);
            this.uiButton_add.Name = "uiButton_add";
            this.uiButton_add.Size = new System.Drawing.Size(74, 29);
            this.uiButton_add.TabIndex = 10;
            this.uiButton_add.Text = "新增";
            this.uiButton_add.Click += new System.EventHandler(this.uiButton_add_Click);
            // 
            // uiButton_update
            // 
            this.uiButton_update.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_update.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_update.Location = new System.Drawing.Point(920, 60);
            this.uiButton_update.Name = "uiButton_update";
            this.uiButton_update.Size = new System.Drawing.Size(74, 29);
            this.uiButton_update.TabIndex = 11;
            this.uiButton_update.Text = "修改";
            this.uiButton_update.Click += new System.EventHandler(this.uiButton_update_Click);
            // 
            // uiButton_delete
            // 
            this.uiButton_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_delete.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_delete.Location = new System.Drawing.Point(840, 120);
            this.uiButton_delete.Name = "uiButton_delete";
            this.uiButton_delete.Size = new System.Drawing.Size(74, 29);
            this.uiButton_delete.TabIndex = 12;
            this.uiButton_delete.Text = "删除";
            this.uiButton_delete.Click += new System.EventHandler(this.uiButton_delete_Click);
            // 
            // uiButtonEXIT
            // 
            this.uiButtonEXIT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButtonEXIT.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButtonEXIT.Location = new System.Drawing.Point(920, 120);
            this.uiButtonEXIT.Name = "uiButtonEXIT";
            this.uiButtonEXIT.Size = new System.Drawing.Size(74, 29);
            this.uiButtonEXIT.TabIndex = 13;
            this.uiButtonEXIT.Text = "退出";
            this.uiButtonEXIT.Click += new System.EventHandler(this.uiButtonEXIT_Click);
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(13, 35);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(100, 23);
            this.uiLabel1.TabIndex = 20;
            this.uiLabel1.Text = "ID：";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(123, 35);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(100, 23);
            this.uiLabel2.TabIndex = 20;
            this.uiLabel2.Text = "*顺序：";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel3
            // 
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel3.Location = new System.Drawing.Point(233, 35);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(266, 23);
            this.uiLabel3.TabIndex = 20;
            this.uiLabel3.Text = "计划主题：";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel4
            // 
            this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel4.Location = new System.Drawing.Point(509, 35);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(100, 23);
            this.uiLabel4.TabIndex = 20;
            this.uiLabel4.Text = "计划数量：";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel5
            // 
            this.uiLabel5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel5.Location = new System.Drawing.Point(619, 35);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new System.Drawing.Size(200, 23);
            this.uiLabel5.TabIndex = 20;
            this.uiLabel5.Text = "计划名单：";
            this.uiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel6
            // 
            this.uiLabel6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel6.Location = new System.Drawing.Point(233, 95);
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Size = new System.Drawing.Size(266, 23);
            this.uiLabel6.TabIndex = 20;
            this.uiLabel6.Text = "即兴主题：";
            this.uiLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel7
            // 
            this.uiLabel7.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel7.Location = new System.Drawing.Point(509, 95);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new System.Drawing.Size(100, 23);
            this.uiLabel7.TabIndex = 20;
            this.uiLabel7.Text = "即兴数量：";
            this.uiLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel8
            // 
            this.uiLabel8.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel8.Location = new System.Drawing.Point(619, 95);
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Size = new System.Drawing.Size(200, 23);
            this.uiLabel8.TabIndex = 20;
            this.uiLabel8.Text = "即兴名单：";
            this.uiLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_ID
            // 
            this.uiTextBox_ID.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_ID.Enabled = false;
            this.uiTextBox_ID.FillColor = System.Drawing.Color.White;
            this.uiTextBox_ID.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_ID.Location = new System.Drawing.Point(13, 60);
            this.uiTextBox_ID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_ID.Maximum = 2147483647D;
            this.uiTextBox_ID.Minimum = -2147483648D;
            this.uiTextBox_ID.Name = "uiTextBox_ID";
            this.uiTextBox_ID.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_ID.Size = new System.Drawing.Size(100, 29);
            this.uiTextBox_ID.TabIndex = 1;
            // 
            // uiTextBox_NO1
            // 
            this.uiTextBox_NO1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_NO1.FillColor = System.Drawing.Color.White;
            this.uiTextBox_NO1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_NO1.Location = new System.Drawing.Point(123, 60);
            this.uiTextBox_NO1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_NO1.Maximum = 2147483647D;
            this.uiTextBox_NO1.Minimum = -2147483648D;
            this.uiTextBox_NO1.Name = "uiTextBox_NO1";
            this.uiTextBox_NO1.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_NO1.Size = new System.Drawing.Size(100, 29);
            this.uiTextBox_NO1.TabIndex = 2;
            // 
            // uiTextBox_planName
            // 
            this.uiTextBox_planName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_planName.FillColor = System.Drawing.Color.White;
            this.uiTextBox_planName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_planName.Location = new System.Drawing.Point(233, 60);
            this.uiTextBox_planName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_planName.Maximum = 2147483647D;
            this.uiTextBox_planName.Minimum = -2147483648D;
            this.uiTextBox_planName.Name = "uiTextBox_planName";
            this.uiTextBox_planName.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_planName.Size = new System.Drawing.Size(266, 29);
            this.uiTextBox_planName.TabIndex = 3;
            // 
            // uiTextBox_planNumber
            // 
            this.uiTextBox_planNumber.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_planNumber.FillColor = System.Drawing.Color.White;
            this.uiTextBox_planNumber.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_planNumber.Location = new System.Drawing.Point(509, 60);
            this.uiTextBox_planNumber.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_planNumber.Maximum = 2147483647D;
            this.uiTextBox_planNumber.Minimum = -2147483648D;
            this.uiTextBox_planNumber.Name = "uiTextBox_planNumber";
            this.uiTextBox_planNumber.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_planNumber.Size = new System.Drawing.Size(100, 29);
            this.uiTextBox_planNumber.TabIndex = 4;
            // 
            // uiTextBox_planSHEET
            // 
            this.uiTextBox_planSHEET.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_planSHEET.FillColor = System.Drawing.Color.White;
            this.uiTextBox_planSHEET.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_planSHEET.Location = new System.Drawing.Point(619, 60);
            this.uiTextBox_planSHEET.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_planSHEET.Maximum = 2147483647D;
            this.uiTextBox_planSHEET.Minimum = -2147483648D;
            this.uiTextBox_planSHEET.Name = "uiTextBox_planSHEET";
            this.uiTextBox_planSHEET.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_planSHEET.Size = new System.Drawing.Size(200, 29);
            this.uiTextBox_planSHEET.TabIndex = 5;
            // 
            // uiTextBox_tempName
            // 
            this.uiTextBox_tempName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_tempName.FillColor = System.Drawing.Color.White;
            this.uiTextBox_tempName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_tempName.Location = new System.Drawing.Point(233, 120);
            this.uiTextBox_tempName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_tempName.Maximum = 2147483647D;
            this.uiTextBox_tempName.Minimum = -2147483648D;
            this.uiTextBox_tempName.Name = "uiTextBox_tempName";
            this.uiTextBox_tempName.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_tempName.Size = new System.Drawing.Size(266, 29);
            this.uiTextBox_tempName.TabIndex = 6;
            // 
            // uiTextBox_tempNumber
            // 
            this.uiTextBox_tempNumber.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_tempNumber.FillColor = System.Drawing.Color.White;
            this.uiTextBox_tempNumber.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_tempNumber.Location = new System.Drawing.Point(509, 120);
            this.uiTextBox_tempNumber.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_tempNumber.Maximum = 2147483647D;
            this.uiTextBox_tempNumber.Minimum = -2147483648D;
            this.uiTextBox_tempNumber.Name = "uiTextBox_tempNumber";
            this.uiTextBox_tempNumber.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_tempNumber.Size = new System.Drawing.Size(100, 29);
            this.uiTextBox_tempNumber.TabIndex = 7;
            // 
            // uiTextBox_tempSHEET
            // 
            this.uiTextBox_tempSHEET.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_tempSHEET.FillColor = System.Drawing.Color.White;
            this.uiTextBox_tempSHEET.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_tempSHEET.Location = new System.Drawing.Point(619, 120);
            this.uiTextBox_tempSHEET.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_tempSHEET.Maximum = 2147483647D;
            this.uiTextBox_tempSHEET.Minimum = -2147483648D;
            this.uiTextBox_tempSHEET.Name = "uiTextBox_tempSHEET";
            this.uiTextBox_tempSHEET.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_tempSHEET.Size = new System.Drawing.Size(200, 29);
            this.uiTextBox_tempSHEET.TabIndex = 8;
            // 
            // uiLabel9
            // 
            this.uiLabel9.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.uiLabel9.ForeColor = System.Drawing.Color.Blue;
            this.uiLabel9.Location = new System.Drawing.Point(13, 95);
            this.uiLabel9.Name = "uiLabel9";
            this.uiLabel9.Size = new System.Drawing.Size(210, 54);
            this.uiLabel9.TabIndex = 20;
            this.uiLabel9.Text = "*主题至少填一个，数量1-30；名单对应人员的计划/即兴名单。";
            this.uiLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listView_1);
            this.groupBox2.Controls.Add(this.uiLabel_round);
            this.groupBox2.Location = new System.Drawing.Point(12, 170);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(986, 380);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "抽签轮";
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
            this.listView_1.Size = new System.Drawing.Size(980, 332);
            this.listView_1.TabIndex = 1;
            this.listView_1.UseCompatibleStateImageBehavior = false;
            this.listView_1.View = System.Windows.Forms.View.Details;
            this.listView_1.SelectedIndexChanged += new System.EventHandler(this.listView_1_SelectedIndexChanged);
            // 
            // uiLabel_round
            // 
            this.uiLabel_round.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiLabel_round.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.uiLabel_round.ForeColor = System.Drawing.Color.Blue;
            this.uiLabel_round.Location = new System.Drawing.Point(3, 17);
            this.uiLabel_round.Name = "uiLabel_round";
            this.uiLabel_round.Size = new System.Drawing.Size(980, 28);
            this.uiLabel_round.TabIndex = 0;
            this.uiLabel_round.Text = "抽签轮";
            this.uiLabel_round.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // setPlanTempRoundForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 562);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.uiGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "setPlanTempRoundForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "抽签管理";
            this.Load += new System.EventHandler(this.setPlanTempRoundForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.setPlanTempRoundForm_KeyDown);
            this.uiGroupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Sunny.UI.UIGroupBox uiGroupBox1;
        private Sunny.UI.UIButton uiButton_add;
        private Sunny.UI.UIButton uiButton_update;
        private Sunny.UI.UIButton uiButton_delete;
        private Sunny.UI.UIButton uiButtonEXIT;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UILabel uiLabel8;
        private Sunny.UI.UITextBox uiTextBox_ID;
        private Sunny.UI.UITextBox uiTextBox_NO1;
        private Sunny.UI.UITextBox uiTextBox_planName;
        private Sunny.UI.UITextBox uiTextBox_planNumber;
        private Sunny.UI.UITextBox uiTextBox_planSHEET;
        private Sunny.UI.UITextBox uiTextBox_tempName;
        private Sunny.UI.UITextBox uiTextBox_tempNumber;
        private Sunny.UI.UITextBox uiTextBox_tempSHEET;
        private Sunny.UI.UILabel uiLabel9;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListView listView_1;
        private Sunny.UI.UILabel uiLabel_round;
    }
}
