namespace MivaZo
{
    partial class extraConditionsForm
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
            this.uiGroupBox_PLAN = new Sunny.UI.UIGroupBox();
            this.checkBoxPLAN01 = new System.Windows.Forms.CheckBox();
            this.comboBoxPLAN_andOR_01 = new Sunny.UI.UIComboBox();
            this.comboBoxPLAN_condiField01 = new Sunny.UI.UIComboBox();
            this.comboBoxPLAN_likeNOTlike_01 = new Sunny.UI.UIComboBox();
            this.comboBoxPLAN_wildcard01 = new Sunny.UI.UIComboBox();
            this.checkBoxPLAN02 = new System.Windows.Forms.CheckBox();
            this.comboBoxPLAN_andOR_02 = new Sunny.UI.UIComboBox();
            this.comboBoxPLAN_condiField02 = new Sunny.UI.UIComboBox();
            this.comboBoxPLAN_likeNOTlike_02 = new Sunny.UI.UIComboBox();
            this.comboBoxPLAN_wildcard02 = new Sunny.UI.UIComboBox();
            this.checkBoxPLAN03 = new System.Windows.Forms.CheckBox();
            this.comboBoxPLAN_andOR_03 = new Sunny.UI.UIComboBox();
            this.comboBoxPLAN_condiField03 = new Sunny.UI.UIComboBox();
            this.comboBoxPLAN_likeNOTlike_03 = new Sunny.UI.UIComboBox();
            this.comboBoxPLAN_wildcard03 = new Sunny.UI.UIComboBox();
            this.checkBoxPLAN04 = new System.Windows.Forms.CheckBox();
            this.comboBoxPLAN_andOR_04 = new Sunny.UI.UIComboBox();
            this.comboBoxPLAN_condiField04 = new Sunny.UI.UIComboBox();
            this.comboBoxPLAN_likeNOTlike_04 = new Sunny.UI.UIComboBox();
            this.comboBoxPLAN_wildcard04 = new Sunny.UI.UIComboBox();
            this.checkBoxPLAN05 = new System.Windows.Forms.CheckBox();
            this.comboBoxPLAN_andOR_05 = new Sunny.UI.UIComboBox();
            this.comboBoxPLAN_condiField05 = new Sunny.UI.UIComboBox();
            this.comboBoxPLAN_likeNOTlike_05 = new Sunny.UI.UIComboBox();
            this.comboBoxPLAN_wildcard05 = new Sunny.UI.UIComboBox();
            this.checkBoxPLAN06 = new System.Windows.Forms.CheckBox();
            this.comboBoxPLAN_andOR_06 = new Sunny.UI.UIComboBox();
            this.comboBoxPLAN_condiField06 = new Sunny.UI.UIComboBox();
            this.comboBoxPLAN_likeNOTlike_06 = new Sunny.UI.UIComboBox();
            this.comboBoxPLAN_wildcard06 = new Sunny.UI.UIComboBox();
            this.uiGroupBox_TEMP = new Sunny.UI.UIGroupBox();
            this.checkBoxTEMP01 = new System.Windows.Forms.CheckBox();
            this.comboBoxTEMP_andOR_01 = new Sunny.UI.UIComboBox();
            this.comboBoxTEMP_condiField01 = new Sunny.UI.UIComboBox();
            this.comboBoxTEMP_likeNOTlike_01 = new Sunny.UI.UIComboBox();
            this.comboBoxTEMP_wildcard01 = new Sunny.UI.UIComboBox();
            this.checkBoxTEMP02 = new System.Windows.Forms.CheckBox();
            this.comboBoxTEMP_andOR_02 = new Sunny.UI.UIComboBox();
            this.comboBoxTEMP_condiField02 = new Sunny.UI.UIComboBox();
            this.comboBoxTEMP_likeNOTlike_02 = new Sunny.UI.UIComboBox();
            this.comboBoxTEMP_wildcard02 = new Sunny.UI.UIComboBox();
            this.checkBoxTEMP03 = new System.Windows.Forms.CheckBox();
            this.comboBoxTEMP_andOR_03 = new Sunny.UI.UIComboBox();
            this.comboBoxTEMP_condiField03 = new Sunny.UI.UIComboBox();
            this.comboBoxTEMP_likeNOTlike_03 = new Sunny.UI.UIComboBox();
            this.comboBoxTEMP_wildcard03 = new Sunny.UI.UIComboBox();
            this.checkBoxTEMP04 = new System.Windows.Forms.CheckBox();
            this.comboBoxTEMP_andOR_04 = new Sunny.UI.UIComboBox();
            this.comboBoxTEMP_condiField04 = new Sunny.UI.UIComboBox();
            this.comboBoxTEMP_likeNOTlike_04 = new Sunny.UI.UIComboBox();
            this.comboBoxTEMP_wildcard04 = new Sunny.UI.UIComboBox();
            this.checkBoxTEMP05 = new System.Windows.Forms.CheckBox();
            this.comboBoxTEMP_andOR_05 = new Sunny.UI.UIComboBox();
            this.comboBoxTEMP_condiField05 = new Sunny.UI.UIComboBox();
            this.comboBoxTEMP_likeNOTlike_05 = new Sunny.UI.UIComboBox();
            this.comboBoxTEMP_wildcard05 = new Sunny.UI.UIComboBox();
            this.checkBoxTEMP06 = new System.Windows.Forms.CheckBox();
            this.comboBoxTEMP_andOR_06 = new Sunny.UI.UIComboBox();
            this.comboBoxTEMP_condiField06 = new Sunny.UI.UIComboBox();
            this.comboBoxTEMP_likeNOTlike_06 = new Sunny.UI.UIComboBox();
            this.comboBoxTEMP_wildcard06 = new Sunny.UI.UIComboBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiButton_save = new Sunny.UI.UIButton();
            this.uiButton_cancel = new Sunny.UI.UIButton();
            this.uiGroupBox_PLAN.SuspendLayout();
            this.uiGroupBox_TEMP.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox_PLAN
            // 
            this.uiGroupBox_PLAN.Controls.Add(this.checkBoxPLAN01);
            this.uiGroupBox_PLAN.Controls.Add(this.comboBoxPLAN_andOR_01);
            this.uiGroupBox_PLAN.Controls.Add(this.comboBoxPLAN_condiField01);
            this.uiGroupBox_PLAN.Controls.Add(this.comboBoxPLAN_likeNOTlike_01);
            this.uiGroupBox_PLAN.Controls.Add(this.comboBoxPLAN_wildcard01);
            this.uiGroupBox_PLAN.Controls.Add(this.checkBoxPLAN02);
            this.uiGroupBox_PLAN.Controls.Add(this.comboBoxPLAN_andOR_02);
            this.uiGroupBox_PLAN.Controls.Add(this.comboBoxPLAN_condiField02);
            this.uiGroupBox_PLAN.Controls.Add(this.comboBoxPLAN_likeNOTlike_02);
            this.uiGroupBox_PLAN.Controls.Add(this.comboBoxPLAN_wildcard02);
            this.uiGroupBox_PLAN.Controls.Add(this.checkBoxPLAN03);
            this.uiGroupBox_PLAN.Controls.Add(this.comboBoxPLAN_andOR_03);
            this.uiGroupBox_PLAN.Controls.Add(this.comboBoxPLAN_condiField03);
            this.uiGroupBox_PLAN.Controls.Add(this.comboBoxPLAN_likeNOTlike_03);
            this.uiGroupBox_PLAN.Controls.Add(this.comboBoxPLAN_wildcard03);
            this.uiGroupBox_PLAN.Controls.Add(this.checkBoxPLAN04);
            this.uiGroupBox_PLAN.Controls.Add(this.comboBoxPLAN_andOR_04);
            this.uiGroupBox_PLAN.Controls.Add(this.comboBoxPLAN_condiField04);
            this.uiGroupBox_PLAN.Controls.Add(this.comboBoxPLAN_likeNOTlike_04);
            this.uiGroupBox_PLAN.Controls.Add(this.comboBoxPLAN_wildcard04);
            this.uiGroupBox_PLAN.Controls.Add(this.checkBoxPLAN05);
            this.uiGroupBox_PLAN.Controls.Add(this.comboBoxPLAN_andOR_05);
            this.uiGroupBox_PLAN.Controls.Add(this.comboBoxPLAN_condiField05);
            this.uiGroupBox_PLAN.Controls.Add(this.comboBoxPLAN_likeNOTlike_05);
            this.uiGroupBox_PLAN.Controls.Add(this.comboBoxPLAN_wildcard05);
            this.uiGroupBox_PLAN.Controls.Add(this.checkBoxPLAN06);
            this.uiGroupBox_PLAN.Controls.Add(this.comboBoxPLAN_andOR_06);
            this.uiGroupBox_PLAN.Controls.Add(this.comboBoxPLAN_condiField06);
            this.uiGroupBox_PLAN.Controls.Add(this.comboBoxPLAN_likeNOTlike_06);
            this.uiGroupBox_PLAN.Controls.Add(this.comboBoxPLAN_wildcard06);
            this.uiGroupBox_PLAN.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGroupBox_PLAN.Location = new System.Drawing.Point(20, 15);
            this.uiGroupBox_PLAN.Name = "uiGroupBox_PLAN";
            this.uiGroupBox_PLAN.Size = new System.Drawing.Size(700, 285);
            this.uiGroupBox_PLAN.TabIndex = 0;
            this.uiGroupBox_PLAN.Tag = "PLAN";
            this.uiGroupBox_PLAN.Text = "计划抽签附加条件";
            // 
            // checkBoxPLAN01
            // 
            this.checkBoxPLAN01.AutoSize = true;
            this.checkBoxPLAN01.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.checkBoxPLAN01.Location = new System.Drawing.Point(15, 37);
            this.checkBoxPLAN01.Name = "checkBoxPLAN01";
            this.checkBoxPLAN01.Size = new System.Drawing.Size(75, 25);
            this.checkBoxPLAN01.TabIndex = 0;
            this.checkBoxPLAN01.Text = "条件1";
            this.checkBoxPLAN01.UseVisualStyleBackColor = true;
            // 
            // comboBoxPLAN_andOR_01
            // 
            this.comboBoxPLAN_andOR_01.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxPLAN_andOR_01.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxPLAN_andOR_01.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.comboBoxPLAN_andOR_01.Location = new System.Drawing.Point(100, 35);
            this.comboBoxPLAN_andOR_01.Name = "comboBoxPLAN_andOR_01";
            this.comboBoxPLAN_andOR_01.Size = new System.Drawing.Size(80, 29);
            this.comboBoxPLAN_andOR_01.TabIndex = 1;
            // 
            // comboBoxPLAN_condiField01
            // 
            this.comboBoxPLAN_condiField01.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxPLAN_condiField01.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxPLAN_condiField01.Items.AddRange(new object[] {
            "_people_code",
            "_people_no1",
            "_people_no2",
            "_people_name",
            "_people_contact1",
            "_people_contact2",
            "_people_department",
            "_people_planDataSheet",
            "_people_tempDataSheet",
            "_people_dataFrom",
            "_people_other"});
            this.comboBoxPLAN_condiField01.Location = new System.Drawing.Point(190, 35);
            this.comboBoxPLAN_condiField01.Name = "comboBoxPLAN_condiField01";
            this.comboBoxPLAN_condiField01.Size = new System.Drawing.Size(210, 29);
            this.comboBoxPLAN_condiField01.TabIndex = 2;
            // 
            // comboBoxPLAN_likeNOTlike_01
            // 
            this.comboBoxPLAN_likeNOTlike_01.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxPLAN_likeNOTlike_01.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxPLAN_likeNOTlike_01.Items.AddRange(new object[] {
            "LIKE",
            "NOT LIKE"});
            this.comboBoxPLAN_likeNOTlike_01.Location = new System.Drawing.Point(410, 35);
            this.comboBoxPLAN_likeNOTlike_01.Name = "comboBoxPLAN_likeNOTlike_01";
            this.comboBoxPLAN_likeNOTlike_01.Size = new System.Drawing.Size(120, 29);
            this.comboBoxPLAN_likeNOTlike_01.TabIndex = 3;
            // 
            // comboBoxPLAN_wildcard01
            // 
            this.comboBoxPLAN_wildcard01.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxPLAN_wildcard01.Location = new System.Drawing.Point(540, 35);
            this.comboBoxPLAN_wildcard01.Name = "comboBoxPLAN_wildcard01";
            this.comboBoxPLAN_wildcard01.Size = new System.Drawing.Size(145, 29);
            this.comboBoxPLAN_wildcard01.TabIndex = 4;
            // 
            // checkBoxPLAN02
            // 
            this.checkBoxPLAN02.AutoSize = true;
            this.checkBoxPLAN02.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.checkBoxPLAN02.Location = new System.Drawing.Point(15, 77);
            this.checkBoxPLAN02.Name = "checkBoxPLAN02";
            this.checkBoxPLAN02.Size = new System.Drawing.Size(75, 25);
            this.checkBoxPLAN02.TabIndex = 5;
            this.checkBoxPLAN02.Text = "条件2";
            this.checkBoxPLAN02.UseVisualStyleBackColor = true;
            // 
            // comboBoxPLAN_andOR_02
            // 
            this.comboBoxPLAN_andOR_02.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxPLAN_andOR_02.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxPLAN_andOR_02.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.comboBoxPLAN_andOR_02.Location = new System.Drawing.Point(100, 75);
            this.comboBoxPLAN_andOR_02.Name = "comboBoxPLAN_andOR_02";
            this.comboBoxPLAN_andOR_02.Size = new System.Drawing.Size(80, 29);
            this.comboBoxPLAN_andOR_02.TabIndex = 6;
            // 
            // comboBoxPLAN_condiField02
            // 
            this.comboBoxPLAN_condiField02.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxPLAN_condiField02.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxPLAN_condiField02.Items.AddRange(new object[] {
            "_people_code",
            "_people_no1",
            "_people_no2",
            "_people_name",
            "_people_contact1",
            "_people_contact2",
            "_people_department",
            "_people_planDataSheet",
            "_people_tempDataSheet",
            "_people_dataFrom",
            "_people_other"});
            this.comboBoxPLAN_condiField02.Location = new System.Drawing.Point(190, 75);
            this.comboBoxPLAN_condiField02.Name = "comboBoxPLAN_condiField02";
            this.comboBoxPLAN_condiField02.Size = new System.Drawing.Size(210, 29);
            this.comboBoxPLAN_condiField02.TabIndex = 7;
            // 
            // comboBoxPLAN_likeNOTlike_02
            // 
            this.comboBoxPLAN_likeNOTlike_02.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxPLAN_likeNOTlike_02.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxPLAN_likeNOTlike_02.Items.AddRange(new object[] {
            "LIKE",
            "NOT LIKE"});
            this.comboBoxPLAN_likeNOTlike_02.Location = new System.Drawing.Point(410, 75);
            this.comboBoxPLAN_likeNOTlike_02.Name = "comboBoxPLAN_likeNOTlike_02";
            this.comboBoxPLAN_likeNOTlike_02.Size = new System.Drawing.Size(120, 29);
            this.comboBoxPLAN_likeNOTlike_02.TabIndex = 8;
            // 
            // comboBoxPLAN_wildcard02
            // 
            this.comboBoxPLAN_wildcard02.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxPLAN_wildcard02.Location = new System.Drawing.Point(540, 75);
            this.comboBoxPLAN_wildcard02.Name = "comboBoxPLAN_wildcard02";
            this.comboBoxPLAN_wildcard02.Size = new System.Drawing.Size(145, 29);
            this.comboBoxPLAN_wildcard02.TabIndex = 9;
            // 
            // checkBoxPLAN03
            // 
            this.checkBoxPLAN03.AutoSize = true;
            this.checkBoxPLAN03.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.checkBoxPLAN03.Location = new System.Drawing.Point(15, 117);
            this.checkBoxPLAN03.Name = "checkBoxPLAN03";
            this.checkBoxPLAN03.Size = new System.Drawing.Size(75, 25);
            this.checkBoxPLAN03.TabIndex = 10;
            this.checkBoxPLAN03.Text = "条件3";
            this.checkBoxPLAN03.UseVisualStyleBackColor = true;
            // 
            // comboBoxPLAN_andOR_03
            // 
            this.comboBoxPLAN_andOR_03.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxPLAN_andOR_03.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxPLAN_andOR_03.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.comboBoxPLAN_andOR_03.Location = new System.Drawing.Point(100, 115);
            this.comboBoxPLAN_andOR_03.Name = "comboBoxPLAN_andOR_03";
            this.comboBoxPLAN_andOR_03.Size = new System.Drawing.Size(80, 29);
            this.comboBoxPLAN_andOR_03.TabIndex = 11;
            // 
            // comboBoxPLAN_condiField03
            // 
            this.comboBoxPLAN_condiField03.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxPLAN_condiField03.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxPLAN_condiField03.Items.AddRange(new object[] {
            "_people_code",
            "_people_no1",
            "_people_no2",
            "_people_name",
            "_people_contact1",
            "_people_contact2",
            "_people_department",
            "_people_planDataSheet",
            "_people_tempDataSheet",
            "_people_dataFrom",
            "_people_other"});
            this.comboBoxPLAN_condiField03.Location = new System.Drawing.Point(190, 115);
            this.comboBoxPLAN_condiField03.Name = "comboBoxPLAN_condiField03";
            this.comboBoxPLAN_condiField03.Size = new System.Drawing.Size(210, 29);
            this.comboBoxPLAN_condiField03.TabIndex = 12;
            // 
            // comboBoxPLAN_likeNOTlike_03
            // 
            this.comboBoxPLAN_likeNOTlike_03.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxPLAN_likeNOTlike_03.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxPLAN_likeNOTlike_03.Items.AddRange(new object[] {
            "LIKE",
            "NOT LIKE"});
            this.comboBoxPLAN_likeNOTlike_03.Location = new System.Drawing.Point(410, 115);
            this.comboBoxPLAN_likeNOTlike_03.Name = "comboBoxPLAN_likeNOTlike_03";
            this.comboBoxPLAN_likeNOTlike_03.Size = new System.Drawing.Size(120, 29);
            this.comboBoxPLAN_likeNOTlike_03.TabIndex = 13;
            // 
            // comboBoxPLAN_wildcard03
            // 
            this.comboBoxPLAN_wildcard03.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxPLAN_wildcard03.Location = new System.Drawing.Point(540, 115);
            this.comboBoxPLAN_wildcard03.Name = "comboBoxPLAN_wildcard03";
            this.comboBoxPLAN_wildcard03.Size = new System.Drawing.Size(145, 29);
            this.comboBoxPLAN_wildcard03.TabIndex = 14;
            // 
            // checkBoxPLAN04
            // 
            this.checkBoxPLAN04.AutoSize = true;
            this.checkBoxPLAN04.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.checkBoxPLAN04.Location = new System.Drawing.Point(15, 157);
            this.checkBoxPLAN04.Name = "checkBoxPLAN04";
            this.checkBoxPLAN04.Size = new System.Drawing.Size(75, 25);
            this.checkBoxPLAN04.TabIndex = 15;
            this.checkBoxPLAN04.Text = "条件4";
            this.checkBoxPLAN04.UseVisualStyleBackColor = true;
            // 
            // comboBoxPLAN_andOR_04
            // 
            this.comboBoxPLAN_andOR_04.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxPLAN_andOR_04.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxPLAN_andOR_04.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.comboBoxPLAN_andOR_04.Location = new System.Drawing.Point(100, 155);
            this.comboBoxPLAN_andOR_04.Name = "comboBoxPLAN_andOR_04";
            this.comboBoxPLAN_andOR_04.Size = new System.Drawing.Size(80, 29);
            this.comboBoxPLAN_andOR_04.TabIndex = 16;
            // 
            // comboBoxPLAN_condiField04
            // 
            this.comboBoxPLAN_condiField04.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxPLAN_condiField04.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxPLAN_condiField04.Items.AddRange(new object[] {
            "_people_code",
            "_people_no1",
            "_people_no2",
            "_people_name",
            "_people_contact1",
            "_people_contact2",
            "_people_department",
            "_people_planDataSheet",
            "_people_tempDataSheet",
            "_people_dataFrom",
            "_people_other"});
            this.comboBoxPLAN_condiField04.Location = new System.Drawing.Point(190, 155);
            this.comboBoxPLAN_condiField04.Name = "comboBoxPLAN_condiField04";
            this.comboBoxPLAN_condiField04.Size = new System.Drawing.Size(210, 29);
            this.comboBoxPLAN_condiField04.TabIndex = 17;
            // 
            // comboBoxPLAN_likeNOTlike_04
            // 
            this.comboBoxPLAN_likeNOTlike_04.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxPLAN_likeNOTlike_04.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxPLAN_likeNOTlike_04.Items.AddRange(new object[] {
            "LIKE",
            "NOT LIKE"});
            this.comboBoxPLAN_likeNOTlike_04.Location = new System.Drawing.Point(410, 155);
            this.comboBoxPLAN_likeNOTlike_04.Name = "comboBoxPLAN_likeNOTlike_04";
            this.comboBoxPLAN_likeNOTlike_04.Size = new System.Drawing.Size(120, 29);
            this.comboBoxPLAN_likeNOTlike_04.TabIndex = 18;
            // 
            // comboBoxPLAN_wildcard04
            // 
            this.comboBoxPLAN_wildcard04.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxPLAN_wildcard04.Location = new System.Drawing.Point(540, 155);
            this.comboBoxPLAN_wildcard04.Name = "comboBoxPLAN_wildcard04";
            this.comboBoxPLAN_wildcard04.Size = new System.Drawing.Size(145, 29);
            this.comboBoxPLAN_wildcard04.TabIndex = 19;
            // 
            // checkBoxPLAN05
            // 
            this.checkBoxPLAN05.AutoSize = true;
            this.checkBoxPLAN05.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.checkBoxPLAN05.Location = new System.Drawing.Point(15, 197);
            this.checkBoxPLAN05.Name = "checkBoxPLAN05";
            this.checkBoxPLAN05.Size = new System.Drawing.Size(75, 25);
            this.checkBoxPLAN05.TabIndex = 20;
            this.checkBoxPLAN05.Text = "条件5";
            this.checkBoxPLAN05.UseVisualStyleBackColor = true;
            // 
            // comboBoxPLAN_andOR_05
            // 
            this.comboBoxPLAN_andOR_05.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxPLAN_andOR_05.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxPLAN_andOR_05.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.comboBoxPLAN_andOR_05.Location = new System.Drawing.Point(100, 195);
            this.comboBoxPLAN_andOR_05.Name = "comboBoxPLAN_andOR_05";
            this.comboBoxPLAN_andOR_05.Size = new System.Drawing.Size(80, 29);
            this.comboBoxPLAN_andOR_05.TabIndex = 21;
            // 
            // comboBoxPLAN_condiField05
            // 
            this.comboBoxPLAN_condiField05.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxPLAN_condiField05.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxPLAN_condiField05.Items.AddRange(new object[] {
            "_people_code",
            "_people_no1",
            "_people_no2",
            "_people_name",
            "_people_contact1",
            "_people_contact2",
            "_people_department",
            "_people_planDataSheet",
            "_people_tempDataSheet",
            "_people_dataFrom",
            "_people_other"});
            this.comboBoxPLAN_condiField05.Location = new System.Drawing.Point(190, 195);
            this.comboBoxPLAN_condiField05.Name = "comboBoxPLAN_condiField05";
            this.comboBoxPLAN_condiField05.Size = new System.Drawing.Size(210, 29);
            this.comboBoxPLAN_condiField05.TabIndex = 22;
            // 
            // comboBoxPLAN_likeNOTlike_05
            // 
            this.comboBoxPLAN_likeNOTlike_05.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxPLAN_likeNOTlike_05.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxPLAN_likeNOTlike_05.Items.AddRange(new object[] {
            "LIKE",
            "NOT LIKE"});
            this.comboBoxPLAN_likeNOTlike_05.Location = new System.Drawing.Point(410, 195);
            this.comboBoxPLAN_likeNOTlike_05.Name = "comboBoxPLAN_likeNOTlike_05";
            this.comboBoxPLAN_likeNOTlike_05.Size = new System.Drawing.Size(120, 29);
            this.comboBoxPLAN_likeNOTlike_05.TabIndex = 23;
            // 
            // comboBoxPLAN_wildcard05
            // 
            this.comboBoxPLAN_wildcard05.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxPLAN_wildcard05.Location = new System.Drawing.Point(540, 195);
            this.comboBoxPLAN_wildcard05.Name = "comboBoxPLAN_wildcard05";
            this.comboBoxPLAN_wildcard05.Size = new System.Drawing.Size(145, 29);
            this.comboBoxPLAN_wildcard05.TabIndex = 24;
            // 
            // checkBoxPLAN06
            // 
            this.checkBoxPLAN06.AutoSize = true;
            this.checkBoxPLAN06.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.checkBoxPLAN06.Location = new System.Drawing.Point(15, 237);
            this.checkBoxPLAN06.Name = "checkBoxPLAN06";
            this.checkBoxPLAN06.Size = new System.Drawing.Size(75, 25);
            this.checkBoxPLAN06.TabIndex = 25;
            this.checkBoxPLAN06.Text = "条件6";
            this.checkBoxPLAN06.UseVisualStyleBackColor = true;
            // 
            // comboBoxPLAN_andOR_06
            // 
            this.comboBoxPLAN_andOR_06.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxPLAN_andOR_06.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxPLAN_andOR_06.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.comboBoxPLAN_andOR_06.Location = new System.Drawing.Point(100, 235);
            this.comboBoxPLAN_andOR_06.Name = "comboBoxPLAN_andOR_06";
            this.comboBoxPLAN_andOR_06.Size = new System.Drawing.Size(80, 29);
            this.comboBoxPLAN_andOR_06.TabIndex = 26;
            // 
            // comboBoxPLAN_condiField06
            // 
            this.comboBoxPLAN_condiField06.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxPLAN_condiField06.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxPLAN_condiField06.Items.AddRange(new object[] {
            "_people_code",
            "_people_no1",
            "_people_no2",
            "_people_name",
            "_people_contact1",
            "_people_contact2",
            "_people_department",
            "_people_planDataSheet",
            "_people_tempDataSheet",
            "_people_dataFrom",
            "_people_other"});
            this.comboBoxPLAN_condiField06.Location = new System.Drawing.Point(190, 235);
            this.comboBoxPLAN_condiField06.Name = "comboBoxPLAN_condiField06";
            this.comboBoxPLAN_condiField06.Size = new System.Drawing.Size(210, 29);
            this.comboBoxPLAN_condiField06.TabIndex = 27;
            // 
            // comboBoxPLAN_likeNOTlike_06
            // 
            this.comboBoxPLAN_likeNOTlike_06.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxPLAN_likeNOTlike_06.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxPLAN_likeNOTlike_06.Items.AddRange(new object[] {
            "LIKE",
            "NOT LIKE"});
            this.comboBoxPLAN_likeNOTlike_06.Location = new System.Drawing.Point(410, 235);
            this.comboBoxPLAN_likeNOTlike_06.Name = "comboBoxPLAN_likeNOTlike_06";
            this.comboBoxPLAN_likeNOTlike_06.Size = new System.Drawing.Size(120, 29);
            this.comboBoxPLAN_likeNOTlike_06.TabIndex = 28;
            // 
            // comboBoxPLAN_wildcard06
            // 
            this.comboBoxPLAN_wildcard06.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxPLAN_wildcard06.Location = new System.Drawing.Point(540, 235);
            this.comboBoxPLAN_wildcard06.Name = "comboBoxPLAN_wildcard06";
            this.comboBoxPLAN_wildcard06.Size = new System.Drawing.Size(145, 29);
            this.comboBoxPLAN_wildcard06.TabIndex = 29;
            // 
            // uiGroupBox_TEMP
            // 
            this.uiGroupBox_TEMP.Controls.Add(this.checkBoxTEMP01);
            this.uiGroupBox_TEMP.Controls.Add(this.comboBoxTEMP_andOR_01);
            this.uiGroupBox_TEMP.Controls.Add(this.comboBoxTEMP_condiField01);
            this.uiGroupBox_TEMP.Controls.Add(this.comboBoxTEMP_likeNOTlike_01);
            this.uiGroupBox_TEMP.Controls.Add(this.comboBoxTEMP_wildcard01);
            this.uiGroupBox_TEMP.Controls.Add(this.checkBoxTEMP02);
            this.uiGroupBox_TEMP.Controls.Add(this.comboBoxTEMP_andOR_02);
            this.uiGroupBox_TEMP.Controls.Add(this.comboBoxTEMP_condiField02);
            this.uiGroupBox_TEMP.Controls.Add(this.comboBoxTEMP_likeNOTlike_02);
            this.uiGroupBox_TEMP.Controls.Add(this.comboBoxTEMP_wildcard02);
            this.uiGroupBox_TEMP.Controls.Add(this.checkBoxTEMP03);
            this.uiGroupBox_TEMP.Controls.Add(this.comboBoxTEMP_andOR_03);
            this.uiGroupBox_TEMP.Controls.Add(this.comboBoxTEMP_condiField03);
            this.uiGroupBox_TEMP.Controls.Add(this.comboBoxTEMP_likeNOTlike_03);
            this.uiGroupBox_TEMP.Controls.Add(this.comboBoxTEMP_wildcard03);
            this.uiGroupBox_TEMP.Controls.Add(this.checkBoxTEMP04);
            this.uiGroupBox_TEMP.Controls.Add(this.comboBoxTEMP_andOR_04);
            this.uiGroupBox_TEMP.Controls.Add(this.comboBoxTEMP_condiField04);
            this.uiGroupBox_TEMP.Controls.Add(this.comboBoxTEMP_likeNOTlike_04);
            this.uiGroupBox_TEMP.Controls.Add(this.comboBoxTEMP_wildcard04);
            this.uiGroupBox_TEMP.Controls.Add(this.checkBoxTEMP05);
            this.uiGroupBox_TEMP.Controls.Add(this.comboBoxTEMP_andOR_05);
            this.uiGroupBox_TEMP.Controls.Add(this.comboBoxTEMP_condiField05);
            this.uiGroupBox_TEMP.Controls.Add(this.comboBoxTEMP_likeNOTlike_05);
            this.uiGroupBox_TEMP.Controls.Add(this.comboBoxTEMP_wildcard05);
            this.uiGroupBox_TEMP.Controls.Add(this.checkBoxTEMP06);
            this.uiGroupBox_TEMP.Controls.Add(this.comboBoxTEMP_andOR_06);
            this.uiGroupBox_TEMP.Controls.Add(this.comboBoxTEMP_condiField06);
            this.uiGroupBox_TEMP.Controls.Add(this.comboBoxTEMP_likeNOTlike_06);
            this.uiGroupBox_TEMP.Controls.Add(this.comboBoxTEMP_wildcard06);
            this.uiGroupBox_TEMP.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGroupBox_TEMP.Location = new System.Drawing.Point(20, 310);
            this.uiGroupBox_TEMP.Name = "uiGroupBox_TEMP";
            this.uiGroupBox_TEMP.Size = new System.Drawing.Size(700, 285);
            this.uiGroupBox_TEMP.TabIndex = 1;
            this.uiGroupBox_TEMP.Tag = "TEMP";
            this.uiGroupBox_TEMP.Text = "即兴抽签附加条件";
            // 
            // checkBoxTEMP01
            // 
            this.checkBoxTEMP01.AutoSize = true;
            this.checkBoxTEMP01.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.checkBoxTEMP01.Location = new System.Drawing.Point(15, 37);
            this.checkBoxTEMP01.Name = "checkBoxTEMP01";
            this.checkBoxTEMP01.Size = new System.Drawing.Size(75, 25);
            this.checkBoxTEMP01.TabIndex = 0;
            this.checkBoxTEMP01.Text = "条件1";
            this.checkBoxTEMP01.UseVisualStyleBackColor = true;
            // 
            // comboBoxTEMP_andOR_01
            // 
            this.comboBoxTEMP_andOR_01.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxTEMP_andOR_01.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxTEMP_andOR_01.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.comboBoxTEMP_andOR_01.Location = new System.Drawing.Point(100, 35);
            this.comboBoxTEMP_andOR_01.Name = "comboBoxTEMP_andOR_01";
            this.comboBoxTEMP_andOR_01.Size = new System.Drawing.Size(80, 29);
            this.comboBoxTEMP_andOR_01.TabIndex = 1;
            // 
            // comboBoxTEMP_condiField01
            // 
            this.comboBoxTEMP_condiField01.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxTEMP_condiField01.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxTEMP_condiField01.Items.AddRange(new object[] {
            "_people_code",
            "_people_no1",
            "_people_no2",
            "_people_name",
            "_people_contact1",
            "_people_contact2",
            "_people_department",
            "_people_planDataSheet",
            "_people_tempDataSheet",
            "_people_dataFrom",
            "_people_other"});
            this.comboBoxTEMP_condiField01.Location = new System.Drawing.Point(190, 35);
            this.comboBoxTEMP_condiField01.Name = "comboBoxTEMP_condiField01";
            this.comboBoxTEMP_condiField01.Size = new System.Drawing.Size(210, 29);
            this.comboBoxTEMP_condiField01.TabIndex = 2;
            // 
            // comboBoxTEMP_likeNOTlike_01
            // 
            this.comboBoxTEMP_likeNOTlike_01.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxTEMP_likeNOTlike_01.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxTEMP_likeNOTlike_01.Items.AddRange(new object[] {
            "LIKE",
            "NOT LIKE"});
            this.comboBoxTEMP_likeNOTlike_01.Location = new System.Drawing.Point(410, 35);
            this.comboBoxTEMP_likeNOTlike_01.Name = "comboBoxTEMP_likeNOTlike_01";
            this.comboBoxTEMP_likeNOTlike_01.Size = new System.Drawing.Size(120, 29);
            this.comboBoxTEMP_likeNOTlike_01.TabIndex = 3;
            // 
            // comboBoxTEMP_wildcard01
            // 
            this.comboBoxTEMP_wildcard01.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxTEMP_wildcard01.Location = new System.Drawing.Point(540, 35);
            this.comboBoxTEMP_wildcard01.Name = "comboBoxTEMP_wildcard01";
            this.comboBoxTEMP_wildcard01.Size = new System.Drawing.Size(145, 29);
            this.comboBoxTEMP_wildcard01.TabIndex = 4;
            // 
            // checkBoxTEMP02
            // 
            this.checkBoxTEMP02.AutoSize = true;
            this.checkBoxTEMP02.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.checkBoxTEMP02.Location = new System.Drawing.Point(15, 77);
            this.checkBoxTEMP02.Name = "checkBoxTEMP02";
            this.checkBoxTEMP02.Size = new System.Drawing.Size(75, 25);
            this.checkBoxTEMP02.TabIndex = 5;
            this.checkBoxTEMP02.Text = "条件2";
            this.checkBoxTEMP02.UseVisualStyleBackColor = true;
            // 
            // comboBoxTEMP_andOR_02
            // 
            this.comboBoxTEMP_andOR_02.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxTEMP_andOR_02.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxTEMP_andOR_02.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.comboBoxTEMP_andOR_02.Location = new System.Drawing.Point(100, 75);
            this.comboBoxTEMP_andOR_02.Name = "comboBoxTEMP_andOR_02";
            this.comboBoxTEMP_andOR_02.Size = new System.Drawing.Size(80, 29);
            this.comboBoxTEMP_andOR_02.TabIndex = 6;
            // 
            // comboBoxTEMP_condiField02
            // 
            this.comboBoxTEMP_condiField02.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxTEMP_condiField02.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxTEMP_condiField02.Items.AddRange(new object[] {
            "_people_code",
            "_people_no1",
            "_people_no2",
            "_people_name",
            "_people_contact1",
            "_people_contact2",
            "_people_department",
            "_people_planDataSheet",
            "_people_tempDataSheet",
            "_people_dataFrom",
            "_people_other"});
            this.comboBoxTEMP_condiField02.Location = new System.Drawing.Point(190, 75);
            this.comboBoxTEMP_condiField02.Name = "comboBoxTEMP_condiField02";
            this.comboBoxTEMP_condiField02.Size = new System.Drawing.Size(210, 29);
            this.comboBoxTEMP_condiField02.TabIndex = 7;
            // 
            // comboBoxTEMP_likeNOTlike_02
            // 
            this.comboBoxTEMP_likeNOTlike_02.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxTEMP_likeNOTlike_02.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxTEMP_likeNOTlike_02.Items.AddRange(new object[] {
            "LIKE",
            "NOT LIKE"});
            this.comboBoxTEMP_likeNOTlike_02.Location = new System.Drawing.Point(410, 75);
            this.comboBoxTEMP_likeNOTlike_02.Name = "comboBoxTEMP_likeNOTlike_02";
            this.comboBoxTEMP_likeNOTlike_02.Size = new System.Drawing.Size(120, 29);
            this.comboBoxTEMP_likeNOTlike_02.TabIndex = 8;
            // 
            // comboBoxTEMP_wildcard02
            // 
            this.comboBoxTEMP_wildcard02.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxTEMP_wildcard02.Location = new System.Drawing.Point(540, 75);
            this.comboBoxTEMP_wildcard02.Name = "comboBoxTEMP_wildcard02";
            this.comboBoxTEMP_wildcard02.Size = new System.Drawing.Size(145, 29);
            this.comboBoxTEMP_wildcard02.TabIndex = 9;
            // 
            // checkBoxTEMP03
            // 
            this.checkBoxTEMP03.AutoSize = true;
            this.checkBoxTEMP03.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.checkBoxTEMP03.Location = new System.Drawing.Point(15, 117);
            this.checkBoxTEMP03.Name = "checkBoxTEMP03";
            this.checkBoxTEMP03.Size = new System.Drawing.Size(75, 25);
            this.checkBoxTEMP03.TabIndex = 10;
            this.checkBoxTEMP03.Text = "条件3";
            this.checkBoxTEMP03.UseVisualStyleBackColor = true;
            // 
            // comboBoxTEMP_andOR_03
            // 
            this.comboBoxTEMP_andOR_03.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxTEMP_andOR_03.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxTEMP_andOR_03.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.comboBoxTEMP_andOR_03.Location = new System.Drawing.Point(100, 115);
            this.comboBoxTEMP_andOR_03.Name = "comboBoxTEMP_andOR_03";
            this.comboBoxTEMP_andOR_03.Size = new System.Drawing.Size(80, 29);
            this.comboBoxTEMP_andOR_03.TabIndex = 11;
            // 
            // comboBoxTEMP_condiField03
            // 
            this.comboBoxTEMP_condiField03.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxTEMP_condiField03.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxTEMP_condiField03.Items.AddRange(new object[] {
            "_people_code",
            "_people_no1",
            "_people_no2",
            "_people_name",
            "_people_contact1",
            "_people_contact2",
            "_people_department",
            "_people_planDataSheet",
            "_people_tempDataSheet",
            "_people_dataFrom",
            "_people_other"});
            this.comboBoxTEMP_condiField03.Location = new System.Drawing.Point(190, 115);
            this.comboBoxTEMP_condiField03.Name = "comboBoxTEMP_condiField03";
            this.comboBoxTEMP_condiField03.Size = new System.Drawing.Size(210, 29);
            this.comboBoxTEMP_condiField03.TabIndex = 12;
            // 
            // comboBoxTEMP_likeNOTlike_03
            // 
            this.comboBoxTEMP_likeNOTlike_03.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxTEMP_likeNOTlike_03.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxTEMP_likeNOTlike_03.Items.AddRange(new object[] {
            "LIKE",
            "NOT LIKE"});
            this.comboBoxTEMP_likeNOTlike_03.Location = new System.Drawing.Point(410, 115);
            this.comboBoxTEMP_likeNOTlike_03.Name = "comboBoxTEMP_likeNOTlike_03";
            this.comboBoxTEMP_likeNOTlike_03.Size = new System.Drawing.Size(120, 29);
            this.comboBoxTEMP_likeNOTlike_03.TabIndex = 13;
            // 
            // comboBoxTEMP_wildcard03
            // 
            this.comboBoxTEMP_wildcard03.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxTEMP_wildcard03.Location = new System.Drawing.Point(540, 115);
            this.comboBoxTEMP_wildcard03.Name = "comboBoxTEMP_wildcard03";
            this.comboBoxTEMP_wildcard03.Size = new System.Drawing.Size(145, 29);
            this.comboBoxTEMP_wildcard03.TabIndex = 14;
            // 
            // checkBoxTEMP04
            // 
            this.checkBoxTEMP04.AutoSize = true;
            this.checkBoxTEMP04.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.checkBoxTEMP04.Location = new System.Drawing.Point(15, 157);
            this.checkBoxTEMP04.Name = "checkBoxTEMP04";
            this.checkBoxTEMP04.Size = new System.Drawing.Size(75, 25);
            this.checkBoxTEMP04.TabIndex = 15;
            this.checkBoxTEMP04.Text = "条件4";
            this.checkBoxTEMP04.UseVisualStyleBackColor = true;
            // 
            // comboBoxTEMP_andOR_04
            // 
            this.comboBoxTEMP_andOR_04.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxTEMP_andOR_04.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxTEMP_andOR_04.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.comboBoxTEMP_andOR_04.Location = new System.Drawing.Point(100, 155);
            this.comboBoxTEMP_andOR_04.Name = "comboBoxTEMP_andOR_04";
            this.comboBoxTEMP_andOR_04.Size = new System.Drawing.Size(80, 29);
            this.comboBoxTEMP_andOR_04.TabIndex = 16;
            // 
            // comboBoxTEMP_condiField04
            // 
            this.comboBoxTEMP_condiField04.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxTEMP_condiField04.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxTEMP_condiField04.Items.AddRange(new object[] {
            "_people_code",
            "_people_no1",
            "_people_no2",
            "_people_name",
            "_people_contact1",
            "_people_contact2",
            "_people_department",
            "_people_planDataSheet",
            "_people_tempDataSheet",
            "_people_dataFrom",
            "_people_other"});
            this.comboBoxTEMP_condiField04.Location = new System.Drawing.Point(190, 155);
            this.comboBoxTEMP_condiField04.Name = "comboBoxTEMP_condiField04";
            this.comboBoxTEMP_condiField04.Size = new System.Drawing.Size(210, 29);
            this.comboBoxTEMP_condiField04.TabIndex = 17;
            // 
            // comboBoxTEMP_likeNOTlike_04
            // 
            this.comboBoxTEMP_likeNOTlike_04.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxTEMP_likeNOTlike_04.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxTEMP_likeNOTlike_04.Items.AddRange(new object[] {
            "LIKE",
            "NOT LIKE"});
            this.comboBoxTEMP_likeNOTlike_04.Location = new System.Drawing.Point(410, 155);
            this.comboBoxTEMP_likeNOTlike_04.Name = "comboBoxTEMP_likeNOTlike_04";
            this.comboBoxTEMP_likeNOTlike_04.Size = new System.Drawing.Size(120, 29);
            this.comboBoxTEMP_likeNOTlike_04.TabIndex = 18;
            // 
            // comboBoxTEMP_wildcard04
            // 
            this.comboBoxTEMP_wildcard04.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxTEMP_wildcard04.Location = new System.Drawing.Point(540, 155);
            this.comboBoxTEMP_wildcard04.Name = "comboBoxTEMP_wildcard04";
            this.comboBoxTEMP_wildcard04.Size = new System.Drawing.Size(145, 29);
            this.comboBoxTEMP_wildcard04.TabIndex = 19;
            // 
            // checkBoxTEMP05
            // 
            this.checkBoxTEMP05.AutoSize = true;
            this.checkBoxTEMP05.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.checkBoxTEMP05.Location = new System.Drawing.Point(15, 197);
            this.checkBoxTEMP05.Name = "checkBoxTEMP05";
            this.checkBoxTEMP05.Size = new System.Drawing.Size(75, 25);
            this.checkBoxTEMP05.TabIndex = 20;
            this.checkBoxTEMP05.Text = "条件5";
            this.checkBoxTEMP05.UseVisualStyleBackColor = true;
            // 
            // comboBoxTEMP_andOR_05
            // 
            this.comboBoxTEMP_andOR_05.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxTEMP_andOR_05.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxTEMP_andOR_05.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.comboBoxTEMP_andOR_05.Location = new System.Drawing.Point(100, 195);
            this.comboBoxTEMP_andOR_05.Name = "comboBoxTEMP_andOR_05";
            this.comboBoxTEMP_andOR_05.Size = new System.Drawing.Size(80, 29);
            this.comboBoxTEMP_andOR_05.TabIndex = 21;
            // 
            // comboBoxTEMP_condiField05
            // 
            this.comboBoxTEMP_condiField05.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxTEMP_condiField05.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxTEMP_condiField05.Items.AddRange(new object[] {
            "_people_code",
            "_people_no1",
            "_people_no2",
            "_people_name",
            "_people_contact1",
            "_people_contact2",
            "_people_department",
            "_people_planDataSheet",
            "_people_tempDataSheet",
            "_people_dataFrom",
            "_people_other"});
            this.comboBoxTEMP_condiField05.Location = new System.Drawing.Point(190, 195);
            this.comboBoxTEMP_condiField05.Name = "comboBoxTEMP_condiField05";
            this.comboBoxTEMP_condiField05.Size = new System.Drawing.Size(210, 29);
            this.comboBoxTEMP_condiField05.TabIndex = 22;
            // 
            // comboBoxTEMP_likeNOTlike_05
            // 
            this.comboBoxTEMP_likeNOTlike_05.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxTEMP_likeNOTlike_05.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxTEMP_likeNOTlike_05.Items.AddRange(new object[] {
            "LIKE",
            "NOT LIKE"});
            this.comboBoxTEMP_likeNOTlike_05.Location = new System.Drawing.Point(410, 195);
            this.comboBoxTEMP_likeNOTlike_05.Name = "comboBoxTEMP_likeNOTlike_05";
            this.comboBoxTEMP_likeNOTlike_05.Size = new System.Drawing.Size(120, 29);
            this.comboBoxTEMP_likeNOTlike_05.TabIndex = 23;
            // 
            // comboBoxTEMP_wildcard05
            // 
            this.comboBoxTEMP_wildcard05.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxTEMP_wildcard05.Location = new System.Drawing.Point(540, 195);
            this.comboBoxTEMP_wildcard05.Name = "comboBoxTEMP_wildcard05";
            this.comboBoxTEMP_wildcard05.Size = new System.Drawing.Size(145, 29);
            this.comboBoxTEMP_wildcard05.TabIndex = 24;
            // 
            // checkBoxTEMP06
            // 
            this.checkBoxTEMP06.AutoSize = true;
            this.checkBoxTEMP06.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.checkBoxTEMP06.Location = new System.Drawing.Point(15, 237);
            this.checkBoxTEMP06.Name = "checkBoxTEMP06";
            this.checkBoxTEMP06.Size = new System.Drawing.Size(75, 25);
            this.checkBoxTEMP06.TabIndex = 25;
            this.checkBoxTEMP06.Text = "条件6";
            this.checkBoxTEMP06.UseVisualStyleBackColor = true;
            // 
            // comboBoxTEMP_andOR_06
            // 
            this.comboBoxTEMP_andOR_06.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxTEMP_andOR_06.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxTEMP_andOR_06.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.comboBoxTEMP_andOR_06.Location = new System.Drawing.Point(100, 235);
            this.comboBoxTEMP_andOR_06.Name = "comboBoxTEMP_andOR_06";
            this.comboBoxTEMP_andOR_06.Size = new System.Drawing.Size(80, 29);
            this.comboBoxTEMP_andOR_06.TabIndex = 26;
            // 
            // comboBoxTEMP_condiField06
            // 
            this.comboBoxTEMP_condiField06.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxTEMP_condiField06.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxTEMP_condiField06.Items.AddRange(new object[] {
            "_people_code",
            "_people_no1",
            "_people_no2",
            "_people_name",
            "_people_contact1",
            "_people_contact2",
            "_people_department",
            "_people_planDataSheet",
            "_people_tempDataSheet",
            "_people_dataFrom",
            "_people_other"});
            this.comboBoxTEMP_condiField06.Location = new System.Drawing.Point(190, 235);
            this.comboBoxTEMP_condiField06.Name = "comboBoxTEMP_condiField06";
            this.comboBoxTEMP_condiField06.Size = new System.Drawing.Size(210, 29);
            this.comboBoxTEMP_condiField06.TabIndex = 27;
            // 
            // comboBoxTEMP_likeNOTlike_06
            // 
            this.comboBoxTEMP_likeNOTlike_06.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.comboBoxTEMP_likeNOTlike_06.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxTEMP_likeNOTlike_06.Items.AddRange(new object[] {
            "LIKE",
            "NOT LIKE"});
            this.comboBoxTEMP_likeNOTlike_06.Location = new System.Drawing.Point(410, 235);
            this.comboBoxTEMP_likeNOTlike_06.Name = "comboBoxTEMP_likeNOTlike_06";
            this.comboBoxTEMP_likeNOTlike_06.Size = new System.Drawing.Size(120, 29);
            this.comboBoxTEMP_likeNOTlike_06.TabIndex = 28;
            // 
            // comboBoxTEMP_wildcard06
            // 
            this.comboBoxTEMP_wildcard06.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBoxTEMP_wildcard06.Location = new System.Drawing.Point(540, 235);
            this.comboBoxTEMP_wildcard06.Name = "comboBoxTEMP_wildcard06";
            this.comboBoxTEMP_wildcard06.Size = new System.Drawing.Size(145, 29);
            this.comboBoxTEMP_wildcard06.TabIndex = 29;
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.uiLabel1.Location = new System.Drawing.Point(20, 605);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(700, 50);
            this.uiLabel1.TabIndex = 4;
            this.uiLabel1.Text = "说明：勾选的条件依次加到抽签人员的查询中：字段 LIKE / NOT LIKE 匹配值（% 代表任意个字符，如 %张%），\r\n条件之间用 AND / OR 连接。";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiButton_save
            // 
            this.uiButton_save.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_save.Location = new System.Drawing.Point(250, 665);
            this.uiButton_save.Name = "uiButton_save";
            this.uiButton_save.Size = new System.Drawing.Size(100, 35);
            this.uiButton_save.TabIndex = 2;
            this.uiButton_save.Text = "保存";
            this.uiButton_save.Click += new System.EventHandler(this.uiButton_save_Click);
            // 
            // uiButton_cancel
            // 
            this.uiButton_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton_cancel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton_cancel.Location = new System.Drawing.Point(390, 665);
            this.uiButton_cancel.Name = "uiButton_cancel";
            this.uiButton_cancel.Size = new System.Drawing.Size(100, 35);
            this.uiButton_cancel.TabIndex = 3;
            this.uiButton_cancel.Text = "取消";
            // 
            // extraConditionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton_cancel;
            this.ClientSize = new System.Drawing.Size(740, 715);
            this.Controls.Add(this.uiButton_cancel);
            this.Controls.Add(this.uiButton_save);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.uiGroupBox_TEMP);
            this.Controls.Add(this.uiGroupBox_PLAN);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "extraConditionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "附加条件设置";
            this.uiGroupBox_PLAN.ResumeLayout(false);
            this.uiGroupBox_PLAN.PerformLayout();
            this.uiGroupBox_TEMP.ResumeLayout(false);
            this.uiGroupBox_TEMP.PerformLayout();
            this.ResumeLayout(false);
        }

        private Sunny.UI.UIGroupBox uiGroupBox_PLAN;
        private System.Windows.Forms.CheckBox checkBoxPLAN01;
        private Sunny.UI.UIComboBox comboBoxPLAN_andOR_01;
        private Sunny.UI.UIComboBox comboBoxPLAN_condiField01;
        private Sunny.UI.UIComboBox comboBoxPLAN_likeNOTlike_01;
        private Sunny.UI.UIComboBox comboBoxPLAN_wildcard01;
        private System.Windows.Forms.CheckBox checkBoxPLAN02;
        private Sunny.UI.UIComboBox comboBoxPLAN_andOR_02;
        private Sunny.UI.UIComboBox comboBoxPLAN_condiField02;
        private Sunny.UI.UIComboBox comboBoxPLAN_likeNOTlike_02;
        private Sunny.UI.UIComboBox comboBoxPLAN_wildcard02;
        private System.Windows.Forms.CheckBox checkBoxPLAN03;
        private Sunny.UI.UIComboBox comboBoxPLAN_andOR_03;
        private Sunny.UI.UIComboBox comboBoxPLAN_condiField03;
        private Sunny.UI.UIComboBox comboBoxPLAN_likeNOTlike_03;
        private Sunny.UI.UIComboBox comboBoxPLAN_wildcard03;
        private System.Windows.Forms.CheckBox checkBoxPLAN04;
        private Sunny.UI.UIComboBox comboBoxPLAN_andOR_04;
        private Sunny.UI.UIComboBox comboBoxPLAN_condiField04;
        private Sunny.UI.UIComboBox comboBoxPLAN_likeNOTlike_04;
        private Sunny.UI.UIComboBox comboBoxPLAN_wildcard04;
        private System.Windows.Forms.CheckBox checkBoxPLAN05;
        private Sunny.UI.UIComboBox comboBoxPLAN_andOR_05;
        private Sunny.UI.UIComboBox comboBoxPLAN_condiField05;
        private Sunny.UI.UIComboBox comboBoxPLAN_likeNOTlike_05;
        private Sunny.UI.UIComboBox comboBoxPLAN_wildcard05;
        private System.Windows.Forms.CheckBox checkBoxPLAN06;
        private Sunny.UI.UIComboBox comboBoxPLAN_andOR_06;
        private Sunny.UI.UIComboBox comboBoxPLAN_condiField06;
        private Sunny.UI.UIComboBox comboBoxPLAN_likeNOTlike_06;
        private Sunny.UI.UIComboBox comboBoxPLAN_wildcard06;
        private Sunny.UI.UIGroupBox uiGroupBox_TEMP;
        private System.Windows.Forms.CheckBox checkBoxTEMP01;
        private Sunny.UI.UIComboBox comboBoxTEMP_andOR_01;
        private Sunny.UI.UIComboBox comboBoxTEMP_condiField01;
        private Sunny.UI.UIComboBox comboBoxTEMP_likeNOTlike_01;
        private Sunny.UI.UIComboBox comboBoxTEMP_wildcard01;
        private System.Windows.Forms.CheckBox checkBoxTEMP02;
        private Sunny.UI.UIComboBox comboBoxTEMP_andOR_02;
        private Sunny.UI.UIComboBox comboBoxTEMP_condiField02;
        private Sunny.UI.UIComboBox comboBoxTEMP_likeNOTlike_02;
        private Sunny.UI.UIComboBox comboBoxTEMP_wildcard02;
        private System.Windows.Forms.CheckBox checkBoxTEMP03;
        private Sunny.UI.UIComboBox comboBoxTEMP_andOR_03;
        private Sunny.UI.UIComboBox comboBoxTEMP_condiField03;
        private Sunny.UI.UIComboBox comboBoxTEMP_likeNOTlike_03;
        private Sunny.UI.UIComboBox comboBoxTEMP_wildcard03;
        private System.Windows.Forms.CheckBox checkBoxTEMP04;
        private Sunny.UI.UIComboBox comboBoxTEMP_andOR_04;
        private Sunny.UI.UIComboBox comboBoxTEMP_condiField04;
        private Sunny.UI.UIComboBox comboBoxTEMP_likeNOTlike_04;
        private Sunny.UI.UIComboBox comboBoxTEMP_wildcard04;
        private System.Windows.Forms.CheckBox checkBoxTEMP05;
        private Sunny.UI.UIComboBox comboBoxTEMP_andOR_05;
        private Sunny.UI.UIComboBox comboBoxTEMP_condiField05;
        private Sunny.UI.UIComboBox comboBoxTEMP_likeNOTlike_05;
        private Sunny.UI.UIComboBox comboBoxTEMP_wildcard05;
        private System.Windows.Forms.CheckBox checkBoxTEMP06;
        private Sunny.UI.UIComboBox comboBoxTEMP_andOR_06;
        private Sunny.UI.UIComboBox comboBoxTEMP_condiField06;
        private Sunny.UI.UIComboBox comboBoxTEMP_likeNOTlike_06;
        private Sunny.UI.UIComboBox comboBoxTEMP_wildcard06;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UIButton uiButton_save;
        private Sunny.UI.UIButton uiButton_cancel;
    }
}
