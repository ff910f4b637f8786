/*
 * Runs the form's serial-port jobs against the controller program on the other end of
 * StandIn.Port, reaching Form1 only through FormAccess: private fields by name and Click handlers
 * by reflection. Each test builds a fresh form, usually through Connected, then lets the form's
 * timers and port reader work inside FormAccess.Until while replies arrive, since nothing arrives
 * on the test's own thread. Lines the controller should send unasked, such as an old status line
 * or error lines, are fed in through controller.Type. The controller keeps its table and boot
 * count between tests, so the reset test compares counts before and after rather than fixed
 * values.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>Jobs 2-9, 12 and 18, which need an open port, against the controller stand-in.</summary>
    [Collection("controller")]
    public class ControllerTests
    {
        /// <summary>
        /// Given by xUnit for the "controller" collection; only its Type method is used, to make
        /// the controller send the given line to the form.
        /// </summary>
        readonly StandIn controller;

        public ControllerTests(StandIn controller)
        {
            this.controller = controller;
        }

        /// <summary>
        /// A port must be selected before Connect, or the form only shows "Please select a port";
        /// the caller owns the returned form and disposes it with using.
        /// </summary>
        static Form1 Connected()
        {
            var form = new Form1();
            form.Get<ToolStripComboBox>("toolStripComboBox1").SelectedItem = StandIn.Port;
            form.ClickOn("connectToolStripMenuItem");
            Assert.True(form.Get<SerialPort>("serialPort1").IsOpen);
            return form;
        }

        /// <summary>
        /// The click must raise DoNotUpdate at once, and the wait then polls for up to the default
        /// 10 seconds until the form clears it again.
        /// </summary>
        static void ReadAndWait(Form1 form)
        {
            form.ClickOn("readDataToolStripMenuItem");
            Assert.True(form.Get<bool>("DoNotUpdate"));
            Assert.True(FormAccess.Until(() => !form.Get<bool>("DoNotUpdate")));
        }

        [Fact]
        public void PickingThePortThenConnectAndDisconnectOpenAndCloseIt()
        {
            using (var form = new Form1())
            {
                var ports = form.Get<ToolStripComboBox>("toolStripComboBox1");
                // The port list is filled when the form is built, so the controller's port must
                // already exist by then.
                Assert.Contains(StandIn.Port, ports.Items.Cast<string>());
                ports.SelectedItem = StandIn.Port;
                var port = form.Get<SerialPort>("serialPort1");
                // Selecting a port sets PortName but does not open it.
                Assert.Equal(StandIn.Port, port.PortName);
                var commands = new[] { "programToolStripMenuItem", "readDataToolStripMenuItem", "liveDataToolStripMenuItem", "resetC4ToolStripMenuItem", "monitorToolStripMenuItem" };

                form.ClickOn("connectToolStripMenuItem");
                Assert.True(port.IsOpen);
                Assert.Equal("Disconnect", form.Get<ToolStripMenuItem>("connectToolStripMenuItem").Text);
                Assert.All(commands, item => Assert.True(form.Get<ToolStripMenuItem>(item).Enabled));

                form.ClickOn("connectToolStripMenuItem");
                Assert.False(port.IsOpen);
                Assert.Equal("Connect", form.Get<ToolStripMenuItem>("connectToolStripMenuItem").Text);
                Assert.All(commands, item => Assert.False(form.Get<ToolStripMenuItem>(item).Enabled));

                // Opening the port list, or picking another port, while connected disconnects
                // and keeps the port that is picked.
                form.ClickOn("connectToolStripMenuItem");
                // Clicking the port list itself while connected closes the port, yet PortName
                // still names the selected port, so Connect can reopen it at once.
                form.ClickOn("toolStripComboBox1");
                Assert.False(port.IsOpen);
                Assert.Equal("Connect", form.Get<ToolStripMenuItem>("connectToolStripMenuItem").Text);
                Assert.Equal(StandIn.Port, port.PortName);
                form.ClickOn("connectToolStripMenuItem");
                Assert.True(port.IsOpen);
                // This path is added by hand so it can be selected; selecting it while connected
                // closes the port, and the name follows the new selection without opening it.
                ports.Items.Add("/dev/ttyUSB49");
                ports.SelectedItem = "/dev/ttyUSB49";
                Assert.False(port.IsOpen);
                Assert.Equal("Connect", form.Get<ToolStripMenuItem>("connectToolStripMenuItem").Text);
                Assert.Equal("/dev/ttyUSB49", port.PortName);
            }
        }

        [Fact]
        public void ConnectSaysWhenNoPortIsChosenOrItCannotOpen()
        {
            using (var form = new Form1())
            {
                Assert.Equal(new[] { "Please select a port" }, FormAccess.MessagesFrom(() => form.ClickOn("connectToolStripMenuItem")));
                var ports = form.Get<ToolStripComboBox>("toolStripComboBox1");
                ports.Items.Add("/dev/ttyUSB49");
                ports.SelectedItem = "/dev/ttyUSB49";
                // The path has no device behind it, and the test expects this message for that
                // failure too, with the menu left on Connect.
                Assert.Equal(new[] { "Another program is using the selected port" }, FormAccess.MessagesFrom(() => form.ClickOn("connectToolStripMenuItem")));
                Assert.Equal("Connect", form.Get<ToolStripMenuItem>("connectToolStripMenuItem").Text);
            }
        }

        [Fact]
        public void ReadDataFillsThePanelsAndEchoesEachLineInTheLog()
        {
            using (var form = Connected())
            {
                // With checkBox1 checked, each received line is echoed into textBox1, which the
                // log assertions below read.
                form.Get<CheckBox>("checkBox1").Checked = true;
                // Preset so the assertion shows that a Read resets the error label.
                form.Get<Label>("error2").Text = "Error : Encoder";
                ReadAndWait(form);
                Assert.Equal("Error : ", form.Get<Label>("error2").Text);
                // The controller's status line begins ">S.6720.", and the label shows 672.
                Assert.Equal("C4 FW Rev : 672", form.Get<Label>("firmware").Text);
                Assert.Equal("Voltage : 23.99 V", form.Get<Label>("Voltage").Text);
                // Motor 3 starts at position 3000 on the controller and moves on with each
                // live-data reply, so only the leading digit is checked.
                Assert.StartsWith("Position: 3", form.Get<Label>("Position3").Text);
                Assert.False(form.Get<NumericUpDown>("SyncGroup3").Enabled);
                Assert.True(form.Get<ToolStripMenuItem>("liveDataToolStripMenuItem").Enabled);
                string[] log = form.Get<TextBox>("textBox1").Lines;
                // Exactly one status line shows that each received line is echoed once.
                Assert.Equal(1, log.Count(line => line.StartsWith(">S.6720.")));
                Assert.Contains(">Mfr.3", log);
            }
        }

        [Fact]
        public void AStatusLineFromOldFirmwareDisablesTheNewerFeatures()
        {
            using (var form = Connected())
            {
                // A status line with 6500 in place of 6720; the form takes it in asynchronously,
                // so the test polls until pwm_frequency turns off.
                controller.Type(">S.6500.1.715.0.8.x200.x200");
                Assert.True(FormAccess.Until(() => !form.Get<ComboBox>("pwm_frequency").Enabled));
                Assert.False(form.Get<ToolStripMenuItem>("liveDataToolStripMenuItem").Enabled);
                Assert.False(form.Get<CheckBox>("a_m2_current_limit").Enabled);
            }
        }

        [Fact]
        public void LiveDataMovesTheCurrentsBarsAndPositions()
        {
            using (var form = Connected())
            {
                // The controller answers each live-data request with motors 1 to 3 moving and
                // motor 4 still; for motor 2 on the first reply the current is (40 × 2 + 7 × 1) %
                // 200 = 87, so its bar must be above zero.
                form.ClickOn("liveDataToolStripMenuItem");
                Assert.True(FormAccess.Until(() => form.Get<Label>("total").Text != "Current 0.00 A"));
                Assert.NotEqual("Current 0 A", form.Get<Label>("Current1").Text);
                Assert.True(form.Get<ProgressBar>("Current2Bar").Value > 0);
                Assert.True(form.Get<ProgressBar>("TotalCurrentBar").Value > 0);
                Assert.NotEqual("Speed: 0", form.Get<Label>("Speed3").Text);
                // Motor 4 reports current 0, so its label keeps the text it starts with.
                Assert.Equal("Current 0 A", form.Get<Label>("Current4").Text);
            }
        }

        [Fact]
        public void ProgramSendsEverySettingSoTheNextReadShowsThemBack()
        {
            using (var form = Connected())
            {
                // These changed values must survive a Program and a Read: the controller stores
                // each programmed value in its table and reports it back.
                form.Get<NumericUpDown>("SpeedIn2").Value = 77;
                form.Get<NumericUpDown>("ButtonOut2_").Value = 7;
                form.Get<ComboBox>("RampAcc2").Text = "Long";
                form.Get<ComboBox>("RampDec2").Text = "None";
                form.ClickOn("programToolStripMenuItem");
                var timer = form.Get<Timer>("timer1");
                // Programming sends every setting from the form's timer, one per tick, so up to 20
                // seconds are allowed; the timer stopping marks the end, and the progress bar is
                // then back at 0.
                Assert.True(FormAccess.Until(() => !timer.Enabled, 20000));
                Assert.Equal(0, form.Get<ToolStripProgressBar>("toolStripProgressBar1").Value);
                string[] log = form.Get<TextBox>("textBox1").Lines;
                // Each sent setting is logged as a two-digit number and a zero-padded four-digit
                // value; SpeedIn2 = 77 becomes "52 0077", the slot 50 + 2 where the controller
                // keeps speed in for motor 2.
                Assert.Equal("01 0024", log[0]);
                Assert.Contains("52 0077", log);
                Assert.Contains("99 0000", log);

                // The form is changed away from the programmed values so the Read below has to
                // restore them from the controller.
                form.Get<NumericUpDown>("SpeedIn2").Value = 50;
                form.Get<NumericUpDown>("ButtonOut2_").Value = 0;
                form.Get<ComboBox>("RampAcc2").Text = "Short";
                form.Get<ComboBox>("RampDec2").Text = "Short";
                form.Get<CheckBox>("checkBox1").Checked = true;
                ReadAndWait(form);
                Assert.Contains(form.Get<TextBox>("textBox1").Lines, line => line.StartsWith(">S.6720."));
                Assert.Equal(77, form.Get<NumericUpDown>("SpeedIn2").Value);
                Assert.Equal(7, form.Get<NumericUpDown>("ButtonOut2_").Value);
                Assert.Equal(0, form.Get<NumericUpDown>("ButtonOut1_").Value);
                Assert.Equal("Long", form.Get<ComboBox>("RampAcc2").Text);
                Assert.Equal("None", form.Get<ComboBox>("RampDec2").Text);
            }
        }

        [Fact]
        public void ResetIsSentShownAndCountsABoot()
        {
            using (var form = Connected())
            {
                ReadAndWait(form);
                // The label reads like "name:number", and the part after the colon is the count.
                int boots = int.Parse(form.Get<Label>("bootcnt").Text.Split(':')[1]);
                form.ClickOn("resetC4ToolStripMenuItem");
                // The reset command is shown in the status bar as it is sent.
                Assert.Equal(">****0r", form.Get<ToolStripStatusLabel>("toolStripStatusLabel2").Text);
                // The controller adds one to its boot count for each reset command, and the next
                // status line carries the new count.
                ReadAndWait(form);
                Assert.Equal(boots + 1, int.Parse(form.Get<Label>("bootcnt").Text.Split(':')[1]));
            }
        }

        [Fact]
        public void ControllerErrorsTurnTheirLabelsRedUntilClicked()
        {
            using (var form = Connected())
            {
                var error3 = form.Get<Label>("error3");
                // A motor-3 error line; the label turns red with this text, and a click sets it
                // back to black and "Error : ".
                controller.Type(">M3CTE");
                Assert.True(FormAccess.Until(() => error3.ForeColor == Color.Red));
                Assert.Equal("Error: Command timeout", error3.Text);
                form.ClickOn("error3");
                Assert.Equal(Color.Black, error3.ForeColor);
                Assert.Equal("Error : ", error3.Text);

                // Two lines in a row; waiting for error4 to turn red lets the form take in both
                // before errorCommon, error1 and error4 are checked, and clicking errorCommon
                // clears only that label.
                controller.Type(">ERR.1.5.0.0.0");
                controller.Type(">9999064");
                Assert.True(FormAccess.Until(() => form.Get<Label>("error4").ForeColor == Color.Red));
                Assert.Equal("Error : Low Bat SD", form.Get<Label>("errorCommon").Text);
                Assert.Equal("Error : Current Limit", form.Get<Label>("error1").Text);
                Assert.Equal("Error: Encoder", form.Get<Label>("error4").Text);
                form.ClickOn("errorCommon");
                Assert.Equal("Error : ", form.Get<Label>("errorCommon").Text);
            }
        }

        [Fact]
        public void ExitAndClosingTheWindowCloseThePort()
        {
            using (var form = Connected())
            {
                var port = form.Get<SerialPort>("serialPort1");
                // Starts true, so the assertion also fails if FormClosed never fires.
                bool openWhenClosed = true;
                form.FormClosed += (sender, e) => openWhenClosed = port.IsOpen;
                form.Show();
                form.Close();
                Assert.False(openWhenClosed);
            }
            using (var form = Connected())
            {
                form.Show();
                form.ClickOn("exitToolStripMenuItem");
                // Exit must close the port and dispose the form, not just hide it.
                Assert.False(form.Get<SerialPort>("serialPort1").IsOpen);
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void OpenBootloaderClosesThePortAndStartsTheLoaderOrSaysItIsMissing()
        {
            // The form looks for the loader at this fixed path only; here it is under the
            // filesystem root.
            const string loader = "/Program Files (x86)/C4 Configurator/Firmwareloader.exe";
            using (var form = Connected())
            {
                // With no file there the form shows this message, and the port is closed and the
                // menu back on Connect in either case.
                Assert.Equal(new[] { "Bootloader not found" }, FormAccess.MessagesFrom(() => form.ClickOn("OpenBootloaderToolStripMenuItem")));
                Assert.False(form.Get<SerialPort>("serialPort1").IsOpen);
                Assert.Equal("Connect", form.Get<ToolStripMenuItem>("connectToolStripMenuItem").Text);
            }
            try
            {
                // install -D creates the missing directories and copies the script there with mode
                // 755 so it can be started; with it in place no message is expected.
                Process.Start("install", "-D -m 755 \"" + StandIn.Root + "/stubs/firmwareloader.sh\" \"" + loader + "\"").WaitForExit();
                using (var form = Connected())
                {
                    Assert.Empty(FormAccess.MessagesFrom(() => form.ClickOn("OpenBootloaderToolStripMenuItem")));
                    Assert.False(form.Get<SerialPort>("serialPort1").IsOpen);
                    Assert.Equal("Connect", form.Get<ToolStripMenuItem>("connectToolStripMenuItem").Text);
                }
            }
            finally
            {
                // Directory.Delete without recursion needs an empty directory, so the file goes
                // first, then the inner directory, then the outer one.
                File.Delete(loader);
                Directory.Delete(Path.GetDirectoryName(loader));
                Directory.Delete("/Program Files (x86)");
            }
        }

        [Fact]
        public void MonitorWidensTheWindowToShowTheLogAndBackAndADoubleClickClearsIt()
        {
            using (var form = Connected())
            {
                form.Show();
                form.ClickOn("monitorToolStripMenuItem");
                // The width changes over several timer ticks, so the test polls for 1488 wide and
                // later for 1150; monitor mode also checks checkBox1 and unchecks it on the way
                // back.
                Assert.True(FormAccess.Until(() => form.Width == 1488));
                Assert.True(form.Get<CheckBox>("checkBox1").Checked);
                var log = form.Get<TextBox>("textBox1");
                // Wide, the log lies inside the client area; narrow, it starts at or past its
                // right edge, out of view.
                Assert.True(log.Right <= form.ClientSize.Width);
                form.ClickOn("monitorToolStripMenuItem");
                Assert.True(FormAccess.Until(() => form.Width == 1150));
                Assert.False(form.Get<CheckBox>("checkBox1").Checked);
                Assert.True(log.Left >= form.ClientSize.Width);

                log.AppendText(">Mfr.3\r\n");
                // OnDoubleClick is protected, so it is called by reflection to raise DoubleClick
                // as a user would; the log must come back empty.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(log, new object[] { EventArgs.Empty });
                Assert.Equal("", log.Text);
            }
        }
    }
}
