namespace PersonProject0428
{
    partial class MemberLoginForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblMemberLoginTitle = new System.Windows.Forms.Label();
            this.lblErrorInfo = new System.Windows.Forms.Label();
            this.txtMemberPassword = new System.Windows.Forms.TextBox();
            this.txtMemberAccount = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.lblMemberPassWord = new System.Windows.Forms.Label();
            this.lblMemberAccount = new System.Windows.Forms.Label();
            this.btnToForgetPassword = new System.Windows.Forms.Button();
            this.lblRegisterInfo = new System.Windows.Forms.Label();
            this.btnToRegister = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMemberLoginTitle
            // 
            this.lblMemberLoginTitle.AutoSize = true;
            this.lblMemberLoginTitle.Font = new System.Drawing.Font("微軟正黑體", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblMemberLoginTitle.ForeColor = System.Drawing.Color.Black;
            this.lblMemberLoginTitle.Location = new System.Drawing.Point(317, 9);
            this.lblMemberLoginTitle.Name = "lblMemberLoginTitle";
            this.lblMemberLoginTitle.Size = new System.Drawing.Size(219, 61);
            this.lblMemberLoginTitle.TabIndex = 24;
            this.lblMemberLoginTitle.Text = "會員登入";
            this.lblMemberLoginTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblErrorInfo
            // 
            this.lblErrorInfo.ForeColor = System.Drawing.Color.Red;
            this.lblErrorInfo.Location = new System.Drawing.Point(274, 160);
            this.lblErrorInfo.Name = "lblErrorInfo";
            this.lblErrorInfo.Size = new System.Drawing.Size(380, 30);
            this.lblErrorInfo.TabIndex = 23;
            this.lblErrorInfo.Text = "登入錯誤訊息";
            this.lblErrorInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblErrorInfo.Visible = false;
            // 
            // txtMemberPassword
            // 
            this.txtMemberPassword.Location = new System.Drawing.Point(354, 259);
            this.txtMemberPassword.Name = "txtMemberPassword";
            this.txtMemberPassword.Size = new System.Drawing.Size(197, 29);
            this.txtMemberPassword.TabIndex = 20;
            this.txtMemberPassword.Enter += new System.EventHandler(this.txtMemberPassword_Enter);
            this.txtMemberPassword.Leave += new System.EventHandler(this.txtMemberPassword_Leave);
            // 
            // txtMemberAccount
            // 
            this.txtMemberAccount.Location = new System.Drawing.Point(354, 213);
            this.txtMemberAccount.Name = "txtMemberAccount";
            this.txtMemberAccount.Size = new System.Drawing.Size(197, 29);
            this.txtMemberAccount.TabIndex = 19;
            this.txtMemberAccount.Enter += new System.EventHandler(this.txtMemberAccount_Enter);
            this.txtMemberAccount.Leave += new System.EventHandler(this.txtMemberAccount_Leave);
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(381, 335);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(75, 34);
            this.btnLogin.TabIndex = 21;
            this.btnLogin.Text = "登入";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // lblMemberPassWord
            // 
            this.lblMemberPassWord.AutoSize = true;
            this.lblMemberPassWord.Location = new System.Drawing.Point(274, 262);
            this.lblMemberPassWord.Name = "lblMemberPassWord";
            this.lblMemberPassWord.Size = new System.Drawing.Size(74, 21);
            this.lblMemberPassWord.TabIndex = 18;
            this.lblMemberPassWord.Text = "會員密碼";
            this.lblMemberPassWord.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMemberAccount
            // 
            this.lblMemberAccount.AutoSize = true;
            this.lblMemberAccount.Location = new System.Drawing.Point(274, 216);
            this.lblMemberAccount.Name = "lblMemberAccount";
            this.lblMemberAccount.Size = new System.Drawing.Size(74, 21);
            this.lblMemberAccount.TabIndex = 17;
            this.lblMemberAccount.Text = "會員帳號";
            this.lblMemberAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnToForgetPassword
            // 
            this.btnToForgetPassword.AccessibleRole = System.Windows.Forms.AccessibleRole.OutlineButton;
            this.btnToForgetPassword.AutoSize = true;
            this.btnToForgetPassword.FlatAppearance.BorderSize = 0;
            this.btnToForgetPassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToForgetPassword.Font = new System.Drawing.Font("微軟正黑體", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnToForgetPassword.ForeColor = System.Drawing.Color.Blue;
            this.btnToForgetPassword.Location = new System.Drawing.Point(278, 389);
            this.btnToForgetPassword.Name = "btnToForgetPassword";
            this.btnToForgetPassword.Size = new System.Drawing.Size(90, 31);
            this.btnToForgetPassword.TabIndex = 25;
            this.btnToForgetPassword.Text = "忘記密碼";
            this.btnToForgetPassword.UseVisualStyleBackColor = true;
            this.btnToForgetPassword.Click += new System.EventHandler(this.btnToForgetPassword_Click);
            // 
            // lblRegisterInfo
            // 
            this.lblRegisterInfo.AutoSize = true;
            this.lblRegisterInfo.Location = new System.Drawing.Point(390, 393);
            this.lblRegisterInfo.Name = "lblRegisterInfo";
            this.lblRegisterInfo.Size = new System.Drawing.Size(122, 21);
            this.lblRegisterInfo.TabIndex = 26;
            this.lblRegisterInfo.Text = "還不是會員嗎？";
            this.lblRegisterInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnToRegister
            // 
            this.btnToRegister.AccessibleRole = System.Windows.Forms.AccessibleRole.OutlineButton;
            this.btnToRegister.AutoSize = true;
            this.btnToRegister.FlatAppearance.BorderSize = 0;
            this.btnToRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToRegister.Font = new System.Drawing.Font("微軟正黑體", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnToRegister.ForeColor = System.Drawing.Color.Blue;
            this.btnToRegister.Location = new System.Drawing.Point(505, 389);
            this.btnToRegister.Name = "btnToRegister";
            this.btnToRegister.Size = new System.Drawing.Size(84, 31);
            this.btnToRegister.TabIndex = 27;
            this.btnToRegister.Text = "加入會員";
            this.btnToRegister.UseVisualStyleBackColor = true;
            this.btnToRegister.Click += new System.EventHandler(this.btnToRegister_Click);
            // 
            // MemberLoginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Cornsilk;
            this.ClientSize = new System.Drawing.Size(850, 580);
            this.Controls.Add(this.btnToRegister);
            this.Controls.Add(this.lblRegisterInfo);
            this.Controls.Add(this.btnToForgetPassword);
            this.Controls.Add(this.lblMemberLoginTitle);
            this.Controls.Add(this.lblErrorInfo);
            this.Controls.Add(this.txtMemberPassword);
            this.Controls.Add(this.txtMemberAccount);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.lblMemberPassWord);
            this.Controls.Add(this.lblMemberAccount);
            this.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "MemberLoginForm";
            this.Text = "會員登入";
            this.Load += new System.EventHandler(this.MemberLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMemberLoginTitle;
        private System.Windows.Forms.Label lblErrorInfo;
        private System.Windows.Forms.TextBox txtMemberPassword;
        private System.Windows.Forms.TextBox txtMemberAccount;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Label lblMemberPassWord;
        private System.Windows.Forms.Label lblMemberAccount;
        private System.Windows.Forms.Button btnToForgetPassword;
        private System.Windows.Forms.Label lblRegisterInfo;
        private System.Windows.Forms.Button btnToRegister;
    }
}
