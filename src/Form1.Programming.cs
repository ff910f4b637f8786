/*
 * Sends a set of settings from the form's controls to a device on a serial port, one setting per
 * timer tick, and keeps paired lower and upper value controls apart. The tick handler uses the
 * status-strip progress bar as both the visible progress and the step counter. While the port is
 * open, each tick adds one, and the new value picks which control is read, encoded and written as
 * a text command; the same code and value are echoed to a log text box. At 100 the handler turns
 * its own timer off and resets the bar, so another pass needs the timer enabled again by other
 * code. The remaining handlers clamp each VirtuelIn and VirtuelOut pair so the out value stays at
 * least one above the in value.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Soap;
using System.IO.Ports;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs one step of the send sequence per tick. The step number is
        /// toolStripProgressBar1.Value after the increment, so the bar doubles as the sequencer's
        /// only state. Each step value matches at most one branch below, and inside each branch the
        /// conditions exclude each other, so a tick writes at most one command. Steps with no
        /// branch (3, 6, 9, 30, 39, 48 to 50, 59, 69, 84, 96 and 97) pass without sending anything
        /// but still take a tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // SerialPort.Write throws InvalidOperationException on a closed port, so the whole
            // step is skipped while the port is closed. The counter does not advance and the timer
            // stays enabled, so the sequence picks up at the same step once the port opens.
            if(serialPort1.IsOpen)
            {
                // The bar value is the step counter. A pass started from 0 reaches step 1 on its
                // first open-port tick, so sending begins with code 01.
                toolStripProgressBar1.Value = toolStripProgressBar1.Value + 1;
                // This check comes before all the step branches on purpose. When the count hits
                // 100, it is reset to 0 in the same tick, and no branch matches 0. So step 100
                // sends nothing and simply ends the pass.
                if(toolStripProgressBar1.Value == 100)
                {
                    // Stopping the timer here makes the sequence run once per enable, not loop
                    // forever. Restarting needs the timer re-enabled, with the bar at 0, by code
                    // outside this handler.
                    timer1.Enabled = false;
                    // Resetting to 0 leaves the bar ready for the next pass. Because this happens
                    // after the timer is turned off, the next tick only comes when the timer is
                    // restarted.
                    toolStripProgressBar1.Value = 0;
                }
                // Every command has the same shape: the fixed prefix ">****0!", a two-digit code
                // equal to the step number, then the value. The "0000" custom format pads to at
                // least four digits and does not cut longer numbers. For example, a value of 25
                // gives ">****0!010025", and 12345 gives ">****0!0112345", which is one character
                // longer.
                if(toolStripProgressBar1.Value == 1)
                {
                    serialPort1.Write(">****0!01" + ButtonOut1.Value.ToString("0000"));
                    // The log line holds only the code, a space, the padded value and CRLF, with
                    // no prefix. So the text box shows which step sent what: a value of 25 appears
                    // as "01 0025".
                    textBox1.AppendText("01 " + ButtonOut1.Value.ToString("0000") + "\r\n");
                }
                // Steps 1 and 2 send the first Out and In pair. Step 3 has no branch, so that tick
                // is a pause before the next pair.
                if(toolStripProgressBar1.Value == 2)
                {
                    serialPort1.Write(">****0!02" + ButtonIn1.Value.ToString("0000"));
                    textBox1.AppendText("02 " + ButtonIn1.Value.ToString("0000") + "\r\n");
                }
                
                // The second pair goes out at steps 4 and 5. Step 6 is left empty, as step 3 was.
                if(toolStripProgressBar1.Value == 4)
                {
                    serialPort1.Write(">****0!04" + ButtonOut2.Value.ToString("0000"));
                    textBox1.AppendText("04 " + ButtonOut2.Value.ToString("0000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 5)
                {
                    serialPort1.Write(">****0!05" + ButtonIn2.Value.ToString("0000"));
                    textBox1.AppendText("05 " + ButtonIn2.Value.ToString("0000") + "\r\n");
                }
                
                // The third pair goes out at steps 7 and 8. Step 9 is left empty before the fourth
                // pair at 10 and 11.
                if(toolStripProgressBar1.Value == 7)
                {
                    serialPort1.Write(">****0!07" + ButtonOut3.Value.ToString("0000"));
                    textBox1.AppendText("07 " + ButtonOut3.Value.ToString("0000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 8)
                {
                    serialPort1.Write(">****0!08" + ButtonIn3.Value.ToString("0000"));
                    textBox1.AppendText("08 " + ButtonIn3.Value.ToString("0000") + "\r\n");
                }
                
                // After this pair, codes run without gaps from 10 up to 29. Each group of four
                // related controls gets four consecutive codes.
                if(toolStripProgressBar1.Value == 10)
                {
                    serialPort1.Write(">****0!10" + ButtonOut4.Value.ToString("0000"));
                    textBox1.AppendText("10 " + ButtonOut4.Value.ToString("0000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 11)
                {
                    serialPort1.Write(">****0!11" + ButtonIn4.Value.ToString("0000"));
                    textBox1.AppendText("11 " + ButtonIn4.Value.ToString("0000") + "\r\n");
                }
                // Steps 12 to 15 send the CalibSpeed controls in order 1 to 4. Each uses the same
                // four-digit padding as the Out and In values.
                if(toolStripProgressBar1.Value == 12)
                {
                    serialPort1.Write(">****0!12" + CalibSpeed1.Value.ToString("0000"));
                    textBox1.AppendText("12 " + CalibSpeed1.Value.ToString("0000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 13)
                {
                    serialPort1.Write(">****0!13" + CalibSpeed2.Value.ToString("0000"));
                    textBox1.AppendText("13 " + CalibSpeed2.Value.ToString("0000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 14)
                {
                    serialPort1.Write(">****0!14" + CalibSpeed3.Value.ToString("0000"));
                    textBox1.AppendText("14 " + CalibSpeed3.Value.ToString("0000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 15)
                {
                    serialPort1.Write(">****0!15" + CalibSpeed4.Value.ToString("0000"));
                    textBox1.AppendText("15 " + CalibSpeed4.Value.ToString("0000") + "\r\n");
                }
                // Steps 16 to 23 send a second set of Out and In controls, whose names end in an
                // underscore. Here the pairs are packed into consecutive codes with no pause
                // steps, unlike codes 1 to 11.
                if(toolStripProgressBar1.Value == 16)
                {
                    serialPort1.Write(">****0!16" + ButtonOut1_.Value.ToString("0000"));
                    textBox1.AppendText("16 " + ButtonOut1_.Value.ToString("0000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 17)
                {
                    serialPort1.Write(">****0!17" + ButtonIn1_.Value.ToString("0000"));
                    textBox1.AppendText("17 " + ButtonIn1_.Value.ToString("0000") + "\r\n");
                }
                
                if(toolStripProgressBar1.Value == 18)
                {
                    serialPort1.Write(">****0!18" + ButtonOut2_.Value.ToString("0000"));
                    textBox1.AppendText("18 " + ButtonOut2_.Value.ToString("0000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 19)
                {
                    serialPort1.Write(">****0!19" + ButtonIn2_.Value.ToString("0000"));
                    textBox1.AppendText("19 " + ButtonIn2_.Value.ToString("0000") + "\r\n");
                }
                
                if(toolStripProgressBar1.Value == 20)
                {
                    serialPort1.Write(">****0!20" + ButtonOut3_.Value.ToString("0000"));
                    textBox1.AppendText("20 " + ButtonOut3_.Value.ToString("0000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 21)
                {
                    serialPort1.Write(">****0!21" + ButtonIn3_.Value.ToString("0000"));
                    textBox1.AppendText("21 " + ButtonIn3_.Value.ToString("0000") + "\r\n");
                }
                
                if(toolStripProgressBar1.Value == 22)
                {
                    serialPort1.Write(">****0!22" + ButtonOut4_.Value.ToString("0000"));
                    textBox1.AppendText("22 " + ButtonOut4_.Value.ToString("0000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 23)
                {
                    serialPort1.Write(">****0!23" + ButtonIn4_.Value.ToString("0000"));
                    textBox1.AppendText("23 " + ButtonIn4_.Value.ToString("0000") + "\r\n");
                }
                // Steps 24 to 27 each send one SyncGroup control. What goes on the wire depends on
                // the control's Enabled flag, not only on its value.
                if(toolStripProgressBar1.Value == 24)
                {
                    // A disabled SyncGroup control still has a Value. That value is ignored: the
                    // step sends a fixed zero in its place.
                    if(SyncGroup1.Enabled)
                    {
                        serialPort1.Write(">****0!24" + SyncGroup1.Value.ToString("0000"));
                        textBox1.AppendText("24 " + SyncGroup1.Value.ToString("0000") + "\r\n");
                    }
                    else
                    {
                        // This is the fixed zero for a disabled group. For example, if SyncGroup1
                        // is disabled while holding 3, ">****0!240000" is sent rather than
                        // ">****0!240003".
                        serialPort1.Write(">****0!240000");
                        textBox1.AppendText("24 0000\r\n");
                    }
                }
                if(toolStripProgressBar1.Value == 25)
                {
                    if(SyncGroup2.Enabled)
                    {
                        serialPort1.Write(">****0!25" + SyncGroup2.Value.ToString("0000"));
                        textBox1.AppendText("25 " + SyncGroup2.Value.ToString("0000") + "\r\n");
                    }
                    else
                    {
                        serialPort1.Write(">****0!250000");
                        textBox1.AppendText("25 0000\r\n");
                    }
                }
                if(toolStripProgressBar1.Value == 26)
                {
                    if(SyncGroup3.Enabled)
                    {
                        serialPort1.Write(">****0!26" + SyncGroup3.Value.ToString("0000"));
                        textBox1.AppendText("26 " + SyncGroup3.Value.ToString("0000") + "\r\n");
                    }
                    else
                    {
                        serialPort1.Write(">****0!260000");
                        textBox1.AppendText("26 0000\r\n");
                    }
                }
                if(toolStripProgressBar1.Value == 27)
                {
                    if(SyncGroup4.Enabled)
                    {
                        serialPort1.Write(">****0!27" + SyncGroup4.Value.ToString("0000"));
                        textBox1.AppendText("27 " + SyncGroup4.Value.ToString("0000") + "\r\n");
                    }
                    else
                    {
                        serialPort1.Write(">****0!270000");
                        textBox1.AppendText("27 0000\r\n");
                    }
                }
                // Steps 28 and 29 send the two maxGroupDeviation values with normal four-digit
                // padding. Step 30 has no branch.
                if(toolStripProgressBar1.Value == 28)
                {
                    serialPort1.Write(">****0!28" + maxGroupDeviation1.Value.ToString("0000"));
                    textBox1.AppendText("28 " + maxGroupDeviation1.Value.ToString("0000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 29)
                {
                    serialPort1.Write(">****0!29" + maxGroupDeviation2.Value.ToString("0000"));
                    textBox1.AppendText("29 " + maxGroupDeviation2.Value.ToString("0000") + "\r\n");
                }

                // Steps 31 to 38 send the VirtuelIn and VirtuelOut values with a five-digit
                // "00000" pattern. For example, 1500 is sent as ">****0!3101500", so these
                // commands are one character longer than the four-digit ones.
                if(toolStripProgressBar1.Value == 31)
                {
                    // The same five-digit pattern is used in the log line, so the log shows "31
                    // 01500" for the example above.
                    serialPort1.Write(">****0!31" + VirtuelIn1.Value.ToString("00000"));
                    textBox1.AppendText("31 " + VirtuelIn1.Value.ToString("00000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 32)
                {
                    serialPort1.Write(">****0!32" + VirtuelIn2.Value.ToString("00000"));
                    textBox1.AppendText("32 " + VirtuelIn2.Value.ToString("00000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 33)
                {
                    serialPort1.Write(">****0!33" + VirtuelIn3.Value.ToString("00000"));
                    textBox1.AppendText("33 " + VirtuelIn3.Value.ToString("00000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 34)
                {
                    serialPort1.Write(">****0!34" + VirtuelIn4.Value.ToString("00000"));
                    textBox1.AppendText("34 " + VirtuelIn4.Value.ToString("00000") + "\r\n");
                }
                // Steps 35 to 38 send the VirtuelOut values. The ValueChanged handlers at the end
                // of the class try to keep each one at least one above its VirtuelIn partner sent
                // at steps 31 to 34.
                if(toolStripProgressBar1.Value == 35)
                {
                    serialPort1.Write(">****0!35" + VirtuelOut1.Value.ToString("00000"));
                    textBox1.AppendText("35 " + VirtuelOut1.Value.ToString("00000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 36)
                {
                    serialPort1.Write(">****0!36" + VirtuelOut2.Value.ToString("00000"));
                    textBox1.AppendText("36 " + VirtuelOut2.Value.ToString("00000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 37)
                {
                    serialPort1.Write(">****0!37" + VirtuelOut3.Value.ToString("00000"));
                    textBox1.AppendText("37 " + VirtuelOut3.Value.ToString("00000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 38)
                {
                    serialPort1.Write(">****0!38" + VirtuelOut4.Value.ToString("00000"));
                    textBox1.AppendText("38 " + VirtuelOut4.Value.ToString("00000") + "\r\n");
                }

                // Step 39 has no branch. Steps 40 to 43 send the MaxCurrentIn controls and 44 to
                // 47 the MaxCurrentOut controls, all padded to four digits.
                if(toolStripProgressBar1.Value == 40)
                {
                    serialPort1.Write(">****0!40" + MaxCurrentIn1.Value.ToString("0000"));
                    textBox1.AppendText("40 " + MaxCurrentIn1.Value.ToString("0000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 41)
                {
                    serialPort1.Write(">****0!41" + MaxCurrentIn2.Value.ToString("0000"));
                    textBox1.AppendText("41 " + MaxCurrentIn2.Value.ToString("0000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 42)
                {
                    serialPort1.Write(">****0!42" + MaxCurrentIn3.Value.ToString("0000"));
                    textBox1.AppendText("42 " + MaxCurrentIn3.Value.ToString("0000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 43)
                {
                    serialPort1.Write(">****0!43" + MaxCurrentIn4.Value.ToString("0000"));
                    textBox1.AppendText("43 " + MaxCurrentIn4.Value.ToString("0000") + "\r\n");
                }
                // The MaxCurrentOut controls follow the four MaxCurrentIn values. They use the
                // same numbering order, 1 to 4.
                if(toolStripProgressBar1.Value == 44)
                {
                    serialPort1.Write(">****0!44" + MaxCurrentOut1.Value.ToString("0000"));
                    textBox1.AppendText("44 " + MaxCurrentOut1.Value.ToString("0000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 45)
                {
                    serialPort1.Write(">****0!45" + MaxCurrentOut2.Value.ToString("0000"));
                    textBox1.AppendText("45 " + MaxCurrentOut2.Value.ToString("0000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 46)
                {
                    serialPort1.Write(">****0!46" + MaxCurrentOut3.Value.ToString("0000"));
                    textBox1.AppendText("46 " + MaxCurrentOut3.Value.ToString("0000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 47)
                {
                    serialPort1.Write(">****0!47" + MaxCurrentOut4.Value.ToString("0000"));
                    textBox1.AppendText("47 " + MaxCurrentOut4.Value.ToString("0000") + "\r\n");
                }

                // Steps 48 to 50 have no branch. Steps 51 to 54 send the SpeedIn values and 55 to
                // 58 the SpeedOut values.
                if(toolStripProgressBar1.Value == 51)
                {
                    serialPort1.Write(">****0!51" + SpeedIn1.Value.ToString("0000"));
                    textBox1.AppendText("51 " + SpeedIn1.Value.ToString("0000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 52)
                {
                    serialPort1.Write(">****0!52" + SpeedIn2.Value.ToString("0000"));
                    textBox1.AppendText("52 " + SpeedIn2.Value.ToString("0000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 53)
                {
                    serialPort1.Write(">****0!53" + SpeedIn3.Value.ToString("0000"));
                    textBox1.AppendText("53 " + SpeedIn3.Value.ToString("0000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 54)
                {
                    serialPort1.Write(">****0!54" + SpeedIn4.Value.ToString("0000"));
                    textBox1.AppendText("54 " + SpeedIn4.Value.ToString("0000") + "\r\n");
                }
                // The SpeedOut values use the same code layout as the current limits: the In group
                // first, then the Out group, each numbered 1 to 4.
                if(toolStripProgressBar1.Value == 55)
                {
                    serialPort1.Write(">****0!55" + SpeedOut1.Value.ToString("0000"));
                    textBox1.AppendText("55 " + SpeedOut1.Value.ToString("0000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 56)
                {
                    serialPort1.Write(">****0!56" + SpeedOut2.Value.ToString("0000"));
                    textBox1.AppendText("56 " + SpeedOut2.Value.ToString("0000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 57)
                {
                    serialPort1.Write(">****0!57" + SpeedOut3.Value.ToString("0000"));
                    textBox1.AppendText("57 " + SpeedOut3.Value.ToString("0000") + "\r\n");
                }
                if(toolStripProgressBar1.Value == 58)
                {
                    serialPort1.Write(">****0!58" + SpeedOut4.Value.ToString("0000"));
                    textBox1.AppendText("58 " + SpeedOut4.Value.ToString("0000") + "\r\n");
                }

                // Step 59 has no branch. Step 60 sends the single maxTotalCurrent value.
                if(toolStripProgressBar1.Value == 60)
                {
                    serialPort1.Write(">****0!60" + maxTotalCurrent.Value.ToString("0000"));
                    textBox1.AppendText("60 " + maxTotalCurrent.Value.ToString("0000") + "\r\n");
                }


                // Steps 61 to 64 encode the acceleration ramp choices by their exact display text:
                // "None" 0, "Short" 1, "Medium" 2, "Long" 3. The comparison is exact and
                // case-sensitive. Text that matches none of these four sends nothing, and that
                // step passes silently.
                if(toolStripProgressBar1.Value == 61)
                {
                    // Only one of the four comparisons can be true for a given Text, so at most
                    // one write happens in this block. For example, "Medium" produces
                    // ">****0!610002".
                    if(RampAcc1.Text == "None")
                    {
                        serialPort1.Write(">****0!610000");
                        textBox1.AppendText("61 0000\r\n");
                    }
                    if(RampAcc1.Text == "Short")
                    {
                        serialPort1.Write(">****0!610001");
                        textBox1.AppendText("61 0001\r\n");
                    }
                    if(RampAcc1.Text == "Medium")
                    {
                        serialPort1.Write(">****0!610002");
                        textBox1.AppendText("61 0002\r\n");
                    }
                    if(RampAcc1.Text == "Long")
                    {
                        serialPort1.Write(">****0!610003");
                        textBox1.AppendText("61 0003\r\n");
                    }
                }

                // This block uses the same text-to-number mapping as code 61, applied to RampAcc2
                // under code 62.
                if(toolStripProgressBar1.Value == 62)
                {
                    if(RampAcc2.Text == "None")
                    {
                        serialPort1.Write(">****0!620000");
                        textBox1.AppendText("62 0000\r\n");
                    }
                    if(RampAcc2.Text == "Short")
                    {
                        serialPort1.Write(">****0!620001");
                        textBox1.AppendText("62 0001\r\n");
                    }
                    if(RampAcc2.Text == "Medium")
                    {
                        serialPort1.Write(">****0!620002");
                        textBox1.AppendText("62 0002\r\n");
                    }
                    if(RampAcc2.Text == "Long")
                    {
                        serialPort1.Write(">****0!620003");
                        textBox1.AppendText("62 0003\r\n");
                    }
                }

                // This block uses the same mapping again, for RampAcc3 under code 63.
                if(toolStripProgressBar1.Value == 63)
                {
                    if(RampAcc3.Text == "None")
                    {
                        serialPort1.Write(">****0!630000");
                        textBox1.AppendText("63 0000\r\n");
                    }
                    if(RampAcc3.Text == "Short")
                    {
                        serialPort1.Write(">****0!630001");
                        textBox1.AppendText("63 0001\r\n");
                    }
                    if(RampAcc3.Text == "Medium")
                    {
                        serialPort1.Write(">****0!630002");
                        textBox1.AppendText("63 0002\r\n");
                    }
                    if(RampAcc3.Text == "Long")
                    {
                        serialPort1.Write(">****0!630003");
                        textBox1.AppendText("63 0003\r\n");
                    }
                }

                // The last acceleration ramp uses the same mapping under code 64.
                if(toolStripProgressBar1.Value == 64)
                {
                    if(RampAcc4.Text == "None")
                    {
                        serialPort1.Write(">****0!640000");
                        textBox1.AppendText("64 0000\r\n");
                    }
                    if(RampAcc4.Text == "Short")
                    {
                        serialPort1.Write(">****0!640001");
                        textBox1.AppendText("64 0001\r\n");
                    }
                    if(RampAcc4.Text == "Medium")
                    {
                        serialPort1.Write(">****0!640002");
                        textBox1.AppendText("64 0002\r\n");
                    }
                    if(RampAcc4.Text == "Long")
                    {
                        serialPort1.Write(">****0!640003");
                        textBox1.AppendText("64 0003\r\n");
                    }
                }

                // Steps 65 to 68 encode the deceleration ramps with the same four exact strings
                // and numbers as the acceleration ramps. For example, RampDec1 set to "Short"
                // sends ">****0!650001".
                if(toolStripProgressBar1.Value == 65)
                {
                    if(RampDec1.Text == "None")
                    {
                        serialPort1.Write(">****0!650000");
                        textBox1.AppendText("65 0000\r\n");
                    }
                    if(RampDec1.Text == "Short")
                    {
                        serialPort1.Write(">****0!650001");
                        textBox1.AppendText("65 0001\r\n");
                    }
                    if(RampDec1.Text == "Medium")
                    {
                        serialPort1.Write(">****0!650002");
                        textBox1.AppendText("65 0002\r\n");
                    }
                    if(RampDec1.Text == "Long")
                    {
                        serialPort1.Write(">****0!650003");
                        textBox1.AppendText("65 0003\r\n");
                    }
                }

                // This block is the same as code 65, for RampDec2 under code 66. Step 69, after
                // the last deceleration ramp, has no branch.
                if(toolStripProgressBar1.Value == 66)
                {
                    if(RampDec2.Text == "None")
                    {
                        serialPort1.Write(">****0!660000");
                        textBox1.AppendText("66 0000\r\n");
                    }
                    if(RampDec2.Text == "Short")
                    {
                        serialPort1.Write(">****0!660001");
                        textBox1.AppendText("66 0001\r\n");
                    }
                    if(RampDec2.Text == "Medium")
                    {
                        serialPort1.Write(">****0!660002");
                        textBox1.AppendText("66 0002\r\n");
                    }
                    if(RampDec2.Text == "Long")
                    {
                        serialPort1.Write(">****0!660003");
                        textBox1.AppendText("66 0003\r\n");
                    }
                }

                if(toolStripProgressBar1.Value == 67)
                {
                    if(RampDec3.Text == "None")
                    {
                        serialPort1.Write(">****0!670000");
                        textBox1.AppendText("67 0000\r\n");
                    }
                    if(RampDec3.Text == "Short")
                    {
                        serialPort1.Write(">****0!670001");
                        textBox1.AppendText("67 0001\r\n");
                    }
                    if(RampDec3.Text == "Medium")
                    {
                        serialPort1.Write(">****0!670002");
                        textBox1.AppendText("67 0002\r\n");
                    }
                    if(RampDec3.Text == "Long")
                    {
                        serialPort1.Write(">****0!670003");
                        textBox1.AppendText("67 0003\r\n");
                    }
                }

                if(toolStripProgressBar1.Value == 68)
                {
                    if(RampDec4.Text == "None")
                    {
                        serialPort1.Write(">****0!680000");
                        textBox1.AppendText("68 0000\r\n");
                    }
                    if(RampDec4.Text == "Short")
                    {
                        serialPort1.Write(">****0!680001");
                        textBox1.AppendText("68 0001\r\n");
                    }
                    if(RampDec4.Text == "Medium")
                    {
                        serialPort1.Write(">****0!680002");
                        textBox1.AppendText("68 0002\r\n");
                    }
                    if(RampDec4.Text == "Long")
                    {
                        serialPort1.Write(">****0!680003");
                        textBox1.AppendText("68 0003\r\n");
                    }
                }
                
                // Steps 70 to 72 do not send the battery control values as they are. Each value is
                // multiplied by 2.98 in single precision, then the int cast drops the fraction
                // before padding.
                if(toolStripProgressBar1.Value == 70)
                {
                    // For example, a value of 12 gives 12 × 2.98 = 35.76, truncated to 35, and
                    // sent as ">****0!700035". The cast truncates toward zero, so it never rounds
                    // up.
                    int level = (int)((float)batLevelPowerDown.Value * 2.98f);

                    serialPort1.Write(">****0!70" + level.ToString("0000"));
                    textBox1.AppendText("70 " + level.ToString("0000") + "\r\n");
                }

                if(toolStripProgressBar1.Value == 71)
                {
                    // This uses the same scaling and truncation as step 70. For example, 10 gives
                    // 29.8, which becomes 29, sent as "0029".
                    int level = (int)((float)batLevelWarn.Value * 2.98f);

                    serialPort1.Write(">****0!71" + level.ToString("0000"));
                    textBox1.AppendText("71 " + level.ToString("0000") + "\r\n");
                }

                if(toolStripProgressBar1.Value == 72)
                {
                    // This uses the same scaling again. For example, 20 gives 59.6, which becomes
                    // 59, sent as ">****0!720059".
                    int level = (int)((float)batLevelBoot.Value * 2.98f);

                    serialPort1.Write(">****0!72" + level.ToString("0000"));
                    textBox1.AppendText("72 " + level.ToString("0000") + "\r\n");
                }

                // Steps 73 to 76 send the CalibCurrent values without scaling. Only the battery
                // levels at 70 to 72 are multiplied.
                if(toolStripProgressBar1.Value == 73)
                {
                    serialPort1.Write(">****0!73" + CalibCurrent1.Value.ToString("0000"));
                    textBox1.AppendText("73 " + CalibCurrent1.Value.ToString("0000") + "\r\n");
                }

                if(toolStripProgressBar1.Value == 74)
                {
                    serialPort1.Write(">****0!74" + CalibCurrent2.Value.ToString("0000"));
                    textBox1.AppendText("74 " + CalibCurrent2.Value.ToString("0000") + "\r\n");
                }

                if(toolStripProgressBar1.Value == 75)
                {
                    serialPort1.Write(">****0!75" + CalibCurrent3.Value.ToString("0000"));
                    textBox1.AppendText("75 " + CalibCurrent3.Value.ToString("0000") + "\r\n");
                }

                if(toolStripProgressBar1.Value == 76)
                {
                    serialPort1.Write(">****0!76" + CalibCurrent4.Value.ToString("0000"));
                    textBox1.AppendText("76 " + CalibCurrent4.Value.ToString("0000") + "\r\n");
                }

                // The PWM frequency is encoded from the control's text: "60" 1, "250" 2, "1K" 3,
                // "8K" 4. The code starts at 1, not 0, unlike the ramp mapping. Any other text,
                // including an empty one, sends nothing for step 77.
                if(toolStripProgressBar1.Value == 77)
                {
                    if(pwm_frequency.Text == "60")
                    {
                        serialPort1.Write(">****0!770001");
                        textBox1.AppendText("77 0001\r\n");
                    }
                    if(pwm_frequency.Text == "250")
                    {
                        serialPort1.Write(">****0!770002");
                        textBox1.AppendText("77 0002\r\n");
                    }
                    if(pwm_frequency.Text == "1K")
                    {
                        serialPort1.Write(">****0!770003");
                        textBox1.AppendText("77 0003\r\n");
                    }
                    if(pwm_frequency.Text == "8K")
                    {
                        serialPort1.Write(">****0!770004");
                        textBox1.AppendText("77 0004\r\n");
                    }
                }

                // From step 78 onward, most steps send a check box state: checked sends 0001,
                // unchecked sends 0000.
                if(toolStripProgressBar1.Value == 78)
                {
                    if(a_total_current.Checked)
                    {
                        serialPort1.Write(">****0!780001");
                        textBox1.AppendText("78 0001\r\n");
                    }
                    // This test is the plain negation of the one above, so exactly one of the two
                    // writes runs. The step always sends something, whatever the check box state.
                    if(!a_total_current.Checked)
                    {
                        serialPort1.Write(">****0!780000");
                        textBox1.AppendText("78 0000\r\n");
                    }
                }

                if(toolStripProgressBar1.Value == 79)
                {
                    if(a_calibration_required.Checked)
                    {
                        serialPort1.Write(">****0!790001");
                        textBox1.AppendText("79 0001\r\n");
                    }
                    if(!a_calibration_required.Checked)
                    {
                        serialPort1.Write(">****0!790000");
                        textBox1.AppendText("79 0000\r\n");
                    }
                }

                // Steps 80 to 83 encode the hall check boxes differently from the other flags.
                // Checked sends 1000, not 0001; for example, hall1 checked sends ">****0!801000".
                if(toolStripProgressBar1.Value == 80)
                {
                    if(hall1.Checked)
                    {
                        serialPort1.Write(">****0!801000");
                        textBox1.AppendText("80 1000\r\n");
                    }
                    if(!hall1.Checked)
                    {
                        serialPort1.Write(">****0!800000");
                        textBox1.AppendText("80 0000\r\n");
                    }
                }

                if(toolStripProgressBar1.Value == 81)
                {
                    if(hall2.Checked)
                    {
                        serialPort1.Write(">****0!811000");
                        textBox1.AppendText("81 1000\r\n");
                    }
                    if(!hall2.Checked)
                    {
                        serialPort1.Write(">****0!810000");
                        textBox1.AppendText("81 0000\r\n");
                    }
                }

                // This block uses the same 1000 or 0000 encoding as code 80, for hall3 under code
                // 82.
                if(toolStripProgressBar1.Value == 82)
                {
                    if(hall3.Checked)
                    {
                        serialPort1.Write(">****0!821000");
                        textBox1.AppendText("82 1000\r\n");
                    }
                    if(!hall3.Checked)
                    {
                        serialPort1.Write(">****0!820000");
                        textBox1.AppendText("82 0000\r\n");
                    }
                }

                // This is the last hall flag, under code 83. Step 84 after it has no branch.
                if(toolStripProgressBar1.Value == 83)
                {
                    if(hall4.Checked)
                    {
                        serialPort1.Write(">****0!831000");
                        textBox1.AppendText("83 1000\r\n");
                    }
                    if(!hall4.Checked)
                    {
                        serialPort1.Write(">****0!830000");
                        textBox1.AppendText("83 0000\r\n");
                    }
                }


                // Steps 85 to 87 send the three low-battery alarm check boxes with the usual 0001
                // or 0000 encoding.
                if(toolStripProgressBar1.Value == 85)
                {
                    if(alarm_low_bat_operation.Checked)
                    {
                        serialPort1.Write(">****0!850001");
                        textBox1.AppendText("85 0001\r\n");
                    }
                    if(!alarm_low_bat_operation.Checked)
                    {
                        serialPort1.Write(">****0!850000");
                        textBox1.AppendText("85 0000\r\n");
                    }
                }
                if(toolStripProgressBar1.Value == 86)
                {
                    if(alarm_low_bat_standby.Checked)
                    {
                        serialPort1.Write(">****0!860001");
                        textBox1.AppendText("86 0001\r\n");
                    }
                    if(!alarm_low_bat_standby.Checked)
                    {
                        serialPort1.Write(">****0!860000");
                        textBox1.AppendText("86 0000\r\n");
                    }
                }
                if(toolStripProgressBar1.Value == 87)
                {
                    if(alarm_low_bat_boot.Checked)
                    {
                        serialPort1.Write(">****0!870001");
                        textBox1.AppendText("87 0001\r\n");
                    }
                    if(!alarm_low_bat_boot.Checked)
                    {
                        serialPort1.Write(">****0!870000");
                        textBox1.AppendText("87 0000\r\n");
                    }
                }
                // Steps 88 to 91 send the per-motor current-limit check boxes, numbered m1 to m4
                // in code order.
                if(toolStripProgressBar1.Value == 88)
                {
                    if(a_m1_current_limit.Checked)
                    {
                        serialPort1.Write(">****0!880001");
                        textBox1.AppendText("88 0001\r\n");
                    }
                    if(!a_m1_current_limit.Checked)
                    {
                        serialPort1.Write(">****0!880000");
                        textBox1.AppendText("88 0000\r\n");
                    }
                }
                if(toolStripProgressBar1.Value == 89)
                {
                    if(a_m2_current_limit.Checked)
                    {
                        serialPort1.Write(">****0!890001");
                        textBox1.AppendText("89 0001\r\n");
                    }
                    if(!a_m2_current_limit.Checked)
                    {
                        serialPort1.Write(">****0!890000");
                        textBox1.AppendText("89 0000\r\n");
                    }
                }
                if(toolStripProgressBar1.Value == 90)
                {
                    if(a_m3_current_limit.Checked)
                    {
                        serialPort1.Write(">****0!900001");
                        textBox1.AppendText("90 0001\r\n");
                    }
                    if(!a_m3_current_limit.Checked)
                    {
                        serialPort1.Write(">****0!900000");
                        textBox1.AppendText("90 0000\r\n");
                    }
                }
                if(toolStripProgressBar1.Value == 91)
                {
                    if(a_m4_current_limit.Checked)
                    {
                        serialPort1.Write(">****0!910001");
                        textBox1.AppendText("91 0001\r\n");
                    }
                    if(!a_m4_current_limit.Checked)
                    {
                        serialPort1.Write(">****0!910000");
                        textBox1.AppendText("91 0000\r\n");
                    }
                }
                // Steps 92 to 95 send the per-motor hall-missing check boxes, in the same m1 to m4
                // order as the current limits.
                if(toolStripProgressBar1.Value == 92)
                {
                    if(a_m1_hall_missing.Checked)
                    {
                        serialPort1.Write(">****0!920001");
                        textBox1.AppendText("92 0001\r\n");
                    }
                    if(!a_m1_hall_missing.Checked)
                    {
                        serialPort1.Write(">****0!920000");
                        textBox1.AppendText("92 0000\r\n");
                    }
                }
                if(toolStripProgressBar1.Value == 93)
                {
                    if(a_m2_hall_missing.Checked)
                    {
                        serialPort1.Write(">****0!930001");
                        textBox1.AppendText("93 0001\r\n");
                    }
                    if(!a_m2_hall_missing.Checked)
                    {
                        serialPort1.Write(">****0!930000");
                        textBox1.AppendText("93 0000\r\n");
                    }
                }
                if(toolStripProgressBar1.Value == 94)
                {
                    if(a_m3_hall_missing.Checked)
                    {
                        serialPort1.Write(">****0!940001");
                        textBox1.AppendText("94 0001\r\n");
                    }
                    if(!a_m3_hall_missing.Checked)
                    {
                        serialPort1.Write(">****0!940000");
                        textBox1.AppendText("94 0000\r\n");
                    }
                }
                if(toolStripProgressBar1.Value == 95)
                {
                    if(a_m4_hall_missing.Checked)
                    {
                        serialPort1.Write(">****0!950001");
                        textBox1.AppendText("95 0001\r\n");
                    }
                    if(!a_m4_hall_missing.Checked)
                    {
                        serialPort1.Write(">****0!950000");
                        textBox1.AppendText("95 0000\r\n");
                    }
                }
                // Steps 96 and 97 have no branch. Step 98 sends the a_calibration_failed check
                // box.
                if(toolStripProgressBar1.Value == 98)
                {
                    if(a_calibration_failed.Checked)
                    {
                        serialPort1.Write(">****0!980001");
                        textBox1.AppendText("98 0001\r\n");
                    }
                    if(!a_calibration_failed.Checked)
                    {
                        serialPort1.Write(">****0!980000");
                        textBox1.AppendText("98 0000\r\n");
                    }
                }
                // Step 99 is the last step that sends anything. It always writes a fixed zero
                // value that no control affects. On the next tick the count reaches 100 and the
                // pass ends.
                if(toolStripProgressBar1.Value == 99)
                {
                     serialPort1.Write(">****0!990000");
                     textBox1.AppendText("99 0000\r\n");
                }
            }
            
        }

        /// <summary>
        /// This handler keeps VirtuelOut1 strictly above VirtuelIn1 by raising the out value. For
        /// example, with In at 500 and Out at 400, Out becomes 501. If Out is already above In,
        /// nothing changes.
        /// </summary>
        private void VirtuelMax1_ValueChanged(object sender, EventArgs e)
        {
            // The test "Out < In + 1" accepts Out equal to In + 1, so the smallest allowed gap is
            // exactly one.
            if(VirtuelOut1.Value < VirtuelIn1.Value + 1) VirtuelOut1.Value = VirtuelIn1.Value + 1;
        }

        /// <summary>
        /// This handler repairs the same rule from the other side by lowering VirtuelIn1. For
        /// example, with Out at 400 and In at 500, In becomes 399.
        /// </summary>
        private void VirtuelMin1_ValueChanged(object sender, EventArgs e)
        {
            // The test holds when Out − 1 < In. The repair sets In to exactly Out − 1, leaving the
            // minimum gap of one.
            if(VirtuelOut1.Value-1 < VirtuelIn1.Value) VirtuelIn1.Value = VirtuelOut1.Value-1;
        }

        /// <summary>
        /// This is the raising handler for pair 2. It pushes VirtuelOut2 up to VirtuelIn2 + 1 when
        /// the out value is not above the in value.
        /// </summary>
        private void VirtuelMax2_ValueChanged(object sender, EventArgs e)
        {
            if(VirtuelOut2.Value < VirtuelIn2.Value + 1) VirtuelOut2.Value = VirtuelIn2.Value + 1;
        }

        /// <summary>
        /// This is the lowering handler for pair 2. It pulls VirtuelIn2 down to VirtuelOut2 − 1
        /// when the in value is not below the out value.
        /// </summary>
        private void VirtuelMin2_ValueChanged(object sender, EventArgs e)
        {
            if(VirtuelOut2.Value-1 < VirtuelIn2.Value) VirtuelIn2.Value = VirtuelOut2.Value-1;
        }

        /// <summary>
        /// This is the raising handler for pair 3. For example, In 200 and Out 200 gives Out 201.
        /// </summary>
        private void VirtuelMax3_ValueChanged(object sender, EventArgs e)
        {
            if(VirtuelOut3.Value < VirtuelIn3.Value + 1) VirtuelOut3.Value = VirtuelIn3.Value + 1;
        }

        /// <summary>
        /// This is the lowering handler for pair 3. For example, In 200 and Out 200 gives In 199.
        /// </summary>
        private void VirtuelMin3_ValueChanged(object sender, EventArgs e)
        {
            if(VirtuelOut3.Value-1 < VirtuelIn3.Value) VirtuelIn3.Value = VirtuelOut3.Value-1;
        }

        /// <summary>
        /// This is the raising handler for pair 4. It uses the same rule as the other pairs, so the
        /// values sent at steps 34 and 38 keep Out above In.
        /// </summary>
        private void VirtuelMax4_ValueChanged(object sender, EventArgs e)
        {
            if(VirtuelOut4.Value < VirtuelIn4.Value + 1) VirtuelOut4.Value = VirtuelIn4.Value + 1;
        }

        /// <summary>
        /// This is the lowering handler for pair 4. It sets VirtuelIn4 to VirtuelOut4 − 1 when the
        /// two values are too close or inverted.
        /// </summary>
        private void VirtuelMin4_ValueChanged(object sender, EventArgs e)
        {
            if(VirtuelOut4.Value-1 < VirtuelIn4.Value) VirtuelIn4.Value = VirtuelOut4.Value-1;
        }

    }
}
