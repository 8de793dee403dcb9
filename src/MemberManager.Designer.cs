namespace PersonProject0428
{
    partial class MemberManager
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
            this.lblMemberManagerTitle = new System.Windows.Forms.Label();
            this.lblJob_Title = new System.Windows.Forms.Label();
            this.lblErrorInfo = new System.Windows.Forms.Label();
            this.txtMemberPassword = new System.Windows.Forms.TextBox();
            this.txtMemberAccount = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblemail = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.radioFemale = new System.Windows.Forms.RadioButton();
            this.lblSex = new System.Windows.Forms.Label();
            this.radioMale = new System.Windows.Forms.RadioButton();
            this.lblMemberPassword = new System.Windows.Forms.Label();
            this.lblMemberAccount = new System.Windows.Forms.Label();
            this.txtSalary = new System.Windows.Forms.TextBox();
            this.lblSalary = new System.Windows.Forms.Label();
            this.lblDateOfEmployment = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtPoints = new System.Windows.Forms.TextBox();
            this.lblPoints = new System.Windows.Forms.Label();
            this.chkEdit = new System.Windows.Forms.CheckBox();
            this.btnDefault = new System.Windows.Forms.Button();
            this.btnUpdateInfo = new System.Windows.Forms.Button();
            this.chkNewData = new System.Windows.Forms.CheckBox();
            this.comboJob_Title = new System.Windows.Forms.ComboBox();
            this.txtMemberID = new System.Windows.Forms.TextBox();
            this.lblMemberID = new System.Windows.Forms.Label();
            this.comboBirthdayDate = new System.Windows.Forms.ComboBox();
            this.comboBirthdayMonth = new System.Windows.Forms.ComboBox();
            this.comboBirthdayYear = new System.Windows.Forms.ComboBox();
            this.comboDOE_Date = new System.Windows.Forms.ComboBox();
            this.comboDOE_Month = new System.Windows.Forms.ComboBox();
            this.comboDOE_Year = new System.Windows.Forms.ComboBox();
            this.lblDOE_Date = new System.Windows.Forms.Label();
            this.lblDOE_Month = new System.Windows.Forms.Label();
            this.lblDOE_Year = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMemberManagerTitle
            // 
            this.lblMemberManagerTitle.AutoSize = true;
            this.lblMemberManagerTitle.Font = new System.Drawing.Font("微軟正黑體", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblMemberManagerTitle.ForeColor = System.Drawing.Color.Black;
            this.lblMemberManagerTitle.Location = new System.Drawing.Point(264, 10);
            this.lblMemberManagerTitle.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblMemberManagerTitle.Name = "lblMemberManagerTitle";
            this.lblMemberManagerTitle.Size = new System.Drawing.Size(315, 61);
            this.lblMemberManagerTitle.TabIndex = 28;
            this.lblMemberManagerTitle.Text = "會員資料管理";
            this.lblMemberManagerTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblJob_Title
            // 
            this.lblJob_Title.AutoSize = true;
            this.lblJob_Title.Location = new System.Drawing.Point(478, 400);
            this.lblJob_Title.Name = "lblJob_Title";
            this.lblJob_Title.Size = new System.Drawing.Size(74, 21);
            this.lblJob_Title.TabIndex = 118;
            this.lblJob_Title.Text = "員工職稱";
            this.lblJob_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblJob_Title.Visible = false;
            // 
            // lblErrorInfo
            // 
            this.lblErrorInfo.AutoSize = true;
            this.lblErrorInfo.ForeColor = System.Drawing.Color.Red;
            this.lblErrorInfo.Location = new System.Drawing.Point(258, 71);
            this.lblErrorInfo.Name = "lblErrorInfo";
            this.lblErrorInfo.Size = new System.Drawing.Size(74, 21);
            this.lblErrorInfo.TabIndex = 116;
            this.lblErrorInfo.Text = "錯誤訊息";
            this.lblErrorInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblErrorInfo.Visible = false;
            // 
            // txtMemberPassword
            // 
            this.txtMemberPassword.BackColor = System.Drawing.Color.Silver;
            this.txtMemberPassword.Enabled = false;
            this.txtMemberPassword.Location = new System.Drawing.Point(184, 221);
            this.txtMemberPassword.Name = "txtMemberPassword";
            this.txtMemberPassword.PasswordChar = '*';
            this.txtMemberPassword.Size = new System.Drawing.Size(197, 29);
            this.txtMemberPassword.TabIndex = 112;
            // 
            // txtMemberAccount
            // 
            this.txtMemberAccount.BackColor = System.Drawing.Color.Silver;
            this.txtMemberAccount.Enabled = false;
            this.txtMemberAccount.Location = new System.Drawing.Point(184, 162);
            this.txtMemberAccount.Name = "txtMemberAccount";
            this.txtMemberAccount.Size = new System.Drawing.Size(197, 29);
            this.txtMemberAccount.TabIndex = 111;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.Silver;
            this.txtName.Enabled = false;
            this.txtName.Location = new System.Drawing.Point(184, 280);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(197, 29);
            this.txtName.TabIndex = 96;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(136, 283);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 21);
            this.label6.TabIndex = 109;
            this.label6.Text = "姓名";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(449, 400);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 21);
            this.label5.TabIndex = 108;
            this.label5.Text = "日";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(365, 400);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 21);
            this.label4.TabIndex = 106;
            this.label4.Text = "月";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(281, 400);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 21);
            this.label3.TabIndex = 104;
            this.label3.Text = "年";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(137, 400);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 21);
            this.label2.TabIndex = 103;
            this.label2.Text = "生日";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.Silver;
            this.txtAddress.Enabled = false;
            this.txtAddress.Location = new System.Drawing.Point(558, 338);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(197, 29);
            this.txtAddress.TabIndex = 110;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(478, 341);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 21);
            this.label1.TabIndex = 102;
            this.label1.Text = "居住地址";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = System.Drawing.Color.Silver;
            this.txtEmail.Enabled = false;
            this.txtEmail.Location = new System.Drawing.Point(558, 280);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(197, 29);
            this.txtEmail.TabIndex = 107;
            // 
            // txtPhone
            // 
            this.txtPhone.BackColor = System.Drawing.Color.Silver;
            this.txtPhone.Enabled = false;
            this.txtPhone.Location = new System.Drawing.Point(558, 221);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(197, 29);
            this.txtPhone.TabIndex = 105;
            // 
            // lblemail
            // 
            this.lblemail.AutoSize = true;
            this.lblemail.Location = new System.Drawing.Point(478, 284);
            this.lblemail.Name = "lblemail";
            this.lblemail.Size = new System.Drawing.Size(74, 21);
            this.lblemail.TabIndex = 99;
            this.lblemail.Text = "電子信箱";
            this.lblemail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(478, 227);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(74, 21);
            this.lblPhone.TabIndex = 98;
            this.lblPhone.Text = "行動電話";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radioFemale
            // 
            this.radioFemale.AutoSize = true;
            this.radioFemale.Enabled = false;
            this.radioFemale.Location = new System.Drawing.Point(272, 341);
            this.radioFemale.Name = "radioFemale";
            this.radioFemale.Size = new System.Drawing.Size(44, 25);
            this.radioFemale.TabIndex = 101;
            this.radioFemale.Text = "女";
            this.radioFemale.UseVisualStyleBackColor = true;
            // 
            // lblSex
            // 
            this.lblSex.AutoSize = true;
            this.lblSex.Location = new System.Drawing.Point(136, 342);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(42, 21);
            this.lblSex.TabIndex = 97;
            this.lblSex.Text = "性別";
            this.lblSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radioMale
            // 
            this.radioMale.AutoSize = true;
            this.radioMale.Enabled = false;
            this.radioMale.Location = new System.Drawing.Point(188, 340);
            this.radioMale.Name = "radioMale";
            this.radioMale.Size = new System.Drawing.Size(44, 25);
            this.radioMale.TabIndex = 100;
            this.radioMale.Text = "男";
            this.radioMale.UseVisualStyleBackColor = true;
            // 
            // lblMemberPassword
            // 
            this.lblMemberPassword.AutoSize = true;
            this.lblMemberPassword.Location = new System.Drawing.Point(104, 229);
            this.lblMemberPassword.Name = "lblMemberPassword";
            this.lblMemberPassword.Size = new System.Drawing.Size(74, 21);
            this.lblMemberPassword.TabIndex = 95;
            this.lblMemberPassword.Text = "會員密碼";
            this.lblMemberPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMemberAccount
            // 
            this.lblMemberAccount.AutoSize = true;
            this.lblMemberAccount.Location = new System.Drawing.Point(104, 165);
            this.lblMemberAccount.Name = "lblMemberAccount";
            this.lblMemberAccount.Size = new System.Drawing.Size(74, 21);
            this.lblMemberAccount.TabIndex = 94;
            this.lblMemberAccount.Text = "會員帳號";
            this.lblMemberAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSalary
            // 
            this.txtSalary.BackColor = System.Drawing.Color.Silver;
            this.txtSalary.Enabled = false;
            this.txtSalary.Location = new System.Drawing.Point(558, 455);
            this.txtSalary.Name = "txtSalary";
            this.txtSalary.Size = new System.Drawing.Size(197, 29);
            this.txtSalary.TabIndex = 121;
            this.txtSalary.Visible = false;
            // 
            // lblSalary
            // 
            this.lblSalary.AutoSize = true;
            this.lblSalary.Location = new System.Drawing.Point(510, 458);
            this.lblSalary.Name = "lblSalary";
            this.lblSalary.Size = new System.Drawing.Size(42, 21);
            this.lblSalary.TabIndex = 120;
            this.lblSalary.Text = "薪資";
            this.lblSalary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSalary.Visible = false;
            // 
            // lblDateOfEmployment
            // 
            this.lblDateOfEmployment.AutoSize = true;
            this.lblDateOfEmployment.Location = new System.Drawing.Point(105, 458);
            this.lblDateOfEmployment.Name = "lblDateOfEmployment";
            this.lblDateOfEmployment.Size = new System.Drawing.Size(74, 21);
            this.lblDateOfEmployment.TabIndex = 122;
            this.lblDateOfEmployment.Text = "到職日期";
            this.lblDateOfEmployment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDateOfEmployment.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(669, 37);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(122, 31);
            this.btnSearch.TabIndex = 129;
            this.btnSearch.Text = "搜尋會員資料";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtPoints
            // 
            this.txtPoints.BackColor = System.Drawing.Color.Silver;
            this.txtPoints.Enabled = false;
            this.txtPoints.Location = new System.Drawing.Point(558, 157);
            this.txtPoints.Name = "txtPoints";
            this.txtPoints.Size = new System.Drawing.Size(197, 29);
            this.txtPoints.TabIndex = 131;
            this.txtPoints.Visible = false;
            // 
            // lblPoints
            // 
            this.lblPoints.AutoSize = true;
            this.lblPoints.Location = new System.Drawing.Point(478, 163);
            this.lblPoints.Name = "lblPoints";
            this.lblPoints.Size = new System.Drawing.Size(74, 21);
            this.lblPoints.TabIndex = 130;
            this.lblPoints.Text = "紅利點數";
            this.lblPoints.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPoints.Visible = false;
            // 
            // chkEdit
            // 
            this.chkEdit.AutoSize = true;
            this.chkEdit.Location = new System.Drawing.Point(123, 511);
            this.chkEdit.Name = "chkEdit";
            this.chkEdit.Size = new System.Drawing.Size(125, 25);
            this.chkEdit.TabIndex = 132;
            this.chkEdit.Text = "編輯資料模式";
            this.chkEdit.UseVisualStyleBackColor = true;
            this.chkEdit.Visible = false;
            this.chkEdit.CheckedChanged += new System.EventHandler(this.chkEdit_CheckedChanged);
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(558, 505);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(86, 34);
            this.btnDefault.TabIndex = 133;
            this.btnDefault.Text = "還原預設";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Visible = false;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnUpdateInfo
            // 
            this.btnUpdateInfo.Location = new System.Drawing.Point(650, 505);
            this.btnUpdateInfo.Name = "btnUpdateInfo";
            this.btnUpdateInfo.Size = new System.Drawing.Size(86, 34);
            this.btnUpdateInfo.TabIndex = 134;
            this.btnUpdateInfo.Text = "儲存修改";
            this.btnUpdateInfo.UseVisualStyleBackColor = true;
            this.btnUpdateInfo.Visible = false;
            this.btnUpdateInfo.Click += new System.EventHandler(this.btnUpdateInfo_Click);
            // 
            // chkNewData
            // 
            this.chkNewData.AutoSize = true;
            this.chkNewData.Location = new System.Drawing.Point(285, 511);
            this.chkNewData.Name = "chkNewData";
            this.chkNewData.Size = new System.Drawing.Size(125, 25);
            this.chkNewData.TabIndex = 135;
            this.chkNewData.Text = "新建員工資料";
            this.chkNewData.UseVisualStyleBackColor = true;
            this.chkNewData.Visible = false;
            this.chkNewData.CheckedChanged += new System.EventHandler(this.chkNewData_CheckedChanged);
            // 
            // comboJob_Title
            // 
            this.comboJob_Title.BackColor = System.Drawing.Color.Silver;
            this.comboJob_Title.Enabled = false;
            this.comboJob_Title.FormattingEnabled = true;
            this.comboJob_Title.Location = new System.Drawing.Point(558, 397);
            this.comboJob_Title.Name = "comboJob_Title";
            this.comboJob_Title.Size = new System.Drawing.Size(197, 29);
            this.comboJob_Title.TabIndex = 136;
            this.comboJob_Title.Visible = false;
            // 
            // txtMemberID
            // 
            this.txtMemberID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.txtMemberID.Enabled = false;
            this.txtMemberID.Location = new System.Drawing.Point(184, 104);
            this.txtMemberID.Name = "txtMemberID";
            this.txtMemberID.Size = new System.Drawing.Size(132, 29);
            this.txtMemberID.TabIndex = 138;
            // 
            // lblMemberID
            // 
            this.lblMemberID.AutoSize = true;
            this.lblMemberID.Location = new System.Drawing.Point(104, 107);
            this.lblMemberID.Name = "lblMemberID";
            this.lblMemberID.Size = new System.Drawing.Size(74, 21);
            this.lblMemberID.TabIndex = 137;
            this.lblMemberID.Text = "會員帳號";
            this.lblMemberID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBirthdayDate
            // 
            this.comboBirthdayDate.BackColor = System.Drawing.Color.Silver;
            this.comboBirthdayDate.Enabled = false;
            this.comboBirthdayDate.FormattingEnabled = true;
            this.comboBirthdayDate.Location = new System.Drawing.Point(397, 397);
            this.comboBirthdayDate.Name = "comboBirthdayDate";
            this.comboBirthdayDate.Size = new System.Drawing.Size(46, 29);
            this.comboBirthdayDate.TabIndex = 141;
            this.comboBirthdayDate.TabStop = false;
            this.comboBirthdayDate.SelectedIndexChanged += new System.EventHandler(this.comboBirthdayDate_SelectedIndexChanged);
            // 
            // comboBirthdayMonth
            // 
            this.comboBirthdayMonth.BackColor = System.Drawing.Color.Silver;
            this.comboBirthdayMonth.Enabled = false;
            this.comboBirthdayMonth.FormattingEnabled = true;
            this.comboBirthdayMonth.Location = new System.Drawing.Point(313, 397);
            this.comboBirthdayMonth.Name = "comboBirthdayMonth";
            this.comboBirthdayMonth.Size = new System.Drawing.Size(46, 29);
            this.comboBirthdayMonth.TabIndex = 140;
            this.comboBirthdayMonth.SelectedIndexChanged += new System.EventHandler(this.comboBirthdayMonth_SelectedIndexChanged);
            // 
            // comboBirthdayYear
            // 
            this.comboBirthdayYear.BackColor = System.Drawing.Color.Silver;
            this.comboBirthdayYear.Enabled = false;
            this.comboBirthdayYear.FormattingEnabled = true;
            this.comboBirthdayYear.Location = new System.Drawing.Point(188, 397);
            this.comboBirthdayYear.Name = "comboBirthdayYear";
            this.comboBirthdayYear.Size = new System.Drawing.Size(87, 29);
            this.comboBirthdayYear.TabIndex = 139;
            this.comboBirthdayYear.SelectedIndexChanged += new System.EventHandler(this.comboBirthdayYear_SelectedIndexChanged);
            // 
            // comboDOE_Date
            // 
            this.comboDOE_Date.BackColor = System.Drawing.Color.Silver;
            this.comboDOE_Date.Enabled = false;
            this.comboDOE_Date.FormattingEnabled = true;
            this.comboDOE_Date.Location = new System.Drawing.Point(397, 455);
            this.comboDOE_Date.Name = "comboDOE_Date";
            this.comboDOE_Date.Size = new System.Drawing.Size(46, 29);
            this.comboDOE_Date.TabIndex = 147;
            this.comboDOE_Date.TabStop = false;
            this.comboDOE_Date.SelectedIndexChanged += new System.EventHandler(this.comboDOE_Date_SelectedIndexChanged);
            // 
            // comboDOE_Month
            // 
            this.comboDOE_Month.BackColor = System.Drawing.Color.Silver;
            this.comboDOE_Month.Enabled = false;
            this.comboDOE_Month.FormattingEnabled = true;
            this.comboDOE_Month.Location = new System.Drawing.Point(313, 455);
            this.comboDOE_Month.Name = "comboDOE_Month";
            this.comboDOE_Month.Size = new System.Drawing.Size(46, 29);
            this.comboDOE_Month.TabIndex = 146;
            this.comboDOE_Month.SelectedIndexChanged += new System.EventHandler(this.comboDOE_Month_SelectedIndexChanged);
            // 
            // comboDOE_Year
            // 
            this.comboDOE_Year.BackColor = System.Drawing.Color.Silver;
            this.comboDOE_Year.Enabled = false;
            this.comboDOE_Year.FormattingEnabled = true;
            this.comboDOE_Year.Location = new System.Drawing.Point(188, 455);
            this.comboDOE_Year.Name = "comboDOE_Year";
            this.comboDOE_Year.Size = new System.Drawing.Size(87, 29);
            this.comboDOE_Year.TabIndex = 145;
            this.comboDOE_Year.SelectedIndexChanged += new System.EventHandler(this.comboDOE_Year_SelectedIndexChanged);
            // 
            // lblDOE_Date
            // 
            this.lblDOE_Date.AutoSize = true;
            this.lblDOE_Date.Location = new System.Drawing.Point(449, 458);
            this.lblDOE_Date.Name = "lblDOE_Date";
            this.lblDOE_Date.Size = new System.Drawing.Size(26, 21);
            this.lblDOE_Date.TabIndex = 144;
            this.lblDOE_Date.Text = "日";
            this.lblDOE_Date.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDOE_Month
            // 
            this.lblDOE_Month.AutoSize = true;
            this.lblDOE_Month.Location = new System.Drawing.Point(365, 458);
            this.lblDOE_Month.Name = "lblDOE_Month";
            this.lblDOE_Month.Size = new System.Drawing.Size(26, 21);
            this.lblDOE_Month.TabIndex = 143;
            this.lblDOE_Month.Text = "月";
            this.lblDOE_Month.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDOE_Year
            // 
            this.lblDOE_Year.AutoSize = true;
            this.lblDOE_Year.Location = new System.Drawing.Point(281, 458);
            this.lblDOE_Year.Name = "lblDOE_Year";
            this.lblDOE_Year.Size = new System.Drawing.Size(26, 21);
            this.lblDOE_Year.TabIndex = 142;
            this.lblDOE_Year.Text = "年";
            this.lblDOE_Year.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(466, 505);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(86, 34);
            this.btnDelete.TabIndex = 148;
            this.btnDelete.Text = "刪除資料";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // MemberManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Cornsilk;
            this.ClientSize = new System.Drawing.Size(850, 580);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.comboDOE_Date);
            this.Controls.Add(this.comboDOE_Month);
            this.Controls.Add(this.comboDOE_Year);
            this.Controls.Add(this.lblDOE_Date);
            this.Controls.Add(this.lblDOE_Month);
            this.Controls.Add(this.lblDOE_Year);
            this.Controls.Add(this.comboBirthdayDate);
            this.Controls.Add(this.comboBirthdayMonth);
            this.Controls.Add(this.comboBirthdayYear);
            this.Controls.Add(this.txtMemberID);
            this.Controls.Add(this.lblMemberID);
            this.Controls.Add(this.comboJob_Title);
            this.Controls.Add(this.chkNewData);
            this.Controls.Add(this.btnUpdateInfo);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.chkEdit);
            this.Controls.Add(this.txtPoints);
            this.Controls.Add(this.lblPoints);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblDateOfEmployment);
            this.Controls.Add(this.txtSalary);
            this.Controls.Add(this.lblSalary);
            this.Controls.Add(this.lblJob_Title);
            this.Controls.Add(this.lblErrorInfo);
            this.Controls.Add(this.txtMemberPassword);
            this.Controls.Add(this.txtMemberAccount);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.lblemail);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.radioFemale);
            this.Controls.Add(this.lblSex);
            this.Controls.Add(this.radioMale);
            this.Controls.Add(this.lblMemberPassword);
            this.Controls.Add(this.lblMemberAccount);
            this.Controls.Add(this.lblMemberManagerTitle);
            this.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "MemberManager";
            this.Text = "MemberManager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MemberManager_FormClosing);
            this.Load += new System.EventHandler(this.MemberManager_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblMemberManagerTitle;
        private System.Windows.Forms.Label lblJob_Title;
        private System.Windows.Forms.Label lblErrorInfo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblemail;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblSex;
        private System.Windows.Forms.Label lblMemberPassword;
        private System.Windows.Forms.Label lblMemberAccount;
        private System.Windows.Forms.Label lblSalary;
        private System.Windows.Forms.Label lblDateOfEmployment;
        private System.Windows.Forms.Button btnSearch;
        internal System.Windows.Forms.TextBox txtMemberPassword;
        internal System.Windows.Forms.TextBox txtMemberAccount;
        internal System.Windows.Forms.TextBox txtName;
        internal System.Windows.Forms.TextBox txtAddress;
        internal System.Windows.Forms.TextBox txtEmail;
        internal System.Windows.Forms.TextBox txtPhone;
        internal System.Windows.Forms.RadioButton radioFemale;
        internal System.Windows.Forms.RadioButton radioMale;
        internal System.Windows.Forms.TextBox txtSalary;
        internal System.Windows.Forms.TextBox txtPoints;
        private System.Windows.Forms.Label lblPoints;
        private System.Windows.Forms.CheckBox chkEdit;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.Button btnUpdateInfo;
        private System.Windows.Forms.CheckBox chkNewData;
        internal System.Windows.Forms.ComboBox comboJob_Title;
        internal System.Windows.Forms.TextBox txtMemberID;
        private System.Windows.Forms.Label lblMemberID;
        internal System.Windows.Forms.ComboBox comboBirthdayDate;
        internal System.Windows.Forms.ComboBox comboBirthdayMonth;
        internal System.Windows.Forms.ComboBox comboBirthdayYear;
        internal System.Windows.Forms.ComboBox comboDOE_Date;
        internal System.Windows.Forms.ComboBox comboDOE_Month;
        internal System.Windows.Forms.ComboBox comboDOE_Year;
        private System.Windows.Forms.Label lblDOE_Date;
        private System.Windows.Forms.Label lblDOE_Month;
        private System.Windows.Forms.Label lblDOE_Year;
        private System.Windows.Forms.Button btnDelete;
    }
}
