/*
 * Assigns a temporary IPv4 address to a device by its MAC address. The user types the last three
 * MAC bytes, while the first three come from a localized string, and also types four IP octets. OK
 * validates them, and a BackgroundWorker runs arp -s to bind that IP to that MAC in the local ARP
 * table. The address is then pinged up to RetryMax times. Load must run first, because it reads
 * the owner's strings and builds the text box arrays that every handler uses. TempIPaddress,
 * MACaddress, Retry, ps and me are shared between the click handler, the worker and the ping
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace LANSettingTool
{
    public partial class TempIPSet : Form
    {
        /// <summary>
        /// Localized strings copied from the owning Main form in TempIPSet_Load; this form reads
        /// LANTempIPUI up to index 6 and ErrorUI at 3, 11, 12 and 16, and Culture is passed through
        /// to the message helpers.
        /// </summary>
        public string[] DipTitleUI;
        public string[] LANTempIPUI;
        public string[] ErrorUI;
        public string Culture;

        /// <summary>
        /// 送信先のIPaddress
        /// 仮のIPアドレスも大元のIPアドレスも同じ
        /// </summary>
        public string SetIPaddress="";

        /// <summary>
        /// 送信先のMACアドレス
        /// </summary>
        public string SetMACaddress="";

        /// <summary>
        /// Pingを実行するオブジェクト
        /// </summary>
        System.Net.NetworkInformation.Ping mainPing = null;

        /// <summary>
        /// 文字選択時のフラグ名
        /// </summary>
        private String TextFocusName = string.Empty;

        /// <summary>
        /// TempIPaddress入力ボックス
        /// </summary>
        private TextBox[] TempIPaddress_TB;

        /// <summary>
        /// MACaddress入力ボックス
        /// </summary>
        private TextBox[] MACaddress_TB;

        /// <summary>
        /// IPaddress
        /// </summary>
        private string TempIPaddress;

        /// <summary>
        /// MACaddress
        /// </summary>
        private string MACaddress;

        /// <summary>
        /// MACアドレスの共通部分
        /// </summary>
        private string FrontMACaddress;

        /// <summary>
        /// 親フォームの参照
        /// </summary>
        Main me;

        /// <summary>
        /// 送信ウィンドウの参照
        /// </summary>
        PrinterSend ps;

        /// <summary>
        /// リトライ回数
        /// </summary>
        private int Retry;

        /// <summary>
        /// リトライの最大回数(3回)
        /// </summary>
        private int RetryMax = 3;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TempIPSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Formの表示時のイベント
        /// IPアドレスを変更する画面で使用する初期化
        /// </summary>
        private void TempIPSet_Load(object sender, EventArgs e)
        {
            //国際化対応文字列取得
            DipTitleUI = ((Main)Owner).DipTitleUI;
            // These casts require the form to be shown with a Main instance as its Owner; without
            // one, Load throws before any control is set up.
            LANTempIPUI = ((Main)Owner).LANTempIPUI;
            ErrorUI = ((Main)Owner).ErrorUI;
            Culture = ((Main)Owner).Culture;

            this.Icon = Properties.Resources.LANTool;

            // Reset on every showing, so a caller reading these after the dialog closes gets empty
            // strings unless a ping succeeded this time.
            SetIPaddress = "";
            SetMACaddress = "";

            //表示文字列を国際化対応設定
            this.Text = DipTitleUI[0];
            TempIP_Exp_LB.Text = LANTempIPUI[0];
            TempIP_MACName_LB.Text = LANTempIPUI[1];
            TempIP_IPName_LB.Text = LANTempIPUI[3];
            TempIP_Cancel_BT.Text = LANTempIPUI[4];
            TempIP_OK_BT.Text = LANTempIPUI[5];

            string[] sep = { ":" }; 
            // LANTempIPUI[2] must hold at least three ':'-separated parts. For "AA:BB:CC", the
            // label shows "AA : BB : CC : " and MACaddress becomes "AA-BB-CC", the dashed form
            // later given to arp -s.
            string[] TempMACaddress = LANTempIPUI[2].Split(sep, StringSplitOptions.None);

            TempIP_MACF_LB.Text = TempMACaddress[0] + " : " + TempMACaddress[1] + " : " + TempMACaddress[2] + " : ";
            MACaddress = TempMACaddress[0] + "-" + TempMACaddress[1] + "-" + TempMACaddress[2];
            // FrontMACaddress keeps the prefix so each OK click rebuilds MACaddress from it,
            // instead of appending to the result of an earlier click.
            FrontMACaddress = MACaddress;

            TempIP_MAC1_TB.Text = "";
            TempIP_MAC2_TB.Text = "";
            TempIP_MAC3_TB.Text = "";

            //IPaddressの各入力ボックスをTextBox型の配列で構築
            TempIPaddress_TB = new[] {
                        TempIP_IP1_TB, TempIP_IP2_TB, TempIP_IP3_TB, TempIP_IP4_TB
                    };

            //イベントの追加
            for (int i = 0; i < TempIPaddress_TB.Length; i++)
            {
                // All four IP boxes share these handlers, which act on ActiveControl rather than
                // sender.
                TempIPaddress_TB[i].KeyPress +=
                    new KeyPressEventHandler(TempIPaddress_TB_KeyPress);
                TempIPaddress_TB[i].Enter +=
                    new EventHandler(TempIPaddress_TB_Enter);
                TempIPaddress_TB[i].MouseDown +=
                    new MouseEventHandler(TempIPaddress_TB_MouseDown);
                TempIPaddress_TB[i].MouseLeave +=
                    new EventHandler(TempIPaddress_TB_MouseLeave);
            }

            //MACaddressの各入力ボックスをTextBox型の配列で構築
            MACaddress_TB = new[] {
                        TempIP_MAC1_TB, TempIP_MAC2_TB, TempIP_MAC3_TB
                    };

            //イベントの追加
            for (int i = 0; i < MACaddress_TB.Length; i++)
            {
                // Same wiring for the three MAC boxes, using the hex-aware handlers.
                MACaddress_TB[i].KeyPress +=
                    new KeyPressEventHandler(MACaddress_TB_KeyPress);
                MACaddress_TB[i].Enter +=
                    new EventHandler(MACaddress_TB_Enter);
                MACaddress_TB[i].MouseDown +=
                    new MouseEventHandler(MACaddress_TB_MouseDown);
                MACaddress_TB[i].MouseLeave +=
                    new EventHandler(MACaddress_TB_MouseLeave);
            }
        }

        /// <summary>
        /// IPaddress入力中のイベント
        /// IPaddress入力中のキー入力による動きを制御
        /// IPアドレスの制限はここではしない
        /// </summary>
        private void TempIPaddress_TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            //数値,BackSpace,Tab以外は入力不可,TabとBackSpaceの使用に関してはイベントハンドラを追加する必要なし
            if ((e.KeyChar < '0' || '9' < e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                // Handled drops the character, so only digits and Backspace reach the box; '.' and
                // Enter are swallowed but used for navigation and submit. During KeyPress the Text
                // does not yet include the pressed key, so the Length == 2 test below fires on the
                // third digit.
                e.Handled = true;
                //ピリオドで次のボックスに移動
                if (e.KeyChar == '.')
                {
                    // A period moves on only from a non-empty box: after "192" it jumps to the
                    // next octet, but in an empty box it does nothing.
                    if (this.ActiveControl.Text.Length != 0)
                        this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
                //Enterで送信
                else if (e.KeyChar == '\r')
                    TempIP_OK_BT.PerformClick();
            }
            else
            {
                //3桁入力されたら次のボックスへ移動
                if (((e.KeyChar >= '0') && (e.KeyChar <= '9')) &&
                   (this.ActiveControl.Text.Length == 2))
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// IPaddress入力中に選択されたときのイベント
        /// クリックされたらテキストボックスの中身を選択状態に
        /// </summary>
        private void TempIPaddress_TB_Enter(object sender, EventArgs e)
        {
            ((TextBox)this.ActiveControl).SelectAll();
        }

        /// <summary>
        /// フォーカスのイベント発生を防止
        /// </summary>
        private void TempIPaddress_TB_MouseDown(object sender, MouseEventArgs e)
        {
            // TextFocusName remembers the box the mouse last selected. Only the first click after
            // entering a box selects all, so later clicks in it can place the caret normally.
            if (TextFocusName.CompareTo(this.ActiveControl.Name) != 0)
            {
                ((TextBox)this.ActiveControl).SelectAll();
                TextFocusName = this.ActiveControl.Name;
            }
        }

        /// <summary>
        /// フォーカスのイベント発生を防止
        /// </summary>
        private void TempIPaddress_TB_MouseLeave(object sender, EventArgs e)
        {
            // Clearing the name lets the next click into any box select all again.
            TextFocusName = "";
        }

        /// <summary>
        /// MACaddress入力中のイベント
        /// MACaddress入力中のキー入力による動きを制御
        /// MACアドレスの制限はここではしない
        /// </summary>
        private void MACaddress_TB_KeyPress(object sender, KeyPressEventArgs e)
        {
            //16進数字,BackSpace,Tab以外は入力不可,TabとBackSpaceの使用に関してはイベントハンドラを追加する必要なし
            if ((e.KeyChar < '0' || '9' < e.KeyChar) &&
                (e.KeyChar < 'a' || 'f' < e.KeyChar) &&
                (e.KeyChar < 'A' || 'F' < e.KeyChar) &&
                e.KeyChar != (char)Keys.Back)
            {
                // Only the hex letters A-F are accepted here. CharacterCasing.Upper, set in the
                // designer, turns lower-case letters into upper case.
                e.Handled = true;
                //Enterで送信
                if (e.KeyChar == '\r')
                    TempIP_OK_BT.PerformClick();
            }
            else
            {
                //2桁入力されたら次のボックスへ移動
                if (((e.KeyChar >= 'a') && (e.KeyChar <= 'z') ||
                    (e.KeyChar >= 'A') && (e.KeyChar <= 'Z') ||
                    (e.KeyChar >= '0') && (e.KeyChar <= '9')) &&
                   (this.ActiveControl.Text.Length == 1))
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// MACaddress入力中に選択されたときのイベント
        /// クリックされたらテキストボックスの中身を選択状態に
        /// </summary>
        private void MACaddress_TB_Enter(object sender, EventArgs e)
        {
            ((TextBox)this.ActiveControl).SelectAll();
        }

        /// <summary>
        /// フォーカスのイベント発生を防止
        /// </summary>
        private void MACaddress_TB_MouseDown(object sender, MouseEventArgs e)
        {
            // Same click tracking as the IP boxes; TextFocusName is shared by both kinds, so it
            // holds whichever box was clicked last.
            if (TextFocusName.CompareTo(this.ActiveControl.Name) != 0)
            {
                ((TextBox)this.ActiveControl).SelectAll();
                TextFocusName = this.ActiveControl.Name;
            }
        }

        /// <summary>
        /// フォーカスのイベント発生を防止
        /// </summary>
        private void MACaddress_TB_MouseLeave(object sender, EventArgs e)
        {
            TextFocusName = "";
        }

        /// <summary>
        /// Cancelボタン
        /// </summary>
        private void TempIP_Cancel_BT_Click(object sender, EventArgs e)
        {
            // Closing here leaves SetIPaddress and SetMACaddress empty, as reset in Load.
            this.Close();
        }

        /// <summary>
        /// OKボタン
        /// クリックされたらやるべきことをやる
        /// </summary>
        private void TempIP_OK_BT_Click(object sender, EventArgs e)
        {
            // This Main is created only to call its message helpers; the ping callback reuses it
            // through me.
            me = new Main();

            //エラーのチェック
            MACaddress = FrontMACaddress;
            // Builds the full MAC by appending a dash and each box in turn: prefix "AA-BB-CC" with
            // boxes "01", "02", "03" gives "AA-BB-CC-01-02-03". An empty box stops with ErrorUI[3]
            // and focuses that box.
            for (int k = 0; k < MACaddress_TB.Length; k++)
            {
                MACaddress += "-";

                if (MACaddress_TB[k].Text.CompareTo("") == 0)
                {
                    me.WarningMessage(ErrorUI[3], this.Text, Culture);
                    MACaddress_TB[k].Focus();
                    return;
                }
                MACaddress += MACaddress_TB[k].Text;
            }

            //エラーのチェック
            for (int k = 0; k < TempIPaddress_TB.Length; k++)
            {
                // The empty check comes before the range checks, so Int32.Parse below is never
                // handed an empty string.
                if (TempIPaddress_TB[k].Text.CompareTo("") == 0)
                {
                    me.WarningMessage(ErrorUI[3], this.Text, Culture);
                    TempIPaddress_TB[k].Focus();
                    return;
                }

                if (k == 0)
                {
                    if (Int32.Parse(TempIPaddress_TB[k].Text) < 1 || Int32.Parse(TempIPaddress_TB[k].Text) > 223)
                    {
                        me.WarningMessage(ErrorUI[11], this.Text, Culture);
                        TempIPaddress_TB[k].Focus();
                        TempIPaddress_TB[k].SelectAll();
                        return;
                    }
                }
                else
                {
                    if (Int32.Parse(TempIPaddress_TB[k].Text) < 0 || Int32.Parse(TempIPaddress_TB[k].Text) > 255)
                    {
                        me.WarningMessage(ErrorUI[12], this.Text, Culture);
                        TempIPaddress_TB[k].Focus();
                        TempIPaddress_TB[k].SelectAll();
                        return;
                    }
                }
            }

            //リトライ回数初期化
            Retry = 0;

            //アドレスを結合用に取得
            for (int j = 0; j < 4; j++)
            {
                // Strips up to two leading zeros, three-digit case first so its result can fall
                // into the two-digit check: "007" becomes "07" then "7", "010" becomes "10", and
                // "000" ends as "0". The boxes themselves are rewritten.
                if ((TempIPaddress_TB[j].Text.Length == 3) && TempIPaddress_TB[j].Text.StartsWith("0"))
                    TempIPaddress_TB[j].Text = TempIPaddress_TB[j].Text.Remove(0, 1);
                if ((TempIPaddress_TB[j].Text.Length == 2) && TempIPaddress_TB[j].Text.StartsWith("0"))
                    TempIPaddress_TB[j].Text = TempIPaddress_TB[j].Text.Remove(0, 1);
            }
            TempIPaddress = TempIPaddress_TB[0].Text + "." + TempIPaddress_TB[1].Text + "." + TempIPaddress_TB[2].Text + "." + TempIPaddress_TB[3].Text;

            //非同期動作
            TempIPSend_BGW.RunWorkerAsync();

            //送信中表示ウィンドウのプロパティを設定して表示
            ps = new PrinterSend();
            // RunWorkerCompleted is posted to this UI thread and cannot run until this handler
            // returns, so ps is assigned before the ping callbacks use it.
            ps.StartPosition = FormStartPosition.Manual;
            // Centers ps over this form: with this form at Left 100 and Width 400 and ps Width
            // 200, ps.Left is 100 + (400 - 200) / 2 = 200.
            ps.Left = this.Left + (this.Width - ps.Width) / 2;
            ps.Top = this.Top + (this.Height - ps.Height) / 2;
            // This form stays disabled until Ping_PingCompleted re-enables it, either on success
            // or after the last retry.
            ps.Show(this);

            //親のウィンドウを操作できないように
            this.Enabled = false;
        }

        /// <summary>
        /// 非同期動作の記述
        /// BG_Workerのイベント
        /// MACaddress登録のコマンド
        /// </summary>
        private void TempIPSend_BGW_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            //コマンドに渡す値の形式を確認
            if (!System.Text.RegularExpressions.Regex.IsMatch(TempIPaddress ?? "", @"^[0-9.]+$") ||
                !System.Text.RegularExpressions.Regex.IsMatch(MACaddress ?? "", @"^[0-9A-Fa-f\-]+$"))
                return;

            //ProcessStartInfoオブジェクトの作成
            System.Diagnostics.ProcessStartInfo processInfo =
                new System.Diagnostics.ProcessStartInfo(); 
               
            //出力ストリームにStandardOutputを指定できるようにする
            processInfo.RedirectStandardOutput = true;
            //UseShellExecuteをfalseにする
            processInfo.UseShellExecute = false;
            //ウィンドウを表示しないようにする
            processInfo.CreateNoWindow = true;

            // The values are concatenated into a ComSpec command line, and /c runs the command
            // then exits; this is why the regex checks above admit only digits and dots in the IP,
            // and only hex digits and dashes in the MAC. When a check fails, arp is skipped, but
            // RunWorkerCompleted still fires and the ping goes ahead.
            string[] processContent = { "/c arp -s " + TempIPaddress + " " + MACaddress,
                                        "/c arp -a" };

            // arp -s adds the static entry first, then arp -a lists the table; each process is
            // waited for before the next starts.
            for (int i = 0; i < processContent.Length; i++)
            {
                processInfo.FileName = System.Environment.GetEnvironmentVariable("ComSpec");
                processInfo.Arguments = processContent[i];

                //起動
                System.Diagnostics.Process p = System.Diagnostics.Process.Start(processInfo);

                //標準出力を読み取る
                string results = p.StandardOutput.ReadToEnd();

                //プロセス終了まで待機する
                //WaitForExitはReadToEndを使用した後に呼ばないとデットロックになる
                //http://msdn.microsoft.com/ja-jp/library/system.diagnostics.process.standardoutput(v=vs.80).aspx
                p.WaitForExit();
                p.Dispose();
            }
        }

        /// <summary>
        /// Pingで実験中のIPアドレスと送信
        /// 正常に送信できたかどうか
        /// </summary>
        private void TempIPSend_BGW_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork ends and starts the first of up to RetryMax
            // pings.
            PingSend();
        }

        /// <summary>
        /// Ping送信
        /// </summary>
        private void PingSend()
        {
            // The Ping and its handler are created once per form and reused by every retry, so
            // PingCompleted is attached only once.
            if (mainPing == null)
            {
                mainPing = new System.Net.NetworkInformation.Ping();
                // SendAsync raises PingCompleted through the synchronization context it captures,
                // the UI thread here, so the callback can touch controls directly.
                mainPing.PingCompleted += new System.Net.NetworkInformation.PingCompletedEventHandler(Ping_PingCompleted);
            }

            //オプションを指定して送信する場合
            // オプションを作成する
            System.Net.NetworkInformation.PingOptions po = new System.Net.NetworkInformation.PingOptions(64, true);
            // データを作成する
            byte[] data = System.Text.Encoding.ASCII.GetBytes(new string(' ', 408));
            // ping送信
            mainPing.SendAsync(TempIPaddress, 5000, data, po, null);

            // Retry counts sends and rises after each SendAsync. With RetryMax 3, the first send
            // makes it 1, failures resend at 1 and 2, and a failure seen at 3 ends with the
            // warning, so at most three pings go out.
            Retry++;
        }

        /// <summary>
        /// 送信完了のコールバック
        /// Pingの結果は3種類の結果で実行
        /// 1.送信完了
        /// 2.非同期で送信キャンセル
        /// 3.何らかの問題でPingに失敗
        /// </summary>
        private void Ping_PingCompleted(object sender, System.Net.NetworkInformation.PingCompletedEventArgs e)
        {
            //非同期キャンセルで送信失敗(エラー)
            if (e.Error != null)
            {
                // A send that raised an error follows the same retry rule as a reply whose status
                // is not Success.
                if (Retry < RetryMax)
                {
                    PingSend();
                }
                else
                {
                    // Final failure: close the progress window, re-enable the form and warn with
                    // ErrorUI[16]. The form stays open with its inputs, and SetIPaddress stays
                    // empty.
                    ps.Close();
                    this.Enabled = true;
                    me.WarningMessage(ErrorUI[16], this.Text, Culture);
                    // Switching TopMost on and off brings the form to the front after the message
                    // box, without keeping it above other windows.
                    this.TopMost = true;
                    this.TopMost = false;
                }
            }
            //送信完了
            else
            {
                // Only IPStatus.Success counts; a timeout within the 5000 ms wait, or any other
                // status, goes to the retry branch.
                if (e.Reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                {
                    ps.Close();
                    this.Enabled = true;
                    me.InformationMessage_OK(LANTempIPUI[6], this.Text, Culture);
                    this.TopMost = true;
                    this.TopMost = false;
                    // The results are stored only here, just before closing, so a caller can tell
                    // success from cancel or failure by non-empty values.
                    SetIPaddress = TempIPaddress;
                    SetMACaddress = MACaddress;
                    this.Close();
                }
                //受信失敗
                else
                {
                    if (Retry < RetryMax)
                    {
                        PingSend();
                    }
                    else
                    {
                        ps.Close();
                        this.Enabled = true;
                        me.WarningMessage(ErrorUI[16], this.Text, Culture);
                        this.TopMost = true;
                        this.TopMost = false;
                    }
                }
            }
        }
    }
}
