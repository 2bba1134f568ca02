/*
 * Drives the NetWorkSetting dialog from Main and from LANSearch: editing the broadcast address
 * list, checking typed addresses, and running broadcast or TCP range searches whose results
 * replace Main's printer list. Start resets the saved settings and plants a marker row in Main's
 * list, so a test can tell whether a search replaced the list. Errors are compared by index into
 * Setting.Error, in the order the boxes appeared. The saved Settings.Default values show what the
 * dialog kept for its next opening.
 */
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LANSettingTool.Properties;
using Xunit;

namespace LANSettingTool.Tests
{
    public class NetWorkSettingTests
    {
        /// <summary>
        /// Names of the four octet boxes of a broadcast address; RangeStart and RangeEnd hold the
        /// same for the first and last address of the TCP range. Ui.Type fills them in this order,
        /// first octet first.
        /// </summary>
        private static readonly string[] Broadcast = { "NW_Setting1_TB", "NW_Setting2_TB", "NW_Setting3_TB", "NW_Setting4_TB" };
        private static readonly string[] RangeStart = { "NW_Setting5_TB", "NW_Setting6_TB", "NW_Setting7_TB", "NW_Setting8_TB" };
        private static readonly string[] RangeEnd = { "NW_Setting9_TB", "NW_Setting10_TB", "NW_Setting11_TB", "NW_Setting12_TB" };
        private static readonly string[] Error = new Setting().Error;

        /// <summary>
        /// Expected rows of Main's list, in the "IP MAC name" form Ui.Rows builds; on the NoAddress
        /// row the address is followed by a NUL character.
        /// </summary>
        private const string Local1 = "127.0.0.10 0A-00-00-00-00-10 Printer-Local-1";
        private const string Local2 = "127.0.0.11 0A-00-00-00-00-11 Printer-Local-2";
        private const string NoAddress = "0.0.0.0\0 0A-00-00-00-00-99 Printer-NoAddress";
        private const string SegmentA1 = "198.51.100.20 0A-00-00-00-64-20 Printer-SegmentA-1";
        private const string SegmentA2 = "198.51.100.21 0A-00-00-00-64-21 Printer-SegmentA-2";
        private const string SegmentB1 = "203.0.113.30 0A-00-00-00-71-30 Printer-SegmentB-1";
        private const string SegmentBSlow = "203.0.113.31 0A-00-00-00-71-31 Printer-SegmentB-Slow";
        /// <summary>
        /// Added by Start as the only row; while it is still the only row, no search result has
        /// reached Main.
        /// </summary>
        private const string Marker = "marker";

        private static Main Start(Ui ui)
        {
            // Reset first so broadcast lists, ranges and ComMethodRB saved by an earlier test do
            // not carry into this one.
            Settings.Default.Reset();
            Main main = ui.StartMain();
            main.LAN1_LANView.Items.Add(Marker);
            return main;
        }

