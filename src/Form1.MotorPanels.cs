/*
 * Holds the event handlers behind a configuration window for four motor channels, numbered 1 to 4.
 * A hall checkbox per channel switches that channel's dependent controls on or off. Copy buttons
 * clone a whole channel's settings into a neighbouring channel. The Save menu writes every setting
 * to a text file of tagged lines framed by STX and ETX. Another menu item closes the serial link
 * and starts an external loader program. A one-shot timer clears the DoNotUpdate flag. Three
 * battery thresholds are clamped so that power-down < warn < boot.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;


namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs whenever hall1.Checked changes, including when a copy handler assigns hall1.Checked
        /// a different value. Checking enables channel 1's sync, virtual, position and calibration
        /// controls. Unchecking disables them. The two if blocks test opposite conditions, so
        /// exactly one of them runs.
        /// </summary>
        private void hall1_CheckedChanged(object sender, EventArgs e)
        {
            if (hall1.Checked)
            {
                SyncGroup1.Enabled = true;
                VirtuelOut1.Enabled = true;
                VirtuelIn1.Enabled = true;
                Position1.Enabled = true;
                CalibSpeed1.Enabled = true;
                CalibCurrent1.Enabled = true;
                // Turning the hall input on also ticks the channel's current-limit alarm and
                // unlocks its hall-missing alarm. So a saved file will then carry "<88 0001"
                // unless the user unticks it afterwards.
                a_m1_current_limit.Checked = true;
                a_m1_hall_missing.Enabled = true;

                // Calls the ButtonOut1 value-changed handler directly, forwarding this event's
                // sender and args. That handler's logic therefore runs against the now-enabled
                // controls without the value having to change.
                ButtonOut1_ValueChanged(sender, e);
               
                
            }
            if (!hall1.Checked)
            {
                SyncGroup1.Enabled = false;
                VirtuelOut1.Enabled = false;
                VirtuelIn1.Enabled = false;
                Position1.Enabled = false;
                CalibSpeed1.Enabled = false;
                CalibCurrent1.Enabled = false;
                // The current-limit alarm is forced off, but the hall-missing box below is only
                // disabled. Its Checked state is kept, so it is still written as "<92 0001" if it
                // was ticked.
                a_m1_current_limit.Checked = false;
                a_m1_hall_missing.Enabled = false;
            }
        }

        /// <summary>
        /// Same switching as hall1_CheckedChanged for channel 2. On checking, it also re-runs both
        /// the ButtonOut2 and ButtonIn2 value-changed handlers.
        /// </summary>
        private void hall2_CheckedChanged(object sender, EventArgs e)
        {
            if (hall2.Checked)
            {
                SyncGroup2.Enabled = true;
                VirtuelOut2.Enabled = true;
                VirtuelIn2.Enabled = true;
                Position2.Enabled = true;
                CalibSpeed2.Enabled = true;
                CalibCurrent2.Enabled = true;
                a_m2_current_limit.Checked = true;
                a_m2_hall_missing.Enabled = true;

                // Both handlers run only when the box becomes checked. The unchecked branch calls
                // neither.
                ButtonOut2_ValueChanged(sender, e);
                ButtonIn2_ValueChanged(sender, e);

            }
            if (!hall2.Checked)
            {
                SyncGroup2.Enabled = false;
                VirtuelOut2.Enabled = false;
                VirtuelIn2.Enabled = false;
                Position2.Enabled = false;
                CalibSpeed2.Enabled = false;
                CalibCurrent2.Enabled = false;
                a_m2_current_limit.Checked = false;
                a_m2_hall_missing.Enabled = false;
            }
        }

        /// <summary>
        /// Channel 3 counterpart of the hall handlers. It re-runs the ButtonOut3 and ButtonIn3
        /// handlers on checking.
        /// </summary>
        private void hall3_CheckedChanged(object sender, EventArgs e)
        {
            if (hall3.Checked)
            {
                SyncGroup3.Enabled = true;
                VirtuelOut3.Enabled = true;
                VirtuelIn3.Enabled = true;
                Position3.Enabled = true;
                CalibSpeed3.Enabled = true;
                CalibCurrent3.Enabled = true;
                a_m3_current_limit.Checked = true;
                a_m3_hall_missing.Enabled = true;

                ButtonOut3_ValueChanged(sender, e);
                ButtonIn3_ValueChanged(sender, e);


            }
            if (!hall3.Checked)
            {
                SyncGroup3.Enabled = false;
                VirtuelOut3.Enabled = false;
                VirtuelIn3.Enabled = false;
                Position3.Enabled = false;
                CalibSpeed3.Enabled = false;
                CalibCurrent3.Enabled = false;
                a_m3_current_limit.Checked = false;
                a_m3_hall_missing.Enabled = false;

            }
        }

        /// <summary>
        /// Channel 4 counterpart of the hall handlers. It re-runs the ButtonOut4 and ButtonIn4
        /// handlers on checking.
        /// </summary>
        private void hall4_CheckedChanged(object sender, EventArgs e)
        {
            if (hall4.Checked)
            {
                SyncGroup4.Enabled = true;
                VirtuelOut4.Enabled = true;
                VirtuelIn4.Enabled = true;
                Position4.Enabled = true;
                CalibSpeed4.Enabled = true;
                CalibCurrent4.Enabled = true;
                a_m4_current_limit.Checked = true;
                a_m4_hall_missing.Enabled = true;

                ButtonOut4_ValueChanged(sender, e);
                ButtonIn4_ValueChanged(sender, e);


            }
            if (!hall4.Checked)
            {
                SyncGroup4.Enabled = false;
                VirtuelOut4.Enabled = false;
                VirtuelIn4.Enabled = false;
                Position4.Enabled = false;
                CalibSpeed4.Enabled = false;
                CalibCurrent4.Enabled = false;
                a_m4_current_limit.Checked = false;
                a_m4_hall_missing.Enabled = false;
            }
        }

        /// <summary>
        /// Copies every per-channel setting from channel 1 to channel 2. The ramp boxes are copied
        /// as Text, and everything else as Value or Checked. Settings outside this list, such as
        /// group deviations, battery levels and alarm boxes, are untouched.
        /// </summary>
        private void copy1_2_Click(object sender, EventArgs e)
        {
            ButtonOut2.Value = ButtonOut1.Value;
            ButtonIn2.Value = ButtonIn1.Value;
            RampDec2.Text = RampDec1.Text;
            RampAcc2.Text = RampAcc1.Text;
            VirtuelIn2.Value = VirtuelIn1.Value;
            VirtuelOut2.Value = VirtuelOut1.Value;
            MaxCurrentIn2.Value = MaxCurrentIn1.Value;
            MaxCurrentOut2.Value = MaxCurrentOut1.Value;
            SpeedIn2.Value = SpeedIn1.Value;
            SpeedOut2.Value = SpeedOut1.Value;
            // The button values are assigned before the hall state. So if hall2 flips to checked,
            // hall2_CheckedChanged re-runs the ButtonOut2/ButtonIn2 handlers with the values just
            // copied. If hall1 and hall2 already match, no CheckedChanged event fires, and channel
            // 2's current-limit alarm keeps its own state.
            hall2.Checked = hall1.Checked;
            SyncGroup2.Value = SyncGroup1.Value;
            CalibSpeed2.Value = CalibSpeed1.Value;
            CalibCurrent2.Value = CalibCurrent1.Value;
            ButtonOut2_.Value = ButtonOut1_.Value;
            ButtonIn2_.Value = ButtonIn1_.Value;
        }

        /// <summary>
        /// Copies channel 2's settings into channel 3, with the same fields and order as
        /// copy1_2_Click.
        /// </summary>
        private void copy2_3_Click(object sender, EventArgs e)
        {
            ButtonOut3.Value = ButtonOut2.Value;
            ButtonIn3.Value = ButtonIn2.Value;
            RampDec3.Text = RampDec2.Text;
            RampAcc3.Text = RampAcc2.Text;
            VirtuelIn3.Value = VirtuelIn2.Value;
            VirtuelOut3.Value = VirtuelOut2.Value;
            MaxCurrentIn3.Value = MaxCurrentIn2.Value;
            MaxCurrentOut3.Value = MaxCurrentOut2.Value;
            SpeedIn3.Value = SpeedIn2.Value;
            SpeedOut3.Value = SpeedOut2.Value;
            hall3.Checked = hall2.Checked;
            SyncGroup3.Value = SyncGroup2.Value;
            CalibSpeed3.Value = CalibSpeed2.Value;
            CalibCurrent3.Value = CalibCurrent2.Value;
            ButtonOut3_.Value = ButtonOut2_.Value;
            ButtonIn3_.Value = ButtonIn2_.Value;


        }

        /// <summary>
        /// Copies channel 2 back into channel 1. Assigning hall1.Checked can trigger
        /// hall1_CheckedChanged.
        /// </summary>
        private void copy2_1_Click(object sender, EventArgs e)
        {
            ButtonOut1.Value = ButtonOut2.Value;
            ButtonIn1.Value = ButtonIn2.Value;
            RampDec1.Text = RampDec2.Text;
            RampAcc1.Text = RampAcc2.Text;
            VirtuelIn1.Value = VirtuelIn2.Value;
            VirtuelOut1.Value = VirtuelOut2.Value;
            MaxCurrentIn1.Value = MaxCurrentIn2.Value;
            MaxCurrentOut1.Value = MaxCurrentOut2.Value;
            SpeedIn1.Value = SpeedIn2.Value;
            SpeedOut1.Value = SpeedOut2.Value;
            hall1.Checked = hall2.Checked;
            SyncGroup1.Value = SyncGroup2.Value;
            CalibSpeed1.Value = CalibSpeed2.Value;
            CalibCurrent1.Value = CalibCurrent2.Value;
            ButtonOut1_.Value = ButtonOut2_.Value;
            ButtonIn1_.Value = ButtonIn2_.Value;
        }

        /// <summary>
        /// Copies channel 3 into channel 2, field for field like the other copy handlers.
        /// </summary>
        private void copy3_2_Click(object sender, EventArgs e)
        {
            ButtonOut2.Value = ButtonOut3.Value;
            ButtonIn2.Value = ButtonIn3.Value;
            RampDec2.Text = RampDec3.Text;
            RampAcc2.Text = RampAcc3.Text;
            VirtuelIn2.Value = VirtuelIn3.Value;
            VirtuelOut2.Value = VirtuelOut3.Value;
            MaxCurrentIn2.Value = MaxCurrentIn3.Value;
            MaxCurrentOut2.Value = MaxCurrentOut3.Value;
            SpeedIn2.Value = SpeedIn3.Value;
            SpeedOut2.Value = SpeedOut3.Value;
            hall2.Checked = hall3.Checked;
            SyncGroup2.Value = SyncGroup3.Value;
            CalibSpeed2.Value = CalibSpeed3.Value;
            CalibCurrent2.Value = CalibCurrent3.Value;
            ButtonOut2_.Value = ButtonOut3_.Value;
            ButtonIn2_.Value = ButtonIn3_.Value;
        }

        /// <summary>
        /// Copies channel 3 into channel 4. A change to hall4 re-runs channel 4's button handlers
        /// through hall4_CheckedChanged.
        /// </summary>
        private void copy3_4_Click(object sender, EventArgs e)
        {
            ButtonOut4.Value = ButtonOut3.Value;
            ButtonIn4.Value = ButtonIn3.Value;
            RampDec4.Text = RampDec3.Text;
            RampAcc4.Text = RampAcc3.Text;
            VirtuelIn4.Value = VirtuelIn3.Value;
            VirtuelOut4.Value = VirtuelOut3.Value;
            MaxCurrentIn4.Value = MaxCurrentIn3.Value;
            MaxCurrentOut4.Value = MaxCurrentOut3.Value;
            SpeedIn4.Value = SpeedIn3.Value;
            SpeedOut4.Value = SpeedOut3.Value;
            hall4.Checked = hall3.Checked;
            SyncGroup4.Value = SyncGroup3.Value;
            CalibSpeed4.Value = CalibSpeed3.Value;
            CalibCurrent4.Value = CalibCurrent3.Value;
            ButtonOut4_.Value = ButtonOut3_.Value;
            ButtonIn4_.Value = ButtonIn3_.Value;
        }

        /// <summary>
        /// Copies channel 4 into channel 3.
        /// </summary>
        private void copy4_3_Click(object sender, EventArgs e)
        {
            ButtonOut3.Value = ButtonOut4.Value;
            ButtonIn3.Value = ButtonIn4.Value;
            RampDec3.Text = RampDec4.Text;
            RampAcc3.Text = RampAcc4.Text;
            VirtuelIn3.Value = VirtuelIn4.Value;
            VirtuelOut3.Value = VirtuelOut4.Value;
            MaxCurrentIn3.Value = MaxCurrentIn4.Value;
            MaxCurrentOut3.Value = MaxCurrentOut4.Value;
            SpeedIn3.Value = SpeedIn4.Value;
            SpeedOut3.Value = SpeedOut4.Value;
            hall3.Checked = hall4.Checked;
            SyncGroup3.Value = SyncGroup4.Value;
            CalibSpeed3.Value = CalibSpeed4.Value;
            CalibCurrent3.Value = CalibCurrent4.Value;
            ButtonOut3_.Value = ButtonOut4_.Value;
            ButtonIn3_.Value = ButtonIn4_.Value;
        }

        /// <summary>
        /// Copies channel 1 straight into channel 4, skipping the middle channels.
        /// </summary>
        private void copy1_4_Click(object sender, EventArgs e)
        {
            ButtonOut4.Value = ButtonOut1.Value;
            ButtonIn4.Value = ButtonIn1.Value;
            RampDec4.Text = RampDec1.Text;
            RampAcc4.Text = RampAcc1.Text;
            VirtuelIn4.Value = VirtuelIn1.Value;
            VirtuelOut4.Value = VirtuelOut1.Value;
            MaxCurrentIn4.Value = MaxCurrentIn1.Value;
            MaxCurrentOut4.Value = MaxCurrentOut1.Value;
            SpeedIn4.Value = SpeedIn1.Value;
            SpeedOut4.Value = SpeedOut1.Value;
            hall4.Checked = hall1.Checked;
            SyncGroup4.Value = SyncGroup1.Value;
            CalibSpeed4.Value = CalibSpeed1.Value;
            CalibCurrent4.Value = CalibCurrent1.Value;
            ButtonOut4_.Value = ButtonOut1_.Value;
            ButtonIn4_.Value = ButtonIn1_.Value;
        }

        /// <summary>
        /// Copies channel 4 straight into channel 1.
        /// </summary>
        private void copy4_1_Click(object sender, EventArgs e)
        {
            ButtonOut1.Value = ButtonOut4.Value;
            ButtonIn1.Value = ButtonIn4.Value;
            RampDec1.Text = RampDec4.Text;
            RampAcc1.Text = RampAcc4.Text;
            VirtuelIn1.Value = VirtuelIn4.Value;
            VirtuelOut1.Value = VirtuelOut4.Value;
            MaxCurrentIn1.Value = MaxCurrentIn4.Value;
            MaxCurrentOut1.Value = MaxCurrentOut4.Value;
            SpeedIn1.Value = SpeedIn4.Value;
            SpeedOut1.Value = SpeedOut4.Value;
            hall1.Checked = hall4.Checked;
            SyncGroup1.Value = SyncGroup4.Value;
            CalibSpeed1.Value = CalibSpeed4.Value;
            CalibCurrent1.Value = CalibCurrent4.Value;
            ButtonOut1_.Value = ButtonOut4_.Value;
            ButtonIn1_.Value = ButtonIn4_.Value;
        }

        #region menuitems

        /// <summary>
        /// Asks for a target file and writes the configuration as text lines. Each line is "&lt;",
        /// a two-character key, a space and a value. The file opens with "STX" and closes with
        /// "ETX". Nothing is written if the dialog is cancelled.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog SFD = new SaveFileDialog();
            SFD.Filter = "C4 Config Files |*.c4a";
            SFD.Title = "Save C4 Configuration Files";
            SFD.InitialDirectory = @"C:\\";
            if (SFD.ShowDialog() == DialogResult.OK)
            {
                // The chosen path is kept in the strfilename field, so it stays available after
                // this handler returns.
                strfilename = SFD.FileName;
                // WriteAllText creates or truncates the file. Every later line is appended, so a
                // stale file's old contents never survive.
                File.WriteAllText(strfilename, "STX\r\n");
                // DateTime.Now is turned into text with the current culture's format, so this
                // line's layout depends on the machine's regional settings.
                File.AppendAllText(strfilename, "<0A " + DateTime.Now + "\r\n");
                File.AppendAllText(strfilename, "<0B " + firmware.Text + "\r\n");
                // Numeric values are zero-padded to four digits: a value of 37 becomes "<01 0037".
                // The "0000" format only pads and never cuts, so 12345 stays "12345".
                File.AppendAllText(strfilename, "<01 " + ButtonOut1.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<02 " + ButtonIn1.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<04 " + ButtonOut2.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<05 " + ButtonIn2.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<07 " + ButtonOut3.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<08 " + ButtonIn3.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<10 " + ButtonOut4.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<11 " + ButtonIn4.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<12 " + CalibSpeed1.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<13 " + CalibSpeed2.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<14 " + CalibSpeed3.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<15 " + CalibSpeed4.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<16 " + ButtonOut1_.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<17 " + ButtonIn1_.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<18 " + ButtonOut2_.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<19 " + ButtonIn2_.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<20 " + ButtonOut3_.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<21 " + ButtonIn3_.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<22 " + ButtonOut4_.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<23 " + ButtonIn4_.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<24 " + SyncGroup1.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<25 " + SyncGroup2.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<26 " + SyncGroup3.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<27 " + SyncGroup4.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<28 " + maxGroupDeviation1.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<29 " + maxGroupDeviation2.Value.ToString("0000") + "\r\n");
                // The virtual in/out values use five-digit padding, so 250 is written as "<31
                // 00250".
                File.AppendAllText(strfilename, "<31 " + VirtuelIn1.Value.ToString("00000") + "\r\n");
                File.AppendAllText(strfilename, "<32 " + VirtuelIn2.Value.ToString("00000") + "\r\n");
                File.AppendAllText(strfilename, "<33 " + VirtuelIn3.Value.ToString("00000") + "\r\n");
                File.AppendAllText(strfilename, "<34 " + VirtuelIn4.Value.ToString("00000") + "\r\n");
                File.AppendAllText(strfilename, "<35 " + VirtuelOut1.Value.ToString("00000") + "\r\n");
                File.AppendAllText(strfilename, "<36 " + VirtuelOut2.Value.ToString("00000") + "\r\n");
                File.AppendAllText(strfilename, "<37 " + VirtuelOut3.Value.ToString("00000") + "\r\n");
                File.AppendAllText(strfilename, "<38 " + VirtuelOut4.Value.ToString("00000") + "\r\n");
                File.AppendAllText(strfilename, "<40 " + MaxCurrentIn1.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<41 " + MaxCurrentIn2.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<42 " + MaxCurrentIn3.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<43 " + MaxCurrentIn4.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<44 " + MaxCurrentOut1.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<45 " + MaxCurrentOut2.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<46 " + MaxCurrentOut3.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<47 " + MaxCurrentOut4.Value.ToString("0000") + "\r\n");
                // Key <49 records how many channel panels are shown. Both group boxes hidden
                // writes "0002" and both visible writes "0004". If only one is visible, neither
                // condition holds and no <49 line appears.
                if (!groupBox3.Visible && !groupBox4.Visible) File.AppendAllText(strfilename, "<49 0002\r\n");
                if (groupBox3.Visible && groupBox4.Visible) File.AppendAllText(strfilename, "<49 0004\r\n");
                File.AppendAllText(strfilename, "<51 " + SpeedIn1.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<52 " + SpeedIn2.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<53 " + SpeedIn3.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<54 " + SpeedIn4.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<55 " + SpeedOut1.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<56 " + SpeedOut2.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<57 " + SpeedOut3.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<58 " + SpeedOut4.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<60 " + maxTotalCurrent.Value.ToString("0000") + "\r\n");
                // Ramp settings are written as the raw combo or text box text, with no padding or
                // validation.
                File.AppendAllText(strfilename, "<61 " + RampAcc1.Text + "\r\n");
                File.AppendAllText(strfilename, "<62 " + RampAcc2.Text + "\r\n");
                File.AppendAllText(strfilename, "<63 " + RampAcc3.Text + "\r\n");
                File.AppendAllText(strfilename, "<64 " + RampAcc4.Text + "\r\n");
                File.AppendAllText(strfilename, "<65 " + RampDec1.Text + "\r\n");
                File.AppendAllText(strfilename, "<66 " + RampDec2.Text + "\r\n");
                File.AppendAllText(strfilename, "<67 " + RampDec3.Text + "\r\n");
                File.AppendAllText(strfilename, "<68 " + RampDec4.Text + "\r\n");
                File.AppendAllText(strfilename, "<70 " + batLevelPowerDown.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<71 " + batLevelWarn.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<72 " + batLevelBoot.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<73 " + CalibCurrent1.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<74 " + CalibCurrent2.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<75 " + CalibCurrent3.Value.ToString("0000") + "\r\n");
                File.AppendAllText(strfilename, "<76 " + CalibCurrent4.Value.ToString("0000") + "\r\n");
                // Key <77 is written only when the PWM text is exactly "60", "250", "1K" or "8K".
                // Any other text leaves the line out entirely.
                if (pwm_frequency.Text == "60") File.AppendAllText(strfilename, "<77 " + pwm_frequency.Text + "\r\n");
                if (pwm_frequency.Text == "250") File.AppendAllText(strfilename, "<77 " + pwm_frequency.Text + "\r\n");
                if (pwm_frequency.Text == "1K") File.AppendAllText(strfilename, "<77 " + pwm_frequency.Text + "\r\n");
                if (pwm_frequency.Text == "8K") File.AppendAllText(strfilename, "<77 " + pwm_frequency.Text + "\r\n");

                // Checkbox settings become flags: ticked writes "0001" and unticked writes "0000".
                if (a_total_current.Checked) File.AppendAllText(strfilename, "<78 0001\r\n");
                else File.AppendAllText(strfilename, "<78 0000\r\n");
                if (a_calibration_required.Checked) File.AppendAllText(strfilename, "<79 0001\r\n");
                else File.AppendAllText(strfilename, "<79 0000\r\n");
                if (a_calibration_required.Checked) File.AppendAllText(strfilename, "<79 0001\r\n");
                else File.AppendAllText(strfilename, "<79 0000\r\n");
                // Hall states for channels 1 to 4 go to keys <80 to <83, in channel order.
                if (hall1.Checked) File.AppendAllText(strfilename, "<80 0001\r\n");
                else File.AppendAllText(strfilename, "<80 0000\r\n");
                if (hall2.Checked) File.AppendAllText(strfilename, "<81 0001\r\n");
                else File.AppendAllText(strfilename, "<81 0000\r\n");
                if (hall3.Checked) File.AppendAllText(strfilename, "<82 0001\r\n");
                else File.AppendAllText(strfilename, "<82 0000\r\n");
                if (hall4.Checked) File.AppendAllText(strfilename, "<83 0001\r\n");
                else File.AppendAllText(strfilename, "<83 0000\r\n");
                if (alarm_low_bat_operation.Checked) File.AppendAllText(strfilename, "<85 0001\r\n");
                else File.AppendAllText(strfilename, "<85 0000\r\n");
                if (alarm_low_bat_standby.Checked) File.AppendAllText(strfilename, "<86 0001\r\n");
                else File.AppendAllText(strfilename, "<86 0000\r\n");
                if (alarm_low_bat_boot.Checked) File.AppendAllText(strfilename, "<87 0001\r\n");
                else File.AppendAllText(strfilename, "<87 0000\r\n");
                // Per-channel current-limit alarms use keys <88 to <91. These boxes are also set
                // as a side effect of the hall handlers above.
                if (a_m1_current_limit.Checked) File.AppendAllText(strfilename, "<88 0001\r\n");
                else File.AppendAllText(strfilename, "<88 0000\r\n");
                if (a_m2_current_limit.Checked) File.AppendAllText(strfilename, "<89 0001\r\n");
                else File.AppendAllText(strfilename, "<89 0000\r\n");
                if (a_m3_current_limit.Checked) File.AppendAllText(strfilename, "<90 0001\r\n");
                else File.AppendAllText(strfilename, "<90 0000\r\n");
                if (a_m4_current_limit.Checked) File.AppendAllText(strfilename, "<91 0001\r\n");
                else File.AppendAllText(strfilename, "<91 0000\r\n");
                // Hall-missing alarm flags for channels 1 to 4 are saved as keys <92 to <95.
                if (a_m1_hall_missing.Checked) File.AppendAllText(strfilename, "<92 0001\r\n");
                else File.AppendAllText(strfilename, "<92 0000\r\n");
                if (a_m2_hall_missing.Checked) File.AppendAllText(strfilename, "<93 0001\r\n");
                else File.AppendAllText(strfilename, "<93 0000\r\n");
                if (a_m3_hall_missing.Checked) File.AppendAllText(strfilename, "<94 0001\r\n");
                else File.AppendAllText(strfilename, "<94 0000\r\n");
                if (a_m4_hall_missing.Checked) File.AppendAllText(strfilename, "<95 0001\r\n");
                else File.AppendAllText(strfilename, "<95 0000\r\n");
                if (a_calibration_failed.Checked) File.AppendAllText(strfilename, "<98 0001\r\n");
                else File.AppendAllText(strfilename, "<98 0000\r\n");
                // The closing marker is appended last, after every setting line.
                File.AppendAllText(strfilename, "ETX\r\n");
            }
        }

        /// <summary>
        /// Closes the serial connection if it is open, then tries to launch an external loader from
        /// a fixed install path. The port stays closed even if the launch fails.
        /// </summary>
        private void openBootloaderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                serialPort1.Close();
                // Resets the menu caption so the connect item matches the closed port.
                connectToolStripMenuItem.Text = "Connect";
            }

            Process myProcess = new Process();
            myProcess.StartInfo.FileName = "C:\\Program Files (x86)\\C4 Configurator\\Firmwareloader.exe";
            // Any exception from Start, such as a missing file, is caught and reported as
            // "Bootloader not found". The handler itself never throws here.
            try
            {
                myProcess.Start();
            }
            catch
            {
                MessageBox.Show("Bootloader not found");
            }
        }
        #endregion
        /// <summary>
        /// Acts as a one-shot delay: disabling the timer inside its own tick means it fires once
        /// per start, and then DoNotUpdate is cleared.
        /// </summary>
        private void ReadWaitTimer_Tick(object sender, EventArgs e)
        {
            ReadWaitTimer.Enabled = false;
            DoNotUpdate = false;
        }
        /// <summary>
        /// Keeps the power-down level at least one step below the warning level. With Warn at 20,
        /// entering 25 snaps back to 19. The reassignment raises this event again, but the second
        /// pass finds 19 ≤ 19 and stops.
        /// </summary>
        private void batLevelPowerDown_ValueChanged(object sender, EventArgs e)
        {
            if (batLevelPowerDown.Value > batLevelWarn.Value - 1)
                batLevelPowerDown.Value = batLevelWarn.Value - 1;
        }

        /// <summary>
        /// Keeps the warning level strictly between power-down and boot. With PowerDown 10 and Boot
        /// 30, entering 35 becomes 29 and entering 5 becomes 11. Only the edited control moves; the
        /// neighbours are never pushed.
        /// </summary>
        private void batLevelWarn_ValueChanged(object sender, EventArgs e)
        {
            if (batLevelWarn.Value > batLevelBoot.Value - 1)
                batLevelWarn.Value = batLevelBoot.Value - 1;
            else if (batLevelWarn.Value < batLevelPowerDown.Value + 1)
                batLevelWarn.Value = batLevelPowerDown.Value + 1;
        }

        /// <summary>
        /// Keeps the boot level at least one step above the warning level. With Warn at 20,
        /// entering 15 becomes 21.
        /// </summary>
        private void batLevelBoot_ValueChanged(object sender, EventArgs e)
        {
            if (batLevelBoot.Value < batLevelWarn.Value + 1)
                batLevelBoot.Value = batLevelWarn.Value + 1;
        }

    }
}
