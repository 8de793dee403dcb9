namespace PersonProject0428
{
    partial class OrderSystem_PanelForm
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

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMealName = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.lblDiscountPrice = new System.Windows.Forms.Label();
            this.lblPriceNumber = new System.Windows.Forms.Label();
            this.lblDiscountPriceNumber = new System.Windows.Forms.Label();
            this.pictureBoxMeal = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMeal)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMealName
            // 
            this.lblMealName.AutoSize = true;
            this.lblMealName.Enabled = false;
            this.lblMealName.Location = new System.Drawing.Point(6, 139);
            this.lblMealName.Name = "lblMealName";
            this.lblMealName.Size = new System.Drawing.Size(60, 17);
            this.lblMealName.TabIndex = 1;
            this.lblMealName.Text = "餐點名稱";
            this.lblMealName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Enabled = false;
            this.lblPrice.Location = new System.Drawing.Point(6, 156);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(34, 17);
            this.lblPrice.TabIndex = 2;
            this.lblPrice.Text = "價格";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDiscountPrice
            // 
            this.lblDiscountPrice.AutoSize = true;
            this.lblDiscountPrice.Enabled = false;
            this.lblDiscountPrice.ForeColor = System.Drawing.Color.Red;
            this.lblDiscountPrice.Location = new System.Drawing.Point(62, 156);
            this.lblDiscountPrice.Name = "lblDiscountPrice";
            this.lblDiscountPrice.Size = new System.Drawing.Size(47, 17);
            this.lblDiscountPrice.TabIndex = 3;
            this.lblDiscountPrice.Text = "優惠價";
            this.lblDiscountPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDiscountPrice.Visible = false;
            // 
            // lblPriceNumber
            // 
            this.lblPriceNumber.AutoSize = true;
            this.lblPriceNumber.Enabled = false;
            this.lblPriceNumber.Location = new System.Drawing.Point(37, 157);
            this.lblPriceNumber.Name = "lblPriceNumber";
            this.lblPriceNumber.Size = new System.Drawing.Size(24, 17);
            this.lblPriceNumber.TabIndex = 4;
            this.lblPriceNumber.Text = "90";
            this.lblPriceNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDiscountPriceNumber
            // 
            this.lblDiscountPriceNumber.AutoSize = true;
            this.lblDiscountPriceNumber.Enabled = false;
            this.lblDiscountPriceNumber.ForeColor = System.Drawing.Color.Red;
            this.lblDiscountPriceNumber.Location = new System.Drawing.Point(108, 157);
            this.lblDiscountPriceNumber.Name = "lblDiscountPriceNumber";
            this.lblDiscountPriceNumber.Size = new System.Drawing.Size(32, 17);
            this.lblDiscountPriceNumber.TabIndex = 5;
            this.lblDiscountPriceNumber.Text = "100";
            this.lblDiscountPriceNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDiscountPriceNumber.Visible = false;
            // 
            // pictureBoxMeal
            // 
            this.pictureBoxMeal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.pictureBoxMeal.Enabled = false;
            this.pictureBoxMeal.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxMeal.Name = "pictureBoxMeal";
            this.pictureBoxMeal.Size = new System.Drawing.Size(128, 128);
            this.pictureBoxMeal.TabIndex = 0;
            this.pictureBoxMeal.TabStop = false;
            // 
            // OrderSystem_PanelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ClientSize = new System.Drawing.Size(134, 180);
            this.Controls.Add(this.lblDiscountPriceNumber);
            this.Controls.Add(this.lblPriceNumber);
            this.Controls.Add(this.lblDiscountPrice);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.lblMealName);
            this.Controls.Add(this.pictureBoxMeal);
            this.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "OrderSystem_PanelForm";
            this.Text = "餐點簡易資訊";
            this.Load += new System.EventHandler(this.OrderSystem_PanelForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMeal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxMeal;
        private System.Windows.Forms.Label lblMealName;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Label lblDiscountPrice;
        private System.Windows.Forms.Label lblPriceNumber;
        private System.Windows.Forms.Label lblDiscountPriceNumber;
    }
}
