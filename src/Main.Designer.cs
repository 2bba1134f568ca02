namespace LANSettingTool
{
    partial class Main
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
            this.LAN1_LANView = new System.Windows.Forms.ListView();
            this.CH_IP = new System.Windows.Forms.ColumnHeader();
            this.CH_MAC = new System.Windows.Forms.ColumnHeader();
            this.CH_Name = new System.Windows.Forms.ColumnHeader();
            this.NetWorkSetting_BT = new System.Windows.Forms.Button();
            this.TempIPSet_BT = new System.Windows.Forms.Button();
            this.LANSearch_BT = new System.Windows.Forms.Button();
            this.Status_LB = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LAN1_LANView
            // 
            this.LAN1_LANView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CH_IP,
            this.CH_MAC,
            this.CH_Name});
            this.LAN1_LANView.FullRowSelect = true;
            this.LAN1_LANView.HideSelection = false;
            this.LAN1_LANView.Location = new System.Drawing.Point(12, 12);
            this.LAN1_LANView.MultiSelect = false;
            this.LAN1_LANView.Name = "LAN1_LANView";
            this.LAN1_LANView.Size = new System.Drawing.Size(460, 240);
            this.LAN1_LANView.TabIndex = 0;
            this.LAN1_LANView.UseCompatibleStateImageBehavior = false;
            this.LAN1_LANView.View = System.Windows.Forms.View.Details;
            // 
            // CH_IP
            // 
            this.CH_IP.Text = "IPアドレス";
            this.CH_IP.Width = 120;
            // 
            // CH_MAC
            // 
            this.CH_MAC.Text = "MACアドレス";
            this.CH_MAC.Width = 140;
            // 
            // CH_Name
            // 
            this.CH_Name.Text = "名前";
            this.CH_Name.Width = 170;
            // 
            // NetWorkSetting_BT
            // 
            this.NetWorkSetting_BT.Location = new System.Drawing.Point(12, 262);
            this.NetWorkSetting_BT.Name = "NetWorkSetting_BT";
            this.NetWorkSetting_BT.Size = new System.Drawing.Size(140, 27);
            this.NetWorkSetting_BT.TabIndex = 1;
            this.NetWorkSetting_BT.Text = "LANネット詳細";
            this.NetWorkSetting_BT.UseVisualStyleBackColor = true;
            this.NetWorkSetting_BT.Click += new System.EventHandler(this.NetWorkSetting_BT_Click);
            // 
            // TempIPSet_BT
            // 
            this.TempIPSet_BT.Location = new System.Drawing.Point(162, 262);
            this.TempIPSet_BT.Name = "TempIPSet_BT";
            this.TempIPSet_BT.Size = new System.Drawing.Size(140, 27);
            this.TempIPSet_BT.TabIndex = 2;
            this.TempIPSet_BT.Text = "仮IPアドレス設定";
            this.TempIPSet_BT.UseVisualStyleBackColor = true;
            this.TempIPSet_BT.Click += new System.EventHandler(this.TempIPSet_BT_Click);
            // 
            // LANSearch_BT
            // 
            this.LANSearch_BT.Location = new System.Drawing.Point(312, 262);
            this.LANSearch_BT.Name = "LANSearch_BT";
            this.LANSearch_BT.Size = new System.Drawing.Size(160, 27);
            this.LANSearch_BT.TabIndex = 3;
            this.LANSearch_BT.Text = "LANポートシリアル検索";
            this.LANSearch_BT.UseVisualStyleBackColor = true;
            this.LANSearch_BT.Click += new System.EventHandler(this.LANSearch_BT_Click);
            // 
            // Status_LB
            // 
            this.Status_LB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Status_LB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Status_LB.Location = new System.Drawing.Point(0, 299);
            this.Status_LB.Name = "Status_LB";
            this.Status_LB.Size = new System.Drawing.Size(484, 22);
            this.Status_LB.TabIndex = 4;
            this.Status_LB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 321);
            this.Controls.Add(this.Status_LB);
            this.Controls.Add(this.LANSearch_BT);
            this.Controls.Add(this.TempIPSet_BT);
            this.Controls.Add(this.NetWorkSetting_BT);
            this.Controls.Add(this.LAN1_LANView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Main_Load);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.ListView LAN1_LANView;
        private System.Windows.Forms.ColumnHeader CH_IP;
        private System.Windows.Forms.ColumnHeader CH_MAC;
        private System.Windows.Forms.ColumnHeader CH_Name;
        private System.Windows.Forms.Button NetWorkSetting_BT;
        private System.Windows.Forms.Button TempIPSet_BT;
        private System.Windows.Forms.Button LANSearch_BT;
        private System.Windows.Forms.Label Status_LB;
    }
}
