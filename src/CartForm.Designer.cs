namespace PersonProject0428
{
    partial class CartForm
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
            this.lblOption = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblMealPicture = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblMealPrice = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.btnGoCheckOut = new System.Windows.Forms.Button();
            this.btnClearCart = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnMealDelete = new System.Windows.Forms.Button();
            this.btnKeepBuy = new System.Windows.Forms.Button();
            this.lblChoose = new System.Windows.Forms.Label();
            this.lblDollarUnit = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblOption
            // 
            this.lblOption.BackColor = System.Drawing.Color.LightSeaGreen;
            this.lblOption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOption.Location = new System.Drawing.Point(547, 72);
            this.lblOption.Name = "lblOption";
            this.lblOption.Size = new System.Drawing.Size(217, 31);
            this.lblOption.TabIndex = 0;
            this.lblOption.Text = "額外選項";
            this.lblOption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.Tan;
            this.panel1.Location = new System.Drawing.Point(12, 103);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(816, 398);
            this.panel1.TabIndex = 1;
            // 
            // lblMealPicture
            // 
            this.lblMealPicture.BackColor = System.Drawing.Color.LightSeaGreen;
            this.lblMealPicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMealPicture.Location = new System.Drawing.Point(101, 72);
            this.lblMealPicture.Name = "lblMealPicture";
            this.lblMealPicture.Size = new System.Drawing.Size(132, 31);
            this.lblMealPicture.TabIndex = 6;
            this.lblMealPicture.Text = "餐點圖片";
            this.lblMealPicture.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.LightSeaGreen;
            this.lblTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTotal.Location = new System.Drawing.Point(478, 72);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(70, 31);
            this.lblTotal.TabIndex = 5;
            this.lblTotal.Text = "總價";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCount
            // 
            this.lblCount.BackColor = System.Drawing.Color.LightSeaGreen;
            this.lblCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCount.Location = new System.Drawing.Point(424, 72);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(55, 31);
            this.lblCount.TabIndex = 4;
            this.lblCount.Text = "數量";
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMealPrice
            // 
            this.lblMealPrice.BackColor = System.Drawing.Color.LightSeaGreen;
            this.lblMealPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMealPrice.Location = new System.Drawing.Point(370, 72);
            this.lblMealPrice.Name = "lblMealPrice";
            this.lblMealPrice.Size = new System.Drawing.Size(55, 31);
            this.lblMealPrice.TabIndex = 3;
            this.lblMealPrice.Text = "單價";
            this.lblMealPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.LightSeaGreen;
            this.lblName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblName.Location = new System.Drawing.Point(232, 72);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(139, 31);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "名稱";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblID
            // 
            this.lblID.BackColor = System.Drawing.Color.LightSeaGreen;
            this.lblID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblID.Location = new System.Drawing.Point(12, 72);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(90, 31);
            this.lblID.TabIndex = 1;
            this.lblID.Text = "項目";
            this.lblID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnGoCheckOut
            // 
            this.btnGoCheckOut.Location = new System.Drawing.Point(737, 521);
            this.btnGoCheckOut.Name = "btnGoCheckOut";
            this.btnGoCheckOut.Size = new System.Drawing.Size(98, 36);
            this.btnGoCheckOut.TabIndex = 58;
            this.btnGoCheckOut.Text = "前往結帳";
            this.btnGoCheckOut.UseVisualStyleBackColor = true;
            this.btnGoCheckOut.Click += new System.EventHandler(this.btnGoCheckOut_Click);
            // 
            // btnClearCart
            // 
            this.btnClearCart.Location = new System.Drawing.Point(633, 521);
            this.btnClearCart.Name = "btnClearCart";
            this.btnClearCart.Size = new System.Drawing.Size(98, 36);
            this.btnClearCart.TabIndex = 60;
            this.btnClearCart.Text = "清除購物車";
            this.btnClearCart.UseVisualStyleBackColor = true;
            this.btnClearCart.Click += new System.EventHandler(this.btnClearCart_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("微軟正黑體", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(338, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(171, 61);
            this.lblTitle.TabIndex = 61;
            this.lblTitle.Text = "購物車";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnMealDelete
            // 
            this.btnMealDelete.Location = new System.Drawing.Point(529, 521);
            this.btnMealDelete.Name = "btnMealDelete";
            this.btnMealDelete.Size = new System.Drawing.Size(98, 36);
            this.btnMealDelete.TabIndex = 61;
            this.btnMealDelete.Text = "移除選擇";
            this.btnMealDelete.UseVisualStyleBackColor = true;
            this.btnMealDelete.Click += new System.EventHandler(this.btnMealDelete_Click);
            // 
            // btnKeepBuy
            // 
            this.btnKeepBuy.Location = new System.Drawing.Point(425, 521);
            this.btnKeepBuy.Name = "btnKeepBuy";
            this.btnKeepBuy.Size = new System.Drawing.Size(98, 36);
            this.btnKeepBuy.TabIndex = 59;
            this.btnKeepBuy.Text = "繼續購物";
            this.btnKeepBuy.UseVisualStyleBackColor = true;
            this.btnKeepBuy.Click += new System.EventHandler(this.btnKeepBuy_Click);
            // 
            // lblChoose
            // 
            this.lblChoose.BackColor = System.Drawing.Color.LightSeaGreen;
            this.lblChoose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChoose.Location = new System.Drawing.Point(763, 72);
            this.lblChoose.Name = "lblChoose";
            this.lblChoose.Size = new System.Drawing.Size(46, 31);
            this.lblChoose.TabIndex = 6;
            this.lblChoose.Text = "選擇";
            this.lblChoose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDollarUnit
            // 
            this.lblDollarUnit.AutoSize = true;
            this.lblDollarUnit.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblDollarUnit.Location = new System.Drawing.Point(225, 525);
            this.lblDollarUnit.Name = "lblDollarUnit";
            this.lblDollarUnit.Size = new System.Drawing.Size(33, 26);
            this.lblDollarUnit.TabIndex = 64;
            this.lblDollarUnit.Text = "元";
            this.lblDollarUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtTotal.Enabled = false;
            this.txtTotal.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtTotal.Location = new System.Drawing.Point(114, 521);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(105, 35);
            this.txtTotal.TabIndex = 63;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label2.Location = new System.Drawing.Point(27, 525);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 26);
            this.label2.TabIndex = 62;
            this.label2.Text = "總金額";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Cornsilk;
            this.ClientSize = new System.Drawing.Size(850, 580);
            this.Controls.Add(this.lblDollarUnit);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblChoose);
            this.Controls.Add(this.lblMealPicture);
            this.Controls.Add(this.btnMealDelete);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.btnClearCart);
            this.Controls.Add(this.lblMealPrice);
            this.Controls.Add(this.btnKeepBuy);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnGoCheckOut);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.lblOption);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "CartForm";
            this.Text = "購物車";
            this.Load += new System.EventHandler(this.CartForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblOption;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblMealPicture;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label lblMealPrice;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Button btnGoCheckOut;
        private System.Windows.Forms.Button btnClearCart;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnMealDelete;
        private System.Windows.Forms.Button btnKeepBuy;
        private System.Windows.Forms.Label lblChoose;
        private System.Windows.Forms.Label lblDollarUnit;
        internal System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label label2;
    }
}
