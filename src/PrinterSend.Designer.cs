namespace LANSettingTool
{
    partial class PrinterSend
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.Send_LB = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Send_LB
            // 
            this.Send_LB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Send_LB.Name = "Send_LB";
            this.Send_LB.TabIndex = 0;
            this.Send_LB.Text = "送信中です。しばらくお待ちください。";
            this.Send_LB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PrinterSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 70);
            this.ControlBox = false;
            this.Controls.Add(this.Send_LB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "PrinterSend";
            this.ShowInTaskbar = false;
            this.Text = "送信中";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label Send_LB;
    }
}
