/*
 * Shows a dialog for two kinds of printer search beyond the local segment. One is a UDP broadcast
 * to a list of up to 50 added broadcast addresses. The other is a TCP unicast probe of each
 * address in a start–end range of at most 65,536 addresses. Load fills in the texts, restores the
 * last choice and lists from user settings, and wires handlers onto the octet boxes; OK validates,
 * saves settings and starts one of two BackgroundWorkers. Each worker calls search helpers on Main
 * and keeps its rows in the LANItem fields. Each completed handler adds rows to
 * Main.MainInstance.LAN1_LANView while skipping duplicates, then closes the progress window sm and
 * this dialog.
 */
using System;
using System.Collections.Specialized;                               // ネットワーク
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;                                                   // ネットワーク
using System.Net.NetworkInformation;                                // ネットワーク
using System.Net.Sockets;                                           // ネットワーク
using System.Threading;                                             // ネットワーク
using System.Windows.Forms;


namespace LANSettingTool
{ /// <summary>
    /// ネットワーク指定（セグメントを越えた検索） クラス
    /// </summary>
    /// <remarks>
    /// Main.cs:NetWorkSettingDialog、MainInter.cs:NetWorkSettingDialog、LANSearch.cs:NetWorkSettingDialog から呼び出され、
    /// セグメントを越えたネットワーク検索を行います
    /// </remarks>
    public partial class NetWorkSetting: Form
    {
        /// <summary>
        /// The four octet boxes of a broadcast address to add. Load groups them so validation and
        /// handler wiring can loop over index 0–3, with index 0 as the first octet.
        /// </summary>
        private TextBox[] NWSetting_LANSelect_TB;           // 「LAN」セレクターの各テキストボックス
        /// <summary>
        /// Octet boxes of the first address of the unicast range, index 0 being the first octet;
        /// filled from saved StartAddr when the last saved method was TCP.
        /// </summary>
        private TextBox[] NWsetting_StartIP_TB;             // 検索開始アドレスの各テキストボックス
        /// <summary>
        /// Octet boxes of the last address of the unicast range, in the same order as the start
        /// boxes and restored from saved EndAddr.
        /// </summary>
        private TextBox[] NWsetting_EndIP_TB;               // 検索終了アドレスの各テキストボックス

        /// <summary>
        /// Cap on broadcast list entries: BroadCast_Add_BT_Click warns instead of adding once the
        /// list already holds 50 items.
        /// </summary>
        public const int nw_max = 50;                       // 登録可能アドレス数
 
        #region メンバー変数

        // 言語（ログイン画面で選択された地域言語）
        public string Culture;                              // ver1.0.0.2 

        // NetWorkSettingDialog（LANネット詳細）関係
        public bool popup = true;                           // メッセージのポップアップ表示
        /// <summary>
        /// Passed as the last WarningMessage argument for cancel and exception messages, while
        /// popup (true) is passed for input errors; what the flag changes is decided inside
        /// WarningMessage.
        /// </summary>
        public bool eventview = false;
        /// <summary>
        /// Name of the box last select-all'd by a mouse press. MouseLeave clears it, so only the
        /// first press after the pointer enters a box selects all of its text.
        /// </summary>
        private string TextFocusName = String.Empty;
        /// <summary>
        /// Snapshot of the broadcast list texts taken at the end of Load; the OK handler compares
        /// the current list with it to decide whether a new broadcast search is needed.
        /// </summary>
        private string[] ListStatus = null;                 // ネットワーク指定プロパティリストの初期状態を保存

        // LANポートシリアル番号、UDP、Unicastの変数　2014.04.01
        private string[][] LANItem;                         // LANポートシリアル番号
        /// <summary>
        /// These result arrays are written by the workers and read by the completion handlers. In
        /// each row, index 0 is compared with the IP text shown in Main's list, and index 1 serves
        /// as the MAC key for duplicate checks.
        /// </summary>
        private string[][] LANItem_DHCPreq;                 // 未確保IPアドレスのプリンター
        private string[][] LANItem_DHCPreq_Adp;             // DHCP Request の対象アダプターを取得します
        private string[][] LANItem_UDP;                     // ブロードキャスト追加検索
        private string[][] LANItem_Unicast;                 // TCPユニキャスト検索
        /// <summary>
        /// Set true by the unicast completion handler and reset by SampleAcyncDoWork; the progress
        /// loop ends only when it sees true or a cancel request.
        /// </summary>
        private bool SearchCompleted;                       // プリンターの検索終了フラグ 

        // ブロードキャスト用 変数
        private string[] SearchArea;                        // Unicast用
        
        /// <summary>
        /// Filled at the end of the broadcast worker from the BrdcstInformation of its last
        /// PrinterLANSearch_UDP call. They stay null until a broadcast search has run and are read
        /// through getMacAddr and getBrdAddr.
        /// </summary>
        private string[][] _getMacAddr;
        private string[][] _getBrdAddr;

        #endregion

        /// <summary>
        /// Source of the localized string tables that Load copies into DipTitleUI, LANNetSet and
        /// ErrorUI.
        /// </summary>
        private Setting appSettings = new Setting();
        /// <summary>
        /// Copied from a Main owner in Load and passed to every search helper; it stays 0 when the
        /// dialog is opened from LANSearch.
        /// </summary>
        private int hModule;                 // ビットマップ・アイコン・カーソル・文字列・ダイアログボックスなどを格納
        /// <summary>
        /// Progress window shared by the OK handler and both completion handlers, which stop its
        /// timer and close it; the unicast worker also reads sm.WorkerIsBusy to stop early.
        /// </summary>
        private SearchMessage sm;                           // プリンター検索メッセージ画面

        /// <summary>
        /// Dotted address last joined from the four broadcast boxes by the Add handler.
        /// </summary>
        private string BrCastIPaddress;
        #region 管理　2014.04.04
        /// <summary>
        /// Dotted start and end texts joined from the range boxes after IpAdrrChk has stripped
        /// leading zeros; they also become SearchArea[0] and [1].
        /// </summary>
        private string startIP;
        private string endIP;
        #endregion


        public static NetWorkSetting  _NWSetInstance;
        /// <summary>
        /// Localized tables: DipTitleUI[0] is the caption, LANNetSet[0..10] are control texts, and
        /// ErrorUI is indexed at 3, 11, 12, 22, 23 and 24 for warnings, so each table must be at
        /// least that long.
        /// </summary>
        public  string[] DipTitleUI;
        public  string[] LANNetSet;
        public  string[] ErrorUI;


        /// <summary>
        /// コンストラクタ
        /// </summary>

        public NetWorkSetting()
        {
            // Creates the controls and connects the click, CheckedChanged, BackgroundWorker and
            // Load handlers. All other setup waits for Load because it needs Owner.
            InitializeComponent();
        }

        /// <summary>
        /// NetWorkSettingプロパティ
        /// </summary>

        public static NetWorkSetting NWSetInstance
        {
            get { return _NWSetInstance; }
            set { _NWSetInstance = value; }
        }

        #region プロパティ
        public string[][] getMacAddr
        {
            get { return _getMacAddr; }
            set { _getMacAddr = value; }
        }

        public string[][] getBrdAddr
        {
            get { return _getBrdAddr; }
            set { _getBrdAddr = value; }
        }

        #endregion


