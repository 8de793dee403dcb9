namespace PersonProject0428
{
    partial class OrderSystem_Detail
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
            this.txtMealName = new System.Windows.Forms.TextBox();
            this.lblMealName = new System.Windows.Forms.Label();
            this.txtMealPrice = new System.Windows.Forms.TextBox();
            this.lblMealPrice = new System.Windows.Forms.Label();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.lblDiscountPrice = new System.Windows.Forms.Label();
            this.txtDiscountPrice = new System.Windows.Forms.TextBox();
            this.pictureBoxMeal = new System.Windows.Forms.PictureBox();
            this.lblBuyCount = new System.Windows.Forms.Label();
            this.txtBuyCount = new System.Windows.Forms.TextBox();
            this.btnPlusCount = new System.Windows.Forms.Button();
            this.btnMinusCount = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblOption = new System.Windows.Forms.Label();
            this.radioOption2 = new System.Windows.Forms.RadioButton();
            this.radioOption1 = new System.Windows.Forms.RadioButton();
            this.btnJoinCart = new System.Windows.Forms.Button();
            this.btnPreviousPage = new System.Windows.Forms.Button();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblDollarUnit = new System.Windows.Forms.Label();
            this.lblErrorInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMeal)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMealName
            // 
            this.txtMealName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtMealName.Enabled = false;
            this.txtMealName.ForeColor = System.Drawing.Color.Black;
            this.txtMealName.Location = new System.Drawing.Point(194, 89);
            this.txtMealName.Name = "txtMealName";
            this.txtMealName.Size = new System.Drawing.Size(197, 29);
            this.txtMealName.TabIndex = 42;
            // 
            // lblMealName
            // 
            this.lblMealName.AutoSize = true;
            this.lblMealName.Location = new System.Drawing.Point(114, 92);
            this.lblMealName.Name = "lblMealName";
            this.lblMealName.Size = new System.Drawing.Size(74, 21);
            this.lblMealName.TabIndex = 41;
            this.lblMealName.Text = "餐點名稱";
            this.lblMealName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMealPrice
            // 
            this.txtMealPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtMealPrice.Enabled = false;
            this.txtMealPrice.Location = new System.Drawing.Point(194, 136);
            this.txtMealPrice.Name = "txtMealPrice";
            this.txtMealPrice.Size = new System.Drawing.Size(74, 29);
            this.txtMealPrice.TabIndex = 44;
            // 
            // lblMealPrice
            // 
            this.lblMealPrice.AutoSize = true;
            this.lblMealPrice.Location = new System.Drawing.Point(114, 139);
            this.lblMealPrice.Name = "lblMealPrice";
            this.lblMealPrice.Size = new System.Drawing.Size(74, 21);
            this.lblMealPrice.TabIndex = 43;
            this.lblMealPrice.Text = "餐點價格";
            this.lblMealPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDesc
            // 
            this.txtDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtDesc.Enabled = false;
            this.txtDesc.Location = new System.Drawing.Point(194, 191);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(305, 164);
            this.txtDesc.TabIndex = 48;
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(114, 194);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(74, 21);
            this.lblDesc.TabIndex = 47;
            this.lblDesc.Text = "餐點簡介";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDiscountPrice
            // 
            this.lblDiscountPrice.AutoSize = true;
            this.lblDiscountPrice.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblDiscountPrice.ForeColor = System.Drawing.Color.Red;
            this.lblDiscountPrice.Location = new System.Drawing.Point(275, 136);
            this.lblDiscountPrice.Name = "lblDiscountPrice";
            this.lblDiscountPrice.Size = new System.Drawing.Size(75, 26);
            this.lblDiscountPrice.TabIndex = 49;
            this.lblDiscountPrice.Text = "優惠價";
            this.lblDiscountPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDiscountPrice.Visible = false;
            // 
            // txtDiscountPrice
            // 
            this.txtDiscountPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtDiscountPrice.Enabled = false;
            this.txtDiscountPrice.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtDiscountPrice.ForeColor = System.Drawing.Color.Red;
            this.txtDiscountPrice.Location = new System.Drawing.Point(356, 133);
            this.txtDiscountPrice.Name = "txtDiscountPrice";
            this.txtDiscountPrice.Size = new System.Drawing.Size(74, 35);
            this.txtDiscountPrice.TabIndex = 50;
            this.txtDiscountPrice.Visible = false;
            // 
            // pictureBoxMeal
            // 
            this.pictureBoxMeal.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxMeal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxMeal.Enabled = false;
            this.pictureBoxMeal.Location = new System.Drawing.Point(548, 89);
            this.pictureBoxMeal.Name = "pictureBoxMeal";
            this.pictureBoxMeal.Size = new System.Drawing.Size(128, 128);
            this.pictureBoxMeal.TabIndex = 40;
            this.pictureBoxMeal.TabStop = false;
            // 
            // lblBuyCount
            // 
            this.lblBuyCount.AutoSize = true;
            this.lblBuyCount.Location = new System.Drawing.Point(114, 380);
            this.lblBuyCount.Name = "lblBuyCount";
            this.lblBuyCount.Size = new System.Drawing.Size(74, 21);
            this.lblBuyCount.TabIndex = 51;
            this.lblBuyCount.Text = "購買數量";
            this.lblBuyCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBuyCount
            // 
            this.txtBuyCount.BackColor = System.Drawing.Color.White;
            this.txtBuyCount.Enabled = false;
            this.txtBuyCount.Location = new System.Drawing.Point(194, 377);
            this.txtBuyCount.Name = "txtBuyCount";
            this.txtBuyCount.Size = new System.Drawing.Size(85, 29);
            this.txtBuyCount.TabIndex = 52;
            this.txtBuyCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBuyCount.TextChanged += new System.EventHandler(this.txtBuyCount_TextChanged);
            // 
            // btnPlusCount
            // 
            this.btnPlusCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnPlusCount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlusCount.Location = new System.Drawing.Point(277, 377);
            this.btnPlusCount.Name = "btnPlusCount";
            this.btnPlusCount.Size = new System.Drawing.Size(30, 29);
            this.btnPlusCount.TabIndex = 53;
            this.btnPlusCount.Text = "+";
            this.btnPlusCount.UseVisualStyleBackColor = false;
            this.btnPlusCount.Click += new System.EventHandler(this.btnPlusCount_Click);
            // 
            // btnMinusCount
            // 
            this.btnMinusCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnMinusCount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMinusCount.Location = new System.Drawing.Point(306, 377);
            this.btnMinusCount.Name = "btnMinusCount";
            this.btnMinusCount.Size = new System.Drawing.Size(30, 29);
            this.btnMinusCount.TabIndex = 54;
            this.btnMinusCount.Text = "-";
            this.btnMinusCount.UseVisualStyleBackColor = false;
            this.btnMinusCount.Click += new System.EventHandler(this.btnMinusCount_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Aquamarine;
            this.groupBox1.Controls.Add(this.lblOption);
            this.groupBox1.Controls.Add(this.radioOption2);
            this.groupBox1.Controls.Add(this.radioOption1);
            this.groupBox1.Location = new System.Drawing.Point(548, 237);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(128, 130);
            this.groupBox1.TabIndex = 55;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // lblOption
            // 
            this.lblOption.BackColor = System.Drawing.Color.MediumAquamarine;
            this.lblOption.Location = new System.Drawing.Point(0, 0);
            this.lblOption.Name = "lblOption";
            this.lblOption.Size = new System.Drawing.Size(128, 29);
            this.lblOption.TabIndex = 56;
            this.lblOption.Text = "選項";
            this.lblOption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOption.Visible = false;
            // 
            // radioOption2
            // 
            this.radioOption2.AutoSize = true;
            this.radioOption2.Location = new System.Drawing.Point(25, 83);
            this.radioOption2.Name = "radioOption2";
            this.radioOption2.Size = new System.Drawing.Size(70, 25);
            this.radioOption2.TabIndex = 56;
            this.radioOption2.TabStop = true;
            this.radioOption2.Text = "選項2";
            this.radioOption2.UseVisualStyleBackColor = true;
            this.radioOption2.Visible = false;
            // 
            // radioOption1
            // 
            this.radioOption1.AutoSize = true;
            this.radioOption1.Location = new System.Drawing.Point(25, 43);
            this.radioOption1.Name = "radioOption1";
            this.radioOption1.Size = new System.Drawing.Size(70, 25);
            this.radioOption1.TabIndex = 0;
            this.radioOption1.TabStop = true;
            this.radioOption1.Text = "選項1";
            this.radioOption1.UseVisualStyleBackColor = true;
            this.radioOption1.Visible = false;
            // 
            // btnJoinCart
            // 
            this.btnJoinCart.Location = new System.Drawing.Point(293, 445);
            this.btnJoinCart.Name = "btnJoinCart";
            this.btnJoinCart.Size = new System.Drawing.Size(98, 36);
            this.btnJoinCart.TabIndex = 56;
            this.btnJoinCart.Text = "加入購物車";
            this.btnJoinCart.UseVisualStyleBackColor = true;
            this.btnJoinCart.Click += new System.EventHandler(this.btnJoinCart_Click);
            // 
            // btnPreviousPage
            // 
            this.btnPreviousPage.Location = new System.Drawing.Point(450, 445);
            this.btnPreviousPage.Name = "btnPreviousPage";
            this.btnPreviousPage.Size = new System.Drawing.Size(98, 36);
            this.btnPreviousPage.TabIndex = 57;
            this.btnPreviousPage.Text = "回上一頁";
            this.btnPreviousPage.UseVisualStyleBackColor = true;
            this.btnPreviousPage.Click += new System.EventHandler(this.btnPreviousPage_Click);
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtTotal.Enabled = false;
            this.txtTotal.Location = new System.Drawing.Point(434, 377);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(74, 29);
            this.txtTotal.TabIndex = 59;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(356, 381);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(74, 21);
            this.lblTotal.TabIndex = 58;
            this.lblTotal.Text = "價格總計";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDollarUnit
            // 
            this.lblDollarUnit.AutoSize = true;
            this.lblDollarUnit.Location = new System.Drawing.Point(514, 381);
            this.lblDollarUnit.Name = "lblDollarUnit";
            this.lblDollarUnit.Size = new System.Drawing.Size(26, 21);
            this.lblDollarUnit.TabIndex = 60;
            this.lblDollarUnit.Text = "元";
            this.lblDollarUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblErrorInfo
            // 
            this.lblErrorInfo.AutoSize = true;
            this.lblErrorInfo.ForeColor = System.Drawing.Color.Red;
            this.lblErrorInfo.Location = new System.Drawing.Point(190, 35);
            this.lblErrorInfo.Name = "lblErrorInfo";
            this.lblErrorInfo.Size = new System.Drawing.Size(74, 21);
            this.lblErrorInfo.TabIndex = 143;
            this.lblErrorInfo.Text = "錯誤訊息";
            this.lblErrorInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblErrorInfo.Visible = false;
            // 
            // OrderSystem_Detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Cornsilk;
            this.ClientSize = new System.Drawing.Size(834, 541);
            this.Controls.Add(this.lblErrorInfo);
            this.Controls.Add(this.lblDollarUnit);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.btnPreviousPage);
            this.Controls.Add(this.btnJoinCart);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnMinusCount);
            this.Controls.Add(this.btnPlusCount);
            this.Controls.Add(this.txtBuyCount);
            this.Controls.Add(this.lblBuyCount);
            this.Controls.Add(this.txtDiscountPrice);
            this.Controls.Add(this.lblDiscountPrice);
            this.Controls.Add(this.txtDesc);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.txtMealPrice);
            this.Controls.Add(this.lblMealPrice);
            this.Controls.Add(this.txtMealName);
            this.Controls.Add(this.lblMealName);
            this.Controls.Add(this.pictureBoxMeal);
            this.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "OrderSystem_Detail";
            this.Text = "餐點明細";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMeal)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.PictureBox pictureBoxMeal;
        internal System.Windows.Forms.TextBox txtMealName;
        private System.Windows.Forms.Label lblMealName;
        internal System.Windows.Forms.TextBox txtMealPrice;
        private System.Windows.Forms.Label lblMealPrice;
        internal System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.Label lblDiscountPrice;
        internal System.Windows.Forms.TextBox txtDiscountPrice;
        private System.Windows.Forms.Label lblBuyCount;
        internal System.Windows.Forms.TextBox txtBuyCount;
        private System.Windows.Forms.Button btnPlusCount;
        private System.Windows.Forms.Button btnMinusCount;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblOption;
        private System.Windows.Forms.RadioButton radioOption2;
        private System.Windows.Forms.RadioButton radioOption1;
        private System.Windows.Forms.Button btnJoinCart;
        private System.Windows.Forms.Button btnPreviousPage;
        internal System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblDollarUnit;
        private System.Windows.Forms.Label lblErrorInfo;
    }
}
