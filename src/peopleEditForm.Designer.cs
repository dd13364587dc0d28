namespace MivaZo
{
    partial class peopleEditForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(peopleEditForm));
            this.uiGroupBox2 = new Sunny.UI.UIGroupBox();
            this.uiLabel12 = new Sunny.UI.UILabel();
            this.uiButtonEXIT = new Sunny.UI.UIButton();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.uiButton_delete = new Sunny.UI.UIButton();
            this.uiButton_update = new Sunny.UI.UIButton();
            this.uiLabel10 = new Sunny.UI.UILabel();
            this.uiTextBox_other = new Sunny.UI.UITextBox();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiLabel17 = new Sunny.UI.UILabel();
            this.uiLabel13 = new Sunny.UI.UILabel();
            this.uiLabel9 = new Sunny.UI.UILabel();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiTextBox_loginTIME = new Sunny.UI.UITextBox();
            this.uiTextBox_dataFrom = new Sunny.UI.UITextBox();
            this.uiTextBox_NO1 = new Sunny.UI.UITextBox();
            this.uiLabel16 = new Sunny.UI.UILabel();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.uiTextBox_ID = new Sunny.UI.UITextBox();
            this.uiTextBox_NAME = new Sunny.UI.UITextBox();
            this.uiTextBox_CONTACT1 = new Sunny.UI.UITextBox();
            this.uiTextBox_COMP = new Sunny.UI.UITextBox();
            this.uiLabel15 = new Sunny.UI.UILabel();
            this.uiLabel8 = new Sunny.UI.UILabel();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiTextBox_selectTIME = new Sunny.UI.UITextBox();
            this.uiTextBox_PLAN = new Sunny.UI.UITextBox();
            this.uiTextBox_registerTIME = new Sunny.UI.UITextBox();
            this.uiTextBox_NO2 = new Sunny.UI.UITextBox();
            this.uiTextBox_planSHEET = new Sunny.UI.UITextBox();
            this.uiTextBox_resetTIME = new Sunny.UI.UITextBox();
            this.uiTextBox_TEMP = new Sunny.UI.UITextBox();
            this.uiTextBox_invalid = new Sunny.UI.UITextBox();
            this.uiLabel14 = new Sunny.UI.UILabel();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiTextBox_tempSHEET = new Sunny.UI.UITextBox();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.uiLabel12);
            this.uiGroupBox2.Controls.Add(this.uiButtonEXIT);
            this.uiGroupBox2.Controls.Add(this.uiLabel11);
            this.uiGroupBox2.Controls.Add(this.uiButton_delete);
            this.uiGroupBox2.Controls.Add(this.uiButton_update);
            this.uiGroupBox2.Controls.Add(this.uiLabel10);
            this.uiGroupBox2.Controls.Add(this.uiTextBox_other);
            this.uiGroupBox2.Controls.Add(this.uiLabel3);
            this.uiGroupBox2.Controls.Add(this.uiLabel17);
            this.uiGroupBox2.Controls.Add(this.uiLabel13);
            this.uiGroupBox2.Controls.Add(this.uiLabel9);
            this.uiGroupBox2.Controls.Add(this.uiLabel4);
            this.uiGroupBox2.Controls.Add(this.uiTextBox_loginTIME);
            this.uiGroupBox2.Controls.Add(this.uiTextBox_dataFrom);
            this.uiGroupBox2.Controls.Add(this.uiTextBox_NO1);
            this.uiGroupBox2.Controls.Add(this.uiLabel16);
            this.uiGroupBox2.Controls.Add(this.uiLabel6);
            this.uiGroupBox2.Controls.Add(this.uiLabel7);
            this.uiGroupBox2.Controls.Add(this.uiTextBox_ID);
            this.uiGroupBox2.Controls.Add(this.uiTextBox_NAME);
            this.uiGroupBox2.Controls.Add(this.uiTextBox_CONTACT1);
            this.uiGroupBox2.Controls.Add(this.uiTextBox_COMP);
            this.uiGroupBox2.Controls.Add(this.uiLabel15);
            this.uiGroupBox2.Controls.Add(this.uiLabel8);
            this.uiGroupBox2.Controls.Add(this.uiLabel2);
            this.uiGroupBox2.Controls.Add(this.uiTextBox_selectTIME);
            this.uiGroupBox2.Controls.Add(this.uiTextBox_PLAN);
            this.uiGroupBox2.Controls.Add(this.uiTextBox_registerTIME);
            this.uiGroupBox2.Controls.Add(this.uiTextBox_NO2);
            this.uiGroupBox2.Controls.Add(this.uiTextBox_planSHEET);
            this.uiGroupBox2.Controls.Add(this.uiTextBox_resetTIME);
            this.uiGroupBox2.Controls.Add(this.uiTextBox_TEMP);
            this.uiGroupBox2.Controls.Add(this.uiTextBox_invalid);
            this.uiGroupBox2.Controls.Add(this.uiLabel14);
            this.uiGroupBox2.Controls.Add(this.uiLabel1);
            this.uiGroupBox2.Controls.Add(this.uiTextBox_tempSHEET);
            this.uiGroupBox2.Controls.Add(this.uiLabel5);
            this.uiGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.uiGroupBox2.Size = new System.Drawing.Size(1133, 359);
            this.uiGroupBox2.TabIndex = 18;
            this.uiGroupBox2.Text = null;
            this.uiGroupBox2.TitleTop = 0;
            // 
            // uiLabel12
            // 
            this.uiLabel12.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel12.Location = new System.Drawing.Point(13, 15);
            this.uiLabel12.Name = "uiLabel12";
            this.uiLabel12.Size = new System.Drawing.Size(266, 23);
            this.uiLabel12.TabIndex = 14;
            this.uiLabel12.Text = "*ID：";
            this.uiLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiButtonEXIT
            // 
            this.uiButtonEXIT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButtonEXIT.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButtonEXIT.Location = new System.Drawing.Point(1033, 312);
            this.uiButtonEXIT.Name = "uiButtonEXIT";
            this.uiButtonEXIT.Size = new System.Drawing.Size(74, 29);
            this.uiButtonEXIT.TabIndex = 3;
            this.uiButtonEXIT.Text = "退出";
            this.uiButtonEXIT.Click += new System.EventHandler(this.uiButtonEXIT_Click);
            // 
            // uiLabel11
            // 
            this.uiLabel11.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel11.Location = new System.Drawing.Point(290, 13);
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Size = new System.Drawing.Size(266, 23);
            this.uiLabel11.TabIndex = 14;
            this.uiLabel11.Text = "*姓名：";
            this.uiLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiButton_delete
            // 
            this.uiButton_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_delete.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_delete.Location = new System.Drawing.Point(873, 312);
            this.uiButton_delete.Name = "uiButton_delete";
            this.uiButton_delete.Size = new System.Drawing.Size(74, 29);
            this.uiButton_delete.TabIndex = 3;
            this.uiButton_delete.Text = "删除";
            this.uiButton_delete.Click += new System.EventHandler(this.uiButton_delete_Click);
            // 
            // uiButton_update
            // 
            this.uiButton_update.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton_update.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_update.Location = new System.Drawing.Point(953, 312);
            this.uiButton_update.Name = "uiButton_update";
            this.uiButton_update.Size = new System.Drawing.Size(74, 29);
            this.uiButton_update.TabIndex = 3;
            this.uiButton_update.Text = "修改";
            this.uiButton_update.Click += new System.EventHandler(this.uiButton_update_Click);
            // 
            // uiLabel10
            // 
            this.uiLabel10.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel10.Location = new System.Drawing.Point(13, 249);
            this.uiLabel10.Name = "uiLabel10";
            this.uiLabel10.Size = new System.Drawing.Size(100, 23);
            this.uiLabel10.TabIndex = 12;
            this.uiLabel10.Text = "备注：";
            this.uiLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_other
            // 
            this.uiTextBox_other.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_other.FillColor = System.Drawing.Color.White;
            this.uiTextBox_other.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_other.Location = new System.Drawing.Point(13, 274);
            this.uiTextBox_other.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_other.Maximum = 2147483647D;
            this.uiTextBox_other.Minimum = -2147483648D;
            this.uiTextBox_other.Name = "uiTextBox_other";
            this.uiTextBox_other.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_other.Size = new System.Drawing.Size(1096, 29);
            this.uiTextBox_other.TabIndex = 13;
            // 
            // uiLabel3
            // 
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel3.Location = new System.Drawing.Point(566, 13);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(266, 23);
            this.uiLabel3.TabIndex = 0;
            this.uiLabel3.Text = "*手机：";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel17
            // 
            this.uiLabel17.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel17.Location = new System.Drawing.Point(843, 190);
            this.uiLabel17.Name = "uiLabel17";
            this.uiLabel17.Size = new System.Drawing.Size(266, 23);
            this.uiLabel17.TabIndex = 12;
            this.uiLabel17.Text = "登录时间：";
            this.uiLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel13
            // 
            this.uiLabel13.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel13.Location = new System.Drawing.Point(843, 131);
            this.uiLabel13.Name = "uiLabel13";
            this.uiLabel13.Size = new System.Drawing.Size(266, 23);
            this.uiLabel13.TabIndex = 12;
            this.uiLabel13.Text = "数据来源：";
            this.uiLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel9
            // 
            this.uiLabel9.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel9.Location = new System.Drawing.Point(843, 72);
            this.uiLabel9.Name = "uiLabel9";
            this.uiLabel9.Size = new System.Drawing.Size(266, 23);
            this.uiLabel9.TabIndex = 12;
            this.uiLabel9.Text = "排序1：";
            this.uiLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel4
            // 
            this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel4.Location = new System.Drawing.Point(843, 13);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(266, 23);
            this.uiLabel4.TabIndex = 12;
            this.uiLabel4.Text = "*公司/部门：";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_loginTIME
            // 
            this.uiTextBox_loginTIME.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_loginTIME.Enabled = false;
            this.uiTextBox_loginTIME.FillColor = System.Drawing.Color.White;
            this.uiTextBox_loginTIME.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_loginTIME.Location = new System.Drawing.Point(843, 215);
            this.uiTextBox_loginTIME.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_loginTIME.Maximum = 2147483647D;
            this.uiTextBox_loginTIME.Minimum = -2147483648D;
            this.uiTextBox_loginTIME.Name = "uiTextBox_loginTIME";
            this.uiTextBox_loginTIME.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_loginTIME.Size = new System.Drawing.Size(266, 29);
            this.uiTextBox_loginTIME.TabIndex = 13;
            // 
            // uiTextBox_dataFrom
            // 
            this.uiTextBox_dataFrom.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_dataFrom.Enabled = false;
            this.uiTextBox_dataFrom.FillColor = System.Drawing.Color.White;
            this.uiTextBox_dataFrom.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_dataFrom.Location = new System.Drawing.Point(843, 156);
            this.uiTextBox_dataFrom.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_dataFrom.Maximum = 2147483647D;
            this.uiTextBox_dataFrom.Minimum = -2147483648D;
            this.uiTextBox_dataFrom.Name = "uiTextBox_dataFrom";
            this.uiTextBox_dataFrom.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_dataFrom.Size = new System.Drawing.Size(266, 29);
            this.uiTextBox_dataFrom.TabIndex = 13;
            // 
            // uiTextBox_NO1
            // 
            this.uiTextBox_NO1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_NO1.FillColor = System.Drawing.Color.White;
            this.uiTextBox_NO1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_NO1.Location = new System.Drawing.Point(843, 97);
            this.uiTextBox_NO1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_NO1.Maximum = 2147483647D;
            this.uiTextBox_NO1.Minimum = -2147483648D;
            this.uiTextBox_NO1.Name = "uiTextBox_NO1";
            this.uiTextBox_NO1.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_NO1.Size = new System.Drawing.Size(266, 29);
            this.uiTextBox_NO1.TabIndex = 13;
            // 
            // uiLabel16
            // 
            this.uiLabel16.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel16.Location = new System.Drawing.Point(290, 190);
            this.uiLabel16.Name = "uiLabel16";
            this.uiLabel16.Size = new System.Drawing.Size(266, 23);
            this.uiLabel16.TabIndex = 12;
            this.uiLabel16.Text = "中签时间：";
            this.uiLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel6
            // 
            this.uiLabel6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel6.Location = new System.Drawing.Point(290, 131);
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Size = new System.Drawing.Size(266, 23);
            this.uiLabel6.TabIndex = 12;
            this.uiLabel6.Text = "计划状态：";
            this.uiLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel7
            // 
            this.uiLabel7.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel7.Location = new System.Drawing.Point(290, 72);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new System.Drawing.Size(266, 23);
            this.uiLabel7.TabIndex = 12;
            this.uiLabel7.Text = "计划名单：";
            this.uiLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_ID
            // 
            this.uiTextBox_ID.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_ID.Enabled = false;
            this.uiTextBox_ID.FillColor = System.Drawing.Color.White;
            this.uiTextBox_ID.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_ID.Location = new System.Drawing.Point(13, 38);
            this.uiTextBox_ID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_ID.Maximum = 2147483647D;
            this.uiTextBox_ID.Minimum = -2147483648D;
            this.uiTextBox_ID.Name = "uiTextBox_ID";
            this.uiTextBox_ID.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_ID.Size = new System.Drawing.Size(266, 29);
            this.uiTextBox_ID.TabIndex = 1;
            // 
            // uiTextBox_NAME
            // 
            this.uiTextBox_NAME.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_NAME.FillColor = System.Drawing.Color.White;
            this.uiTextBox_NAME.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_NAME.Location = new System.Drawing.Point(290, 38);
            this.uiTextBox_NAME.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_NAME.Maximum = 2147483647D;
            this.uiTextBox_NAME.Minimum = -2147483648D;
            this.uiTextBox_NAME.Name = "uiTextBox_NAME";
            this.uiTextBox_NAME.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_NAME.Size = new System.Drawing.Size(266, 29);
            this.uiTextBox_NAME.TabIndex = 1;
            // 
            // uiTextBox_CONTACT1
            // 
            this.uiTextBox_CONTACT1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_CONTACT1.FillColor = System.Drawing.Color.White;
            this.uiTextBox_CONTACT1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_CONTACT1.Location = new System.Drawing.Point(566, 38);
            this.uiTextBox_CONTACT1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_CONTACT1.Maximum = 2147483647D;
            this.uiTextBox_CONTACT1.Minimum = -2147483648D;
            this.uiTextBox_CONTACT1.Name = "uiTextBox_CONTACT1";
            this.uiTextBox_CONTACT1.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_CONTACT1.Size = new System.Drawing.Size(266, 29);
            this.uiTextBox_CONTACT1.TabIndex = 1;
            // 
            // uiTextBox_COMP
            // 
            this.uiTextBox_COMP.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_COMP.FillColor = System.Drawing.Color.White;
            this.uiTextBox_COMP.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_COMP.Location = new System.Drawing.Point(843, 38);
            this.uiTextBox_COMP.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_COMP.Maximum = 2147483647D;
            this.uiTextBox_COMP.Minimum = -2147483648D;
            this.uiTextBox_COMP.Name = "uiTextBox_COMP";
            this.uiTextBox_COMP.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_COMP.Size = new System.Drawing.Size(266, 29);
            this.uiTextBox_COMP.TabIndex = 13;
            // 
            // uiLabel15
            // 
            this.uiLabel15.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel15.Location = new System.Drawing.Point(13, 190);
            this.uiLabel15.Name = "uiLabel15";
            this.uiLabel15.Size = new System.Drawing.Size(266, 23);
            this.uiLabel15.TabIndex = 0;
            this.uiLabel15.Text = "注册时间：";
            this.uiLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel8
            // 
            this.uiLabel8.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel8.Location = new System.Drawing.Point(13, 131);
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Size = new System.Drawing.Size(266, 23);
            this.uiLabel8.TabIndex = 0;
            this.uiLabel8.Text = "排序2：";
            this.uiLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(13, 72);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(266, 23);
            this.uiLabel2.TabIndex = 0;
            this.uiLabel2.Text = "是否可用（0：禁用 1：可用）：";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_selectTIME
            // 
            this.uiTextBox_selectTIME.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_selectTIME.Enabled = false;
            this.uiTextBox_selectTIME.FillColor = System.Drawing.Color.White;
            this.uiTextBox_selectTIME.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_selectTIME.Location = new System.Drawing.Point(290, 215);
            this.uiTextBox_selectTIME.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_selectTIME.Maximum = 2147483647D;
            this.uiTextBox_selectTIME.Minimum = -2147483648D;
            this.uiTextBox_selectTIME.Name = "uiTextBox_selectTIME";
            this.uiTextBox_selectTIME.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_selectTIME.Size = new System.Drawing.Size(266, 29);
            this.uiTextBox_selectTIME.TabIndex = 13;
            // 
            // uiTextBox_PLAN
            // 
            this.uiTextBox_PLAN.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_PLAN.Enabled = false;
            this.uiTextBox_PLAN.FillColor = System.Drawing.Color.White;
            this.uiTextBox_PLAN.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_PLAN.Location = new System.Drawing.Point(290, 156);
            this.uiTextBox_PLAN.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_PLAN.Maximum = 2147483647D;
            this.uiTextBox_PLAN.Minimum = -2147483648D;
            this.uiTextBox_PLAN.Name = "uiTextBox_PLAN";
            this.uiTextBox_PLAN.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_PLAN.Size = new System.Drawing.Size(266, 29);
            this.uiTextBox_PLAN.TabIndex = 13;
            // 
            // uiTextBox_registerTIME
            // 
            this.uiTextBox_registerTIME.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_registerTIME.Enabled = false;
            this.uiTextBox_registerTIME.FillColor = System.Drawing.Color.White;
            this.uiTextBox_registerTIME.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_registerTIME.Location = new System.Drawing.Point(13, 215);
            this.uiTextBox_registerTIME.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_registerTIME.Maximum = 2147483647D;
            this.uiTextBox_registerTIME.Minimum = -2147483648D;
            this.uiTextBox_registerTIME.Name = "uiTextBox_registerTIME";
            this.uiTextBox_registerTIME.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_registerTIME.Size = new System.Drawing.Size(266, 29);
            this.uiTextBox_registerTIME.TabIndex = 1;
            // 
            // uiTextBox_NO2
            // 
            this.uiTextBox_NO2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_NO2.FillColor = System.Drawing.Color.White;
            this.uiTextBox_NO2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_NO2.Location = new System.Drawing.Point(13, 156);
            this.uiTextBox_NO2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_NO2.Maximum = 2147483647D;
            this.uiTextBox_NO2.Minimum = -2147483648D;
            this.uiTextBox_NO2.Name = "uiTextBox_NO2";
            this.uiTextBox_NO2.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_NO2.Size = new System.Drawing.Size(266, 29);
            this.uiTextBox_NO2.TabIndex = 1;
            // 
            // uiTextBox_planSHEET
            // 
            this.uiTextBox_planSHEET.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_planSHEET.FillColor = System.Drawing.Color.White;
            this.uiTextBox_planSHEET.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_planSHEET.Location = new System.Drawing.Point(290, 97);
            this.uiTextBox_planSHEET.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_planSHEET.Maximum = 2147483647D;
            this.uiTextBox_planSHEET.Minimum = -2147483648D;
            this.uiTextBox_planSHEET.Name = "uiTextBox_planSHEET";
            this.uiTextBox_planSHEET.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_planSHEET.Size = new System.Drawing.Size(266, 29);
            this.uiTextBox_planSHEET.TabIndex = 13;
            // 
            // uiTextBox_resetTIME
            // 
            this.uiTextBox_resetTIME.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_resetTIME.Enabled = false;
            this.uiTextBox_resetTIME.FillColor = System.Drawing.Color.White;
            this.uiTextBox_resetTIME.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_resetTIME.Location = new System.Drawing.Point(566, 215);
            this.uiTextBox_resetTIME.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_resetTIME.Maximum = 2147483647D;
            this.uiTextBox_resetTIME.Minimum = -2147483648D;
            this.uiTextBox_resetTIME.Name = "uiTextBox_resetTIME";
            this.uiTextBox_resetTIME.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_resetTIME.Size = new System.Drawing.Size(266, 29);
            this.uiTextBox_resetTIME.TabIndex = 1;
            // 
            // uiTextBox_TEMP
            // 
            this.uiTextBox_TEMP.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_TEMP.Enabled = false;
            this.uiTextBox_TEMP.FillColor = System.Drawing.Color.White;
            this.uiTextBox_TEMP.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_TEMP.Location = new System.Drawing.Point(566, 156);
            this.uiTextBox_TEMP.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_TEMP.Maximum = 2147483647D;
            this.uiTextBox_TEMP.Minimum = -2147483648D;
            this.uiTextBox_TEMP.Name = "uiTextBox_TEMP";
            this.uiTextBox_TEMP.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_TEMP.Size = new System.Drawing.Size(266, 29);
            this.uiTextBox_TEMP.TabIndex = 1;
            // 
            // uiTextBox_invalid
            // 
            this.uiTextBox_invalid.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_invalid.FillColor = System.Drawing.Color.White;
            this.uiTextBox_invalid.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_invalid.Location = new System.Drawing.Point(13, 97);
            this.uiTextBox_invalid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_invalid.Maximum = 2147483647D;
            this.uiTextBox_invalid.Minimum = -2147483648D;
            this.uiTextBox_invalid.Name = "uiTextBox_invalid";
            this.uiTextBox_invalid.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_invalid.Size = new System.Drawing.Size(266, 29);
            this.uiTextBox_invalid.TabIndex = 1;
            this.uiTextBox_invalid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.uiTextBox_invalid_KeyUp);
            // 
            // uiLabel14
            // 
            this.uiLabel14.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel14.Location = new System.Drawing.Point(566, 190);
            this.uiLabel14.Name = "uiLabel14";
            this.uiLabel14.Size = new System.Drawing.Size(266, 23);
            this.uiLabel14.TabIndex = 0;
            this.uiLabel14.Text = "重置时间：";
            this.uiLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(566, 131);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(266, 23);
            this.uiLabel1.TabIndex = 0;
            this.uiLabel1.Text = "即兴状态：";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox_tempSHEET
            // 
            this.uiTextBox_tempSHEET.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox_tempSHEET.FillColor = System.Drawing.Color.White;
            this.uiTextBox_tempSHEET.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox_tempSHEET.Location = new System.Drawing.Point(566, 97);
            this.uiTextBox_tempSHEET.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox_tempSHEET.Maximum = 2147483647D;
            this.uiTextBox_tempSHEET.Minimum = -2147483648D;
            this.uiTextBox_tempSHEET.Name = "uiTextBox_tempSHEET";
            this.uiTextBox_tempSHEET.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox_tempSHEET.Size = new System.Drawing.Size(266, 29);
            this.uiTextBox_tempSHEET.TabIndex = 1;
            // 
            // uiLabel5
            // 
            this.uiLabel5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel5.Location = new System.Drawing.Point(566, 72);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new System.Drawing.Size(266, 23);
            this.uiLabel5.TabIndex = 0;
            this.uiLabel5.Text = "即兴名单：";
            this.uiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // peopleEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1133, 359);
            this.Controls.Add(this.uiGroupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "peopleEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "信息编辑";
            this.Load += new System.EventHandler(this.peopleEditForm_Load);
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Sunny.UI.UIGroupBox uiGroupBox2;
        private Sunny.UI.UILabel uiLabel12;
        private Sunny.UI.UIButton uiButtonEXIT;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UIButton uiButton_update;
        private Sunny.UI.UILabel uiLabel10;
        private Sunny.UI.UITextBox uiTextBox_other;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UILabel uiLabel9;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UITextBox uiTextBox_NO1;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UITextBox uiTextBox_NAME;
        private Sunny.UI.UITextBox uiTextBox_CONTACT1;
        private Sunny.UI.UITextBox uiTextBox_COMP;
        private Sunny.UI.UILabel uiLabel8;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UITextBox uiTextBox_NO2;
        private Sunny.UI.UITextBox uiTextBox_planSHEET;
        private Sunny.UI.UITextBox uiTextBox_invalid;
        private Sunny.UI.UITextBox uiTextBox_tempSHEET;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UITextBox uiTextBox_ID;
        private Sunny.UI.UILabel uiLabel13;
        private Sunny.UI.UITextBox uiTextBox_dataFrom;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UITextBox uiTextBox_PLAN;
        private Sunny.UI.UITextBox uiTextBox_TEMP;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UILabel uiLabel17;
        private Sunny.UI.UITextBox uiTextBox_loginTIME;
        private Sunny.UI.UILabel uiLabel16;
        private Sunny.UI.UILabel uiLabel15;
        private Sunny.UI.UITextBox uiTextBox_selectTIME;
        private Sunny.UI.UITextBox uiTextBox_registerTIME;
        private Sunny.UI.UITextBox uiTextBox_resetTIME;
        private Sunny.UI.UILabel uiLabel14;
        private Sunny.UI.UIButton uiButton_delete;
    }
}