        /// <summary>
        /// ネットワーク指定ダイアログ起動時
        /// </summary>
        /// <remarks>
        /// 起動元のClass名により各パラメータの初期設定を行う
        /// </remarks>
        private void NetWorkSetting_Load(object sender, EventArgs e)
        {
            // The dialog must be shown with an owner, since a null Owner throws here. A Main owner
            // supplies hModule and Culture, a LANSearch owner only Culture, and any other owner
            // leaves Culture null and hModule 0.
            if (this.Owner.Name == "Main")                                          // メインメニュー => LANネット詳細  2014.04.01
            {
                this.hModule = ((Main)Owner).hModule;                               // ビットマップ・アイコン・カーソル・文字列・ダイアログボックスなどを格納
                this.Culture = ((Main)Owner).Culture;
            }
            else if (this.Owner.Name == "LANSearch")                                // LANポートシリアル検索  2014.04.01
            {
                this.Culture = ((LANSearch)Owner).Culture;
            }

            // The string tables must be assigned before UIsettingNW, which indexes them straight
            // away.
            this.DipTitleUI = this.appSettings.Title;
            this.LANNetSet = this.appSettings.LANNetSet;
            this.ErrorUI = this.appSettings.Error;

            UIsettingNW();                          // UI設定（ネットワーク指定）ダイアログ:Multi対応  2014.04.07

            // コントロールのまとめ
            NWSetting_LANSelect_TB = new TextBox[4];
            // With the boxes grouped, validation, event wiring and IpAdrrChk can treat each set of
            // four as one address.
            NWSetting_LANSelect_TB[0] = NW_Setting1_TB;
            NWSetting_LANSelect_TB[1] = NW_Setting2_TB;
            NWSetting_LANSelect_TB[2] = NW_Setting3_TB;
            NWSetting_LANSelect_TB[3] = NW_Setting4_TB;

            NWsetting_StartIP_TB = new TextBox[4];
            NWsetting_StartIP_TB[0] = NW_Setting5_TB;
            NWsetting_StartIP_TB[1] = NW_Setting6_TB;
            NWsetting_StartIP_TB[2] = NW_Setting7_TB;
            NWsetting_StartIP_TB[3] = NW_Setting8_TB;

            NWsetting_EndIP_TB = new TextBox[4];
            NWsetting_EndIP_TB[0] = NW_Setting9_TB;
            NWsetting_EndIP_TB[1] = NW_Setting10_TB;
            NWsetting_EndIP_TB[2] = NW_Setting11_TB;
            NWsetting_EndIP_TB[3] = NW_Setting12_TB;

            // ユーザー設定の普遍化（ネットワーク指定）ダイアログ:Multi対応  2014.04.07
            if (Properties.Settings.Default.ComMethodRB == 1)                       // TCPユニキャストが選択された場合
            {
                // Setting Checked fires TCPSearch_RB_CheckedChanged, which enables the range boxes
                // and unchecks broadcast. The saved StartAddr and EndAddr must each hold four
                // entries, as the TCP path of OK writes them.
                TCPSearch_RB.Checked = true;
                NWsetting_StartIP_TB[0].Text = Properties.Settings.Default.StartAddr[0];
                NWsetting_StartIP_TB[1].Text = Properties.Settings.Default.StartAddr[1];
                NWsetting_StartIP_TB[2].Text = Properties.Settings.Default.StartAddr[2];
                NWsetting_StartIP_TB[3].Text = Properties.Settings.Default.StartAddr[3];
                NWsetting_EndIP_TB[0].Text = Properties.Settings.Default.EndAddr[0];
                NWsetting_EndIP_TB[1].Text = Properties.Settings.Default.EndAddr[1];
                NWsetting_EndIP_TB[2].Text = Properties.Settings.Default.EndAddr[2];
                NWsetting_EndIP_TB[3].Text = Properties.Settings.Default.EndAddr[3];
            }
            else                                                                    // UDPブロードキャストが選択された場合
            {
                // Fires UDPBrCast_RB_CheckedChanged, which enables the broadcast controls; every
                // saved ComMethodRB value other than 1 is treated as broadcast.
                UDPBrCast_RB.Checked = true;
            }
            
            // イベントの処理
            for (int i = 0; i < NWSetting_LANSelect_TB.Length; i++)
            {
                // The broadcast boxes get the key handler in which Enter clicks Add; the Enter,
                // MouseDown and MouseLeave handlers are shared with the range boxes.
                NWSetting_LANSelect_TB[i].KeyPress      += new KeyPressEventHandler(NWSetting_LANSelect_TB_KeyPress);
                NWSetting_LANSelect_TB[i].Enter         += new EventHandler(NWSetting_LANSelect_TB_Enter);
                NWSetting_LANSelect_TB[i].MouseDown     += new MouseEventHandler(NWSetting_LANSelect_TB_MouseDown);
                NWSetting_LANSelect_TB[i].MouseLeave    += new EventHandler(NWSetting_LANSelect_TB_MouseLeave);
            }

            for (int i = 0; i < 4; i++)
            {
                // The range boxes use NWsetting_TCP_KeyPress, which filters keys the same way but
                // swallows Enter without clicking anything.
                NWsetting_StartIP_TB[i].KeyPress    += new KeyPressEventHandler(NWsetting_TCP_KeyPress);
                NWsetting_EndIP_TB[i].KeyPress      += new KeyPressEventHandler(NWsetting_TCP_KeyPress);
                NWsetting_StartIP_TB[i].Enter       += new EventHandler(NWSetting_LANSelect_TB_Enter);
                NWsetting_EndIP_TB[i].Enter         += new EventHandler(NWSetting_LANSelect_TB_Enter);
                NWsetting_StartIP_TB[i].MouseDown   += new MouseEventHandler(NWSetting_LANSelect_TB_MouseDown);
                NWsetting_EndIP_TB[i].MouseDown     += new MouseEventHandler(NWSetting_LANSelect_TB_MouseDown);
                NWsetting_StartIP_TB[i].MouseLeave  += new EventHandler(NWSetting_LANSelect_TB_MouseLeave);
                NWsetting_EndIP_TB[i].MouseLeave    += new EventHandler(NWSetting_LANSelect_TB_MouseLeave);
            }

            // ユーザー設定の復元（ネットワーク指定）ダイアログ: Multi対応  2014.04.08
            for (int i = 0; i < Properties.Settings.Default.BrdCastList.Count; i++)
            {
                // The list view sorts ascending, so restored items take sorted order; ListStatus
                // and the snapshot in OK are both read in that order, so insertion order does not
                // affect their comparison.
                NWSetting_LANView_LV.Items.Add(Properties.Settings.Default.BrdCastList[i]);
            }
            // ListStatus is sized to the restored count, so an empty saved list gives an empty
            // array rather than null.
            ListStatus = new string[NWSetting_LANView_LV.Items.Count];
            for (int i = 0; i < NWSetting_LANView_LV.Items.Count; i++)
            {
                ListStatus[i] = NWSetting_LANView_LV.Items[i].Text;
            }
        }

        #region botton event処理

        /// <summary>
        /// NetWorkSetting画面 キャンセルボタンをクリック
        /// </summary>
        /// <remarks>
        /// NetWorkSettingDialogBox画面で入力した内容をキャンセルし、NetWorkSettingDialogBox画面を閉じます
        /// </remarks>

        private void NWSetting_Cancel_BT_Click(object sender, EventArgs e)
        {
            // Closes without touching the saved settings or Main's list, so nothing entered here
            // is kept.
            Close();
        }

