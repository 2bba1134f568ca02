/*
 * Drives the TempIPSet dialog from Main: a valid MAC tail and IP address make the program run arp
 * through the ComSpec interpreter and add the pair to Main's list. Bad input shows one error per
 * OK click and moves focus to the offending box.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace LANSettingTool.Tests
{
    public class TempIPSetTests
    {
        private static readonly string[] MacBoxes = { "TempIP_MAC1_TB", "TempIP_MAC2_TB", "TempIP_MAC3_TB" };
        private static readonly string[] IPBoxes = { "TempIP_IP1_TB", "TempIP_IP2_TB", "TempIP_IP3_TB", "TempIP_IP4_TB" };

        [Fact]
        public void TempIP_AddsTheArpEntryPingsAndListsTheRow()
        {
            // A command interpreter of the test's own that logs what it is asked to run.
            string log = Path.GetTempFileName();
            string cmd = log + ".sh";
            // The script appends its whole argument list to the log, so each run leaves one line
            // such as "/c arp -a".
            File.WriteAllText(cmd, "#!/bin/sh\necho \"$*\" >> " + log + "\nsleep 0.3\n");
            // Made executable with chmod, so this test needs a Unix-like host.
            Process.Start("chmod", "+x " + cmd).WaitForExit();
            // Set for the whole process before Main starts; the program runs its commands through
            // ComSpec, as the logged "/c" lines show.
            Environment.SetEnvironmentVariable("ComSpec", cmd);

            Ui.Run(ui =>
            {
                Main main = ui.StartMain();
                string prefix = null;
                ui.InDialog(main, "TempIPSet_BT", "TempIPSet", f =>
                {
                    prefix = Ui.Find<Label>(f, "TempIP_MACF_LB").Text;
                    Ui.Type(f, MacBoxes, "0A", "1B", "2C");
                    Ui.Type(f, IPBoxes, "127", "0", "0", "5");
                    Ui.Click(f, "TempIP_OK_BT");
                });

                // The dialog fixes the MAC's first three bytes; the typed 0A, 1B and 2C complete
                // 02-00-00-0A-1B-2C.
                Assert.Equal("02 : 00 : 00 : ", prefix);
                // arp -s sets the entry first, then arp -a runs, in that order.
                Assert.Equal(new[] { "/c arp -s 127.0.0.5 02-00-00-0A-1B-2C", "/c arp -a" }, File.ReadAllLines(log));
                Assert.Contains("PrinterSend", ui.Seen);
                Assert.Equal(new[] { new Setting().LANTempIP[6] }, ui.Messages);
                // The row holds only the IP and the MAC, with no name.
                Assert.Equal(new[] { "127.0.0.5 02-00-00-0A-1B-2C" }, Ui.Rows(main));
            });
        }

        [Fact]
        public void TempIP_InputErrorsWarnAndCancelSetsNothing()
        {
            Ui.Run(ui =>
            {
                string[] error = new Setting().Error;
                Main main = ui.StartMain();
                ui.InDialog(main, "TempIPSet_BT", "TempIPSet", f =>
                {
                    // An empty MAC box gives Error[3] and moves focus to that box.
                    Ui.Type(f, MacBoxes, "0A", "", "2C");
                    Ui.Click(f, "TempIP_OK_BT");
                    Assert.True(Ui.Find<TextBox>(f, "TempIP_MAC2_TB").Focused);

                    // The MAC boxes are checked before the IP boxes, so they are filled validly
                    // before the IP errors can show.
                    Ui.Type(f, MacBoxes, "0A", "1B", "2C");
                    Ui.Type(f, IPBoxes, "127", "0", "", "5");
                    Ui.Click(f, "TempIP_OK_BT");
                    Assert.True(Ui.Find<TextBox>(f, "TempIP_IP3_TB").Focused);

                    // A first octet of 224 gives Error[11]; 256 in an octet gives Error[12].
                    Ui.Type(f, IPBoxes, "224", "0", "0", "5");
                    Ui.Click(f, "TempIP_OK_BT");

                    Ui.Type(f, IPBoxes, "127", "0", "256", "5");
                    Ui.Click(f, "TempIP_OK_BT");

                    Ui.Click(f, "TempIP_Cancel_BT");
                });

                Assert.Equal(new[] { error[3], error[3], error[11], error[12] }, ui.Messages);
                // Main was started without the marker row, so after Cancel the list is fully
                // empty.
                Assert.Empty(main.LAN1_LANView.Items);
            });
        }
    }
}
