namespace LANSettingTool
{
    partial class TempIPSet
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TempIPSet));
            this.TempIP_Cancel_BT = new System.Windows.Forms.Button();
            this.TempIP_OK_BT = new System.Windows.Forms.Button();
            this.TempIP_Exp_LB = new System.Windows.Forms.Label();
            this.TempIP_MACName_LB = new System.Windows.Forms.Label();
            this.TempIP_MACF_LB = new System.Windows.Forms.Label();
            this.TempIP_MAC1_TB = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TempIP_MAC2_TB = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TempIP_MAC3_TB = new System.Windows.Forms.TextBox();
            this.TempIP_IPName_LB = new System.Windows.Forms.Label();
            this.TempIP_IP1_TB = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TempIP_IP2_TB = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TempIP_IP3_TB = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.TempIP_IP4_TB = new System.Windows.Forms.TextBox();
            this.TempIPSend_BGW = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // TempIP_Cancel_BT
            // 
            resources.ApplyResources(this.TempIP_Cancel_BT, "TempIP_Cancel_BT");
            this.TempIP_Cancel_BT.Name = "TempIP_Cancel_BT";
            this.TempIP_Cancel_BT.UseVisualStyleBackColor = true;
            this.TempIP_Cancel_BT.Click += new System.EventHandler(this.TempIP_Cancel_BT_Click);
            // 
            // TempIP_OK_BT
            // 
            resources.ApplyResources(this.TempIP_OK_BT, "TempIP_OK_BT");
            this.TempIP_OK_BT.Name = "TempIP_OK_BT";
            this.TempIP_OK_BT.UseVisualStyleBackColor = true;
            this.TempIP_OK_BT.Click += new System.EventHandler(this.TempIP_OK_BT_Click);
            // 
            // TempIP_Exp_LB
            // 
            resources.ApplyResources(this.TempIP_Exp_LB, "TempIP_Exp_LB");
            this.TempIP_Exp_LB.Name = "TempIP_Exp_LB";
            // 
            // TempIP_MACName_LB
            // 
            resources.ApplyResources(this.TempIP_MACName_LB, "TempIP_MACName_LB");
            this.TempIP_MACName_LB.Name = "TempIP_MACName_LB";
            // 
            // TempIP_MACF_LB
            // 
            resources.ApplyResources(this.TempIP_MACF_LB, "TempIP_MACF_LB");
            this.TempIP_MACF_LB.Name = "TempIP_MACF_LB";
            // 
            // TempIP_MAC1_TB
            // 
            this.TempIP_MAC1_TB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.TempIP_MAC1_TB, "TempIP_MAC1_TB");
            this.TempIP_MAC1_TB.Name = "TempIP_MAC1_TB";
            this.TempIP_MAC1_TB.ShortcutsEnabled = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // TempIP_MAC2_TB
            // 
            this.TempIP_MAC2_TB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.TempIP_MAC2_TB, "TempIP_MAC2_TB");
            this.TempIP_MAC2_TB.Name = "TempIP_MAC2_TB";
            this.TempIP_MAC2_TB.ShortcutsEnabled = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // TempIP_MAC3_TB
            // 
            this.TempIP_MAC3_TB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.TempIP_MAC3_TB, "TempIP_MAC3_TB");
            this.TempIP_MAC3_TB.Name = "TempIP_MAC3_TB";
            this.TempIP_MAC3_TB.ShortcutsEnabled = false;
            // 
            // TempIP_IPName_LB
            // 
            resources.ApplyResources(this.TempIP_IPName_LB, "TempIP_IPName_LB");
            this.TempIP_IPName_LB.Name = "TempIP_IPName_LB";
            // 
            // TempIP_IP1_TB
            // 
            resources.ApplyResources(this.TempIP_IP1_TB, "TempIP_IP1_TB");
            this.TempIP_IP1_TB.Name = "TempIP_IP1_TB";
            this.TempIP_IP1_TB.ShortcutsEnabled = false;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // TempIP_IP2_TB
            // 
            resources.ApplyResources(this.TempIP_IP2_TB, "TempIP_IP2_TB");
            this.TempIP_IP2_TB.Name = "TempIP_IP2_TB";
            this.TempIP_IP2_TB.ShortcutsEnabled = false;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // TempIP_IP3_TB
            // 
            resources.ApplyResources(this.TempIP_IP3_TB, "TempIP_IP3_TB");
            this.TempIP_IP3_TB.Name = "TempIP_IP3_TB";
            this.TempIP_IP3_TB.ShortcutsEnabled = false;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // TempIP_IP4_TB
            // 
            resources.ApplyResources(this.TempIP_IP4_TB, "TempIP_IP4_TB");
            this.TempIP_IP4_TB.Name = "TempIP_IP4_TB";
            this.TempIP_IP4_TB.ShortcutsEnabled = false;
            // 
            // TempIPSend_BGW
            // 
            this.TempIPSend_BGW.DoWork += new System.ComponentModel.DoWorkEventHandler(this.TempIPSend_BGW_DoWork);
            this.TempIPSend_BGW.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.TempIPSend_BGW_RunWorkerCompleted);
            // 
            // TempIPSet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TempIP_IP1_TB);
            this.Controls.Add(this.TempIP_IP2_TB);
            this.Controls.Add(this.TempIP_IP3_TB);
            this.Controls.Add(this.TempIP_IP4_TB);
            this.Controls.Add(this.TempIP_MAC3_TB);
            this.Controls.Add(this.TempIP_MAC2_TB);
            this.Controls.Add(this.TempIP_MAC1_TB);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.TempIP_IPName_LB);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TempIP_MACF_LB);
            this.Controls.Add(this.TempIP_MACName_LB);
            this.Controls.Add(this.TempIP_Exp_LB);
            this.Controls.Add(this.TempIP_Cancel_BT);
            this.Controls.Add(this.TempIP_OK_BT);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TempIPSet";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.TempIPSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button TempIP_Cancel_BT;
        private System.Windows.Forms.Button TempIP_OK_BT;
        private System.Windows.Forms.Label TempIP_Exp_LB;
        private System.Windows.Forms.Label TempIP_MACName_LB;
        private System.Windows.Forms.Label TempIP_MACF_LB;
        private System.Windows.Forms.TextBox TempIP_MAC1_TB;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TempIP_MAC2_TB;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TempIP_MAC3_TB;
        private System.Windows.Forms.Label TempIP_IPName_LB;
        private System.Windows.Forms.TextBox TempIP_IP1_TB;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TempIP_IP2_TB;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TempIP_IP3_TB;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox TempIP_IP4_TB;
        private System.ComponentModel.BackgroundWorker TempIPSend_BGW;
    }
}