        /// <summary>
        /// NetWorkSetting画面 OKボタンをクリック
        /// </summary>
        /// <remarks>
        /// NetWorkSetting画面で指定してパラメータをListView_LANView_LVリストビューに表示し、NetWorkSetting画面を閉じます
        /// </remarks>

        private void _OK_BT_Click(object sender, System.EventArgs e)
        {
            // ------- 変更の確認 ----------------------------
            Main MainMenu = new Main();
            // Texts of the list at the moment of the click; they are compared with ListStatus and
            // passed to the broadcast worker as its address list.
            string[] currentlistItems = null;
            // Cleared so SearchArea only holds data when the unicast path refills it below.
            SearchArea = null;

            currentlistItems = new string[NWSetting_LANView_LV.Items.Count];
            for (int i = 0; i < NWSetting_LANView_LV.Items.Count; i++)
            {
                currentlistItems[i] = NWSetting_LANView_LV.Items[i].Text;
            }
            // Broadcast with an empty list clears the saved list, records method 0 and closes
            // without any search. Because this branch catches it, the broadcast worker never
            // receives an empty list.
            if (NWSetting_LANView_LV.Items.Count == 0 && UDPBrCast_RB.Checked == true)               // プロパティリストの数が0で、UDPが選択された場合
            {   // リストのクリア
                Properties.Settings.Default.BrdCastList = new StringCollection();
                Properties.Settings.Default.ComMethodRB   = 0;
                Properties.Settings.Default.Save();
                Close();                                                                                  // 確認:NetWorkSetting画面
            }
            else if ((currentlistItems.SequenceEqual(ListStatus) == true) &&
                     (UDPBrCast_RB.Checked == true && Properties.Settings.Default.ComMethodRB == 0))      // 変更がない場合、終了
            {
                // The list is unchanged, broadcast is chosen and the saved method was already
                // broadcast, so the dialog just saves and closes. Example: reopening and pressing
                // OK closes at once, but switching from TCP back to the same list still searches
                // because the saved ComMethodRB is 1.
                Properties.Settings.Default.ComMethodRB = 0;
                Properties.Settings.Default.Save();
                Close();                                                                                  // 確認:NetWorkSetting画面
            }
            else                                                                 // 変更がある場合、プリンター検索
            {   // 追加IPの取得
                // Seven slots, filled on the TCP path: [0] start text, [1] end text, [2] address
                // count, [3] and [4] numeric start and end, [5] addresses processed, [6] printers
                // found.
                SearchArea = new string[7];
                // Hands this dialog's list view to Main before either search path runs.
                Main.MainInstance.LAN1_FromNWList = NWSetting_LANView_LV;

                if (UDPBrCast_RB.Checked == true)                                // UDPブロードキャスト
                {
                    // リスト情報の保存のために古い情報を削除
                    Properties.Settings.Default.BrdCastList = new StringCollection();
                    // The saved range is dropped on the broadcast path; Load does not read it
                    // unless ComMethodRB is 1.
                    Properties.Settings.Default.StartAddr = new StringCollection();
                    Properties.Settings.Default.EndAddr = new StringCollection();

                    // The progress window is centred over this dialog, with its range labels,
                    // count label and Cancel hidden and its height reduced. Example: Left 100,
                    // Width 445 and sm.Width 300 give sm.Left 172. It is shown modeless, so this
                    // method carries on.
                    sm = new SearchMessage();
                    sm.StartPosition = FormStartPosition.Manual;
                    sm.Left = this.Left + (this.Width - sm.Width) / 2;
                    sm.Top = this.Top + (this.Height - sm.Height) / 2;
                    sm.label_start.Visible = false;
                    sm.StartAdr_LB.Visible = false;
                    sm.label_end.Visible = false;
                    sm.EndAdr_LB.Visible = false;
                    sm.label_search.Visible = false;
                    sm.CountAdr_LB.Visible = false;
                    sm.Cancel_Btn.Visible = false;
                    sm.Height = 140;
                    sm.Show(this);

                    for (int i = 0; i < NWSetting_LANView_LV.Items.Count; i++)
                    {
                        // The list is saved before the search starts, so it persists whatever the
                        // search returns.
                        Properties.Settings.Default.BrdCastList.Add(NWSetting_LANView_LV.Items[i].Text);
                    }
                    
                    Properties.Settings.Default.ComMethodRB = 0;
                    Properties.Settings.Default.Save();

                    /*------- 修正（非同期処理） 2014.01.10 --------------------------*/
                    if (Owner.Name == "Main")                                                                       // メインメニュー => LANネット詳細  2014.04.01
                    {
                        // Main's list is emptied and this dialog is disabled while the worker
                        // runs; the completion handler re-enables and closes it. currentlistItems
                        // arrives in DoWork as e.Argument.
                        Main.MainInstance.LAN1_LANView.Items.Clear();
                        this.Enabled = false;
                        Search_SPrinter_BGW.RunWorkerAsync(currentlistItems);
                    }
                    else
                    {
                        // For an owner other than Main, the list and method are saved but no
                        // search is started.
                        Close();
                    }

                    /*-----------------------------------------------------------------------*/
                }
                else                                                            // TCPユニキャスト
                {
                    // On failure IpAdrrChk has already warned and focused the bad box, so
                    // returning keeps the dialog open with nothing saved; on success it has
                    // stripped leading zeros from the boxes.
                    if (IpAdrrChk(NWsetting_StartIP_TB) == false)
                        return;

                    if (IpAdrrChk(NWsetting_EndIP_TB) == false)
                        return;

                    startIP = NWsetting_StartIP_TB[0].Text + "." + NWsetting_StartIP_TB[1].Text + "." + NWsetting_StartIP_TB[2].Text + "." + NWsetting_StartIP_TB[3].Text;
                    endIP   = NWsetting_EndIP_TB[0].Text   + "." + NWsetting_EndIP_TB[1].Text   + "." + NWsetting_EndIP_TB[2].Text   + "." + NWsetting_EndIP_TB[3].Text;

                    // IntConvFnc puts the first octet in the most significant byte, so numeric
                    // order matches address order and subtraction counts addresses.
                    uint startIP32 = IntConvFnc(startIP);
                    uint endIP32 = IntConvFnc(endIP);
                    // A start after the end is refused before anything is saved or started.
                    if (startIP32 > endIP32)
                    {
                        MainMenu.WarningMessage(ErrorUI[23], this.Text, Culture, popup);             // "アドレスの指定が逆転しています";
                        return;
                    }
                    if ((endIP32 - startIP32 + 1) > 0x10000)
                    {
                        MainMenu.WarningMessage(ErrorUI[24], this.Text, Culture, popup);             // "指定可能な範囲は\r\n65,536 アドレス以内です";
                        return;
                    }

                    // リスト情報の保存のために古い情報を削除
                    Properties.Settings.Default.BrdCastList = new StringCollection();
                    Properties.Settings.Default.StartAddr   = new StringCollection();
                    Properties.Settings.Default.EndAddr     = new StringCollection();
                    // These values are read by the unicast worker and shown through IpProgress;
                    // [5] and [6] start at zero and are raised by the worker as it goes.
                    SearchArea[0] = startIP;
                    SearchArea[1] = endIP;
                    SearchArea[2] = (endIP32 - startIP32 + 1).ToString();
                    SearchArea[3] = startIP32.ToString();
                    SearchArea[4] = endIP32.ToString();
                    SearchArea[5] = "0";
                    SearchArea[6] = "0";              // 見つけた台数

                    // The using disposes sm once the block ends; in the meantime the worker reads
                    // sm.WorkerIsBusy and the completion handler closes sm.
                    using (sm = new SearchMessage())
                    {
                        if (Owner.Name == "Main")       // 20150109
                        {
                            Main.MainInstance.LAN1_LANView.Items.Clear();
                            this.Enabled = false;
                            // The worker is started first so that it runs while ShowWorkerDialog
                            // drives SampleAcyncDoWork.
                            Search_SPrinter_BGW_UniCast.RunWorkerAsync(SearchArea);
                            // Any result other than OK re-enables and closes this dialog here
                            // without waiting for the completion handler.
                            if (sm.ShowWorkerDialog(SampleAcyncDoWork, null, null, true) != DialogResult.OK)
                            {
                                Enabled = true;                 // Mono では無効なフォームは閉じられない
                                Close();
                            }
                        }
                        else
                        {
                            // For an owner other than Main, no search is run; Close does not leave
                            // this method, so the settings below are still written.
                            Close();
                        }
                   }

                    /*------------------------------------------------------------------------*/
                    for (int i = 0; i < NWSetting_LANView_LV.Items.Count; i++)
                    {
                        // The broadcast list is saved on the TCP path as well, so it can be
                        // restored even while TCP is the chosen method.
                        Properties.Settings.Default.BrdCastList.Add(NWSetting_LANView_LV.Items[i].Text);
                    }

                    // These octet texts have already lost their leading zeros in IpAdrrChk; Load
                    // reads back exactly four start and four end entries.
                    Properties.Settings.Default.StartAddr.Add(NWsetting_StartIP_TB[0].Text);
                    Properties.Settings.Default.StartAddr.Add(NWsetting_StartIP_TB[1].Text);
                    Properties.Settings.Default.StartAddr.Add(NWsetting_StartIP_TB[2].Text);
                    Properties.Settings.Default.StartAddr.Add(NWsetting_StartIP_TB[3].Text);
                    Properties.Settings.Default.EndAddr.Add(NWsetting_EndIP_TB[0].Text);
                    Properties.Settings.Default.EndAddr.Add(NWsetting_EndIP_TB[1].Text);
                    Properties.Settings.Default.EndAddr.Add(NWsetting_EndIP_TB[2].Text);
                    Properties.Settings.Default.EndAddr.Add(NWsetting_EndIP_TB[3].Text);
                    // 1 marks TCP, so the next Load checks TCPSearch_RB and refills the range
                    // boxes.
                    Properties.Settings.Default.ComMethodRB = 1;
                    Properties.Settings.Default.Save();
                }
            }
        }

