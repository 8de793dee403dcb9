namespace PersonProject0428
{
    partial class ChangePasswordForm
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
            this.txtComfirmPassword = new System.Windows.Forms.TextBox();
            this.lblComfirmPassword = new System.Windows.Forms.Label();
            this.txtMemberPassword = new System.Windows.Forms.TextBox();
            this.lblMemberPassWord = new System.Windows.Forms.Label();
            this.btnResetPassword = new System.Windows.Forms.Button();
            this.lblErrorInfo = new System.Windows.Forms.Label();
            this.txtOldMemberPassword = new System.Windows.Forms.TextBox();
            this.lblOldPassword = new System.Windows.Forms.Label();
            this.lblChangePasswordTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtComfirmPassword
            // 
            this.txtComfirmPassword.Location = new System.Drawing.Point(358, 332);
            this.txtComfirmPassword.Name = "txtComfirmPassword";
            this.txtComfirmPassword.Size = new System.Drawing.Size(197, 29);
            this.txtComfirmPassword.TabIndex = 57;
            this.txtComfirmPassword.Enter += new System.EventHandler(this.txtComfirmPassword_Enter);
            this.txtComfirmPassword.Leave += new System.EventHandler(this.txtComfirmPassword_Leave);
            // 
            // lblComfirmPassword
            // 
            this.lblComfirmPassword.AutoSize = true;
            this.lblComfirmPassword.Location = new System.Drawing.Point(278, 335);
            this.lblComfirmPassword.Name = "lblComfirmPassword";
            this.lblComfirmPassword.Size = new System.Drawing.Size(74, 21);
            this.lblComfirmPassword.TabIndex = 58;
            this.lblComfirmPassword.Text = "確認密碼";
            this.lblComfirmPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMemberPassword
            // 
            this.txtMemberPassword.Location = new System.Drawing.Point(358, 283);
            this.txtMemberPassword.Name = "txtMemberPassword";
            this.txtMemberPassword.Size = new System.Drawing.Size(197, 29);
            this.txtMemberPassword.TabIndex = 54;
            this.txtMemberPassword.Enter += new System.EventHandler(this.txtMemberPassword_Enter);
            this.txtMemberPassword.Leave += new System.EventHandler(this.txtMemberPassword_Leave);
            // 
            // lblMemberPassWord
            // 
            this.lblMemberPassWord.AutoSize = true;
            this.lblMemberPassWord.Location = new System.Drawing.Point(294, 286);
            this.lblMemberPassWord.Name = "lblMemberPassWord";
            this.lblMemberPassWord.Size = new System.Drawing.Size(58, 21);
            this.lblMemberPassWord.TabIndex = 56;
            this.lblMemberPassWord.Text = "新密碼";
            this.lblMemberPassWord.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnResetPassword
            // 
            this.btnResetPassword.Location = new System.Drawing.Point(376, 432);
            this.btnResetPassword.Name = "btnResetPassword";
            this.btnResetPassword.Size = new System.Drawing.Size(86, 34);
            this.btnResetPassword.TabIndex = 59;
            this.btnResetPassword.Text = "重設密碼";
            this.btnResetPassword.UseVisualStyleBackColor = true;
            this.btnResetPassword.Click += new System.EventHandler(this.btnResetPassword_Click);
            // 
            // lblErrorInfo
            // 
            this.lblErrorInfo.AutoSize = true;
            this.lblErrorInfo.ForeColor = System.Drawing.Color.Red;
            this.lblErrorInfo.Location = new System.Drawing.Point(229, 102);
            this.lblErrorInfo.Name = "lblErrorInfo";
            this.lblErrorInfo.Size = new System.Drawing.Size(106, 21);
            this.lblErrorInfo.TabIndex = 53;
            this.lblErrorInfo.Text = "登入錯誤訊息";
            this.lblErrorInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblErrorInfo.Visible = false;
            // 
            // txtOldMemberPassword
            // 
            this.txtOldMemberPassword.Location = new System.Drawing.Point(358, 199);
            this.txtOldMemberPassword.Name = "txtOldMemberPassword";
            this.txtOldMemberPassword.PasswordChar = '*';
            this.txtOldMemberPassword.Size = new System.Drawing.Size(197, 29);
            this.txtOldMemberPassword.TabIndex = 52;
            // 
            // lblOldPassword
            // 
            this.lblOldPassword.AutoSize = true;
            this.lblOldPassword.Location = new System.Drawing.Point(294, 202);
            this.lblOldPassword.Name = "lblOldPassword";
            this.lblOldPassword.Size = new System.Drawing.Size(58, 21);
            this.lblOldPassword.TabIndex = 50;
            this.lblOldPassword.Text = "舊密碼";
            this.lblOldPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblChangePasswordTitle
            // 
            this.lblChangePasswordTitle.AutoSize = true;
            this.lblChangePasswordTitle.Font = new System.Drawing.Font("微軟正黑體", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblChangePasswordTitle.ForeColor = System.Drawing.Color.Black;
            this.lblChangePasswordTitle.Location = new System.Drawing.Point(261, 9);
            this.lblChangePasswordTitle.Name = "lblChangePasswordTitle";
            this.lblChangePasswordTitle.Size = new System.Drawing.Size(315, 61);
            this.lblChangePasswordTitle.TabIndex = 48;
            this.lblChangePasswordTitle.Text = "會員密碼修改";
            this.lblChangePasswordTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChangePasswordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Cornsilk;
            this.ClientSize = new System.Drawing.Size(850, 580);
            this.Controls.Add(this.txtComfirmPassword);
            this.Controls.Add(this.lblComfirmPassword);
            this.Controls.Add(this.txtMemberPassword);
            this.Controls.Add(this.lblMemberPassWord);
            this.Controls.Add(this.btnResetPassword);
            this.Controls.Add(this.lblErrorInfo);
            this.Controls.Add(this.txtOldMemberPassword);
            this.Controls.Add(this.lblOldPassword);
            this.Controls.Add(this.lblChangePasswordTitle);
            this.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ChangePasswordForm";
            this.Text = "修改會員密碼";
            this.Load += new System.EventHandler(this.ChangePasswordForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtComfirmPassword;
        private System.Windows.Forms.Label lblComfirmPassword;
        private System.Windows.Forms.TextBox txtMemberPassword;
        private System.Windows.Forms.Label lblMemberPassWord;
        private System.Windows.Forms.Button btnResetPassword;
        private System.Windows.Forms.Label lblErrorInfo;
        private System.Windows.Forms.TextBox txtOldMemberPassword;
        private System.Windows.Forms.Label lblOldPassword;
        private System.Windows.Forms.Label lblChangePasswordTitle;
    }
}
