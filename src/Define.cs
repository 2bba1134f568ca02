/*
 * Holds fixed Japanese message texts for a network setting tool as static read-only strings, so
 * every caller shows the same wording.
 */
using System.Windows.Forms;

namespace LANSettingTool
{
    /// <summary>
    /// 共通定義クラス
    /// </summary>
    static public class Define
    {
         static public readonly string EV_MSG_001 = "検索が中止されました";
         static public readonly string EV_MSG_002 = "Setコマンドの送信に失敗しました";
         static public readonly string EV_MSG_003 = "通信DLLの読み込みに失敗しました";
         /// <summary>
         /// Each IP message spans two lines through CRLF; the pair differs only in the DHCP state
         /// they report.
         /// </summary>
         static public readonly string EV_MSG_004 = "IPアドレスを設定しました\r\nDHCP:Enable";
         static public readonly string EV_MSG_005 = "IPアドレスを設定しました\r\nDHCP:Disable";
         static public readonly string EV_MSG_006 = "印刷ポートを追加しました";
        }
}