        #endregion

        /// <summary>
        /// Progress callback for the unicast search. It sends IpProgress(0) once, then
        /// IpProgress(1) every 100 ms with SearchArea, whose slots [5] and [6] the worker advances.
        /// It returns false after a warning if a cancel is requested and true once SearchCompleted
        /// is set, with no timeout.
        /// </summary>
        private bool SampleAcyncDoWork(object param, SearchMessage.DoWorkArgs worker)
        {
            Main MainMenu = new Main();

            worker.IpProgress(0, SearchArea);
            // Reset so that a flag left by an earlier search cannot end the loop on its first
            // pass.
            SearchCompleted = false;

            while (true)
            {
                // The cancel request is checked before each sleep, so a cancel is noticed within
                // about 100 ms.
                if (worker.IsCancelRequest)
                {
                    MainMenu.WarningMessage(Define.EV_MSG_001, Text, Culture, eventview);                    // 検索を中断しました
                    return false;
                }

                System.Threading.Thread.Sleep(100);
                worker.IpProgress(1, SearchArea);              // 2014.04.07

                // Only the unicast completion handler sets this flag, and it does so just before
                // closing sm.
                if (SearchCompleted == true)                    // Unicastのプリンター検索が完了したとき
                {
                    break;
                }
            }
            return true;
        }

        /*------------- 2014.01.09, 2014.01.30 修正 -------------------------*/

        /// <summary>
        /// 追加ボタンをクリック
        /// </summary>
        /// <remarks>
        /// UDPブロードキャスト追加アドレスを設定します
        /// </remarks>

        private void BroadCast_Add_BT_Click(object sender, EventArgs e)
        {
            // Validates the four octets, strips their leading zeros, joins them and adds the
            // address unless the list is full or already has the item.
            Main MainMenu = new Main();
            ListViewItem Current;

            for (int i = 0; i < NWSetting_LANSelect_TB.Length; i++)                              // 各テキストボックス検証
            {
                // An empty box warns and takes the focus so the user can fill it in.
                if (NWSetting_LANSelect_TB[i].Text.CompareTo("") == 0)
                {
                    MainMenu.WarningMessage(ErrorUI[3], Text, Culture, popup);          // 入力されていないテキストボックスがあります
                    NWSetting_LANSelect_TB[i].Focus();
                    return;
                }

                // The first octet is limited to 1–223, which excludes 0 and the range from 224 up.
                if (i == 0)                                                                     // 1オクテッド(1byte)目
                {
                    // The KeyPress filter and MaxLength 3 keep typed text to at most three digits,
                    // so Parse sees values 0–999 and the range check does the rest.
                    if (Int32.Parse(NWSetting_LANSelect_TB[i].Text) < 1 ||
                        Int32.Parse(NWSetting_LANSelect_TB[i].Text) > 223)                    // 指定可能な番号範囲チェック
                    {
                        MainMenu.WarningMessage(ErrorUI[11], Text, Culture, popup);             // このテキストボックスには 1～223 の範囲を入力してください
                        NWSetting_LANSelect_TB[i].Focus();
                        NWSetting_LANSelect_TB[i].SelectAll();
                        return;
                    }
                }
                else
                {
                    // 指定可能な番号範囲チェック
                    if (Int32.Parse(NWSetting_LANSelect_TB[i].Text) < 0 ||
                        Int32.Parse(NWSetting_LANSelect_TB[i].Text) > 255)
                    {
                        // The other octets accept 0–255; the out-of-range box is focused and its
                        // text selected for retyping.
                        MainMenu.WarningMessage(ErrorUI[12], Text, Culture, popup);             // このテキストボックスには 0～255 の範囲を入力してください
                        NWSetting_LANSelect_TB[i].Focus();
                        NWSetting_LANSelect_TB[i].SelectAll();
                        return;
                    }
                }
            }


            // Leading zeros are stripped in two steps so that one address always gives one text
            // and duplicate detection works. Examples: "007" → "07" → "7", "000" → "00" → "0",
            // "010" → "10".
            for (int i = 0; i < 4; i++)
            {
                if (NWSetting_LANSelect_TB[i].Text.Length == 3 &&
                    NWSetting_LANSelect_TB[i].Text.StartsWith("0"))
                {
                    NWSetting_LANSelect_TB[i].Text = NWSetting_LANSelect_TB[i].Text.Remove(0, 1);
                }
                if (NWSetting_LANSelect_TB[i].Text.Length == 2 &&
                    NWSetting_LANSelect_TB[i].Text.StartsWith("0"))
                {
                    NWSetting_LANSelect_TB[i].Text = NWSetting_LANSelect_TB[i].Text.Remove(0, 1);
                }
            }

            BrCastIPaddress =
                NWSetting_LANSelect_TB[0].Text + "." +
                NWSetting_LANSelect_TB[1].Text + "." +
                NWSetting_LANSelect_TB[2].Text + "." +
                NWSetting_LANSelect_TB[3].Text;

            // The check fires when the list already holds 50 items, so the list never grows beyond
            // nw_max.
            if (NWSetting_LANView_LV.Items.Count >= nw_max)                                      // 登録数制限
                MainMenu.WarningMessage(ErrorUI[22], Text, Culture, popup);                 // 登録できるアドレスの最大数は \r\n50 までです

            else
            {   Current = NWSetting_LANView_LV.FindItemWithText(BrCastIPaddress);           // ip adress list current search.
                // The address is added only when FindItemWithText returns no item; a duplicate is
                // ignored without a warning, and the ascending sort places the new item.
                if (Current == null)
                    NWSetting_LANView_LV.Items.Add(new ListViewItem(BrCastIPaddress));
            }
        }

