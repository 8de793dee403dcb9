namespace PersonProject0428
{
    partial class MealInfoMT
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
            this.lblMemberInfoMTTitle = new System.Windows.Forms.Label();
            this.txtP_id = new System.Windows.Forms.TextBox();
            this.lblMemberAccount = new System.Windows.Forms.Label();
            this.txtMealName = new System.Windows.Forms.TextBox();
            this.lblMealName = new System.Windows.Forms.Label();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.lblMealType = new System.Windows.Forms.Label();
            this.txtMealPrice = new System.Windows.Forms.TextBox();
            this.lblMealPrice = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtDiscountPrice = new System.Windows.Forms.TextBox();
            this.lblDiscountPrice = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPicName = new System.Windows.Forms.TextBox();
            this.lblPicName = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.chkisDiscount = new System.Windows.Forms.CheckBox();
            this.btnUploadPic = new System.Windows.Forms.Button();
            this.comboBoxMealType = new System.Windows.Forms.ComboBox();
            this.lblErrorInfo = new System.Windows.Forms.Label();
            this.pictureBoxMeal = new System.Windows.Forms.PictureBox();
            this.lblDollarUnit1 = new System.Windows.Forms.Label();
            this.lblDollarUnit2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMeal)).BeginInit();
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
            this.lblMemberInfoMTTitle.TabIndex = 28;
            this.lblMemberInfoMTTitle.Text = "餐點資料管理";
            this.lblMemberInfoMTTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtP_id
            // 
            this.txtP_id.BackColor = System.Drawing.Color.Silver;
            this.txtP_id.Enabled = false;
            this.txtP_id.Location = new System.Drawing.Point(157, 122);
            this.txtP_id.Name = "txtP_id";
            this.txtP_id.Size = new System.Drawing.Size(197, 29);
            this.txtP_id.TabIndex = 30;
            // 
            // lblMemberAccount
            // 
            this.lblMemberAccount.AutoSize = true;
            this.lblMemberAccount.Location = new System.Drawing.Point(77, 125);
            this.lblMemberAccount.Name = "lblMemberAccount";
            this.lblMemberAccount.Size = new System.Drawing.Size(74, 21);
            this.lblMemberAccount.TabIndex = 29;
            this.lblMemberAccount.Text = "餐點序號";
            this.lblMemberAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMealName
            // 
            this.txtMealName.Location = new System.Drawing.Point(157, 166);
            this.txtMealName.Name = "txtMealName";
            this.txtMealName.Size = new System.Drawing.Size(197, 29);
            this.txtMealName.TabIndex = 32;
            // 
            // lblMealName
            // 
            this.lblMealName.AutoSize = true;
            this.lblMealName.Location = new System.Drawing.Point(77, 169);
            this.lblMealName.Name = "lblMealName";
            this.lblMealName.Size = new System.Drawing.Size(74, 21);
            this.lblMealName.TabIndex = 31;
            this.lblMealName.Text = "餐點名稱";
            this.lblMealName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(157, 347);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(305, 164);
            this.txtDesc.TabIndex = 34;
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(77, 350);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(74, 21);
            this.lblDesc.TabIndex = 33;
            this.lblDesc.Text = "餐點簡介";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMealType
            // 
            this.lblMealType.AutoSize = true;
            this.lblMealType.Location = new System.Drawing.Point(77, 214);
            this.lblMealType.Name = "lblMealType";
            this.lblMealType.Size = new System.Drawing.Size(74, 21);
            this.lblMealType.TabIndex = 35;
            this.lblMealType.Text = "餐點類型";
            this.lblMealType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMealPrice
            // 
            this.txtMealPrice.Location = new System.Drawing.Point(157, 256);
            this.txtMealPrice.Name = "txtMealPrice";
            this.txtMealPrice.Size = new System.Drawing.Size(154, 29);
            this.txtMealPrice.TabIndex = 38;
            // 
            // lblMealPrice
            // 
            this.lblMealPrice.AutoSize = true;
            this.lblMealPrice.Location = new System.Drawing.Point(77, 259);
            this.lblMealPrice.Name = "lblMealPrice";
            this.lblMealPrice.Size = new System.Drawing.Size(74, 21);
            this.lblMealPrice.TabIndex = 37;
            this.lblMealPrice.Text = "餐點價格";
            this.lblMealPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(669, 37);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(122, 31);
            this.btnSearch.TabIndex = 130;
            this.btnSearch.Text = "搜尋餐點資料";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtDiscountPrice
            // 
            this.txtDiscountPrice.BackColor = System.Drawing.Color.Silver;
            this.txtDiscountPrice.Enabled = false;
            this.txtDiscountPrice.Location = new System.Drawing.Point(157, 300);
            this.txtDiscountPrice.Name = "txtDiscountPrice";
            this.txtDiscountPrice.Size = new System.Drawing.Size(154, 29);
            this.txtDiscountPrice.TabIndex = 132;
            // 
            // lblDiscountPrice
            // 
            this.lblDiscountPrice.AutoSize = true;
            this.lblDiscountPrice.Location = new System.Drawing.Point(77, 303);
            this.lblDiscountPrice.Name = "lblDiscountPrice";
            this.lblDiscountPrice.Size = new System.Drawing.Size(74, 21);
            this.lblDiscountPrice.TabIndex = 131;
            this.lblDiscountPrice.Text = "折扣價格";
            this.lblDiscountPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(477, 125);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 21);
            this.label6.TabIndex = 133;
            this.label6.Text = "餐點圖片";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPicName
            // 
            this.txtPicName.Location = new System.Drawing.Point(563, 427);
            this.txtPicName.Name = "txtPicName";
            this.txtPicName.Size = new System.Drawing.Size(197, 29);
            this.txtPicName.TabIndex = 135;
            // 
            // lblPicName
            // 
            this.lblPicName.AutoSize = true;
            this.lblPicName.Location = new System.Drawing.Point(483, 430);
            this.lblPicName.Name = "lblPicName";
            this.lblPicName.Size = new System.Drawing.Size(74, 21);
            this.lblPicName.TabIndex = 134;
            this.lblPicName.Text = "圖片檔名";
            this.lblPicName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(697, 480);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(85, 31);
            this.btnReset.TabIndex = 137;
            this.btnReset.Text = "還原設定";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(590, 480);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(85, 31);
            this.btnUpdate.TabIndex = 138;
            this.btnUpdate.Text = "儲存變更";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // chkisDiscount
            // 
            this.chkisDiscount.AutoSize = true;
            this.chkisDiscount.Location = new System.Drawing.Point(349, 258);
            this.chkisDiscount.Name = "chkisDiscount";
            this.chkisDiscount.Size = new System.Drawing.Size(93, 25);
            this.chkisDiscount.TabIndex = 139;
            this.chkisDiscount.Text = "是否折扣";
            this.chkisDiscount.UseVisualStyleBackColor = true;
            this.chkisDiscount.CheckedChanged += new System.EventHandler(this.chkisDiscount_CheckedChanged);
            // 
            // btnUploadPic
            // 
            this.btnUploadPic.Location = new System.Drawing.Point(481, 480);
            this.btnUploadPic.Name = "btnUploadPic";
            this.btnUploadPic.Size = new System.Drawing.Size(85, 31);
            this.btnUploadPic.TabIndex = 140;
            this.btnUploadPic.Text = "上傳圖檔";
            this.btnUploadPic.UseVisualStyleBackColor = true;
            this.btnUploadPic.Click += new System.EventHandler(this.btnUploadPic_Click);
            // 
            // comboBoxMealType
            // 
            this.comboBoxMealType.FormattingEnabled = true;
            this.comboBoxMealType.Location = new System.Drawing.Point(157, 211);
            this.comboBoxMealType.Name = "comboBoxMealType";
            this.comboBoxMealType.Size = new System.Drawing.Size(197, 29);
            this.comboBoxMealType.TabIndex = 141;
            // 
            // lblErrorInfo
            // 
            this.lblErrorInfo.AutoSize = true;
            this.lblErrorInfo.ForeColor = System.Drawing.Color.Red;
            this.lblErrorInfo.Location = new System.Drawing.Point(263, 71);
            this.lblErrorInfo.Name = "lblErrorInfo";
            this.lblErrorInfo.Size = new System.Drawing.Size(74, 21);
            this.lblErrorInfo.TabIndex = 142;
            this.lblErrorInfo.Text = "錯誤訊息";
            this.lblErrorInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblErrorInfo.Visible = false;
            // 
            // pictureBoxMeal
            // 
            this.pictureBoxMeal.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxMeal.Enabled = false;
            this.pictureBoxMeal.Location = new System.Drawing.Point(481, 149);
            this.pictureBoxMeal.Name = "pictureBoxMeal";
            this.pictureBoxMeal.Size = new System.Drawing.Size(256, 256);
            this.pictureBoxMeal.TabIndex = 39;
            this.pictureBoxMeal.TabStop = false;
            // 
            // lblDollarUnit1
            // 
            this.lblDollarUnit1.AutoSize = true;
            this.lblDollarUnit1.Location = new System.Drawing.Point(317, 259);
            this.lblDollarUnit1.Name = "lblDollarUnit1";
            this.lblDollarUnit1.Size = new System.Drawing.Size(26, 21);
            this.lblDollarUnit1.TabIndex = 143;
            this.lblDollarUnit1.Text = "元";
            this.lblDollarUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDollarUnit2
            // 
            this.lblDollarUnit2.AutoSize = true;
            this.lblDollarUnit2.Location = new System.Drawing.Point(317, 303);
            this.lblDollarUnit2.Name = "lblDollarUnit2";
            this.lblDollarUnit2.Size = new System.Drawing.Size(26, 21);
            this.lblDollarUnit2.TabIndex = 144;
            this.lblDollarUnit2.Text = "元";
            this.lblDollarUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MealInfoMT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Cornsilk;
            this.ClientSize = new System.Drawing.Size(850, 580);
            this.Controls.Add(this.lblDollarUnit2);
            this.Controls.Add(this.lblDollarUnit1);
            this.Controls.Add(this.lblErrorInfo);
            this.Controls.Add(this.comboBoxMealType);
            this.Controls.Add(this.btnUploadPic);
            this.Controls.Add(this.chkisDiscount);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.txtPicName);
            this.Controls.Add(this.lblPicName);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtDiscountPrice);
            this.Controls.Add(this.lblDiscountPrice);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.pictureBoxMeal);
            this.Controls.Add(this.txtMealPrice);
            this.Controls.Add(this.lblMealPrice);
            this.Controls.Add(this.lblMealType);
            this.Controls.Add(this.txtDesc);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.txtMealName);
            this.Controls.Add(this.lblMealName);
            this.Controls.Add(this.txtP_id);
            this.Controls.Add(this.lblMemberAccount);
            this.Controls.Add(this.lblMemberInfoMTTitle);
            this.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "MealInfoMT";
            this.Text = "餐點資料管理";
            this.Load += new System.EventHandler(this.MealInfoMT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMeal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblMemberInfoMTTitle;
        private System.Windows.Forms.Label lblMemberAccount;
        private System.Windows.Forms.Label lblMealName;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.Label lblMealType;
        private System.Windows.Forms.Label lblMealPrice;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblDiscountPrice;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblPicName;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnUploadPic;
        internal System.Windows.Forms.ComboBox comboBoxMealType;
        internal System.Windows.Forms.TextBox txtP_id;
        internal System.Windows.Forms.TextBox txtMealName;
        internal System.Windows.Forms.TextBox txtDesc;
        internal System.Windows.Forms.TextBox txtMealPrice;
        internal System.Windows.Forms.PictureBox pictureBoxMeal;
        internal System.Windows.Forms.TextBox txtDiscountPrice;
        internal System.Windows.Forms.TextBox txtPicName;
        internal System.Windows.Forms.CheckBox chkisDiscount;
        private System.Windows.Forms.Label lblErrorInfo;
        private System.Windows.Forms.Label lblDollarUnit1;
        private System.Windows.Forms.Label lblDollarUnit2;
    }
}
