namespace PersonProject0428
{
    partial class OrderSearch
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
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改此方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblOrderIDTitle = new System.Windows.Forms.Label();
            this.lblTotalTile = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblMemberTitle = new System.Windows.Forms.Label();
            this.lblOderTimeTile = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnUpdateState = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblOrderIDTitle
            // 
            this.lblOrderIDTitle.BackColor = System.Drawing.Color.LightSeaGreen;
            this.lblOrderIDTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOrderIDTitle.Location = new System.Drawing.Point(110, 84);
            this.lblOrderIDTitle.Name = "lblOrderIDTitle";
            this.lblOrderIDTitle.Size = new System.Drawing.Size(130, 31);
            this.lblOrderIDTitle.TabIndex = 8;
            this.lblOrderIDTitle.Text = "訂單編號";
            this.lblOrderIDTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotalTile
            // 
            this.lblTotalTile.BackColor = System.Drawing.Color.LightSeaGreen;
            this.lblTotalTile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTotalTile.Location = new System.Drawing.Point(239, 84);
            this.lblTotalTile.Name = "lblTotalTile";
            this.lblTotalTile.Size = new System.Drawing.Size(130, 31);
            this.lblTotalTile.TabIndex = 7;
            this.lblTotalTile.Text = "總金額";
            this.lblTotalTile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("微軟正黑體", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(323, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(219, 61);
            this.lblTitle.TabIndex = 62;
            this.lblTitle.Text = "點餐查詢";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMemberTitle
            // 
            this.lblMemberTitle.BackColor = System.Drawing.Color.LightSeaGreen;
            this.lblMemberTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMemberTitle.Location = new System.Drawing.Point(368, 84);
            this.lblMemberTitle.Name = "lblMemberTitle";
            this.lblMemberTitle.Size = new System.Drawing.Size(140, 31);
            this.lblMemberTitle.TabIndex = 63;
            this.lblMemberTitle.Text = "訂購人";
            this.lblMemberTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOderTimeTile
            // 
            this.lblOderTimeTile.BackColor = System.Drawing.Color.LightSeaGreen;
            this.lblOderTimeTile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOderTimeTile.Location = new System.Drawing.Point(507, 84);
            this.lblOderTimeTile.Name = "lblOderTimeTile";
            this.lblOderTimeTile.Size = new System.Drawing.Size(200, 31);
            this.lblOderTimeTile.TabIndex = 64;
            this.lblOderTimeTile.Text = "訂購時間";
            this.lblOderTimeTile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.Tan;
            this.panel1.Location = new System.Drawing.Point(110, 114);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(715, 398);
            this.panel1.TabIndex = 65;
            // 
            // btnUpdateState
            // 
            this.btnUpdateState.Location = new System.Drawing.Point(368, 529);
            this.btnUpdateState.Name = "btnUpdateState";
            this.btnUpdateState.Size = new System.Drawing.Size(117, 31);
            this.btnUpdateState.TabIndex = 66;
            this.btnUpdateState.Text = "更新餐點狀態";
            this.btnUpdateState.UseVisualStyleBackColor = true;
            this.btnUpdateState.Click += new System.EventHandler(this.btnUpdateState_Click);
            // 
            // OrderSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Cornsilk;
            this.ClientSize = new System.Drawing.Size(850, 580);
            this.Controls.Add(this.btnUpdateState);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblOderTimeTile);
            this.Controls.Add(this.lblMemberTitle);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblOrderIDTitle);
            this.Controls.Add(this.lblTotalTile);
            this.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "OrderSearch";
            this.Text = "點餐查詢";
            this.Load += new System.EventHandler(this.OrderSearch_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblOrderIDTitle;
        private System.Windows.Forms.Label lblTotalTile;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblMemberTitle;
        private System.Windows.Forms.Label lblOderTimeTile;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnUpdateState;
    }
}
