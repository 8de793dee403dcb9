namespace PersonProject0428
{
    partial class ForgetPasswordForm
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

        #region Windows Form 設計工具產生的程式碼

        private void InitializeComponent()
        {
            this.lblForgetPassword = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.txtMemberAccount = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblMemberAccount = new System.Windows.Forms.Label();
            this.lblErrorInfo = new System.Windows.Forms.Label();
            this.btnResetPassword = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMemberPassword = new System.Windows.Forms.TextBox();
            this.lblMemberPassWord = new System.Windows.Forms.Label();
            this.txtComfirmPassword = new System.Windows.Forms.TextBox();
            this.lblComfirmPassword = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblForgetPassword
            // 
            this.lblForgetPassword.AutoSize = true;
            this.lblForgetPassword.Font = new System.Drawing.Font("微軟正黑體", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblForgetPassword.ForeColor = System.Drawing.Color.Black;
            this.lblForgetPassword.Location = new System.Drawing.Point(298, 12);
            this.lblForgetPassword.Name = "lblForgetPassword";
            this.lblForgetPassword.Size = new System.Drawing.Size(219, 61);
            this.lblForgetPassword.TabIndex = 26;
            this.lblForgetPassword.Text = "忘記密碼";
            this.lblForgetPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(350, 246);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(197, 29);
            this.txtEmail.TabIndex = 30;
            // 
            // txtMemberAccount
            // 
            this.txtMemberAccount.Location = new System.Drawing.Point(350, 200);
            this.txtMemberAccount.Name = "txtMemberAccount";
            this.txtMemberAccount.Size = new System.Drawing.Size(197, 29);
            this.txtMemberAccount.TabIndex = 29;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(270, 249);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(74, 21);
            this.lblEmail.TabIndex = 28;
            this.lblEmail.Text = "會員信箱";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMemberAccount
            // 
            this.lblMemberAccount.AutoSize = true;
            this.lblMemberAccount.Location = new System.Drawing.Point(270, 203);
            this.lblMemberAccount.Name = "lblMemberAccount";
            this.lblMemberAccount.Size = new System.Drawing.Size(74, 21);
            this.lblMemberAccount.TabIndex = 27;
            this.lblMemberAccount.Text = "會員帳號";
            this.lblMemberAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblErrorInfo
            // 
            this.lblErrorInfo.AutoSize = true;
            this.lblErrorInfo.ForeColor = System.Drawing.Color.Red;
            this.lblErrorInfo.Location = new System.Drawing.Point(238, 99);
            this.lblErrorInfo.Name = "lblErrorInfo";
            this.lblErrorInfo.Size = new System.Drawing.Size(74, 21);
            this.lblErrorInfo.TabIndex = 41;
            this.lblErrorInfo.Text = "錯誤訊息";
            this.lblErrorInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblErrorInfo.Visible = false;
            // 
            // btnResetPassword
            // 
            this.btnResetPassword.Location = new System.Drawing.Point(361, 449);
            this.btnResetPassword.Name = "btnResetPassword";
            this.btnResetPassword.Size = new System.Drawing.Size(86, 34);
            this.btnResetPassword.TabIndex = 47;
            this.btnResetPassword.Text = "重設密碼";
            this.btnResetPassword.UseVisualStyleBackColor = true;
            this.btnResetPassword.Click += new System.EventHandler(this.btnResetPassword_Click);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label1.Location = new System.Drawing.Point(203, 157);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(432, 30);
            this.label1.TabIndex = 43;
            this.label1.Text = "請輸入帳號、信箱和欲重設的密碼後點擊確認按鈕重設密碼";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMemberPassword
            // 
            this.txtMemberPassword.Location = new System.Drawing.Point(350, 330);
            this.txtMemberPassword.Name = "txtMemberPassword";
            this.txtMemberPassword.Size = new System.Drawing.Size(197, 29);
            this.txtMemberPassword.TabIndex = 42;
            this.txtMemberPassword.Enter += new System.EventHandler(this.txtMemberPassword_Enter);
            this.txtMemberPassword.Leave += new System.EventHandler(this.txtMemberPassword_Leave);
            // 
            // lblMemberPassWord
            // 
            this.lblMemberPassWord.AutoSize = true;
            this.lblMemberPassWord.Location = new System.Drawing.Point(270, 333);
            this.lblMemberPassWord.Name = "lblMemberPassWord";
            this.lblMemberPassWord.Size = new System.Drawing.Size(74, 21);
            this.lblMemberPassWord.TabIndex = 44;
            this.lblMemberPassWord.Text = "重設密碼";
            this.lblMemberPassWord.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtComfirmPassword
            // 
            this.txtComfirmPassword.Location = new System.Drawing.Point(350, 379);
            this.txtComfirmPassword.Name = "txtComfirmPassword";
            this.txtComfirmPassword.Size = new System.Drawing.Size(197, 29);
            this.txtComfirmPassword.TabIndex = 45;
            this.txtComfirmPassword.Enter += new System.EventHandler(this.txtComfirmPassword_Enter);
            this.txtComfirmPassword.Leave += new System.EventHandler(this.txtComfirmPassword_Leave);
            // 
            // lblComfirmPassword
            // 
            this.lblComfirmPassword.AutoSize = true;
            this.lblComfirmPassword.Location = new System.Drawing.Point(270, 382);
            this.lblComfirmPassword.Name = "lblComfirmPassword";
            this.lblComfirmPassword.Size = new System.Drawing.Size(74, 21);
            this.lblComfirmPassword.TabIndex = 46;
            this.lblComfirmPassword.Text = "確認密碼";
            this.lblComfirmPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ForgetPasswordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Cornsilk;
            this.ClientSize = new System.Drawing.Size(850, 580);
            this.Controls.Add(this.txtComfirmPassword);
            this.Controls.Add(this.lblComfirmPassword);
            this.Controls.Add(this.txtMemberPassword);
            this.Controls.Add(this.lblMemberPassWord);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnResetPassword);
            this.Controls.Add(this.lblErrorInfo);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.txtMemberAccount);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.lblMemberAccount);
            this.Controls.Add(this.lblForgetPassword);
            this.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ForgetPasswordForm";
            this.Text = "忘記密碼";
            this.Load += new System.EventHandler(this.ForgetPassWord_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblForgetPassword;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.TextBox txtMemberAccount;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblMemberAccount;
        private System.Windows.Forms.Label lblErrorInfo;
        private System.Windows.Forms.Button btnResetPassword;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtMemberPassword;
        private System.Windows.Forms.Label lblMemberPassWord;
        private System.Windows.Forms.TextBox txtComfirmPassword;
        private System.Windows.Forms.Label lblComfirmPassword;
    }
}
