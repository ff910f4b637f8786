/*
 * Event handlers for the main form's menus and a few controls. They load a space-separated
 * settings file into the form's controls, open and close serialPort1, and send fixed command
 * strings to the connected device. They also fill the controls with defaults or bulk-set the alarm
 * checkboxes. serialPort1 is the shared state: the connect handler toggles it and enables or
 * disables the device menu items to match, and the port-selection handlers close an open port
 * through that same handler before renaming it. Every device command first checks IsOpen and only
 * shows a message when the port is closed, so the expected order is: pick a port, connect, then
 * send commands.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Drops unread input and closes the port before closing the form. If Form1_Close runs
        /// during the close that follows, its IsOpen check finds the port already closed and does
        /// nothing.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Program close
            if (serialPort1.IsOpen)
            {
                serialPort1.DiscardInBuffer();
                serialPort1.Close();
            }

            this.Close();
        }

        /// <summary>
        /// Reads the chosen file line by line and copies each recognised "&lt;key value" pair into
        /// its control. Keys that match nothing are ignored, so a line can only change the control
        /// its key names. Nothing is cleared beforehand, so controls whose keys are absent from the
        /// file keep their current values.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // temp serves only as the out target of the TryParse calls. tokenCount is recomputed
            // for every line and only used in the echo to textBox1.
            int tokenCount = 0;
            int temp;
            //Open Config File from PC

            OpenFileDialog o = new OpenFileDialog();
            // The dialog lists only files with the .c4a extension. The user can still type any
            // path.
            o.Filter = "C4 Config Files |*.c4a";
            o.InitialDirectory = @"C:\";

            // Cancelling the dialog leaves every control and the status label unchanged.
            if (o.ShowDialog() == DialogResult.OK)
            {
                string file_name = o.FileName;


                // The path is shown before any line is read and stays shown even if some lines
                // fail to load.
                toolStripStatusLabel1.Text = "File: " + file_name;

                // The try statement is the whole loop body, so each line is processed on its own.
                // A failing line stops only its own remaining assignments, and values set by
                // earlier lines stay set because there is no rollback.
                foreach (String line in System.IO.File.ReadAllLines(file_name)) try
                {
                    // Splitting on a single space means the key must be the very first character
                    // run. " <01 24" gives values[0] = "" and matches no key. "<01  24" with two
                    // spaces gives values[1] = "", which int.Parse rejects. An empty line gives
                    // one empty token, matches nothing and is only echoed.
                    string[] values = line.Split(' ');
                    // "<01 24" gives 2, which is echoed after the line in textBox1.
                    tokenCount = values.Length;
                    textBox1.AppendText(line + " "+tokenCount.ToString()+"\r\n");

                    // Numeric keys go through int.Parse or long.Parse, so a missing or non-numeric
                    // value throws. NumericUpDown.Value also throws if the number falls outside
                    // the control's Minimum to Maximum range. Such a line is shown and skipped,
                    // and the lines after it are still loaded.
                    if (values[0] == "<01") ButtonOut1.Value = int.Parse(values[1]);
                    if (values[0] == "<02") ButtonIn1.Value = int.Parse(values[1]);
                    if (values[0] == "<04") ButtonOut2.Value = int.Parse(values[1]);
                    if (values[0] == "<05") ButtonIn2.Value = int.Parse(values[1]);
                    if (values[0] == "<07") ButtonOut3.Value = int.Parse(values[1]);
                    if (values[0] == "<08") ButtonIn3.Value = int.Parse(values[1]);
                    if (values[0] == "<10") ButtonOut4.Value = int.Parse(values[1]);
                    if (values[0] == "<11") ButtonIn4.Value = int.Parse(values[1]);

                    // Each key is tested against every if, but only one can match. Assigning a
                    // NumericUpDown's Value raises its ValueChanged handler, so a loaded
                    // MaxCurrentIn1 or MaxCurrentOut1 value also resizes Current1Bar.
                    if (values[0] == "<12") CalibSpeed1.Value = int.Parse(values[1]);
                    if (values[0] == "<13") CalibSpeed2.Value = int.Parse(values[1]);
                    if (values[0] == "<14") CalibSpeed3.Value = int.Parse(values[1]);
                    if (values[0] == "<15") CalibSpeed4.Value = int.Parse(values[1]);

                    if (values[0] == "<16") ButtonOut1_.Value = int.Parse(values[1]);
                    if (values[0] == "<17") ButtonIn1_.Value = int.Parse(values[1]);
                    if (values[0] == "<18") ButtonOut2_.Value = int.Parse(values[1]);
                    if (values[0] == "<19") ButtonIn2_.Value = int.Parse(values[1]);
                    if (values[0] == "<20") ButtonOut3_.Value = int.Parse(values[1]);
                    if (values[0] == "<21") ButtonIn3_.Value = int.Parse(values[1]);
                    if (values[0] == "<22") ButtonOut4_.Value = int.Parse(values[1]);
                    if (values[0] == "<23") ButtonIn4_.Value = int.Parse(values[1]);

                    if (values[0] == "<24") SyncGroup1.Value = int.Parse(values[1]);
                    if (values[0] == "<25") SyncGroup2.Value = int.Parse(values[1]);
                    if (values[0] == "<26") SyncGroup3.Value = int.Parse(values[1]);
                    if (values[0] == "<27") SyncGroup4.Value = int.Parse(values[1]);

                    // Each key from <16 to <29 writes the number after it into its control. The
                    // number must be an integer and must lie within that control's range.
                    if (values[0] == "<28") maxGroupDeviation1.Value = int.Parse(values[1]); //Sync Group 1 Max
                    if (values[0] == "<29") maxGroupDeviation2.Value = int.Parse(values[1]); //Sync Group 2 Max

                    // These values go through long.Parse rather than int.Parse, and the long is
                    // converted implicitly to the control's decimal Value. For example, "<35
                    // 65000" sets VirtuelOut1 to 65000.
                    if (values[0] == "<31") VirtuelIn1.Value = long.Parse(values[1]);//Stroke
                    if (values[0] == "<32") VirtuelIn2.Value = long.Parse(values[1]);//Stroke
                    if (values[0] == "<33") VirtuelIn3.Value = long.Parse(values[1]);//Stroke
                    if (values[0] == "<34") VirtuelIn4.Value = long.Parse(values[1]);//Stroke
                    if (values[0] == "<35") VirtuelOut1.Value = long.Parse(values[1]);//Stroke
                    if (values[0] == "<36") VirtuelOut2.Value = long.Parse(values[1]);//Stroke
                    if (values[0] == "<37") VirtuelOut3.Value = long.Parse(values[1]);//Stroke
                    if (values[0] == "<38") VirtuelOut4.Value = long.Parse(values[1]);//Stroke

                    if (values[0] == "<40") MaxCurrentIn1.Value = int.Parse(values[1]);
                    if (values[0] == "<41") MaxCurrentIn2.Value = int.Parse(values[1]);
                    if (values[0] == "<42") MaxCurrentIn3.Value = int.Parse(values[1]);
                    if (values[0] == "<43") MaxCurrentIn4.Value = int.Parse(values[1]);
                    if (values[0] == "<44") MaxCurrentOut1.Value = int.Parse(values[1]);
                    if (values[0] == "<45") MaxCurrentOut2.Value = int.Parse(values[1]);
                    if (values[0] == "<46") MaxCurrentOut3.Value = int.Parse(values[1]);
                    if (values[0] == "<47") MaxCurrentOut4.Value = int.Parse(values[1]);

                    // The number after the key picks which groups are shown. "<49 2" hides
                    // groupBox3 and groupBox4, and "<49 4" shows them. Any other number, or a
                    // non-number, leaves their visibility as it was and raises no error, because
                    // TryParse does not throw.
                    if (values[0] == "<49")
                    {
                        if ((int.TryParse(values[1], out temp)) && (temp == 2))
                        {
                            groupBox3.Visible = false;
                            groupBox4.Visible = false;
                        }
                        if ((int.TryParse(values[1], out temp)) && (temp == 4))
                        {
                            groupBox3.Visible = true;
                            groupBox4.Visible = true;
                        }
                    }


                    // Keys <51 to <58 set the speed controls. Like the other numeric keys, they
                    // need an integer within each control's range.
                    if (values[0] == "<51") SpeedIn1.Value = int.Parse(values[1]);
                    if (values[0] == "<52") SpeedIn2.Value = int.Parse(values[1]);
                    if (values[0] == "<53") SpeedIn3.Value = int.Parse(values[1]);
                    if (values[0] == "<54") SpeedIn4.Value = int.Parse(values[1]);
                    if (values[0] == "<55") SpeedOut1.Value = int.Parse(values[1]);
                    if (values[0] == "<56") SpeedOut2.Value = int.Parse(values[1]);
                    if (values[0] == "<57") SpeedOut3.Value = int.Parse(values[1]);
                    if (values[0] == "<58") SpeedOut4.Value = int.Parse(values[1]);

                    if (values[0] == "<60") maxTotalCurrent.Value = int.Parse(values[1]);
                    // Ramp and PWM entries are copied as raw text with no check. Only the token
                    // after the key is used, so "<61 Very Long" would set RampAcc1 to "Very". A
                    // line with no second token throws on values[1] and is reported.
                    if (values[0] == "<61") RampAcc1.Text = values[1];
                    if (values[0] == "<62") RampAcc2.Text = values[1];
                    if (values[0] == "<63") RampAcc3.Text = values[1];
                    if (values[0] == "<64") RampAcc4.Text = values[1];
                    if (values[0] == "<65") RampDec1.Text = values[1];
                    if (values[0] == "<66") RampDec2.Text = values[1];
                    if (values[0] == "<67") RampDec3.Text = values[1];
                    if (values[0] == "<68") RampDec4.Text = values[1];

                    // The battery level keys take plain integers. The file format carries no unit
                    // or scaling.
                    if (values[0] == "<70") batLevelPowerDown.Value = int.Parse(values[1]);
                    if (values[0] == "<71") batLevelWarn.Value = int.Parse(values[1]);
                    if (values[0] == "<72") batLevelBoot.Value = int.Parse(values[1]);

                    if (values[0] == "<73") CalibCurrent1.Value = int.Parse(values[1]);
                    if (values[0] == "<74") CalibCurrent2.Value = int.Parse(values[1]);
                    if (values[0] == "<75") CalibCurrent3.Value = int.Parse(values[1]);
                    if (values[0] == "<76") CalibCurrent4.Value = int.Parse(values[1]);

                    // The PWM text is assigned as is, like the ramp entries. For example, "<77 1K"
                    // sets the text "1K".
                    if (values[0] == "<77") pwm_frequency.Text = values[1];

                    // Every checkbox key follows one rule: the value parses to exactly 1 to check
                    // the box, and anything else clears it. "<78 1" and "<78 01" check it, while
                    // "<78 0" and "<78 on" clear it. A missing value still throws on values[1]
                    // before TryParse runs.
                    if (values[0] == "<78")
                    {
                        if ((int.TryParse(values[1], out temp)) && (temp == 1))
                        {
                            a_total_current.Checked = true;
                        }
                        else a_total_current.Checked = false;
                    }

                    if (values[0] == "<79")
                    {
                        if ((int.TryParse(values[1], out temp)) && (temp == 1))
                        {
                            a_calibration_required.Checked = true;
                        }
                        else a_calibration_required.Checked = false;
                    }

                    if (values[0] == "<80")
                    {
                        if ((int.TryParse(values[1], out temp)) && (temp == 1))
                        {
                            hall1.Checked = true;
                        }
                        else hall1.Checked = false;
                    }

                    if (values[0] == "<81")
                    {
                        if ((int.TryParse(values[1], out temp)) && (temp == 1))
                        {
                            hall2.Checked = true;
                        }
                        else hall2.Checked = false;
                    }

                    if (values[0] == "<82")
                    {
                        if ((int.TryParse(values[1], out temp)) && (temp == 1))
                        {
                            hall3.Checked = true;
                        }
                        else hall3.Checked = false;
                    }

                    if (values[0] == "<83")
                    {
                        if ((int.TryParse(values[1], out temp)) && (temp == 1))
                        {
                            hall4.Checked = true;
                        }
                        else hall4.Checked = false;
                    }

                    // Keys <85 to <98 apply that rule to the battery, per-motor current-limit,
                    // hall-missing and calibration-failed alarm boxes. <84, <96 and <97 have no
                    // handler and are ignored.
                    if (values[0] == "<85")
                    {
                        if ((int.TryParse(values[1], out temp)) && (temp == 1))
                        {
                            alarm_low_bat_operation.Checked = true;
                        }
                        else alarm_low_bat_operation.Checked = false;
                    }

                    if (values[0] == "<86")
                    {
                        if ((int.TryParse(values[1], out temp)) && (temp == 1))
                        {
                            alarm_low_bat_standby.Checked = true;
                        }
                        else alarm_low_bat_standby.Checked = false;

                    }

                    if (values[0] == "<87")
                    {
                        if ((int.TryParse(values[1], out temp)) && (temp == 1))
                        {
                            alarm_low_bat_boot.Checked = true;
                        }
                        else alarm_low_bat_boot.Checked = false;
                    }

                    if (values[0] == "<88")
                    {
                        if ((int.TryParse(values[1], out temp)) && (temp == 1))
                        {
                            a_m1_current_limit.Checked = true;
                        }
                        else a_m1_current_limit.Checked = false;
                    }

                    if (values[0] == "<89")
                    {
                        if ((int.TryParse(values[1], out temp)) && (temp == 1))
                        {
                            a_m2_current_limit.Checked = true;
                        }
                        else a_m2_current_limit.Checked = false;
                    }

                    if (values[0] == "<90")
                    {
                        if ((int.TryParse(values[1], out temp)) && (temp == 1))
                        {
                            a_m3_current_limit.Checked = true;
                        }
                        else a_m3_current_limit.Checked = false;
                    }

                    if (values[0] == "<91")
                    {
                        if ((int.TryParse(values[1], out temp)) && (temp == 1))
                        {
                            a_m4_current_limit.Checked = true;
                        }
                        else a_m4_current_limit.Checked = false;
                    }

                    if (values[0] == "<92")
                    {
                        if ((int.TryParse(values[1], out temp)) && (temp == 1))
                        {
                            a_m1_hall_missing.Checked = true;
                        }
                        else a_m1_hall_missing.Checked = false;
                    }

                    if (values[0] == "<93")
                    {
                        if ((int.TryParse(values[1], out temp)) && (temp == 1))
                        {
                            a_m2_hall_missing.Checked = true;
                        }
                        else a_m2_hall_missing.Checked = false;
                    }

                    if (values[0] == "<94")
                    {
                        if ((int.TryParse(values[1], out temp)) && (temp == 1))
                        {
                            a_m3_hall_missing.Checked = true;
                        }
                        else a_m3_hall_missing.Checked = false;
                    }

                    if (values[0] == "<95")
                    {
                        if ((int.TryParse(values[1], out temp)) && (temp == 1))
                        {
                            a_m4_hall_missing.Checked = true;
                        }
                        else a_m4_hall_missing.Checked = false;
                    }

                    if (values[0] == "<98")
                    {
                        if ((int.TryParse(values[1], out temp)) && (temp == 1))
                        {
                            a_calibration_failed.Checked = true;
                        }
                        else a_calibration_failed.Checked = false;
                    }

                } //end of foreach
                catch (Exception)
                {
                    // A modal message box appears for each bad line, and loading resumes only
                    // after it is dismissed. A file with several bad lines therefore shows several
                    // boxes in turn.
                    System.Windows.Forms.MessageBox.Show("Invalid line in config file: " + line);
                }
            } //end of OpenFileDialog
        } //end of "openToolStripMenuItem_Click"

        /// <summary>
        /// Shows a fixed text in a message box and touches nothing else.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Brivelio C4");
        }

        /// <summary>
        /// Choosing a port from the combo box first disconnects through the connect handler when
        /// the port is open. The PortName change needs that. The handler also enables the Connect
        /// item so a connection can be made.
        /// </summary>
        private void toolStripComboBox1_Click(object sender, EventArgs e)
        {
            //port_select
            if (serialPort1.IsOpen) connectToolStripMenuItem_Click(sender, e);
            // The name is only taken when an item is selected. Without a selection, PortName keeps
            // its previous value.
            if (toolStripComboBox1.SelectedItem != null) serialPort1.PortName = toolStripComboBox1.Text;
            connectToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Current1Bar.Maximum follows the larger of motor 1's in and out current limits, so the
        /// bar can show either direction's current. With In = 150 and Out = 200, only the second
        /// test passes and Maximum becomes 200. With both at 200, both tests pass and set the same
        /// value.
        /// </summary>
        private void MaxCurrentIn1_ValueChanged(object sender, EventArgs e)
        {
            if (MaxCurrentIn1.Value >= MaxCurrentOut1.Value) Current1Bar.Maximum = (int)MaxCurrentIn1.Value;
            if (MaxCurrentIn1.Value <= MaxCurrentOut1.Value) Current1Bar.Maximum = (int)MaxCurrentOut1.Value;
        }

        /// <summary>
        /// Uses the same logic as MaxCurrentIn1_ValueChanged, so a change to either limit
        /// recomputes the bar maximum.
        /// </summary>
        private void MaxCurrentOut1_ValueChanged(object sender, EventArgs e)
        {
            if (MaxCurrentIn1.Value >= MaxCurrentOut1.Value) Current1Bar.Maximum = (int)MaxCurrentIn1.Value;
            if (MaxCurrentIn1.Value <= MaxCurrentOut1.Value) Current1Bar.Maximum = (int)MaxCurrentOut1.Value;
        }

        /// <summary>
        /// Double-clicking the log clears it. Nothing else reads the log's text here, so clearing
        /// it affects only the display.
        /// </summary>
        private void textBox1_DoubleClick(object sender, EventArgs e)
        {
            textBox1.Clear(); //Clear text box
        }

        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An open port cannot take another name, so a pick while connected disconnects first;
            // Connect then opens the port picked here.
            if (serialPort1.IsOpen) connectToolStripMenuItem_Click(sender, e);
            // The name is taken from the combo box text, whether or not an item is selected.
            serialPort1.PortName = toolStripComboBox1.Text;
        }

        /// <summary>
        /// Uses the same discard-then-close sequence as the Exit item. It only releases the port
        /// and does not cancel or change the close.
        /// </summary>
        private void Form1_Close(object sender, EventArgs e)
        {
            //Program close
            if (serialPort1.IsOpen)
            {
                serialPort1.DiscardInBuffer();
                serialPort1.Close();
            }
        }

        /// <summary>
        /// Toggles the connection. An open port is closed and a closed port is opened, and the menu
        /// text and the five device command items are switched to match. No port action happens
        /// until a port has been picked in toolStripComboBox1.
        /// </summary>
        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (toolStripComboBox1.SelectedItem != null)
            {
                if (serialPort1.IsOpen)
                {
                    // Unread bytes are discarded before closing so that nothing received earlier
                    // is left behind. The Connect item itself stays enabled so the user can
                    // reconnect.
                    serialPort1.DiscardInBuffer();
                    serialPort1.Close();
                    connectToolStripMenuItem.Text = "Connect";
                    programToolStripMenuItem.Enabled = false;
                    readDataToolStripMenuItem.Enabled = false;
                    liveDataToolStripMenuItem.Enabled = false;
                    resetC4ToolStripMenuItem.Enabled = false;
                    monitorToolStripMenuItem.Enabled = false;
                }
                else if (!serialPort1.IsOpen)
                {
                    try
                    {
                        // If Open throws, the lines after it are skipped, so the menu stays in its
                        // disconnected state.
                        serialPort1.Open();
                        // Bytes the driver buffered before this connection are dropped right after
                        // opening, so later reads start with data received after connecting.
                        serialPort1.DiscardInBuffer();
                        connectToolStripMenuItem.Text = "Disconnect";
                        connectToolStripMenuItem.Enabled = true;
                        programToolStripMenuItem.Enabled = true;
                        readDataToolStripMenuItem.Enabled = true;
                        liveDataToolStripMenuItem.Enabled = true;
                        resetC4ToolStripMenuItem.Enabled = true;
                        monitorToolStripMenuItem.Enabled = true;
                    }
                    catch
                    {
                        // Any failure from Open ends up here with this one message, whatever its
                        // cause.
                        System.Windows.Forms.MessageBox.Show("Another program is using the selected port");
                    }
                }
            }
            else{
                // Without a selected port the handler does nothing but show this prompt, even when
                // the port is currently open.
                System.Windows.Forms.MessageBox.Show("Please select a port");
            }
        }

        /// <summary>
        /// Sends a fixed command string as text. Write(string) appends no line ending, so the exact
        /// characters are all that is sent.
        /// </summary>
        private void liveDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen) serialPort1.Write(">****0a"); else System.Windows.Forms.MessageBox.Show("Please open port");
        }

        private void resetC4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                serialPort1.Write(">****0r");
                // The status bar shows the command just sent. Reset is the only handler here that
                // writes it there.
                toolStripStatusLabel2.Text = ">****0r";
            }
            else System.Windows.Forms.MessageBox.Show("Please open port");
        }

        /// <summary>
        /// Prepares the form for a reply and then sends the request.
        /// </summary>
        private void readDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Request data from C4
            if (serialPort1.IsOpen)
            {
                // All five error labels go back to black "Error : " text, so messages from an
                // earlier read do not remain visible.
                error1.ForeColor = Color.Black;
                error1.Text = "Error : ";
                error2.ForeColor = Color.Black;
                error2.Text = "Error : ";
                error3.ForeColor = Color.Black;
                error3.Text = "Error : ";
                error4.ForeColor = Color.Black;
                error4.Text = "Error : ";
                errorCommon.ForeColor = Color.Black;
                errorCommon.Text = "Error : ";

                // ReadWaitTimer and DoNotUpdate are both set before the request is written, so
                // they are already in effect once it has been sent.
                ReadWaitTimer.Enabled = true;
                DoNotUpdate = true;
                serialPort1.Write(">****0?");
            }
            else System.Windows.Forms.MessageBox.Show("Please open port");
        }

        /// <summary>
        /// Nothing is written to the port here. The handler only clears the log and enables timer1,
        /// which takes over from there.
        /// </summary>
        private void programToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Program C4
            if (serialPort1.IsOpen)
            {
                textBox1.Clear();
                timer1.Enabled = true;
            }
            else System.Windows.Forms.MessageBox.Show("Please open port");
        }

        /// <summary>
        /// Fills the form with fixed default values. No try guards these assignments, so any value
        /// outside a NumericUpDown's Minimum to Maximum would throw. As each value is set, its
        /// ValueChanged handler runs: setting MaxCurrentOut1 and MaxCurrentIn1 to 200 leaves
        /// Current1Bar.Maximum at 200. operationDelay is reset here even though the file loader has
        /// no key for it.
        /// </summary>
        private void defaultSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //load default settings
            maxTotalCurrent.Value = 8;
            maxGroupDeviation1.Value = 200;
            maxGroupDeviation2.Value = 200;

            batLevelPowerDown.Value = 169;
            batLevelWarn.Value = 213;
            batLevelBoot.Value = 234;
            operationDelay.Value = 0;

            pwm_frequency.Text = "1K";

            // All four hall inputs start cleared. The per-motor blocks below then disable each
            // hall-missing alarm box while leaving it checked.
            hall1.Checked = false;
            hall2.Checked = false;
            hall3.Checked = false;
            hall4.Checked = false;

            SyncGroup1.Value = 0;
            SyncGroup2.Value = 0;
            SyncGroup3.Value = 0;
            SyncGroup4.Value = 0;

            CalibCurrent1.Value = 180;
            CalibCurrent2.Value = 180;
            CalibCurrent3.Value = 180;
            CalibCurrent4.Value = 180;

            CalibSpeed1.Value = 80;
            CalibSpeed2.Value = 80;
            CalibSpeed3.Value = 80;
            CalibSpeed4.Value = 80;

            // The in positions default to 0 and the out positions to 65000.
            VirtuelIn1.Value = 00000;
            VirtuelIn2.Value = 00000;
            VirtuelIn3.Value = 00000;
            VirtuelIn4.Value = 00000;
            VirtuelOut1.Value = 65000;
            VirtuelOut2.Value = 65000;
            VirtuelOut3.Value = 65000;
            VirtuelOut4.Value = 65000;

            MaxCurrentOut1.Value = 200;
            MaxCurrentOut2.Value = 200;
            MaxCurrentOut3.Value = 200;
            MaxCurrentOut4.Value = 200;
            MaxCurrentIn1.Value = 200;
            MaxCurrentIn2.Value = 200;
            MaxCurrentIn3.Value = 200;
            MaxCurrentIn4.Value = 200;

            SpeedOut1.Value = 100;
            SpeedOut2.Value = 100;
            SpeedOut3.Value = 100;
            SpeedOut4.Value = 100;
            SpeedIn1.Value = 100;
            SpeedIn2.Value = 100;
            SpeedIn3.Value = 100;
            SpeedIn4.Value = 100;

            RampDec1.Text = "Short";
            RampDec2.Text = "Short";
            RampDec3.Text = "Short";
            RampDec4.Text = "Short";
            RampAcc1.Text = "Short";
            RampAcc2.Text = "Short";
            RampAcc3.Text = "Short";
            RampAcc4.Text = "Short";

            // Each motor gets the same button defaults: 24 out, 21 in, and 0 for the underscore
            // variants.
            ButtonOut1.Value = 24;
            ButtonOut1_.Value = 0;
            ButtonIn1.Value = 21;
            ButtonIn1_.Value = 0;
            ButtonOut2.Value = 24;
            ButtonOut2_.Value = 0;
            ButtonIn2.Value = 21;
            ButtonIn2_.Value = 0;
            ButtonOut3.Value = 24;
            ButtonOut3_.Value = 0;
            ButtonIn3.Value = 21;
            ButtonIn3_.Value = 0;
            ButtonOut4.Value = 24;
            ButtonOut4_.Value = 0;
            ButtonIn4.Value = 21;
            ButtonIn4_.Value = 0;

            alarm_low_bat_operation.Checked = true;
            alarm_low_bat_standby.Checked = true;
            alarm_low_bat_boot.Checked = true;
            a_total_current.Checked = true;
            a_calibration_required.Checked = true;
            a_calibration_failed.Checked = true;

            // The four per-motor blocks below share one pattern. Sync group, position, calibration
            // speed and calibration current controls are disabled, and the current-limit alarm
            // stays enabled and checked.
            SyncGroup1.Enabled = false;
            VirtuelOut1.Enabled = false;
            VirtuelIn1.Enabled = false;

            Position1.Enabled = false;
            CalibSpeed1.Enabled = false;
            CalibCurrent1.Enabled = false;

            a_m1_current_limit.Enabled = true;
            a_m1_current_limit.Checked = true;
            a_m1_hall_missing.Enabled = false;
            a_m1_hall_missing.Checked = true;


            SyncGroup2.Enabled = false;
            VirtuelOut2.Enabled = false;
            VirtuelIn2.Enabled = false;

            Position2.Enabled = false;
            CalibSpeed2.Enabled = false;
            CalibCurrent2.Enabled = false;

            a_m2_current_limit.Enabled = true;
            a_m2_current_limit.Checked = true;
            a_m2_hall_missing.Enabled = false;
            a_m2_hall_missing.Checked = true;


            SyncGroup3.Enabled = false;
            VirtuelOut3.Enabled = false;
            VirtuelIn3.Enabled = false;

            Position3.Enabled = false;
            CalibSpeed3.Enabled = false;
            CalibCurrent3.Enabled = false;

            a_m3_current_limit.Enabled = true;
            a_m3_current_limit.Checked = true;
            a_m3_hall_missing.Enabled = false;
            a_m3_hall_missing.Checked = true;


            SyncGroup4.Enabled = false;
            VirtuelOut4.Enabled = false;
            VirtuelIn4.Enabled = false;

            Position4.Enabled = false;
            CalibSpeed4.Enabled = false;
            CalibCurrent4.Enabled = false;

            a_m4_current_limit.Enabled = true;
            a_m4_current_limit.Checked = true;
            a_m4_hall_missing.Enabled = false;
            a_m4_hall_missing.Checked = true;
        }

        /// <summary>
        /// Clears the same fourteen alarm checkboxes that Select alarms sets. This only changes the
        /// form, so nothing is sent to the device until it is programmed.
        /// </summary>
        private void clearAlarmsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Clear all alarms
            alarm_low_bat_operation.Checked = false;
            alarm_low_bat_standby.Checked = false;
            alarm_low_bat_boot.Checked = false;
            a_total_current.Checked = false;
            a_calibration_required.Checked = false;
            a_calibration_failed.Checked = false;

            a_m1_current_limit.Checked = false;
            a_m1_hall_missing.Checked = false;

            a_m2_current_limit.Checked = false;
            a_m2_hall_missing.Checked = false;

            a_m3_current_limit.Checked = false;
            a_m3_hall_missing.Checked = false;

            a_m4_current_limit.Checked = false;
            a_m4_hall_missing.Checked = false;


        }

        /// <summary>
        /// Checks all fourteen alarm boxes, including the hall-missing boxes that the defaults
        /// leave disabled. Checked works on disabled boxes too, so they are checked as well.
        /// </summary>
        private void selectAlarmsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Select all alarms
            alarm_low_bat_operation.Checked = true;
            alarm_low_bat_standby.Checked = true;
            alarm_low_bat_boot.Checked = true;
            a_total_current.Checked = true;
            a_calibration_required.Checked = true;
            a_calibration_failed.Checked = true;

            a_m1_current_limit.Checked = true;
            a_m1_hall_missing.Checked = true;

            a_m2_current_limit.Checked = true;
            a_m2_hall_missing.Checked = true;

            a_m3_current_limit.Checked = true;
            a_m3_hall_missing.Checked = true;

            a_m4_current_limit.Checked = true;
            a_m4_hall_missing.Checked = true;
        }

        private void monitorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form toggles only between the two fixed widths to show or hide the monitor area.
            // At any other width, such as after a manual resize, the click does nothing.
            if (this.Width == 1150)
            {
                // checkBox1 tracks the wide layout: it is checked when the form widens and cleared
                // when it narrows.
                this.Width = 1488;
                checkBox1.Checked = true;
            }
            else if (this.Width == 1488)
            {
                this.Width = 1150;
                checkBox1.Checked = false;
            }
        }
    }
}
