using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LANSettingTool
{
	public partial class NetWorkSetting : Form
	{
		public delegate void listAssign();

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
            this.NW_Search_Title_LB = new System.Windows.Forms.Label();
            this.NWSetting_OK_BT = new System.Windows.Forms.Button();
            this.NWSetting_Cancel_BT = new System.Windows.Forms.Button();
            this.Search_SPrinter_BGW = new System.ComponentModel.BackgroundWorker();
            this.NW_Dot3_LB = new System.Windows.Forms.Label();
            this.NW_Dot2_LB = new System.Windows.Forms.Label();
            this.NW_Dot1_LB = new System.Windows.Forms.Label();
            this.NW_Setting1_TB = new System.Windows.Forms.TextBox();
            this.NW_Setting2_TB = new System.Windows.Forms.TextBox();
            this.NW_Setting3_TB = new System.Windows.Forms.TextBox();
            this.NW_Setting4_TB = new System.Windows.Forms.TextBox();
            this.BroadCast_Add_BT = new System.Windows.Forms.Button();
            this.NWSetting_LANView_LV = new System.Windows.Forms.ListView();
            this.CH_1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.BroadCast_Del_BT = new System.Windows.Forms.Button();
            this.NW_Setting_GB2 = new System.Windows.Forms.GroupBox();
            this.label_message2 = new System.Windows.Forms.Label();
            this.label_message = new System.Windows.Forms.Label();
            this.label_end = new System.Windows.Forms.Label();
            this.label_start = new System.Windows.Forms.Label();
            this.NW_Setting12_TB = new System.Windows.Forms.TextBox();
            this.NW_Setting11_TB = new System.Windows.Forms.TextBox();
            this.NW_Setting8_TB = new System.Windows.Forms.TextBox();
            this.NW_Setting10_TB = new System.Windows.Forms.TextBox();
            this.TCPSearch_RB = new System.Windows.Forms.RadioButton();
            this.NW_Setting7_TB = new System.Windows.Forms.TextBox();
            this.NW_Setting9_TB = new System.Windows.Forms.TextBox();
            this.NW_Dot7_LB = new System.Windows.Forms.Label();
            this.NW_Setting6_TB = new System.Windows.Forms.TextBox();
            this.NW_Dot8_LB = new System.Windows.Forms.Label();
            this.NW_Dot6_LB = new System.Windows.Forms.Label();
            this.NW_Dot9_LB = new System.Windows.Forms.Label();
            this.NW_Setting5_TB = new System.Windows.Forms.TextBox();
            this.NW_Dot5_LB = new System.Windows.Forms.Label();
            this.NW_Dot4_LB = new System.Windows.Forms.Label();
            this.UDPBrCast_RB = new System.Windows.Forms.RadioButton();
            this.NW_Setting_GB1 = new System.Windows.Forms.GroupBox();
            this.Search_SPrinter_BGW_UniCast = new System.ComponentModel.BackgroundWorker();
            this.NW_Setting_GB2.SuspendLayout();
            this.NW_Setting_GB1.SuspendLayout();
            this.SuspendLayout();
            // 
            // NW_Search_Title_LB
            // 
            this.NW_Search_Title_LB.AutoSize = true;
            this.NW_Search_Title_LB.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NW_Search_Title_LB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.NW_Search_Title_LB.Location = new System.Drawing.Point(14, 20);
            this.NW_Search_Title_LB.Name = "NW_Search_Title_LB";
            this.NW_Search_Title_LB.Size = new System.Drawing.Size(355, 16);
            this.NW_Search_Title_LB.TabIndex = 2;
            this.NW_Search_Title_LB.Text = "セグメントを越えたネットワークのプリンタを検索します";
            // 
            // NWSetting_OK_BT
            // 
            this.NWSetting_OK_BT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.NWSetting_OK_BT.Location = new System.Drawing.Point(299, 322);
            this.NWSetting_OK_BT.Name = "NWSetting_OK_BT";
            this.NWSetting_OK_BT.Size = new System.Drawing.Size(81, 29);
            this.NWSetting_OK_BT.TabIndex = 9;
            this.NWSetting_OK_BT.Text = "OK";
            this.NWSetting_OK_BT.UseVisualStyleBackColor = true;
            this.NWSetting_OK_BT.Click += new System.EventHandler(this._OK_BT_Click);
            // 
            // NWSetting_Cancel_BT
            // 
            this.NWSetting_Cancel_BT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.NWSetting_Cancel_BT.Location = new System.Drawing.Point(54, 322);
            this.NWSetting_Cancel_BT.Name = "NWSetting_Cancel_BT";
            this.NWSetting_Cancel_BT.Size = new System.Drawing.Size(81, 29);
            this.NWSetting_Cancel_BT.TabIndex = 10;
            this.NWSetting_Cancel_BT.Text = "キャンセル";
            this.NWSetting_Cancel_BT.UseVisualStyleBackColor = true;
            this.NWSetting_Cancel_BT.Click += new System.EventHandler(this.NWSetting_Cancel_BT_Click);
            // 
            // Search_SPrinter_BGW
            // 
            this.Search_SPrinter_BGW.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Search_SPrinter_BGW_DoWork);
            this.Search_SPrinter_BGW.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Search_SPrinter_BGW_RunWorkerCompleted);
            // 
            // NW_Dot3_LB
            // 
            this.NW_Dot3_LB.AutoSize = true;
            this.NW_Dot3_LB.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.NW_Dot3_LB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.NW_Dot3_LB.Location = new System.Drawing.Point(204, 28);
            this.NW_Dot3_LB.Name = "NW_Dot3_LB";
            this.NW_Dot3_LB.Size = new System.Drawing.Size(11, 15);
            this.NW_Dot3_LB.TabIndex = 9;
            this.NW_Dot3_LB.Text = ".";
            // 
            // NW_Dot2_LB
            // 
            this.NW_Dot2_LB.AutoSize = true;
            this.NW_Dot2_LB.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.NW_Dot2_LB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.NW_Dot2_LB.Location = new System.Drawing.Point(140, 27);
            this.NW_Dot2_LB.Name = "NW_Dot2_LB";
            this.NW_Dot2_LB.Size = new System.Drawing.Size(11, 15);
            this.NW_Dot2_LB.TabIndex = 7;
            this.NW_Dot2_LB.Text = ".";
            // 
            // NW_Dot1_LB
            // 
            this.NW_Dot1_LB.AutoSize = true;
            this.NW_Dot1_LB.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.NW_Dot1_LB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.NW_Dot1_LB.Location = new System.Drawing.Point(76, 28);
            this.NW_Dot1_LB.Name = "NW_Dot1_LB";
            this.NW_Dot1_LB.Size = new System.Drawing.Size(11, 15);
            this.NW_Dot1_LB.TabIndex = 5;
            this.NW_Dot1_LB.Text = ".";
            // 
            // NW_Setting1_TB
            // 
            this.NW_Setting1_TB.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.NW_Setting1_TB.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.NW_Setting1_TB.Location = new System.Drawing.Point(29, 23);
            this.NW_Setting1_TB.MaxLength = 3;
            this.NW_Setting1_TB.Name = "NW_Setting1_TB";
            this.NW_Setting1_TB.ShortcutsEnabled = false;
            this.NW_Setting1_TB.Size = new System.Drawing.Size(41, 20);
            this.NW_Setting1_TB.TabIndex = 4;
            // 
            // NW_Setting2_TB
            // 
            this.NW_Setting2_TB.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.NW_Setting2_TB.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.NW_Setting2_TB.Location = new System.Drawing.Point(93, 23);
            this.NW_Setting2_TB.MaxLength = 3;
            this.NW_Setting2_TB.Name = "NW_Setting2_TB";
            this.NW_Setting2_TB.ShortcutsEnabled = false;
            this.NW_Setting2_TB.Size = new System.Drawing.Size(41, 20);
            this.NW_Setting2_TB.TabIndex = 6;
            // 
            // NW_Setting3_TB
            // 
            this.NW_Setting3_TB.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.NW_Setting3_TB.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.NW_Setting3_TB.Location = new System.Drawing.Point(157, 23);
            this.NW_Setting3_TB.MaxLength = 3;
            this.NW_Setting3_TB.Name = "NW_Setting3_TB";
            this.NW_Setting3_TB.ShortcutsEnabled = false;
            this.NW_Setting3_TB.Size = new System.Drawing.Size(41, 20);
            this.NW_Setting3_TB.TabIndex = 8;
            // 
            // NW_Setting4_TB
            // 
            this.NW_Setting4_TB.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.NW_Setting4_TB.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.NW_Setting4_TB.Location = new System.Drawing.Point(221, 23);
            this.NW_Setting4_TB.MaxLength = 3;
            this.NW_Setting4_TB.Name = "NW_Setting4_TB";
            this.NW_Setting4_TB.ShortcutsEnabled = false;
            this.NW_Setting4_TB.Size = new System.Drawing.Size(41, 20);
            this.NW_Setting4_TB.TabIndex = 10;
            // 
            // BroadCast_Add_BT
            // 
            this.BroadCast_Add_BT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BroadCast_Add_BT.Location = new System.Drawing.Point(291, 20);
            this.BroadCast_Add_BT.Name = "BroadCast_Add_BT";
            this.BroadCast_Add_BT.Size = new System.Drawing.Size(81, 27);
            this.BroadCast_Add_BT.TabIndex = 15;
            this.BroadCast_Add_BT.Text = "追加";
            this.BroadCast_Add_BT.UseVisualStyleBackColor = true;
            this.BroadCast_Add_BT.Click += new System.EventHandler(this.BroadCast_Add_BT_Click);
            // 
            // NWSetting_LANView_LV
            // 
            this.NWSetting_LANView_LV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CH_1});
            this.NWSetting_LANView_LV.FullRowSelect = true;
            this.NWSetting_LANView_LV.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.NWSetting_LANView_LV.HideSelection = false;
            this.NWSetting_LANView_LV.Location = new System.Drawing.Point(29, 51);
            this.NWSetting_LANView_LV.MultiSelect = false;
            this.NWSetting_LANView_LV.Name = "NWSetting_LANView_LV";
            this.NWSetting_LANView_LV.Size = new System.Drawing.Size(233, 49);
            this.NWSetting_LANView_LV.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.NWSetting_LANView_LV.TabIndex = 16;
            this.NWSetting_LANView_LV.UseCompatibleStateImageBehavior = false;
            this.NWSetting_LANView_LV.View = System.Windows.Forms.View.Details;
            // 
            // CH_1
            // 
            this.CH_1.Text = "";
            this.CH_1.Width = 205;
            // 
            // BroadCast_Del_BT
            // 
            this.BroadCast_Del_BT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BroadCast_Del_BT.Location = new System.Drawing.Point(291, 57);
            this.BroadCast_Del_BT.Name = "BroadCast_Del_BT";
            this.BroadCast_Del_BT.Size = new System.Drawing.Size(81, 27);
            this.BroadCast_Del_BT.TabIndex = 17;
            this.BroadCast_Del_BT.Text = "削除";
            this.BroadCast_Del_BT.UseVisualStyleBackColor = true;
            this.BroadCast_Del_BT.Click += new System.EventHandler(this.BroadCast_Del_BT_Click);
            // 
            // NW_Setting_GB2
            // 
            this.NW_Setting_GB2.Controls.Add(this.label_message2);
            this.NW_Setting_GB2.Controls.Add(this.label_message);
            this.NW_Setting_GB2.Controls.Add(this.label_end);
            this.NW_Setting_GB2.Controls.Add(this.label_start);
            this.NW_Setting_GB2.Controls.Add(this.NW_Setting12_TB);
            this.NW_Setting_GB2.Controls.Add(this.NW_Setting11_TB);
            this.NW_Setting_GB2.Controls.Add(this.NW_Setting8_TB);
            this.NW_Setting_GB2.Controls.Add(this.NW_Setting10_TB);
            this.NW_Setting_GB2.Controls.Add(this.TCPSearch_RB);
            this.NW_Setting_GB2.Controls.Add(this.NW_Setting7_TB);
            this.NW_Setting_GB2.Controls.Add(this.NW_Setting9_TB);
            this.NW_Setting_GB2.Controls.Add(this.NW_Dot7_LB);
            this.NW_Setting_GB2.Controls.Add(this.NW_Setting6_TB);
            this.NW_Setting_GB2.Controls.Add(this.NW_Dot8_LB);
            this.NW_Setting_GB2.Controls.Add(this.NW_Dot6_LB);
            this.NW_Setting_GB2.Controls.Add(this.NW_Dot9_LB);
            this.NW_Setting_GB2.Controls.Add(this.NW_Setting5_TB);
            this.NW_Setting_GB2.Controls.Add(this.NW_Dot5_LB);
            this.NW_Setting_GB2.Controls.Add(this.NW_Dot4_LB);
            this.NW_Setting_GB2.Location = new System.Drawing.Point(17, 186);
            this.NW_Setting_GB2.Name = "NW_Setting_GB2";
            this.NW_Setting_GB2.Size = new System.Drawing.Size(398, 130);
            this.NW_Setting_GB2.TabIndex = 18;
            this.NW_Setting_GB2.TabStop = false;
            // 
            // label_message2
            // 
            this.label_message2.AutoSize = true;
            this.label_message2.Location = new System.Drawing.Point(118, 101);
            this.label_message2.Name = "label_message2";
            this.label_message2.Size = new System.Drawing.Size(264, 12);
            this.label_message2.TabIndex = 35;
            this.label_message2.Text = "※ 検索範囲が大きい場合、検索に時間がかかります。";
            // 
            // label_message
            // 
            this.label_message.AutoSize = true;
            this.label_message.Location = new System.Drawing.Point(118, 82);
            this.label_message.Name = "label_message";
            this.label_message.Size = new System.Drawing.Size(256, 12);
            this.label_message.TabIndex = 34;
            this.label_message.Text = "※ IPアドレスが未割付のプリンターは検索されません。";
            // 
            // label_end
            // 
            this.label_end.AutoSize = true;
            this.label_end.Location = new System.Drawing.Point(29, 58);
            this.label_end.Name = "label_end";
            this.label_end.Size = new System.Drawing.Size(89, 12);
            this.label_end.TabIndex = 26;
            this.label_end.Text = "検索終了アドレス";
            // 
            // label_start
            // 
            this.label_start.AutoSize = true;
            this.label_start.Location = new System.Drawing.Point(29, 27);
            this.label_start.Name = "label_start";
            this.label_start.Size = new System.Drawing.Size(89, 12);
            this.label_start.TabIndex = 18;
            this.label_start.Text = "検索開始アドレス";
            // 
            // NW_Setting12_TB
            // 
            this.NW_Setting12_TB.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.NW_Setting12_TB.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.NW_Setting12_TB.Location = new System.Drawing.Point(331, 52);
            this.NW_Setting12_TB.MaxLength = 3;
            this.NW_Setting12_TB.Name = "NW_Setting12_TB";
            this.NW_Setting12_TB.ShortcutsEnabled = false;
            this.NW_Setting12_TB.Size = new System.Drawing.Size(41, 20);
            this.NW_Setting12_TB.TabIndex = 33;
            // 
            // NW_Setting11_TB
            // 
            this.NW_Setting11_TB.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.NW_Setting11_TB.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.NW_Setting11_TB.Location = new System.Drawing.Point(267, 52);
            this.NW_Setting11_TB.MaxLength = 3;
            this.NW_Setting11_TB.Name = "NW_Setting11_TB";
            this.NW_Setting11_TB.ShortcutsEnabled = false;
            this.NW_Setting11_TB.Size = new System.Drawing.Size(41, 20);
            this.NW_Setting11_TB.TabIndex = 31;
            // 
            // NW_Setting8_TB
            // 
            this.NW_Setting8_TB.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.NW_Setting8_TB.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.NW_Setting8_TB.Location = new System.Drawing.Point(331, 23);
            this.NW_Setting8_TB.MaxLength = 3;
            this.NW_Setting8_TB.Name = "NW_Setting8_TB";
            this.NW_Setting8_TB.ShortcutsEnabled = false;
            this.NW_Setting8_TB.Size = new System.Drawing.Size(41, 20);
            this.NW_Setting8_TB.TabIndex = 25;
            // 
            // NW_Setting10_TB
            // 
            this.NW_Setting10_TB.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.NW_Setting10_TB.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.NW_Setting10_TB.Location = new System.Drawing.Point(203, 52);
            this.NW_Setting10_TB.MaxLength = 3;
            this.NW_Setting10_TB.Name = "NW_Setting10_TB";
            this.NW_Setting10_TB.ShortcutsEnabled = false;
            this.NW_Setting10_TB.Size = new System.Drawing.Size(41, 20);
            this.NW_Setting10_TB.TabIndex = 29;
            // 
            // TCPSearch_RB
            // 
            this.TCPSearch_RB.AutoSize = true;
            this.TCPSearch_RB.Location = new System.Drawing.Point(27, -1);
            this.TCPSearch_RB.Name = "TCPSearch_RB";
            this.TCPSearch_RB.Size = new System.Drawing.Size(206, 16);
            this.TCPSearch_RB.TabIndex = 11;
            this.TCPSearch_RB.Text = "IPアドレスの範囲を指定して検索します";
            this.TCPSearch_RB.UseVisualStyleBackColor = true;
            this.TCPSearch_RB.CheckedChanged += new System.EventHandler(this.TCPSearch_RB_CheckedChanged);
            // 
            // NW_Setting7_TB
            // 
            this.NW_Setting7_TB.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.NW_Setting7_TB.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.NW_Setting7_TB.Location = new System.Drawing.Point(267, 23);
            this.NW_Setting7_TB.MaxLength = 3;
            this.NW_Setting7_TB.Name = "NW_Setting7_TB";
            this.NW_Setting7_TB.ShortcutsEnabled = false;
            this.NW_Setting7_TB.Size = new System.Drawing.Size(41, 20);
            this.NW_Setting7_TB.TabIndex = 23;
            // 
            // NW_Setting9_TB
            // 
            this.NW_Setting9_TB.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.NW_Setting9_TB.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.NW_Setting9_TB.Location = new System.Drawing.Point(139, 52);
            this.NW_Setting9_TB.MaxLength = 3;
            this.NW_Setting9_TB.Name = "NW_Setting9_TB";
            this.NW_Setting9_TB.ShortcutsEnabled = false;
            this.NW_Setting9_TB.Size = new System.Drawing.Size(41, 20);
            this.NW_Setting9_TB.TabIndex = 27;
            // 
            // NW_Dot7_LB
            // 
            this.NW_Dot7_LB.AutoSize = true;
            this.NW_Dot7_LB.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.NW_Dot7_LB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.NW_Dot7_LB.Location = new System.Drawing.Point(186, 57);
            this.NW_Dot7_LB.Name = "NW_Dot7_LB";
            this.NW_Dot7_LB.Size = new System.Drawing.Size(11, 15);
            this.NW_Dot7_LB.TabIndex = 28;
            this.NW_Dot7_LB.Text = ".";
            // 
            // NW_Setting6_TB
            // 
            this.NW_Setting6_TB.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.NW_Setting6_TB.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.NW_Setting6_TB.Location = new System.Drawing.Point(203, 23);
            this.NW_Setting6_TB.MaxLength = 3;
            this.NW_Setting6_TB.Name = "NW_Setting6_TB";
            this.NW_Setting6_TB.ShortcutsEnabled = false;
            this.NW_Setting6_TB.Size = new System.Drawing.Size(41, 20);
            this.NW_Setting6_TB.TabIndex = 21;
            // 
            // NW_Dot8_LB
            // 
            this.NW_Dot8_LB.AutoSize = true;
            this.NW_Dot8_LB.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.NW_Dot8_LB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.NW_Dot8_LB.Location = new System.Drawing.Point(250, 56);
            this.NW_Dot8_LB.Name = "NW_Dot8_LB";
            this.NW_Dot8_LB.Size = new System.Drawing.Size(11, 15);
            this.NW_Dot8_LB.TabIndex = 30;
            this.NW_Dot8_LB.Text = ".";
            // 
            // NW_Dot6_LB
            // 
            this.NW_Dot6_LB.AutoSize = true;
            this.NW_Dot6_LB.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.NW_Dot6_LB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.NW_Dot6_LB.Location = new System.Drawing.Point(314, 28);
            this.NW_Dot6_LB.Name = "NW_Dot6_LB";
            this.NW_Dot6_LB.Size = new System.Drawing.Size(11, 15);
            this.NW_Dot6_LB.TabIndex = 24;
            this.NW_Dot6_LB.Text = ".";
            // 
            // NW_Dot9_LB
            // 
            this.NW_Dot9_LB.AutoSize = true;
            this.NW_Dot9_LB.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.NW_Dot9_LB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.NW_Dot9_LB.Location = new System.Drawing.Point(314, 57);
            this.NW_Dot9_LB.Name = "NW_Dot9_LB";
            this.NW_Dot9_LB.Size = new System.Drawing.Size(11, 15);
            this.NW_Dot9_LB.TabIndex = 32;
            this.NW_Dot9_LB.Text = ".";
            // 
            // NW_Setting5_TB
            // 
            this.NW_Setting5_TB.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.NW_Setting5_TB.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.NW_Setting5_TB.Location = new System.Drawing.Point(139, 23);
            this.NW_Setting5_TB.MaxLength = 3;
            this.NW_Setting5_TB.Name = "NW_Setting5_TB";
            this.NW_Setting5_TB.ShortcutsEnabled = false;
            this.NW_Setting5_TB.Size = new System.Drawing.Size(41, 20);
            this.NW_Setting5_TB.TabIndex = 19;
            // 
            // NW_Dot5_LB
            // 
            this.NW_Dot5_LB.AutoSize = true;
            this.NW_Dot5_LB.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.NW_Dot5_LB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.NW_Dot5_LB.Location = new System.Drawing.Point(250, 27);
            this.NW_Dot5_LB.Name = "NW_Dot5_LB";
            this.NW_Dot5_LB.Size = new System.Drawing.Size(11, 15);
            this.NW_Dot5_LB.TabIndex = 22;
            this.NW_Dot5_LB.Text = ".";
            // 
            // NW_Dot4_LB
            // 
            this.NW_Dot4_LB.AutoSize = true;
            this.NW_Dot4_LB.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.NW_Dot4_LB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.NW_Dot4_LB.Location = new System.Drawing.Point(186, 28);
            this.NW_Dot4_LB.Name = "NW_Dot4_LB";
            this.NW_Dot4_LB.Size = new System.Drawing.Size(11, 15);
            this.NW_Dot4_LB.TabIndex = 20;
            this.NW_Dot4_LB.Text = ".";
            // 
            // UDPBrCast_RB
            // 
            this.UDPBrCast_RB.AutoSize = true;
            this.UDPBrCast_RB.Location = new System.Drawing.Point(25, 0);
            this.UDPBrCast_RB.Name = "UDPBrCast_RB";
            this.UDPBrCast_RB.Size = new System.Drawing.Size(234, 16);
            this.UDPBrCast_RB.TabIndex = 0;
            this.UDPBrCast_RB.Text = "ブロードキャストアドレスを追加して検索します";
            this.UDPBrCast_RB.UseVisualStyleBackColor = true;
            this.UDPBrCast_RB.CheckedChanged += new System.EventHandler(this.UDPBrCast_RB_CheckedChanged);
            // 
            // NW_Setting_GB1
            // 
            this.NW_Setting_GB1.Controls.Add(this.UDPBrCast_RB);
            this.NW_Setting_GB1.Controls.Add(this.BroadCast_Del_BT);
            this.NW_Setting_GB1.Controls.Add(this.NWSetting_LANView_LV);
            this.NW_Setting_GB1.Controls.Add(this.BroadCast_Add_BT);
            this.NW_Setting_GB1.Controls.Add(this.NW_Setting4_TB);
            this.NW_Setting_GB1.Controls.Add(this.NW_Setting3_TB);
            this.NW_Setting_GB1.Controls.Add(this.NW_Setting2_TB);
            this.NW_Setting_GB1.Controls.Add(this.NW_Setting1_TB);
            this.NW_Setting_GB1.Controls.Add(this.NW_Dot1_LB);
            this.NW_Setting_GB1.Controls.Add(this.NW_Dot2_LB);
            this.NW_Setting_GB1.Controls.Add(this.NW_Dot3_LB);
            this.NW_Setting_GB1.Location = new System.Drawing.Point(19, 58);
            this.NW_Setting_GB1.Name = "NW_Setting_GB1";
            this.NW_Setting_GB1.Size = new System.Drawing.Size(398, 121);
            this.NW_Setting_GB1.TabIndex = 3;
            this.NW_Setting_GB1.TabStop = false;
            // 
            // Search_SPrinter_BGW_UniCast
            // 
            this.Search_SPrinter_BGW_UniCast.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Search_SPrinter_BGW_UniCast_DoWork);
            this.Search_SPrinter_BGW_UniCast.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Search_SPrinter_BGW_UniCast_RunWorkerCompleted);
            // 
            // NetWorkSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 363);
            this.Controls.Add(this.NWSetting_Cancel_BT);
            this.Controls.Add(this.NWSetting_OK_BT);
            this.Controls.Add(this.NW_Setting_GB2);
            this.Controls.Add(this.NW_Setting_GB1);
            this.Controls.Add(this.NW_Search_Title_LB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NetWorkSetting";
            this.ShowInTaskbar = false;
            this.Text = "ネットワーク指定";
            this.Load += new System.EventHandler(this.NetWorkSetting_Load);
            this.NW_Setting_GB2.ResumeLayout(false);
            this.NW_Setting_GB2.PerformLayout();
            this.NW_Setting_GB1.ResumeLayout(false);
            this.NW_Setting_GB1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#region コントロール変数宣言メンバー

        private Label NW_Search_Title_LB;
        private Button NWSetting_OK_BT;
        private Button NWSetting_Cancel_BT;
        private BackgroundWorker Search_SPrinter_BGW;
        private Label NW_Dot3_LB;
        private Label NW_Dot2_LB;
        private Label NW_Dot1_LB;
        private TextBox NW_Setting1_TB;
        private TextBox NW_Setting2_TB;
        private TextBox NW_Setting3_TB;
        private TextBox NW_Setting4_TB;
        private Button BroadCast_Add_BT;

        public ListView NWSetting_LANView_LV;     // 2014.04.08
        private ColumnHeader CH_1;
        private Button BroadCast_Del_BT;

        private GroupBox NW_Setting_GB2;
        private Label label_end;
        private Label label_start;
        private RadioButton TCPSearch_RB;
        private Label NW_Dot7_LB;
        private Label NW_Dot8_LB;
        private Label NW_Dot6_LB;
        private Label NW_Dot9_LB;
        private Label NW_Dot5_LB;
        private Label NW_Dot4_LB;
        private RadioButton UDPBrCast_RB;
        private GroupBox NW_Setting_GB1;

        private Label label_message;
        private BackgroundWorker Search_SPrinter_BGW_UniCast;
        public TextBox NW_Setting12_TB;
        public TextBox NW_Setting11_TB;
        public TextBox NW_Setting8_TB;
        public TextBox NW_Setting10_TB;
        public TextBox NW_Setting7_TB;
        public TextBox NW_Setting9_TB;
        public TextBox NW_Setting6_TB;
        public TextBox NW_Setting5_TB;
        private Label label_message2;

        #endregion
    }
}
