/*
 * Plain "sending" window with a centred label, no control box and no logic.
 */
using System.Windows.Forms;

namespace LANSettingTool
{
    /// <summary>
    /// 送信中表示ウィンドウ
    /// </summary>
    public partial class PrinterSend : Form
    {
        public PrinterSend()
        {
            InitializeComponent();
        }
    }
}
