/*
 * Modal progress dialog that runs a DoWork delegate on a background thread. ShowWorkerDialog
 * starts the worker and blocks in ShowDialog. The worker stores progress strings through
 * IpProgress and polls IsCancelRequest. timer1 ticks on the UI thread, copies those strings to the
 * labels, and closes the dialog with the worker's result once WorkerIsBusy is false. The two
 * threads share only volatile fields.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace LANSettingTool
{
    /// <summary>
    /// プリンター検索メッセージ画面
    /// </summary>
    public partial class SearchMessage : Form
    {
        /// <summary>
        /// バックグラウンドで実行する処理。true で正常終了
        /// </summary>
        public delegate bool DoWork(object param, DoWorkArgs args);

        /// <summary>
        /// 実行中の処理とのやり取り
        /// </summary>
        public class DoWorkArgs
        {
            /// <summary>
            /// キャンセルボタンが押された
            /// </summary>
            public volatile bool IsCancelRequest;

            /// <summary>
            /// The worker writes these and timer1_Tick reads them.
            /// </summary>
            internal volatile string StartAdr, EndAdr, CountAdr;

            /// <summary>
            /// 検索範囲の進捗（ワーカースレッドから呼ばれるので保存のみ、表示は timer1）
            /// step 0: area[0] 開始アドレス, area[1] 終了アドレス
            /// step 1: area[2] 件数中 area[5] 件検索済み, area[6] 台検出
            /// </summary>
            public void IpProgress(int step, string[] area)
            {
                // Steps other than 0 and 1 are ignored, and step 1 needs at least seven entries in
                // area.
                if (step == 0)
                {
                    StartAdr = area[0];
                    EndAdr = area[1];
                }
                else if (step == 1)
                {
                    CountAdr = area[5] + " / " + area[2] + "　（検出 " + area[6] + " 台）";
                }
            }
        }

        /// <summary>
        /// ShowWorkerDialog に渡した処理が終わるまで true
        /// </summary>
        public volatile bool WorkerIsBusy = true;

        private DoWorkArgs workArgs;
        private DialogResult workResult;

        public SearchMessage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 処理をバックグラウンドで実行し、終わるまでモーダル表示します
        /// </summary>
        /// <returns>処理が true を返したとき OK、false または外から閉じられたとき Cancel</returns>
        public DialogResult ShowWorkerDialog(DoWork work, object param, string message, bool cancelable)
        {
            if (message != null)
                Message_LB.Text = message;
            // With the button hidden, the work cannot be cancelled from the dialog.
            Cancel_Btn.Visible = cancelable;

            workArgs = new DoWorkArgs();
            Thread worker = new Thread(() =>
            {
                // workResult is written before the volatile WorkerIsBusy, so the tick that sees
                // false also sees the result.
                workResult = work(param, workArgs) ? DialogResult.OK : DialogResult.Cancel;
                WorkerIsBusy = false;
            });
            // A background thread does not keep the process alive after the window closes.
            worker.IsBackground = true;
            worker.Start();

            return ShowDialog();
        }

        private void SearchMessage_Load(object sender, EventArgs e)
        {
            // The designer sets no Interval, so the Windows Forms timer ticks at its default of
            // 100 ms.
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // If the form was shown without ShowWorkerDialog, there is no workArgs and each tick
            // does nothing.
            if (workArgs == null)
                return;

            StartAdr_LB.Text = workArgs.StartAdr;
            EndAdr_LB.Text = workArgs.EndAdr;
            CountAdr_LB.Text = workArgs.CountAdr;
            // Setting DialogResult ends the ShowDialog call in ShowWorkerDialog.
            if (!WorkerIsBusy)
                DialogResult = workResult;
        }

        private void Cancel_Btn_Click(object sender, EventArgs e)
        {
            // This only raises the flag, and the dialog stays open until the work itself returns.
            if (workArgs != null)
                workArgs.IsCancelRequest = true;
        }
    }
}
