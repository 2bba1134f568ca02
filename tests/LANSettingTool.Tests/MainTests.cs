/*
 * Checks Main's start-up on Ui's shared test thread: the communication library handle, the window
 * title and the interface choice that Main asks for while it loads. The choice dialog opens during
 * Show and blocks, so each test registers its dialog handler before Main is shown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace LANSettingTool.Tests
{
    public class MainTests
    {
        [Fact]
        public void Start_LoadsTheCommunicationLibraryAndShowsTheTitle()
        {
            Ui.Run(ui =>
            {
                Main main = ui.StartMain();

                Assert.Equal("Main", main.Name);
                Assert.NotEqual(0, main.hModule);
                Assert.Equal(new Setting().Title[0], main.Text);
                Assert.Empty(ui.Messages);
            });
        }

        [Fact]
        public void Start_WithoutThePrinterFile_WarnsThatTheLibraryFailedToLoad()
        {
            // Moving printers.txt aside is enough to leave hModule at 0; the finally block moves
            // it back so later tests, which use the same base directory, still load the library.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printers.txt");
            File.Move(file, file + ".away");
            try
            {
                Ui.Run(ui =>
                {
                    Main main = ui.StartMain();

                    Assert.Equal(0, main.hModule);
                    // Exactly one message box is expected; any other box shown at start-up would
                    // also land in Messages and fail this check.
                    Assert.Equal(new[] { Define.EV_MSG_003 }, ui.Messages);
                });
            }
            finally
            {
                File.Move(file + ".away", file);
            }
        }

        /// <summary>
        /// With usb false the first radio button stays checked and the status line should read
        /// InterfaceSelect[1]; with true it should read [2]. Entry 0 is the dialog's prompt.
        /// </summary>
        [Theory]
        [InlineData(false, 1)]
        [InlineData(true, 2)]
        public void InterfaceChoice_TheChosenInterfaceStandsInTheStatusLine(bool usb, int entry)
        {
            Ui.Run(ui =>
            {
                string[] texts = new Setting().InterfaceSelect;
                bool firstPreselected = false;
                string prompt = null;
                Main.MainInstance = new Main();
                // Registered before Show, because the dialog is modal inside Main's loading and
                // only this timer handler can read and answer it.
                ui.OnForm("InterfeceSelect", f =>
                {
                    InterfeceSelect select = (InterfeceSelect)f;
                    firstPreselected = select.Inf_radioBtn1.Checked && !select.Inf_radioBtn2.Checked;
                    prompt = Ui.Find<Label>(f, "Inf_Label").Text;
                    select.Inf_radioBtn2.Checked = usb;
                    Ui.Click(f, "OK_Btn");
                });
                Main.MainInstance.Show();
                Ui.Pump();

                Assert.True(firstPreselected);
                Assert.Equal(texts[0], prompt);
                Assert.Equal(texts[entry], Ui.Find<Label>(Main.MainInstance, "Status_LB").Text);
            });
        }
    }
}
