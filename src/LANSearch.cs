/*
 * Small dialog whose one button opens the NetWorkSetting dialog modally. Main sets Culture before
 * showing it, but nothing here reads it.
 */
using System;
using System.Windows.Forms;

namespace LANSettingTool
{
    /// <summary>
    /// LANポートシリアル検索画面
    /// </summary>
    public partial class LANSearch : Form
    {
        public string Culture;

        public LANSearch()
        {
            InitializeComponent();
        }

        private void NetWorkSetting_BT_Click(object sender, EventArgs e)
        {
            NetWorkSettingDialog();
        }

        /// <summary>
        /// LANネット詳細（ネットワーク指定）ダイアログ：検索設定の保存のみ
        /// </summary>
        private void NetWorkSettingDialog()
        {
            // The using block disposes the dialog after ShowDialog returns, because closing a
            // modal form only hides it.
            using (NetWorkSetting nws = new NetWorkSetting())
            {
                nws.ShowDialog(this);
            }
        }
    }
}
