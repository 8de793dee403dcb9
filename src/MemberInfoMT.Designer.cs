namespace PersonProject0428
{
    partial class MemberInfoMT
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMemberInfoMTTitle = new System.Windows.Forms.Label();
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
            this.btnUpdateInfo = new System.Windows.Forms.Button();
            this.btnDefault = new System.Windows.Forms.Button();
            this.txtMemberAccount = new System.Windows.Forms.TextBox();
            this.txtMemberPassword = new System.Windows.Forms.TextBox();
            this.txtBirthdayYear = new System.Windows.Forms.TextBox();
            this.txtBirthdayMonth = new System.Windows.Forms.TextBox();
            this.txtBirthdayDate = new System.Windows.Forms.TextBox();
            this.lblErrorInfo = new System.Windows.Forms.Label();
            this.btnChangePassword = new System.Windows.Forms.Button();
            this.txtJob_Title = new System.Windows.Forms.TextBox();
            this.lblJob_Title = new System.Windows.Forms.Label();
            this.txtPoints = new System.Windows.Forms.TextBox();
            this.lblPoints = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblMemberInfoMTTitle
            // 
            this.lblMemberInfoMTTitle.AutoSize = true;
            this.lblMemberInfoMTTitle.Font = new System.Drawing.Font("微軟正黑體", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblMemberInfoMTTitle.ForeColor = System.Drawing.Color.Black;
            this.lblMemberInfoMTTitle.Location = new System.Drawing.Point(256, 10);
            this.lblMemberInfoMTTitle.Name = "lblMemberInfoMTTitle";
            this.lblMemberInfoMTTitle.Size = new System.Drawing.Size(315, 61);
            this.lblMemberInfoMTTitle.TabIndex = 27;
            this.lblMemberInfoMTTitle.Text = "個人資料管理";
            this.lblMemberInfoMTTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(181, 319);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(197, 29);
            this.txtName.TabIndex = 60;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(129, 322);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 21);
            this.label6.TabIndex = 77;
            this.label6.Text = "姓名";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(743, 199);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 21);
            this.label5.TabIndex = 76;
            this.label5.Text = "日";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(673, 199);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 21);
            this.label4.TabIndex = 74;
            this.label4.Text = "月";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(603, 198);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 21);
            this.label3.TabIndex = 72;
            this.label3.Text = "年";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(490, 198);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 21);
            this.label2.TabIndex = 70;
            this.label2.Text = "生日";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(540, 371);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(197, 29);
            this.txtAddress.TabIndex = 78;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(460, 374);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 21);
            this.label1.TabIndex = 68;
            this.label1.Text = "居住地址";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(540, 308);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(197, 29);
            this.txtEmail.TabIndex = 75;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(540, 246);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(197, 29);
            this.txtPhone.TabIndex = 73;
            // 
            // lblemail
            // 
            this.lblemail.AutoSize = true;
            this.lblemail.Location = new System.Drawing.Point(460, 312);
            this.lblemail.Name = "lblemail";
            this.lblemail.Size = new System.Drawing.Size(74, 21);
            this.lblemail.TabIndex = 64;
            this.lblemail.Text = "電子信箱";
            this.lblemail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(460, 252);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(74, 21);
            this.lblPhone.TabIndex = 63;
            this.lblPhone.Text = "行動電話";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radioFemale
            // 
            this.radioFemale.AutoSize = true;
            this.radioFemale.Location = new System.Drawing.Point(269, 381);
            this.radioFemale.Name = "radioFemale";
            this.radioFemale.Size = new System.Drawing.Size(44, 25);
            this.radioFemale.TabIndex = 66;
            this.radioFemale.Text = "女";
            this.radioFemale.UseVisualStyleBackColor = true;
            // 
            // lblSex
            // 
            this.lblSex.AutoSize = true;
            this.lblSex.Location = new System.Drawing.Point(133, 382);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(42, 21);
            this.lblSex.TabIndex = 61;
            this.lblSex.Text = "性別";
            this.lblSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radioMale
            // 
            this.radioMale.AutoSize = true;
            this.radioMale.Location = new System.Drawing.Point(185, 380);
            this.radioMale.Name = "radioMale";
            this.radioMale.Size = new System.Drawing.Size(44, 25);
            this.radioMale.TabIndex = 65;
            this.radioMale.Text = "男";
            this.radioMale.UseVisualStyleBackColor = true;
            // 
            // lblMemberPassword
            // 
            this.lblMemberPassword.AutoSize = true;
            this.lblMemberPassword.Location = new System.Drawing.Point(101, 209);
            this.lblMemberPassword.Name = "lblMemberPassword";
            this.lblMemberPassword.Size = new System.Drawing.Size(74, 21);
            this.lblMemberPassword.TabIndex = 55;
            this.lblMemberPassword.Text = "會員密碼";
            this.lblMemberPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMemberAccount
            // 
            this.lblMemberAccount.AutoSize = true;
            this.lblMemberAccount.Location = new System.Drawing.Point(101, 151);
            this.lblMemberAccount.Name = "lblMemberAccount";
            this.lblMemberAccount.Size = new System.Drawing.Size(74, 21);
            this.lblMemberAccount.TabIndex = 54;
            this.lblMemberAccount.Text = "會員帳號";
            this.lblMemberAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnUpdateInfo
            // 
            this.btnUpdateInfo.Location = new System.Drawing.Point(305, 496);
            this.btnUpdateInfo.Name = "btnUpdateInfo";
            this.btnUpdateInfo.Size = new System.Drawing.Size(86, 34);
            this.btnUpdateInfo.TabIndex = 81;
            this.btnUpdateInfo.Text = "儲存修改";
            this.btnUpdateInfo.UseVisualStyleBackColor = true;
            this.btnUpdateInfo.Click += new System.EventHandler(this.btnUpdateInfo_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(438, 496);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(86, 34);
            this.btnDefault.TabIndex = 82;
            this.btnDefault.Text = "還原";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // txtMemberAccount
            // 
            this.txtMemberAccount.BackColor = System.Drawing.Color.Silver;
            this.txtMemberAccount.Enabled = false;
            this.txtMemberAccount.Location = new System.Drawing.Point(181, 143);
            this.txtMemberAccount.Name = "txtMemberAccount";
            this.txtMemberAccount.Size = new System.Drawing.Size(197, 29);
            this.txtMemberAccount.TabIndex = 83;
            // 
            // txtMemberPassword
            // 
            this.txtMemberPassword.BackColor = System.Drawing.Color.Silver;
            this.txtMemberPassword.Enabled = false;
            this.txtMemberPassword.Location = new System.Drawing.Point(181, 201);
            this.txtMemberPassword.Name = "txtMemberPassword";
            this.txtMemberPassword.PasswordChar = '*';
            this.txtMemberPassword.Size = new System.Drawing.Size(197, 29);
            this.txtMemberPassword.TabIndex = 84;
            // 
            // txtBirthdayYear
            // 
            this.txtBirthdayYear.BackColor = System.Drawing.Color.Silver;
            this.txtBirthdayYear.Enabled = false;
            this.txtBirthdayYear.Location = new System.Drawing.Point(538, 195);
            this.txtBirthdayYear.Name = "txtBirthdayYear";
            this.txtBirthdayYear.Size = new System.Drawing.Size(59, 29);
            this.txtBirthdayYear.TabIndex = 85;
            this.txtBirthdayYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBirthdayMonth
            // 
            this.txtBirthdayMonth.BackColor = System.Drawing.Color.Silver;
            this.txtBirthdayMonth.Enabled = false;
            this.txtBirthdayMonth.Location = new System.Drawing.Point(635, 195);
            this.txtBirthdayMonth.Name = "txtBirthdayMonth";
            this.txtBirthdayMonth.Size = new System.Drawing.Size(32, 29);
            this.txtBirthdayMonth.TabIndex = 86;
            this.txtBirthdayMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBirthdayDate
            // 
            this.txtBirthdayDate.BackColor = System.Drawing.Color.Silver;
            this.txtBirthdayDate.Enabled = false;
            this.txtBirthdayDate.Location = new System.Drawing.Point(705, 195);
            this.txtBirthdayDate.Name = "txtBirthdayDate";
            this.txtBirthdayDate.Size = new System.Drawing.Size(32, 29);
            this.txtBirthdayDate.TabIndex = 87;
            this.txtBirthdayDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblErrorInfo
            // 
            this.lblErrorInfo.AutoSize = true;
            this.lblErrorInfo.ForeColor = System.Drawing.Color.Red;
            this.lblErrorInfo.Location = new System.Drawing.Point(247, 71);
            this.lblErrorInfo.Name = "lblErrorInfo";
            this.lblErrorInfo.Size = new System.Drawing.Size(74, 21);
            this.lblErrorInfo.TabIndex = 88;
            this.lblErrorInfo.Text = "錯誤訊息";
            this.lblErrorInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblErrorInfo.Visible = false;
            // 
            // btnChangePassword
            // 
            this.btnChangePassword.Location = new System.Drawing.Point(181, 257);
            this.btnChangePassword.Name = "btnChangePassword";
            this.btnChangePassword.Size = new System.Drawing.Size(86, 34);
            this.btnChangePassword.TabIndex = 89;
            this.btnChangePassword.Text = "變更密碼";
            this.btnChangePassword.UseVisualStyleBackColor = true;
            this.btnChangePassword.Click += new System.EventHandler(this.btnChangePassword_Click);
            // 
            // txtJob_Title
            // 
            this.txtJob_Title.BackColor = System.Drawing.Color.Silver;
            this.txtJob_Title.Enabled = false;
            this.txtJob_Title.Location = new System.Drawing.Point(538, 426);
            this.txtJob_Title.Name = "txtJob_Title";
            this.txtJob_Title.Size = new System.Drawing.Size(197, 29);
            this.txtJob_Title.TabIndex = 93;
            this.txtJob_Title.Visible = false;
            // 
            // lblJob_Title
            // 
            this.lblJob_Title.AutoSize = true;
            this.lblJob_Title.Location = new System.Drawing.Point(458, 429);
            this.lblJob_Title.Name = "lblJob_Title";
            this.lblJob_Title.Size = new System.Drawing.Size(74, 21);
            this.lblJob_Title.TabIndex = 92;
            this.lblJob_Title.Text = "員工職稱";
            this.lblJob_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblJob_Title.Visible = false;
            // 
            // txtPoints
            // 
            this.txtPoints.BackColor = System.Drawing.Color.Silver;
            this.txtPoints.Enabled = false;
            this.txtPoints.Location = new System.Drawing.Point(542, 141);
            this.txtPoints.Name = "txtPoints";
            this.txtPoints.Size = new System.Drawing.Size(197, 29);
            this.txtPoints.TabIndex = 133;
            this.txtPoints.Visible = false;
            // 
            // lblPoints
            // 
            this.lblPoints.AutoSize = true;
            this.lblPoints.Location = new System.Drawing.Point(462, 147);
            this.lblPoints.Name = "lblPoints";
            this.lblPoints.Size = new System.Drawing.Size(74, 21);
            this.lblPoints.TabIndex = 132;
            this.lblPoints.Text = "紅利點數";
            this.lblPoints.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPoints.Visible = false;
            // 
            // MemberInfoMT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Cornsilk;
            this.ClientSize = new System.Drawing.Size(850, 580);
            this.Controls.Add(this.txtPoints);
            this.Controls.Add(this.lblPoints);
            this.Controls.Add(this.txtJob_Title);
            this.Controls.Add(this.lblJob_Title);
            this.Controls.Add(this.btnChangePassword);
            this.Controls.Add(this.lblErrorInfo);
            this.Controls.Add(this.txtBirthdayDate);
            this.Controls.Add(this.txtBirthdayMonth);
            this.Controls.Add(this.txtBirthdayYear);
            this.Controls.Add(this.txtMemberPassword);
            this.Controls.Add(this.txtMemberAccount);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnUpdateInfo);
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
            this.Controls.Add(this.lblMemberInfoMTTitle);
            this.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "MemberInfoMT";
            this.Text = "會員資料管理";
            this.Load += new System.EventHandler(this.MemberInfoMT_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMemberInfoMTTitle;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label lblemail;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.RadioButton radioFemale;
        private System.Windows.Forms.Label lblSex;
        private System.Windows.Forms.RadioButton radioMale;
        private System.Windows.Forms.Label lblMemberPassword;
        private System.Windows.Forms.Label lblMemberAccount;
        private System.Windows.Forms.Button btnUpdateInfo;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.TextBox txtMemberAccount;
        private System.Windows.Forms.TextBox txtMemberPassword;
        private System.Windows.Forms.TextBox txtBirthdayYear;
        private System.Windows.Forms.TextBox txtBirthdayMonth;
        private System.Windows.Forms.TextBox txtBirthdayDate;
        private System.Windows.Forms.Label lblErrorInfo;
        private System.Windows.Forms.Button btnChangePassword;
        private System.Windows.Forms.TextBox txtJob_Title;
        private System.Windows.Forms.Label lblJob_Title;
        internal System.Windows.Forms.TextBox txtPoints;
        private System.Windows.Forms.Label lblPoints;
    }
}
