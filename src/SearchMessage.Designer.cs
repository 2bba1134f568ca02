namespace LANSettingTool
{
    partial class SearchMessage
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
            this.components = new System.ComponentModel.Container();
            this.Message_LB = new System.Windows.Forms.Label();
            this.label_start = new System.Windows.Forms.Label();
            this.StartAdr_LB = new System.Windows.Forms.Label();
            this.label_end = new System.Windows.Forms.Label();
            this.EndAdr_LB = new System.Windows.Forms.Label();
            this.label_search = new System.Windows.Forms.Label();
            this.CountAdr_LB = new System.Windows.Forms.Label();
            this.Cancel_Btn = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // Message_LB
            // 
            this.Message_LB.Location = new System.Drawing.Point(20, 18);
            this.Message_LB.Name = "Message_LB";
            this.Message_LB.Size = new System.Drawing.Size(320, 36);
            this.Message_LB.TabIndex = 0;
            this.Message_LB.Text = "プリンターを検索しています。しばらくお待ちください。";
            // 
            // label_start
            // 
            this.label_start.Location = new System.Drawing.Point(20, 64);
            this.label_start.Name = "label_start";
            this.label_start.Size = new System.Drawing.Size(120, 16);
            this.label_start.TabIndex = 1;
            this.label_start.Text = "検索開始アドレス";
            // 
            // StartAdr_LB
            // 
            this.StartAdr_LB.Location = new System.Drawing.Point(150, 64);
            this.StartAdr_LB.Name = "StartAdr_LB";
            this.StartAdr_LB.Size = new System.Drawing.Size(190, 16);
            this.StartAdr_LB.TabIndex = 2;
            // 
            // label_end
            // 
            this.label_end.Location = new System.Drawing.Point(20, 86);
            this.label_end.Name = "label_end";
            this.label_end.Size = new System.Drawing.Size(120, 16);
            this.label_end.TabIndex = 3;
            this.label_end.Text = "検索終了アドレス";
            // 
            // EndAdr_LB
            // 
            this.EndAdr_LB.Location = new System.Drawing.Point(150, 86);
            this.EndAdr_LB.Name = "EndAdr_LB";
            this.EndAdr_LB.Size = new System.Drawing.Size(190, 16);
            this.EndAdr_LB.TabIndex = 4;
            // 
            // label_search
            // 
            this.label_search.Location = new System.Drawing.Point(20, 108);
            this.label_search.Name = "label_search";
            this.label_search.Size = new System.Drawing.Size(120, 16);
            this.label_search.TabIndex = 5;
            this.label_search.Text = "検索済みアドレス";
            // 
            // CountAdr_LB
            // 
            this.CountAdr_LB.Location = new System.Drawing.Point(150, 108);
            this.CountAdr_LB.Name = "CountAdr_LB";
            this.CountAdr_LB.Size = new System.Drawing.Size(190, 16);
            this.CountAdr_LB.TabIndex = 6;
            // 
            // Cancel_Btn
            // 
            this.Cancel_Btn.Location = new System.Drawing.Point(135, 138);
            this.Cancel_Btn.Name = "Cancel_Btn";
            this.Cancel_Btn.Size = new System.Drawing.Size(90, 27);
            this.Cancel_Btn.TabIndex = 7;
            this.Cancel_Btn.Text = "キャンセル";
            this.Cancel_Btn.UseVisualStyleBackColor = true;
            this.Cancel_Btn.Click += new System.EventHandler(this.Cancel_Btn_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // SearchMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 178);
            this.ControlBox = false;
            this.Controls.Add(this.Cancel_Btn);
            this.Controls.Add(this.CountAdr_LB);
            this.Controls.Add(this.label_search);
            this.Controls.Add(this.EndAdr_LB);
            this.Controls.Add(this.label_end);
            this.Controls.Add(this.StartAdr_LB);
            this.Controls.Add(this.label_start);
            this.Controls.Add(this.Message_LB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "SearchMessage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "プリンター検索";
            this.Load += new System.EventHandler(this.SearchMessage_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label Message_LB;
        public System.Windows.Forms.Label label_start;
        public System.Windows.Forms.Label StartAdr_LB;
        public System.Windows.Forms.Label label_end;
        public System.Windows.Forms.Label EndAdr_LB;
        public System.Windows.Forms.Label label_search;
        public System.Windows.Forms.Label CountAdr_LB;
        public System.Windows.Forms.Button Cancel_Btn;
        public System.Windows.Forms.Timer timer1;
    }
}