        private static string[] Listed(Form dialog)
        {
            return Ui.Find<ListView>(dialog, "NWSetting_LANView_LV").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        private static void AddBroadcast(Form dialog, params string[] octets)
        {
            Ui.Type(dialog, Broadcast, octets);
            Ui.Click(dialog, "BroadCast_Add_BT");
        }

        private static void SearchRange(Form dialog, string[] start, string[] end)
        {
            // Selects the range search; the broadcast tests click OK without touching this button
            // and get a broadcast search, recorded as ComMethodRB 0.
            Ui.Find<RadioButton>(dialog, "TCPSearch_RB").Checked = true;
            Ui.Type(dialog, RangeStart, start);
            Ui.Type(dialog, RangeEnd, end);
            Ui.Click(dialog, "NWSetting_OK_BT");
        }

        [Fact]
        public void BroadcastList_AddChecksEachBoxAndKeepsEachAddressOnce()
        {
            Ui.Run(ui =>
            {
                Main main = Start(ui);
                ui.InDialog(main, "NetWorkSetting_BT", "NetWorkSetting", f =>
                {
                    // The leading zero of "051" is dropped, so the list holds 198.51.100.255.
                    AddBroadcast(f, "198", "051", "100", "255");
                    Assert.Equal(new[] { "198.51.100.255" }, Listed(f));

                    // Enter in a box acts as Add; the address is listed already.
                    Ui.Type(f, Broadcast, "198", "51", "100", "255");
                    // OnKeyPress is protected, so reflection raises the Enter key press on the
                    // fourth box; adding the same address again leaves the list unchanged and, as
                    // the final message check shows, raises no message box.
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(Ui.Find<TextBox>(f, "NW_Setting4_TB"), new object[] { new KeyPressEventArgs('\r') });
                    Assert.Equal(new[] { "198.51.100.255" }, Listed(f));

                    // Three refused inputs, one message each: an empty box (Error[3]), an address
                    // starting 0.0 (Error[11]) and an octet of 256 (Error[12]). The list keeps its
                    // one entry.
                    AddBroadcast(f, "198", "", "100", "255");
                    AddBroadcast(f, "0", "0", "2", "255");
                    AddBroadcast(f, "198", "51", "256", "255");
                    Assert.Single(Listed(f));

                    Ui.Find<ListView>(f, "NWSetting_LANView_LV").Items[0].Selected = true;
                    Ui.Click(f, "BroadCast_Del_BT");
                    Assert.Empty(Listed(f));

                    for (int i = 1; i <= NetWorkSetting.nw_max + 1; i++)
                        AddBroadcast(f, "10", "0", i.ToString(), "255");
                    Assert.Equal(NetWorkSetting.nw_max, Listed(f).Length);

                    Ui.Click(f, "NWSetting_Cancel_BT");
                });

                // The duplicate, the delete and the first nw_max adds raised no message, so
                // exactly these four boxes appeared.
                Assert.Equal(new[] { Error[3], Error[11], Error[12], Error[22] }, ui.Messages);
            });
        }

        [Fact]
        public void BroadcastSearch_ListsEachPrinterOnceAndTheListComesBack()
        {
            Ui.Run(ui =>
            {
                Main main = Start(ui);
                ui.InDialog(main, "NetWorkSetting_BT", "NetWorkSetting", f =>
                {
                    // Two broadcast addresses on different segments; the OK click searches both
                    // and shows SearchMessage.
                    AddBroadcast(f, "198", "51", "100", "255");
                    AddBroadcast(f, "127", "255", "255", "255");
                    Ui.Click(f, "NWSetting_OK_BT");
                });

                Assert.Contains("SearchMessage", ui.Seen);
                // Printers from both segments replace the marker row in one list, each listed
                // once.
                Assert.Equal(new[] { Local1, Local2, NoAddress, SegmentA1, SegmentA2 }, Ui.Rows(main));
                // ComMethodRB 0 records a broadcast search; the range search tests expect 1.
                Assert.Equal(0, Settings.Default.ComMethodRB);

                string[] listed = null;
                ui.InDialog(main, "NetWorkSetting_BT", "NetWorkSetting", f =>
                {
                    listed = Listed(f);
                    Ui.Click(f, "NWSetting_Cancel_BT");
                });
                // The saved list comes back in ascending order, not in the order it was typed.
                Assert.Equal(new[] { "127.255.255.255", "198.51.100.255" }, listed);
                Assert.Empty(ui.Messages);
            });
        }

        [Fact]
        public void BroadcastOk_UnchangedListSearchesNothingAndEmptyListClearsTheSavedOne()
        {
            Ui.Run(ui =>
            {
                Main main = Start(ui);
                // Saved before the dialog opens, so the dialog starts with this one entry.
                Settings.Default.BrdCastList = new StringCollection { "198.51.100.255" };

                // OK with the loaded list unchanged runs no search, so the marker row stays.
                ui.InDialog(main, "NetWorkSetting_BT", "NetWorkSetting", f => Ui.Click(f, "NWSetting_OK_BT"));
                Assert.Equal(new[] { Marker }, Ui.Rows(main));

                // Deleting the only entry and pressing OK searches nothing either, but saves the
                // now empty list.
                ui.InDialog(main, "NetWorkSetting_BT", "NetWorkSetting", f =>
                {
                    Ui.Find<ListView>(f, "NWSetting_LANView_LV").Items[0].Selected = true;
                    Ui.Click(f, "BroadCast_Del_BT");
                    Ui.Click(f, "NWSetting_OK_BT");
                });
                Assert.Equal(new[] { Marker }, Ui.Rows(main));
                Assert.Empty(Settings.Default.BrdCastList);
            });
        }

        [Fact]
        public void RangeSearch_ChecksTheRangeBeforeSearching()
        {
            Ui.Run(ui =>
            {
                Main main = Start(ui);
                ui.InDialog(main, "NetWorkSetting_BT", "NetWorkSetting", f =>
                {
                    // Four refused ranges, one message each: start above end (Error[23]), start
                    // and end already differing in the second octet (Error[24]), an empty box
                    // (Error[3]) and an octet of 300 (Error[12]). The dialog stays open after
                    // each, so the next SearchRange types over the same boxes.
                    SearchRange(f, new[] { "198", "51", "100", "30" }, new[] { "198", "51", "100", "20" });
                    SearchRange(f, new[] { "127", "0", "0", "0" }, new[] { "127", "1", "0", "0" });
                    SearchRange(f, new[] { "127", "0", "0", "0" }, new[] { "", "1", "0", "0" });
                    SearchRange(f, new[] { "127", "0", "0", "0" }, new[] { "127", "1", "300", "0" });
                    Ui.Click(f, "NWSetting_Cancel_BT");
                });

                Assert.Equal(new[] { Error[23], Error[24], Error[3], Error[12] }, ui.Messages);
                // No range was accepted, so Main still holds only the marker.
                Assert.Equal(new[] { Marker }, Ui.Rows(main));
            });
        }

        [Fact]
        public void RangeSearch_ListsExactlyThePrintersInTheRangeAndTheRangeComesBack()
        {
            Ui.Run(ui =>
            {
                Main main = Start(ui);
                ui.InDialog(main, "NetWorkSetting_BT", "NetWorkSetting",
                    f => SearchRange(f, new[] { "198", "51", "100", "0" }, new[] { "198", "51", "100", "020" }));

                Assert.Equal(new[] { SegmentA1 }, Ui.Rows(main));

                bool tcpChecked = false;
                string[] start = null, end = null;
                ui.InDialog(main, "NetWorkSetting_BT", "NetWorkSetting", f =>
                {
                    // On reopening, the TCP choice and both addresses are restored, the end as
                    // "20" without its leading zero.
                    tcpChecked = Ui.Find<RadioButton>(f, "TCPSearch_RB").Checked;
                    start = RangeStart.Select(b => Ui.Find<TextBox>(f, b).Text).ToArray();
                    end = RangeEnd.Select(b => Ui.Find<TextBox>(f, b).Text).ToArray();
                    Ui.Click(f, "NWSetting_Cancel_BT");
                });
                Assert.True(tcpChecked);
                Assert.Equal(new[] { "198", "51", "100", "0" }, start);
                Assert.Equal(new[] { "198", "51", "100", "20" }, end);

                // With Retry at 2 the expected rows include SegmentBSlow as well as SegmentB1, so
                // both ends of .30 to .31 are listed.
                Settings.Default.Retry = 2;
                ui.InDialog(main, "NetWorkSetting_BT", "NetWorkSetting",
                    f => SearchRange(f, new[] { "203", "0", "113", "30" }, new[] { "203", "0", "113", "31" }));
                Assert.Equal(new[] { SegmentB1, SegmentBSlow }, Ui.Rows(main));
                Assert.Empty(ui.Messages);
            });
        }

        [Fact]
        public void RangeSearch_CancelStopsTheScanAndListsWhatWasFound()
        {
            Ui.Run(ui =>
            {
                Main main = Start(ui);
                string shownRange = null;
                // Registered before the search starts; it runs from a timer inside the search's
                // modal loop, and Until keeps pumping messages there so the scan goes on while the
                // handler waits for the count label to report two printers.
                ui.OnForm("SearchMessage", sm =>
                {
                    Label count = Ui.Find<Label>(sm, "CountAdr_LB");
                    Ui.Until(() => count.Text.Contains("検出 2 台"), "the two local printers");
                    // Captures the range SearchMessage shows, to compare it with what was typed.
                    shownRange = Ui.Find<Label>(sm, "StartAdr_LB").Text + " - " + Ui.Find<Label>(sm, "EndAdr_LB").Text;
                    Ui.Click(sm, "Cancel_Btn");
                });
                ui.InDialog(main, "NetWorkSetting_BT", "NetWorkSetting",
                    f => SearchRange(f, new[] { "127", "0", "0", "0" }, new[] { "127", "0", "255", "255" }));
                // The rows arrive after Cancel, so this waits until the marker is gone and two
                // rows are listed.
                Ui.Until(() => Ui.Rows(main).Length == 2 && Ui.Rows(main)[0] != Marker, "the printers found before the cancel");

                Assert.Equal("127.0.0.0 - 127.0.255.255", shownRange);
                Assert.Equal(new[] { Local1, Local2 }, Ui.Rows(main));
                // After the cancel, the status line shows EV_MSG_001 and ComMethodRB holds the
                // range-search value 1.
                Assert.Equal(Define.EV_MSG_001, Ui.Find<Label>(main, "Status_LB").Text);
                Assert.Equal(1, Settings.Default.ComMethodRB);
            });
        }

        [Fact]
        public void FromLANSearch_OkSavesTheSettingsWithoutTouchingMainsList()
        {
            Ui.Run(ui =>
            {
                Main main = Start(ui);
                ui.InDialog(main, "LANSearch_BT", "LANSearch", ls =>
                {
                    // This inner handler's timer ticks inside the modal loop of NetWorkSetting,
                    // opened while the LANSearch handler is still running.
                    ui.InDialog(ls, "NetWorkSetting_BT", "NetWorkSetting", f =>
                    {
                        AddBroadcast(f, "198", "51", "100", "255");
                        Ui.Click(f, "NWSetting_OK_BT");
                    });
                    // Opened from LANSearch, OK on the broadcast list only saves it; Main's marker
                    // row is checked as untouched below.
                    Assert.Equal(new[] { "198.51.100.255" }, Settings.Default.BrdCastList.Cast<string>());

                    ui.InDialog(ls, "NetWorkSetting_BT", "NetWorkSetting",
                        f => SearchRange(f, new[] { "198", "51", "100", "0" }, new[] { "198", "51", "100", "255" }));
                    Assert.Equal(1, Settings.Default.ComMethodRB);
                    // Closing LANSearch ends its modal loop so the outer InDialog can return.
                    ls.Close();
                });

                Assert.Equal(new[] { Marker }, Ui.Rows(main));
                Assert.Equal(new[] { "198", "51", "100", "255" }, Settings.Default.EndAddr.Cast<string>());
            });
        }
    }
}
