namespace LANSettingTool
{
    partial class LANSearch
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
            this.NetWorkSetting_BT = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // NetWorkSetting_BT
            // 
            this.NetWorkSetting_BT.Location = new System.Drawing.Point(40, 24);
            this.NetWorkSetting_BT.Name = "NetWorkSetting_BT";
            this.NetWorkSetting_BT.Size = new System.Drawing.Size(200, 27);
            this.NetWorkSetting_BT.TabIndex = 0;
            this.NetWorkSetting_BT.Text = "LANネット詳細";
            this.NetWorkSetting_BT.UseVisualStyleBackColor = true;
            this.NetWorkSetting_BT.Click += new System.EventHandler(this.NetWorkSetting_BT_Click);
            // 
            // LANSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 75);
            this.Controls.Add(this.NetWorkSetting_BT);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LANSearch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LANポートシリアル検索";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button NetWorkSetting_BT;
    }
}