        /// <summary>
        /// 削除ボタン押下　イベントハンドラ
        /// </summary>
        /// <remarks>
        /// UDPブロードキャスト追加アドレス削除
        /// </remarks>

        private void BroadCast_Del_BT_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one item is selected; without a selection nothing
            // happens.
            if (NWSetting_LANView_LV.SelectedItems.Count > 0)
            {
                NWSetting_LANView_LV.Items.Remove(NWSetting_LANView_LV.SelectedItems[0]);
            }
        }

        // テキストボックスの内容をチェックし、条件満たない場合は変更を無視する
        /// <summary>
        /// NetWorkSitting画面 テキストボックスキー入力チェック処理
        /// </summary>
        /// <remarks>
        /// NetWorkSitting画面で入力したパラメータの数値が０～９の数値以外で入力された場合は殺し、第一ｵｸﾃｯﾄ、第二ｵｸﾃｯﾄの最後で「.」を押下すると次コンロトールへフォーカスを入り、
        /// テンキーの「Enter」を押下する 	「追加」ボタンに フォーカスを入り、UDPブロードキャスト追加アドレスを設定します
        /// </remarks>

        private void NWSetting_LANSelect_TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key other than a digit or backspace (8) is swallowed, and only '.' and Enter are
            // given further meaning.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
            {
                e.Handled = true;

                // '.' moves to the next control only when the box holds text and nothing is
                // selected. After "192" it advances, but in an empty box or one whose text is all
                // selected it is simply dropped.
                if (e.KeyChar == '.')                                                            // ピリオドで次のテキストボックスに移動
                {
                    if (ActiveControl.Text.Length != 0)                                          // テキストボックスに何か入っている
                    {
                        if (((TextBox)ActiveControl).SelectionLength == 0)
                        {
                            // The arguments mean forward, tab stops only, nested controls included
                            // and wrap at the end.
                            SelectNextControl(ActiveControl, true, true, true, true);
                        }
                    }
                }
                else if (e.KeyChar == '\r')                                                      // リターンキーで追加ボタンをクリック
                {
                    // Return presses Add, so the full validation in BroadCast_Add_BT_Click runs.
                    BroadCast_Add_BT.PerformClick();
                }
            }
            else
            {
                                                                                                 // 第一・第二オクテットで3文字以上
                if ((((e.KeyChar >= '0') && (e.KeyChar <= '9')) && (ActiveControl.Text.Length == 2)))	
                {
                    // A digit typed into a box that already holds two characters with no selection
                    // moves focus forward, so typing "192" advances automatically; with a
                    // selection the digit replaces it and focus stays.
                    if (((TextBox)ActiveControl).SelectionLength == 0)
                    {
                        SelectNextControl(ActiveControl, true, true, true, true);
                    }
                }
            }
        }

        /// <summary>
        /// Same key rules as the broadcast boxes, used for the range boxes, except that Return is
        /// swallowed and does nothing.
        /// </summary>
        private void NWsetting_TCP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
            {
                e.Handled = true;

                if (e.KeyChar == '.')                                                            // ピリオドで次のテキストボックスに移動
                {
                    if (ActiveControl.Text.Length != 0)                                          // テキストボックスに何か入っている
                    {
                        if (((TextBox)ActiveControl).SelectionLength == 0)
                        {
                            SelectNextControl(ActiveControl, true, true, true, true);
                        }
                    }
                }
                else if (e.KeyChar == '\r')
                {
                }
            }
            else
            {
                                                                                                 // 第一・第二オクテットで3文字以上
                if ((((e.KeyChar >= '0') && (e.KeyChar <= '9')) && (ActiveControl.Text.Length == 2)))	
                {
                    if (((TextBox)ActiveControl).SelectionLength == 0)
                    {
                        SelectNextControl(ActiveControl, true, true, true, true);
                    }
                }
            }
        }

        /// <summary>
        /// テキストボックスに入力が始まった時、Select()で内容を全選択
        /// </summary>
        /// <remarks>
        /// テキストボックスに入力が始まった時、Select()で内容を全選択
        /// </remarks>

        private void NWSetting_LANSelect_TB_Enter(object sender, EventArgs e)
        {
            ((TextBox)ActiveControl).SelectAll();
        }

        /// <summary>
        /// The first press after the pointer enters a box selects all of its text and records the
        /// box name; later presses while the pointer stays do not reselect, so the caret can be
        /// placed. Exceptions are reported through WarningMessage with eventview.
        /// </summary>
        private void NWSetting_LANSelect_TB_MouseDown(object sender, MouseEventArgs e)
        {
            if (TextFocusName.CompareTo(ActiveControl.Name) != 0)
            {
                Main MainMenu = new Main();

                try
                {
                    ((TextBox)ActiveControl).SelectAll();
                    TextFocusName = ActiveControl.Name;  // マウスがDownされたらそのテキストボックスのＩＤを保持
                }
                catch (Exception Exc)
                {
                    MainMenu.WarningMessage(Exc.Message, Text, Culture, eventview);
                }
             }
        }

        /// <summary>
        /// Clearing the name lets the next press after re-entry select all text again.
        /// </summary>
        private void NWSetting_LANSelect_TB_MouseLeave(object sender, EventArgs e)
        {
            TextFocusName = "";				           // いったんマウスから離れたら、結合したＩＤを抹消
        }

