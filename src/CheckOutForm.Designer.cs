namespace PersonProject0428
{
    partial class CheckOutForm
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
            this.txtOrder_id = new System.Windows.Forms.TextBox();
            this.lblOrder_id = new System.Windows.Forms.Label();
            this.txtMember = new System.Windows.Forms.TextBox();
            this.lblMember = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblCheckOutWay = new System.Windows.Forms.Label();
            this.btnPayComfirm = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.radioNormalPay = new System.Windows.Forms.RadioButton();
            this.radioCreditPay = new System.Windows.Forms.RadioButton();
            this.radioLinePay = new System.Windows.Forms.RadioButton();
            this.btnBackToCart = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtOrder_id
            // 
            this.txtOrder_id.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtOrder_id.Enabled = false;
            this.txtOrder_id.Location = new System.Drawing.Point(356, 164);
            this.txtOrder_id.Name = "txtOrder_id";
            this.txtOrder_id.Size = new System.Drawing.Size(197, 29);
            this.txtOrder_id.TabIndex = 34;
            // 
            // lblOrder_id
            // 
            this.lblOrder_id.AutoSize = true;
            this.lblOrder_id.Location = new System.Drawing.Point(276, 167);
            this.lblOrder_id.Name = "lblOrder_id";
            this.lblOrder_id.Size = new System.Drawing.Size(74, 21);
            this.lblOrder_id.TabIndex = 33;
            this.lblOrder_id.Text = "訂單編號";
            this.lblOrder_id.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMember
            // 
            this.txtMember.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtMember.Enabled = false;
            this.txtMember.Location = new System.Drawing.Point(356, 220);
            this.txtMember.Name = "txtMember";
            this.txtMember.Size = new System.Drawing.Size(197, 29);
            this.txtMember.TabIndex = 36;
            // 
            // lblMember
            // 
            this.lblMember.AutoSize = true;
            this.lblMember.Location = new System.Drawing.Point(292, 223);
            this.lblMember.Name = "lblMember";
            this.lblMember.Size = new System.Drawing.Size(58, 21);
            this.lblMember.TabIndex = 35;
            this.lblMember.Text = "訂購人";
            this.lblMember.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtTotal.Enabled = false;
            this.txtTotal.Location = new System.Drawing.Point(356, 276);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(197, 29);
            this.txtTotal.TabIndex = 38;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(292, 279);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(58, 21);
            this.lblTotal.TabIndex = 37;
            this.lblTotal.Text = "總金額";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCheckOutWay
            // 
            this.lblCheckOutWay.AutoSize = true;
            this.lblCheckOutWay.Location = new System.Drawing.Point(276, 334);
            this.lblCheckOutWay.Name = "lblCheckOutWay";
            this.lblCheckOutWay.Size = new System.Drawing.Size(74, 21);
            this.lblCheckOutWay.TabIndex = 39;
            this.lblCheckOutWay.Text = "結帳方式";
            this.lblCheckOutWay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnPayComfirm
            // 
            this.btnPayComfirm.Location = new System.Drawing.Point(455, 452);
            this.btnPayComfirm.Name = "btnPayComfirm";
            this.btnPayComfirm.Size = new System.Drawing.Size(98, 36);
            this.btnPayComfirm.TabIndex = 60;
            this.btnPayComfirm.Text = "確認結帳";
            this.btnPayComfirm.UseVisualStyleBackColor = true;
            this.btnPayComfirm.Click += new System.EventHandler(this.btnPayComfirm_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("微軟正黑體", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(334, 33);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(219, 61);
            this.lblTitle.TabIndex = 62;
            this.lblTitle.Text = "結帳確認";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioNormalPay
            // 
            this.radioNormalPay.AutoSize = true;
            this.radioNormalPay.Location = new System.Drawing.Point(382, 334);
            this.radioNormalPay.Name = "radioNormalPay";
            this.radioNormalPay.Size = new System.Drawing.Size(92, 25);
            this.radioNormalPay.TabIndex = 63;
            this.radioNormalPay.TabStop = true;
            this.radioNormalPay.Text = "現場結帳";
            this.radioNormalPay.UseVisualStyleBackColor = true;
            // 
            // radioCreditPay
            // 
            this.radioCreditPay.AutoSize = true;
            this.radioCreditPay.Location = new System.Drawing.Point(382, 365);
            this.radioCreditPay.Name = "radioCreditPay";
            this.radioCreditPay.Size = new System.Drawing.Size(108, 25);
            this.radioCreditPay.TabIndex = 64;
            this.radioCreditPay.TabStop = true;
            this.radioCreditPay.Text = "信用卡結帳";
            this.radioCreditPay.UseVisualStyleBackColor = true;
            // 
            // radioLinePay
            // 
            this.radioLinePay.AutoSize = true;
            this.radioLinePay.Location = new System.Drawing.Point(382, 396);
            this.radioLinePay.Name = "radioLinePay";
            this.radioLinePay.Size = new System.Drawing.Size(119, 25);
            this.radioLinePay.TabIndex = 65;
            this.radioLinePay.TabStop = true;
            this.radioLinePay.Text = "LinePay付款";
            this.radioLinePay.UseVisualStyleBackColor = true;
            // 
            // btnBackToCart
            // 
            this.btnBackToCart.Location = new System.Drawing.Point(330, 452);
            this.btnBackToCart.Name = "btnBackToCart";
            this.btnBackToCart.Size = new System.Drawing.Size(98, 36);
            this.btnBackToCart.TabIndex = 66;
            this.btnBackToCart.Text = "返回購物車";
            this.btnBackToCart.UseVisualStyleBackColor = true;
            this.btnBackToCart.Click += new System.EventHandler(this.btnBackToCart_Click);
            // 
            // CheckOutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Cornsilk;
            this.ClientSize = new System.Drawing.Size(850, 580);
            this.Controls.Add(this.btnBackToCart);
            this.Controls.Add(this.radioLinePay);
            this.Controls.Add(this.radioCreditPay);
            this.Controls.Add(this.radioNormalPay);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnPayComfirm);
            this.Controls.Add(this.lblCheckOutWay);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.txtMember);
            this.Controls.Add(this.lblMember);
            this.Controls.Add(this.txtOrder_id);
            this.Controls.Add(this.lblOrder_id);
            this.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "CheckOutForm";
            this.Text = "結帳畫面";
            this.Load += new System.EventHandler(this.CheckOutForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.TextBox txtOrder_id;
        private System.Windows.Forms.Label lblOrder_id;
        internal System.Windows.Forms.TextBox txtMember;
        private System.Windows.Forms.Label lblMember;
        internal System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblCheckOutWay;
        private System.Windows.Forms.Button btnPayComfirm;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.RadioButton radioNormalPay;
        private System.Windows.Forms.RadioButton radioCreditPay;
        private System.Windows.Forms.RadioButton radioLinePay;
        private System.Windows.Forms.Button btnBackToCart;
    }
}
