namespace PersonProject0428
{
    partial class Form1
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
            this.panel_ChildForm = new System.Windows.Forms.Panel();
            this.btnToLogin = new System.Windows.Forms.Button();
            this.lblMemberLoginInfoTitle = new System.Windows.Forms.Label();
            this.lblMemberLoginInfo = new System.Windows.Forms.Label();
            this.picbox_Title = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_Title)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_ChildForm
            // 
            this.panel_ChildForm.BackColor = System.Drawing.Color.MediumTurquoise;
            this.panel_ChildForm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_ChildForm.Location = new System.Drawing.Point(200, 87);
            this.panel_ChildForm.Margin = new System.Windows.Forms.Padding(5);
            this.panel_ChildForm.Name = "panel_ChildForm";
            this.panel_ChildForm.Size = new System.Drawing.Size(850, 580);
            this.panel_ChildForm.TabIndex = 0;
            // 
            // btnToLogin
            // 
            this.btnToLogin.AccessibleRole = System.Windows.Forms.AccessibleRole.OutlineButton;
            this.btnToLogin.FlatAppearance.BorderSize = 0;
            this.btnToLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToLogin.Font = new System.Drawing.Font("微軟正黑體", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnToLogin.ForeColor = System.Drawing.Color.Blue;
            this.btnToLogin.Location = new System.Drawing.Point(908, 49);
            this.btnToLogin.Name = "btnToLogin";
            this.btnToLogin.Size = new System.Drawing.Size(90, 30);
            this.btnToLogin.TabIndex = 2;
            this.btnToLogin.Text = "會員登入";
            this.btnToLogin.UseVisualStyleBackColor = true;
            this.btnToLogin.Click += new System.EventHandler(this.btnToLogin_Click);
            // 
            // lblMemberLoginInfoTitle
            // 
            this.lblMemberLoginInfoTitle.AutoSize = true;
            this.lblMemberLoginInfoTitle.Location = new System.Drawing.Point(833, 20);
            this.lblMemberLoginInfoTitle.Name = "lblMemberLoginInfoTitle";
            this.lblMemberLoginInfoTitle.Size = new System.Drawing.Size(122, 21);
            this.lblMemberLoginInfoTitle.TabIndex = 4;
            this.lblMemberLoginInfoTitle.Text = "目前登入身分：";
            this.lblMemberLoginInfoTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMemberLoginInfo
            // 
            this.lblMemberLoginInfo.AutoSize = true;
            this.lblMemberLoginInfo.Location = new System.Drawing.Point(956, 20);
            this.lblMemberLoginInfo.Name = "lblMemberLoginInfo";
            this.lblMemberLoginInfo.Size = new System.Drawing.Size(42, 21);
            this.lblMemberLoginInfo.TabIndex = 5;
            this.lblMemberLoginInfo.Text = "訪客";
            this.lblMemberLoginInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picbox_Title
            // 
            this.picbox_Title.Image = global::PersonProject0428.Properties.Resources.EatNet_Tilte;
            this.picbox_Title.Location = new System.Drawing.Point(3, 3);
            this.picbox_Title.Name = "picbox_Title";
            this.picbox_Title.Size = new System.Drawing.Size(190, 86);
            this.picbox_Title.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picbox_Title.TabIndex = 3;
            this.picbox_Title.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Teal;
            this.ClientSize = new System.Drawing.Size(1064, 681);
            this.Controls.Add(this.lblMemberLoginInfo);
            this.Controls.Add(this.lblMemberLoginInfoTitle);
            this.Controls.Add(this.picbox_Title);
            this.Controls.Add(this.btnToLogin);
            this.Controls.Add(this.panel_ChildForm);
            this.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "Form1";
            this.Text = "EatNet簡單點";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picbox_Title)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnToLogin;
        private System.Windows.Forms.Label lblMemberLoginInfoTitle;
        internal System.Windows.Forms.Panel panel_ChildForm;
        internal System.Windows.Forms.Label lblMemberLoginInfo;
        private System.Windows.Forms.PictureBox picbox_Title;
    }
}