#region BackgroundWorker

        /// <summary>
        /// プリンター検索 バックグランド処理
        /// </summary>
        /// <remarks>
        /// 追加したIPアドレスの範囲でプリンター検索を行います
        /// </remarks>

        private void Search_SPrinter_BGW_DoWork(object sender, DoWorkEventArgs e)
        {
            // The broadcast worker runs on a background thread and receives the list snapshot as
            // e.Argument. It also runs the DHCP-request search and the ordinary LAN search before
            // the per-address broadcasts.
            Main MainMenu = new Main();
            LANItem = null;                                //　LANポートシリアル番号
            LANItem_DHCPreq = null;                        //　未確保IPアドレスのプリンター
            LANItem_DHCPreq_Adp = null;                    //　DHCP Request の対象アダプターを取得します
            string[] rslt = (string[])e.Argument;          //　追加したIPアドレスの範囲
            LANItem_UDP = null;                            //　ブロードキャスト追加検索
            string[][] LanItems_UDP = null;                // 20150123
            string[][] LanItems_UDP_append = null;         // 20150123
            Boolean   init = false;                        // 20150123

            // The DHCP-request helper also fills LANItem_DHCPreq_Adp through ref; both results are
            // kept for the completion handler to merge.
            LANItem_DHCPreq = MainMenu.PrinterLANSearch_DHCPreq(hModule, ref LANItem_DHCPreq_Adp);
            LANItem = MainMenu.PrinterLANSearch(hModule);

            // Replaced with an empty collection and filled below with column 1 of every broadcast
            // row; it is not saved here.
            LANSettingTool.Properties.Settings.Default.GeTMACList = new StringCollection();

            Main.BrdcstInformation InfoMacBrd = new Main.BrdcstInformation();      // 20150123

            for (int i = 0; i < rslt.Length; i++)                       // 追加したIPアドレスの範囲
            {
                // rslt[i] is passed by ref, so the helper may rewrite that entry. InfoMacBrd is
                // reassigned by every call, so after the loop it holds only the last call's data.
                LANItem_UDP = MainMenu.PrinterLANSearch_UDP(hModule, ref rslt[i], rslt.Length, i, out InfoMacBrd);
                if (LANItem_UDP != null)
                {
                    // The first non-null result becomes the accumulator and later ones are
                    // appended. Example: 2 rows and then 3 rows resize it to 5 and copy at index 5
                    // − 3 = 2. Null results are skipped.
                    if (init == false) { LanItems_UDP = LANItem_UDP; init = true; }
                    else
                    {
                        LanItems_UDP_append = LANItem_UDP;
                        Array.Resize(ref LanItems_UDP, LanItems_UDP.Length + LanItems_UDP_append.Length);
                        LanItems_UDP_append.CopyTo(LanItems_UDP, LanItems_UDP.Length - LanItems_UDP_append.Length);
                    }
                    
                    // 取得したMACアドレスをapp.configファイルに書き出し（[IPアドレス][MACアドレス]）
                    for (int ss = 0; ss < LANItem_UDP.Length; ss++)
                    {
                        LANSettingTool.Properties.Settings.Default.GeTMACList.Add(LANItem_UDP[ss][1]);
                    }
                }
            }
            // Now the merged rows, or null if every broadcast call returned null.
            LANItem_UDP = LanItems_UDP;
            _getMacAddr  = InfoMacBrd.MacAddrValue;                  // Display MAC address
            _getBrdAddr  = InfoMacBrd.BrdcstAddr;                    // brdcastAddr;
        }

        /// <summary>
        /// プリンター検索 バックグランド処理完了
        /// </summary>
        /// <remarks>
        /// 検索したプリンターを Main 画面「LAN1」に表示し
        /// NetWorkSetting画面を閉じます
        /// </remarks>

        private void Search_SPrinter_BGW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // PrinterLANSearch	 通常検索
            if (LANItem != null)
            {
                // Runs on the UI thread. The Rank of a jagged array is 1, so Length / Rank equals
                // Length and every row is added.
                for (int i = 0; i < LANItem.Length / LANItem.Rank; i++)
                {
                    Main.MainInstance.LAN1_LANView.Items.Add(new ListViewItem(LANItem[i]));
                }
            }

            // 未確保IPアドレスをリストビューに格納	DHCP Request
            if (LANItem_DHCPreq != null)
            {
                // 未確保IPアドレスの重複確認、未確保IPアドレスをリストビューに格納
                for (int i = 0; i < LANItem_DHCPreq.Length / LANItem_DHCPreq.Rank; i++) 
                {
                    // A DHCP row is added only when its column 1 differs from column 1 of every
                    // ordinary LAN row.
                    if (LANItem != null)
                    {
                        Boolean Matching_flag = true;
                        for (int j = 0; j < LANItem.Length / LANItem.Rank; j++)
                        { 
                            if (LANItem[j][1].CompareTo(LANItem_DHCPreq[i][1]) == 0)
                            {
                                Matching_flag = false;
                                break;
                            }
                            Matching_flag = true;
                        }

                        if (Matching_flag == true)    // MACアドレスが一致していなければリストビューに追加
                        {
                            Main.MainInstance.LAN1_LANView.Items.Add(new ListViewItem(LANItem_DHCPreq[i]));
                        }
                    }
                    else
                    {
                        Main.MainInstance.LAN1_LANView.Items.Add(new ListViewItem(LANItem_DHCPreq[i]));
                    }
                }
            }

            // ブロードキャスト追加検索、   2015.06.24
            if (LANItem_UDP != null)
            {
                for (int j = 0; j < LANItem_UDP.Length / LANItem_UDP.Rank; j++)                     // 20150123
                {
                    // MACアドレスが重複していないのか
                    if (LANItem != null)
                    {
                        Boolean Matching_flag = true;
                        Boolean Listview_flag = true;
                        for (int i = 0; i < LANItem.Length / LANItem.Rank; i++)                     // 20150123
                        {
                            if (LANItem[i][1].CompareTo(LANItem_UDP[j][1]) == 0)                    // 20150625 MACアドレスが一致している場合
                            {
                                Matching_flag = false;
                                break;
                            }
                            Matching_flag = true;
                        }

                        if (Matching_flag == true)                                                  // MACアドレスがシリアル番号に重複していない
                        {
                            for (int i = 0; i < Main.MainInstance.LAN1_LANView.Items.Count; i++)    // 既にIPアドレスの取得している可能性  
                            {
                                if (Main.MainInstance.LAN1_LANView.Items[i].Text == LANItem_UDP[j][0] && Main.MainInstance.LAN1_LANView.Items[i].Text != "0.0.0.0\0")
                                {
                                    Listview_flag = false;
                                    break;
                                }
                            }
                            if (Listview_flag == true)
                            {
                                Main.MainInstance.LAN1_LANView.Items.Add(new ListViewItem(LANItem_UDP[j]));
                            }
                        }
                    }
                    else if (LANItem_DHCPreq != null)
                    {
                        // Used only when the LAN search returned nothing but the DHCP search did;
                        // the checks match the branch above.
                        Boolean Matching_flag = true;
                        Boolean Listview_flag = true;
                        for (int i = 0; i < LANItem_DHCPreq.Length / LANItem_DHCPreq.Rank; i++)     // 20150123
                        {
                            if (LANItem_DHCPreq[i][1].CompareTo(LANItem_UDP[j][1]) == 0)
                            {
                                Matching_flag = false;
                                break;
                            }
                            Matching_flag = true;
                        }

                        if (Matching_flag == true)                                                  // MACアドレスがシリアル番号に重複していない
                        {
                            for (int i = 0; i < Main.MainInstance.LAN1_LANView.Items.Count; i++)    // 既にIPアドレスの取得している可能性  
                            {
                                if (Main.MainInstance.LAN1_LANView.Items[i].Text == LANItem_UDP[j][0] && Main.MainInstance.LAN1_LANView.Items[i].Text != "0.0.0.0\0")
                                {
                                    Listview_flag = false;
                                    break;
                                }
                            }
                            if (Listview_flag == true)
                            {
                                Main.MainInstance.LAN1_LANView.Items.Add(new ListViewItem(LANItem_UDP[j]));
                           }
                        }
                    }
                    // LAN ポートとDHCP Request からのMACアドレスがないとき、ブロードキャスト追加.
                    else
                    {
                        // With neither LAN nor DHCP rows, only the IP check against Main's list
                        // applies.
                        Boolean Listview_flag = true;
                        for (int i = 0; i < Main.MainInstance.LAN1_LANView.Items.Count; i++)        // 既にIPアドレスの取得している可能性  
                        {
                            if (Main.MainInstance.LAN1_LANView.Items[i].Text == LANItem_UDP[j][0] && Main.MainInstance.LAN1_LANView.Items[i].Text != "0.0.0.0\0")
                            {
                                Listview_flag = false;
                                break;
                            }
                        }
                        if (Listview_flag == true)
                        {
                            Main.MainInstance.LAN1_LANView.Items.Add(new ListViewItem(LANItem_UDP[j]));
                        }
                    }
                }
            }

            // The progress window's timer is stopped before it closes; the dialog is then
            // re-enabled, since OK disabled it, and closed.
            sm.timer1.Stop();
            sm.Close();

            Enabled = true;                 // Mono では無効なフォームは閉じられない
            Close();
        }

        #endregion BackgroundWorker

