/*
 * Main window of the tool. The constructor reads the UI string arrays from Setting. Main_Load
 * loads the communication library from printers.txt beside the program, asks for the interface and
 * shows the choice in the status line. The PrinterLANSearch methods pass the shared handle hModule
 * to LANComm and return rows of {IP, MAC, name}. Messages go to a message box or, from any thread,
 * to the status line, and the buttons open modal dialogs.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace LANSettingTool
{
    /// <summary>
    /// メイン画面
    /// </summary>
    public partial class Main : Form
    {
        /// <summary>
        /// Program.Main sets this before Application.Run. WarningMessage with popup false writes
        /// through it, so that path works from any Main object.
        /// </summary>
        public static Main MainInstance;

        /// <summary>
        /// This is 0 when printers.txt is missing. LANComm returns null instead of rows for a
        /// handle it did not issue.
        /// </summary>
        public int hModule;                 // 通信DLLのハンドル
        public string Culture;
        public string[] DipTitleUI;
        public string[] InterfaceSelectUI;
        public string[] LANTempIPUI;
        public string[] ErrorUI;

        /// <summary>
        /// NetWorkSetting の追加アドレスリスト（参照）
        /// </summary>
        public ListView LAN1_FromNWList;

        /// <summary>
        /// ブロードキャスト検索で見つかったMACアドレスと、応答したブロードキャストアドレス
        /// </summary>
        public class BrdcstInformation
        {
            /// <summary>
            /// Both arrays have one entry per returned row, and each entry is a one-element array:
            /// row i's MAC, and the broadcast address that found it.
            /// </summary>
            public string[][] MacAddrValue;
            public string[][] BrdcstAddr;
        }

        public Main()
        {
            InitializeComponent();

            Setting appSettings = new Setting();
            Culture = CultureInfo.CurrentUICulture.Name;
            DipTitleUI = appSettings.Title;
            InterfaceSelectUI = appSettings.InterfaceSelect;
            LANTempIPUI = appSettings.LANTempIP;
            ErrorUI = appSettings.Error;
        }

        private void Main_Load(object sender, EventArgs e)
        {
            Text = DipTitleUI[0];
            Icon = Properties.Resources.LANTool;

            // 通信DLLの読み込み
            hModule = LANComm.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printers.txt"));
            // A failed load only warns, and startup goes on with handle 0.
            if (hModule == 0)
                WarningMessage(Define.EV_MSG_003, Text, Culture);

            // インターフェイスの選択
            using (InterfeceSelect select = new InterfeceSelect())
            {
                select.ShowDialog(this);
                // If radio button 2 is checked, InterfaceSelectUI[2] is shown; otherwise
                // InterfaceSelectUI[1] is shown.
                StatusMessage(select.Inf_radioBtn2.Checked ? InterfaceSelectUI[2] : InterfaceSelectUI[1]);
            }
        }

        #region プリンター検索（通信DLL）

        /// <summary>
        /// 自セグメントのプリンター検索
        /// </summary>
        public string[][] PrinterLANSearch(int hModule)
        {
            return LANComm.Search(hModule);
        }

        /// <summary>
        /// IPアドレス未確保のプリンター検索（DHCP Request）
        /// </summary>
        public string[][] PrinterLANSearch_DHCPreq(int hModule, ref string[][] adapters)
        {
            return LANComm.DhcpRequest(hModule, ref adapters);
        }

        /// <summary>
        /// ブロードキャストアドレスを指定したプリンター検索
        /// </summary>
        public string[][] PrinterLANSearch_UDP(int hModule, ref string brdAddr, int count, int index, out BrdcstInformation info)
        {
            string[][] rows = LANComm.Broadcast(hModule, brdAddr);
            info = new BrdcstInformation();
            info.MacAddrValue = new string[rows.Length][];
            info.BrdcstAddr = new string[rows.Length][];
            for (int i = 0; i < rows.Length; i++)
            {
                // Column 1 of each row holds the MAC.
                info.MacAddrValue[i] = new[] { rows[i][1] };
                info.BrdcstAddr[i] = new[] { brdAddr };
            }
            return rows;
        }

        /// <summary>
        /// IPアドレスを指定したプリンター検索（応答がなければ null）
        /// </summary>
        public string[] PrinterLANSearch_Unicast(int hModule, string ip)
        {
            // A slow printer answers only when its address was also the previous probe, so probing
            // it twice in a row finds it.
            return LANComm.Unicast(hModule, ip);
        }

        #endregion

        #region メッセージ

        /// <summary>
        /// 警告メッセージ。popup が false のときはメイン画面下のステータス行に表示します
        /// </summary>
        public void WarningMessage(string msg, string title, string culture, bool popup = true)
        {
            if (popup)
                MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
                MainInstance.StatusMessage(msg);
        }

        public void InformationMessage_OK(string msg, string title, string culture)
        {
            MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// BeginInvoke queues the update on the UI thread without waiting. Each CRLF becomes a
        /// space so a multi-line message fits on the one-line label.
        /// </summary>
        private void StatusMessage(string msg)
        {
            // ワーカースレッドからも呼ばれる
            if (InvokeRequired)
                BeginInvoke(new Action<string>(StatusMessage), msg);
            else
                Status_LB.Text = msg.Replace("\r\n", " ");
        }

        #endregion

        #region ボタン

        private void NetWorkSetting_BT_Click(object sender, EventArgs e)
        {
            NetWorkSettingDialog();
        }

        /// <summary>
        /// LANネット詳細（ネットワーク指定）ダイアログ
        /// </summary>
        private void NetWorkSettingDialog()
        {
            using (NetWorkSetting nws = new NetWorkSetting())
            {
                nws.ShowDialog(this);
            }
        }

        private void TempIPSet_BT_Click(object sender, EventArgs e)
        {
            using (TempIPSet tip = new TempIPSet())
            {
                tip.ShowDialog(this);
                // An empty SetIPaddress means nothing was set. The added row has IP and MAC but no
                // name.
                if (tip.SetIPaddress != "")
                    LAN1_LANView.Items.Add(new ListViewItem(new[] { tip.SetIPaddress, tip.SetMACaddress }));
            }
        }

        private void LANSearch_BT_Click(object sender, EventArgs e)
        {
            using (LANSearch ls = new LANSearch())
            {
                // Culture is assigned before ShowDialog, which blocks until the dialog closes.
                ls.Culture = Culture;
                ls.ShowDialog(this);
            }
        }

        #endregion
    }
}