#region BackgroundWorker Unicast

        /// <summary>
        /// プリンター検索 UNICAST バックグランド処理
        /// </summary>

        private void Search_SPrinter_BGW_UniCast_DoWork(object sender, DoWorkEventArgs e)
        {
            // The unicast worker receives SearchArea and probes each address from start to end in
            // turn, with retries. It writes progress into SearchArea and sets LANItem_Unicast to
            // the non-null results.
            Main MainMenu = new Main();
            try
            {
                string[] rslt = (string[])e.Argument;
                // One slot per address, where the count N comes from SearchArea[2].
                string[][] getUnicast = new string[Int32.Parse(rslt[2])][];
                BackgroundWorker worker = sender as BackgroundWorker;
                LANItem_Unicast = null;
                int uniIPCnt = 0;
                string uniIP = rslt[0];
                // The start in IntConvFnc form, with the first octet most significant.
                long startIP32 = Int64.Parse(rslt[3]);

                LANSettingTool.Properties.Settings.Default.GeTMACList = new StringCollection();

                // The bound allows i = N, but the break below ends the loop at i = N − 1, when
                // startIP32 becomes end + 1, so getUnicast is never indexed past N − 1.
                for (int i = 0; i <= Int32.Parse(rslt[2]); i++)
                {
                    // Up to Retry attempts per address. The first non-null answer stops the
                    // retries, counts as found and updates SearchArea[6]; a Retry of 0 means no
                    // probe at all.
                    for (int j = 0; j < LANSettingTool.Properties.Settings.Default.Retry; j++)
                        {
                        getUnicast[i] = MainMenu.PrinterLANSearch_Unicast(hModule, uniIP);     // 2014.04.21
                        if (getUnicast[i] != null)
                        {
                            uniIPCnt++;
                            SearchArea[6] = uniIPCnt.ToString();
                            break;      // Get the found data, exit the loop.
                        }
                    }

                    startIP32 = startIP32 + 1;
                    IPAddress CnvIP     = new IPAddress(startIP32);
                    string IPadrr       = IPAddress.Parse(CnvIP.ToString()).ToString();  

                        string[] TP     = IPadrr.Split('.');
                    string restoreIP    = TP[3] + "." + TP[2] + "." + TP[1] + "." + TP[0];

                    uniIP = restoreIP;

                    // Number of addresses processed so far, shown by the progress polling.
                    SearchArea[5]  = (i + 1).ToString();                                         // 2014.04.13
                    // Stops past the end address, or as soon as the progress window reports its
                    // worker is no longer busy, such as after a cancel.
                    if (startIP32 > Int64.Parse(rslt[4]) || sm.WorkerIsBusy == false)
                    {
                        break;
                    }
                }

                // Compacts the found rows in order. Example: with N = 5 and hits at 0 and 3,
                // getUnicast2 holds those two rows; slots never reached stay null and are skipped.
                string[][] getUnicast2 = new string[uniIPCnt][];
                int j2 = 0;
                for (int j= 0; j< Int32.Parse(rslt[2]); j++)                                     // 20150123
                {
                    if (getUnicast[j] != null)
                    {
                        getUnicast2[j2] = getUnicast[j];
                        j2++;
                    }
                }
               LANItem_Unicast = getUnicast2;              

            }
            catch (Exception Exc)
            {
                // Any exception ends the scan and is reported; RunWorkerCompleted is still raised
                // afterwards.
                MainMenu.WarningMessage(Exc.Message, Text, Culture, eventview);
            }


        }

        /// <summary>
        /// プリンター検索 UNICAST バックグランド処理 完了
        /// </summary>
        /// <remarks>
        /// 検索したプリンターを Main 画面「LAN1」に表示し
        /// NetWorkSetting画面を閉じます
        /// </remarks>

        private void Search_SPrinter_BGW_UniCast_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Main's list is cleared again, so only unicast results are shown.
            Main.MainInstance.LAN1_LANView.Items.Clear();                                        // 2014.04.06

            if (LANItem_Unicast != null)
            {
                Boolean flag = true;

                for (int j = 0; j < LANItem_Unicast.Length / LANItem_Unicast.Rank; j++)         // Exclude repeated display. 20150123
                {
                    flag = true;
                    for (int i = 0; i < Main.MainInstance.LAN1_LANView.Items.Count; i++)        // Exclude repeated display. 
                    {
                        if (Main.MainInstance.LAN1_LANView.Items[i].Text == LANItem_Unicast[j][0])
                        {
                            flag = false;
                        }
                    }
                    if (flag == true && LANItem_Unicast[j][0] != "0.0.0.0\0")
                    {
                        Main.MainInstance.LAN1_LANView.Items.Add(new ListViewItem(LANItem_Unicast[j]));
                    }
                }
            }

            // Setting the flag ends SampleAcyncDoWork's loop; the timer is then stopped and the
            // progress window closed.
            SearchCompleted = true;
            sm.timer1.Stop();
            sm.Close();

            Enabled = true;                 // Mono では無効なフォームは閉じられない
            Close();        // 20150622
        }

#endregion BackgroundWorker


        #region UIセッティング
        /// <summary>
        /// UIセッティング（ネットワーク指定）ダイアログ
        /// </summary>
        private void UIsettingNW()
        {
            // ログイン画面の地域設定（リソース化した名前、メソッドにしました ("Main.cs に移動したので、Main.cs の相当するメソドを利用"  2014.04.03）
            Text = DipTitleUI[0];
            Icon = Properties.Resources.LANTool;

            // メインタイトル ダイアログの UI+Text設定
            NW_Search_Title_LB.Text = LANNetSet[0];         
            // Each LANNetSet index is tied to one control, so the table needs at least 11 entries
            // in this order.
            UDPBrCast_RB.Text       = LANNetSet[1];        
            BroadCast_Add_BT.Text   = LANNetSet[2];
            BroadCast_Del_BT.Text   = LANNetSet[3];
            NWSetting_Cancel_BT.Text= LANNetSet[4];
            NWSetting_OK_BT.Text    = LANNetSet[5];
            TCPSearch_RB.Text       = LANNetSet[6];
            label_start.Text        = LANNetSet[7];
            label_end.Text          = LANNetSet[8];
            label_message.Text      = LANNetSet[9];
            label_message2.Text     = LANNetSet[10];
        }
        #endregion

        #region フォームコントロールの活性検査
        /*------------- 2014.01.02 修正 -----------------------------------------------*/

        /// <summary>
        ///  UDPアクティブ時のプロシージャ
        /// </summary>
        private void UDPActiveProc()
        {
            // Enables the broadcast controls and disables the whole range group, the mirror image
            // of TCPActiveProc; the list text is also set black here and grey there.
            NW_Setting1_TB.Enabled  = true;
            NW_Setting2_TB.Enabled  = true;
            NW_Setting3_TB.Enabled  = true;
            NW_Setting4_TB.Enabled  = true;
            NW_Dot1_LB.Enabled      = true;
            NW_Dot2_LB.Enabled      = true;
            NW_Dot3_LB.Enabled      = true;
            NWSetting_LANView_LV.Enabled = true;
            NWSetting_LANView_LV.ForeColor = Color.Black;	
            BroadCast_Add_BT.Enabled = true;
            BroadCast_Del_BT.Enabled = true;

            label_start.Enabled = false;
            label_end.Enabled   = false;
            NW_Setting5_TB.Enabled = false;
            NW_Setting6_TB.Enabled = false;
            NW_Setting7_TB.Enabled = false;
            NW_Setting8_TB.Enabled = false;
            NW_Setting9_TB.Enabled = false;
            NW_Setting10_TB.Enabled = false;
            NW_Setting11_TB.Enabled = false;
            NW_Setting12_TB.Enabled = false;
            NW_Dot4_LB.Enabled      = false;
            NW_Dot5_LB.Enabled      = false;
            NW_Dot6_LB.Enabled      = false;
            NW_Dot7_LB.Enabled      = false;
            NW_Dot8_LB.Enabled      = false;
            NW_Dot9_LB.Enabled      = false;
            label_message.Enabled   = false;
            label_message2.Enabled = false;
        }

        /// <summary>
        ///  TCPアクティブ時のプロシージャ
        /// </summary>
        private void TCPActiveProc()
        {
            // Enables the range group and disables the broadcast controls, so only the chosen
            // method's inputs can be edited.
            label_start.Enabled     = true;
            label_end.Enabled       = true;
            NW_Setting5_TB.Enabled  = true;
            NW_Setting6_TB.Enabled  = true;
            NW_Setting7_TB.Enabled  = true;
            NW_Setting8_TB.Enabled  = true;
            NW_Setting9_TB.Enabled  = true;
            NW_Setting10_TB.Enabled = true;
            NW_Setting11_TB.Enabled = true;
            NW_Setting12_TB.Enabled = true;
            NW_Dot4_LB.Enabled      = true;
            NW_Dot5_LB.Enabled      = true;
            NW_Dot6_LB.Enabled      = true;
            NW_Dot7_LB.Enabled      = true;
            NW_Dot8_LB.Enabled      = true;
            NW_Dot9_LB.Enabled      = true;
            label_message.Enabled   = true;
            label_message2.Enabled  = true;

            NW_Setting1_TB.Enabled  = false;
            NW_Setting2_TB.Enabled  = false;
            NW_Setting3_TB.Enabled  = false;
            NW_Setting4_TB.Enabled  = false;
            NW_Dot1_LB.Enabled      = false;
            NW_Dot2_LB.Enabled      = false;
            NW_Dot3_LB.Enabled      = false;
            NWSetting_LANView_LV.Enabled = false;
            NWSetting_LANView_LV.ForeColor = Color.Gray;
            BroadCast_Add_BT.Enabled = false;
            BroadCast_Del_BT.Enabled = false;
        }

        /// <summary>
        /// セグメント指定に2アクティブプロシージャ
        /// </summary>
        /// <remarks>
        /// セグメントを越えたネットワークにするかを選択
        /// </remarks>

        private void UDPBrCast_RB_CheckedChanged(object sender, EventArgs e)
        {
            // The two radio buttons sit in different group boxes, and WinForms only makes radios
            // exclusive within one container, so each handler unchecks the other itself. The other
            // handler then runs but does nothing, because its button is no longer checked.
            if (UDPBrCast_RB.Checked == true)
            {
                UDPActiveProc();
                TCPSearch_RB.Checked = false;
            }
        }

        private void TCPSearch_RB_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the broadcast handler: it applies the TCP layout, then unchecks the
            // broadcast button.
            if (TCPSearch_RB.Checked == true)
            {
                TCPActiveProc();
                UDPBrCast_RB.Checked = false;
            }
        }
        #endregion


        /// <summary>
        /// IPアドレス検証
        /// </summary>
        /// <remarks>
        /// NetWorkSetting画面でOKボタンをクリックして入力データを検証                                                                           20150625 修正
        /// 第一オクトット「1 ～ 223」の範囲で入力できます 第二、第三、第四オクトット「0 ～ 255」の範囲で入力できます
        /// </remarks>
        public bool IpAdrrChk(TextBox[] inputText)
        {
            // Uses the same checks as the Add handler: it stops at the first empty or out-of-range
            // box with a warning, focus and false. As a side effect it strips leading zeros from
            // the boxes before returning true.
            Main MainMenu = new Main();

            for (int i = 0; i < 4; i++)
            {
                if (inputText[i].Text.CompareTo("") == 0)
                {
                    MainMenu.WarningMessage(ErrorUI[3], Text, Culture, popup);          // 入力されていないテキストボックスがあります
                    inputText[i].Focus();
                    return false;
                }

                if (i == 0)                                                                     // 1オクテッド(1byte)目
                {
                    if (Int32.Parse(inputText[i].Text) < 1 ||
                        Int32.Parse(inputText[i].Text) > 223)                    // 指定可能な番号範囲チェック
                    {
                        MainMenu.WarningMessage(ErrorUI[11], Text, Culture, popup);             // このテキストボックスには 1～223 の範囲を入力してください
                        inputText[i].Focus();
                        inputText[i].SelectAll();
                        return false;
                    }
                }
                else
                {
                    // 指定可能な番号範囲チェック
                    if (Int32.Parse(inputText[i].Text) < 0 ||
                        Int32.Parse(inputText[i].Text) > 255)
                    {
                        MainMenu.WarningMessage(ErrorUI[12], Text, Culture, popup);             // このテキストボックスには 0～255 の範囲を入力してください
                        inputText[i].Focus();
                        inputText[i].SelectAll();
                        return false;
                    }
                }
            }
            
            // Example: "001" → "01" → "1". The joined range text and the saved octets therefore
            // carry no leading zeros.
            for (int i = 0; i < 4; i++)
            {
                if (inputText[i].Text.Length == 3 &&
                    inputText[i].Text.StartsWith("0"))
                {
                    inputText[i].Text = inputText[i].Text.Remove(0, 1);
                }
                if (inputText[i].Text.Length == 2 &&
                    inputText[i].Text.StartsWith("0"))
                {
                    inputText[i].Text = inputText[i].Text.Remove(0, 1);
                }
            }
            return true;
        }


        public uint IntConvFnc(string Ipstr)
        {
            IPAddress IPAddr = IPAddress.Parse(Ipstr);
            byte[] addr = IPAddr.GetAddressBytes();
            byte[] IPRevers = addr.Reverse().ToList().ToArray();
            byte[] IP = new byte[8];
            Array.Copy(IPRevers, IP, IPRevers.Length);

            return BitConverter.ToUInt32(IP.ToArray(), 0);
        }

        /*------------------------------------------------------------------------*/

    }
}
