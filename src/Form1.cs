/*
 * Reads dot-separated text lines from a serial port and shows their contents on this form's
 * controls. On .NET the port's DataReceived event drives serialPort1_DataReceived. Under Mono a 20
 * ms UI timer calls the same handler. Either way the handler reads every complete line while bytes
 * are waiting and passes each one to RecievedData. RecievedData moves itself onto the UI thread
 * with Invoke, optionally echoes the line to a log box, and splits it on '.'. It then tests the
 * line against a long series of independent marker checks, each paired with an exact field count,
 * and a matching block parses fields into labels, checkboxes and value controls for the device,
 * for each of four motors and for alarms. The firmware revision taken from a ">S" line is kept in
 * a field and gates the hall-missing alarm controls, so a ">M0nB" line handled before any ">S"
 * line sees revision 0 and leaves that alarm disabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Has the same signature as RecievedData, so Invoke can re-enter that method on the UI
        /// thread with the received line as its single argument.
        /// </summary>
        private delegate void dataRecived(string s);

        /// <summary>
        /// Field count of the line being handled, set from each split before the marker checks run.
        /// Every marker block below also tests this count, which keeps markers that share a prefix
        /// apart: a seven-field "&gt;Sm1" line contains "&gt;S" but can't run the eight-field
        /// "&gt;S" block.
        /// </summary>
        private int PartCnt;
        /// <summary>
        /// Revision parsed from the last eight-field "&gt;S" line. It stays 0 until one arrives, so
        /// every comparison with 660 treats the device as below that revision until then.
        /// </summary>
        private int firmwareRevision;
        /// <summary>
        /// Set to false at the end of every two-field "&gt;Mfr" line, whatever frequency code that
        /// line carried.
        /// </summary>
        private bool DoNotUpdate;
        private string strfilename;

        /// <summary>
        /// InitializeComponent runs first because the combo box, the serial port and the components
        /// container used below are all created there.
        /// </summary>
        public Form1()
        {
            this.InitializeComponent();
            // The port list is a snapshot of the names present when the form is built; the
            // constructor doesn't refresh it later.
            this.toolStripComboBox1.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            // Mono never raises DataReceived, so there a timer reads the port itself. Nor does it
            // raise the port list's Click, so there opening the list stands for it.
            if (Type.GetType("Mono.Runtime") != null)
            {
                this.toolStripComboBox1.DropDown += new EventHandler(this.toolStripComboBox1_Click);
                // Created inside the form's components container, so it is disposed together with
                // the form. As a Windows Forms timer it ticks on the UI thread, so on this path
                // RecievedData finds InvokeRequired false and updates controls directly.
                Timer readTimer = new Timer(this.components);
                // Polls every 20 ms; each tick drains every line that is complete at that moment.
                readTimer.Interval = 20;
                // Passes null event args, which serialPort1_DataReceived never reads.
                readTimer.Tick += new EventHandler((sender, e) => this.serialPort1_DataReceived(sender, null));
                // Starts polling at once, even before any port is opened; while the port is closed
                // the handler's loop condition fails and it returns immediately.
                readTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Drains the port. It keeps reading whole lines as long as the port is open and bytes are
        /// buffered, and hands each one, stripped of trailing carriage returns, to RecievedData.
        /// ReadLine waits until the port's line terminator arrives, so a partial line at the end of
        /// the buffer holds this loop until the rest comes in or the port's read timeout elapses.
        /// </summary>
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // IsOpen is checked before BytesToRead and again on every pass, so a port closed
            // between two lines ends the loop instead of being read.
            while (this.serialPort1.IsOpen && (this.serialPort1.BytesToRead > 0))
            {
                // TrimEnd removes every trailing '\r', so a line such as
                // ">M1.250.300.40.1200.15.0\r" arrives without it and its last field parses as a
                // plain number.
                this.RecievedData(this.serialPort1.ReadLine().TrimEnd('\r'));
            }
        }

        /// <summary>
        /// Dispatches one received line to the form's controls. Each marker test below is a
        /// separate if, not an else-if, so a line runs every block whose marker it contains and
        /// whose field count matches. Contains also means a marker may sit anywhere in the line,
        /// with field 0 holding the marker and whatever precedes it.
        /// </summary>
        private void RecievedData(string s)
        {
            // On the DataReceived path this runs on the serial port's worker thread. Controls must
            // be touched on the thread that created them, so the call is re-posted through Invoke
            // and this invocation ends.
            if (this.InvokeRequired)
            {
                // Invoke is synchronous, so the reading loop waits until the UI thread has handled
                // this line before reading the next. Lines are therefore applied in arrival order.
                this.Invoke(new dataRecived(this.RecievedData), new object[] { s });
                return;
            }
            string[] parts = s.Split(new char[] { '.' });
            this.PartCnt = parts.Length;
            // When the log checkbox is ticked, the trimmed line is appended with a CRLF, whether
            // or not any marker below matches it.
            if (this.checkBox1.Checked)
            {
                this.textBox1.AppendText(s + "\r\n");
            }
            if (parts.Length != 0)
            {
                // Eight-field ">S" line: revision in field 1, field 2 shown after "Boot CNT", a
                // raw voltage in field 3, and four settings in fields 4 to 7.
                if (s.Contains(">S") && (this.PartCnt == 8))
                {
                    // Stays 0 when field 3 isn't a number, so the voltage label then reads "0.00
                    // V".
                    float result = 0f;
                    // Reads the first three characters of field 1 with int.Parse, so field 1 needs
                    // at least three characters and they must form a number or the call throws;
                    // for example, "661" gives revision 661.
                    this.firmwareRevision = int.Parse(parts[1].Substring(0, 3));
                    this.firmware.Text = "C4 FW Rev : " + this.firmwareRevision.ToString();
                    // The two revision tests are complementary, so on each ">S" line exactly one
                    // of them runs and every control in the list ends up enabled or disabled
                    // together.
                    if (this.firmwareRevision < 660)
                    {
                        this.label22.Enabled = false;
                        this.pwm_frequency.Enabled = false;
                        this.liveDataToolStripMenuItem.Enabled = false;
                        this.alarm_low_bat_boot.Enabled = false;
                        this.alarm_low_bat_standby.Enabled = false;
                        this.alarm_low_bat_operation.Enabled = false;
                        this.a_calibration_failed.Enabled = false;
                        this.a_calibration_required.Enabled = false;
                        this.a_total_current.Enabled = false;
                        this.a_m1_current_limit.Enabled = false;
                        this.a_m1_hall_missing.Enabled = false;
                        this.a_m2_current_limit.Enabled = false;
                        this.a_m2_hall_missing.Enabled = false;
                        this.a_m3_current_limit.Enabled = false;
                        this.a_m3_hall_missing.Enabled = false;
                        this.a_m4_current_limit.Enabled = false;
                        this.a_m4_hall_missing.Enabled = false;
                        this.clearAlarmsToolStripMenuItem.Enabled = false;
                    }
                    // Revision 660 and above switches the same set of controls back on, so a later
                    // ">S" line with a higher revision undoes a lowering made by an earlier one.
                    if (this.firmwareRevision >= 660)
                    {
                        this.label22.Enabled = true;
                        this.pwm_frequency.Enabled = true;
                        this.liveDataToolStripMenuItem.Enabled = true;
                        this.alarm_low_bat_boot.Enabled = true;
                        this.alarm_low_bat_standby.Enabled = true;
                        this.alarm_low_bat_operation.Enabled = true;
                        this.a_calibration_failed.Enabled = true;
                        this.a_calibration_required.Enabled = true;
                        this.a_total_current.Enabled = true;
                        this.a_m1_current_limit.Enabled = true;
                        this.a_m1_hall_missing.Enabled = true;
                        this.a_m2_current_limit.Enabled = true;
                        this.a_m2_hall_missing.Enabled = true;
                        this.a_m3_current_limit.Enabled = true;
                        this.a_m3_hall_missing.Enabled = true;
                        this.a_m4_current_limit.Enabled = true;
                        this.a_m4_hall_missing.Enabled = true;
                        this.clearAlarmsToolStripMenuItem.Enabled = true;
                    }
                    // Field 2 is shown exactly as received, without parsing.
                    this.bootcnt.Text = "Boot CNT    : " + parts[2];
                    float rawVoltage;
                    if (float.TryParse(parts[3], out rawVoltage))
                    {
                        // For example, a raw value of 357 gives 357 / 29.8 = 11.98, shown as
                        // "11.98 V"; the ">AVG" block uses the same divisor.
                        result = rawVoltage / 29.8f;
                    }
                    this.Voltage.Text = "Voltage : " + result.ToString("0.00") + " V";
                    // Fields 4 and 5 are written only when they parse as integers; otherwise the
                    // control keeps its previous value.
                    if (int.TryParse(parts[4], out int value))
                    {
                        this.operationDelay.Value = value;
                    }
                    if (int.TryParse(parts[5], out value))
                    {
                        this.maxTotalCurrent.Value = value;
                    }
                    // Skips the first character of field 6 and parses the next three; for example,
                    // "x045" gives 45. Substring needs at least four characters in the field.
                    if (int.TryParse(parts[6].Substring(1, 3), out value))
                    {
                        this.maxGroupDeviation1.Value = value;
                    }
                    // Field 7 is read the same way as field 6, from characters 1 to 3.
                    if (int.TryParse(parts[7].Substring(1, 3), out value))
                    {
                        this.maxGroupDeviation2.Value = value;
                    }
                }
                // Four-field ">G03" line: three raw levels in fields 1 to 3 go to the power-down,
                // warning and boot level controls.
                if (s.Contains(">G03") && (this.PartCnt == 4))
                {
                    if (int.TryParse(parts[1], out int value))
                    {
                        // Each raw level is divided by 2.98 and cast to int, which drops the
                        // fraction; for example, 300 / 2.98 = 100.67 gives 100. A field that
                        // doesn't parse leaves its control unchanged.
                        float level = value;
                        level /= 2.98f;
                        this.batLevelPowerDown.Value = (int)level;
                    }
                    if (int.TryParse(parts[2], out value))
                    {
                        float level = value;
                        level /= 2.98f;
                        this.batLevelWarn.Value = (int)level;
                    }
                    if (int.TryParse(parts[3], out value))
                    {
                        float level = value;
                        level /= 2.98f;
                        this.batLevelBoot.Value = (int)level;
                    }
                }
                // Six-field ">ERR" line: field 1 holds a code for the common error label, and
                // fields 2 to 5 hold one code each for motors 1 to 4.
                if (s.Contains(">ERR") && (this.PartCnt == 6))
                {
                    // Each test parses field 1 again and matches a single code. Only the listed
                    // codes change the label; any other code, including 0, leaves its text and red
                    // colour as they were, since nothing in this method resets them.
                    if (int.TryParse(parts[1], out int code) && (code == 1))
                    {
                        this.errorCommon.ForeColor = Color.Red;
                        this.errorCommon.Text = "Error : Low Bat SD";
                    }
                    if (int.TryParse(parts[1], out code) && (code == 2))
                    {
                        this.errorCommon.ForeColor = Color.Red;
                        this.errorCommon.Text = "Error : Low Bat Operation";
                    }
                    if (int.TryParse(parts[1], out code) && (code == 3))
                    {
                        this.errorCommon.ForeColor = Color.Red;
                        this.errorCommon.Text = "Error : Low Bat Standby";
                    }
                    if (int.TryParse(parts[1], out code) && (code == 4))
                    {
                        this.errorCommon.ForeColor = Color.Red;
                        this.errorCommon.Text = "Error : Low Bat Boot";
                    }
                    if (int.TryParse(parts[1], out code) && (code == 13))
                    {
                        this.errorCommon.ForeColor = Color.Red;
                        this.errorCommon.Text = "Error : Max dev GRP1";
                    }
                    if (int.TryParse(parts[1], out code) && (code == 14))
                    {
                        this.errorCommon.ForeColor = Color.Red;
                        this.errorCommon.Text = "Error : Max dev GRP2";
                    }
                    if (int.TryParse(parts[1], out code) && (code == 15))
                    {
                        this.errorCommon.ForeColor = Color.Red;
                        this.errorCommon.Text = "Error : Calibration Failed";
                    }
                    if (int.TryParse(parts[1], out code) && (code == 16))
                    {
                        this.errorCommon.ForeColor = Color.Red;
                        this.errorCommon.Text = "Error : Calibration Requred";
                    }
                    if (int.TryParse(parts[1], out code) && (code == 17))
                    {
                        this.errorCommon.ForeColor = Color.Red;
                        this.errorCommon.Text = "Error : Total Current Limit";
                    }
                    // Each motor field reacts only to its own pair of codes: field 2 to 5 and 9,
                    // field 3 to 6 and 10, field 4 to 7 and 11, and field 5 to 8 and 12.
                    if (int.TryParse(parts[2], out code) && (code == 5))
                    {
                        this.error1.ForeColor = Color.Red;
                        this.error1.Text = "Error : Current Limit";
                    }
                    if (int.TryParse(parts[2], out code) && (code == 9))
                    {
                        this.error1.ForeColor = Color.Red;
                        this.error1.Text = "Error : Encoder";
                    }
                    if (int.TryParse(parts[3], out code) && (code == 6))
                    {
                        this.error2.ForeColor = Color.Red;
                        this.error2.Text = "Error : Current Limit";
                    }
                    if (int.TryParse(parts[3], out code) && (code == 10))
                    {
                        this.error2.ForeColor = Color.Red;
                        this.error2.Text = "Error : Encoder";
                    }
                    if (int.TryParse(parts[4], out code) && (code == 7))
                    {
                        this.error3.ForeColor = Color.Red;
                        this.error3.Text = "Error : Current Limit";
                    }
                    if (int.TryParse(parts[4], out code) && (code == 11))
                    {
                        this.error3.ForeColor = Color.Red;
                        this.error3.Text = "Error : Encoder";
                    }
                    if (int.TryParse(parts[5], out code) && (code == 8))
                    {
                        this.error4.ForeColor = Color.Red;
                        this.error4.Text = "Error : Current Limit";
                    }
                    if (int.TryParse(parts[5], out code) && (code == 12))
                    {
                        this.error4.ForeColor = Color.Red;
                        this.error4.Text = "Error : Encoder";
                    }
                }
                // Seven-field ">M1" line: current, peak current, power, position and speed in
                // fields 1 to 5; field 6 isn't read.
                if (s.Contains(">M1") && (this.PartCnt == 7))
                {
                    if (int.TryParse(parts[1], out int value))
                    {
                        // The raw integer goes to the bar unscaled, while the label shows it
                        // divided by 100; for example, 250 gives "Current 2.50 A".
                        this.Current1Bar.Value = value;
                        float current = value / 100f;
                        this.Current1.Text = "Current " + current.ToString("0.00") + " A";
                    }
                    if (int.TryParse(parts[2], out value))
                    {
                        // Peak current is scaled the same way; 300 shows as "Peak current: 3.00
                        // A".
                        float peak = value / 100f;
                        this.PeakCurrent1.Text = "Peak current: " + peak.ToString("0.00") + " A";
                    }
                    // Unlike the fields around it, power is read with int.Parse, so a non-numeric
                    // field 3 throws instead of being skipped, and position and speed are then not
                    // updated.
                    int power = int.Parse(parts[3]);
                    this.Pwm1.Text = "Power: " + power.ToString() + "%";
                    // Position is parsed as a long, so it may exceed the int range.
                    if (long.TryParse(parts[4], out long position))
                    {
                        this.Position1.Text = "Position: " + position.ToString();
                    }
                    if (int.TryParse(parts[5], out value))
                    {
                        this.Speed1.Text = "Speed: " + value.ToString();
                    }
                }
                // A seven-field ">M2" line is handled exactly like ">M1" but updates the motor 2
                // controls.
                if (s.Contains(">M2") && (this.PartCnt == 7))
                {
                    if (int.TryParse(parts[1], out int value))
                    {
                        this.Current2Bar.Value = value;
                        float current = value / 100f;
                        this.Current2.Text = "Current " + current.ToString("0.00") + " A";
                    }
                    if (int.TryParse(parts[2], out value))
                    {
                        float peak = value / 100f;
                        this.PeakCurrent2.Text = "Peak current: " + peak.ToString("0.00") + " A";
                    }
                    int power = int.Parse(parts[3]);
                    this.Pwm2.Text = "Power: " + power.ToString() + "%";
                    if (long.TryParse(parts[4], out long position))
                    {
                        this.Position2.Text = "Position: " + position.ToString();
                    }
                    if (int.TryParse(parts[5], out value))
                    {
                        this.Speed2.Text = "Speed: " + value.ToString();
                    }
                }
                // A seven-field ">M3" line carries the same fields as ">M1", but every field here
                // is read with Parse. Any non-numeric field throws, and the controls after it keep
                // their old values.
                if (s.Contains(">M3") && (this.PartCnt == 7))
                {
                    this.Current3Bar.Value = int.Parse(parts[1]);
                    // Field 1 is parsed twice, once as an int for the bar and once as a float for
                    // the label scaled by 100.
                    float current = float.Parse(parts[1]) / 100f;
                    this.Current3.Text = "Current " + current.ToString("0.00") + " A";
                    float peak = float.Parse(parts[2]) / 100f;
                    this.PeakCurrent3.Text = "Peak current: " + peak.ToString("0.00") + " A";
                    int power = int.Parse(parts[3]);
                    this.Pwm3.Text = "Power: " + power.ToString() + "%";
                    long position = long.Parse(parts[4]);
                    this.Position3.Text = "Position: " + position.ToString();
                    int speed = int.Parse(parts[5]);
                    this.Speed3.Text = "Speed: " + speed.ToString();
                }
                // A seven-field ">M4" line follows the ">M3" handling and updates the motor 4
                // controls.
                if (s.Contains(">M4") && (this.PartCnt == 7))
                {
                    this.Current4Bar.Value = int.Parse(parts[1]);
                    float current = float.Parse(parts[1]) / 100f;
                    this.Current4.Text = "Current " + current.ToString("0.00") + " A";
                    float peak = float.Parse(parts[2]) / 100f;
                    this.PeakCurrent4.Text = "Peak current: " + peak.ToString("0.00") + " A";
                    int power = int.Parse(parts[3]);
                    this.Pwm4.Text = "Power: " + power.ToString() + "%";
                    long position = long.Parse(parts[4]);
                    this.Position4.Text = "Position: " + position.ToString();
                    int speed = int.Parse(parts[5]);
                    this.Speed4.Text = "Speed: " + speed.ToString();
                }
                // Five-field ">AVG" line: a raw voltage in field 3 and total current in field 4;
                // fields 1 and 2 aren't read.
                if (s.Contains(">AVG") && (this.PartCnt == 5))
                {
                    // For example, raw 298 gives 298 / 29.8 = 10.00, shown as "Voltage : 10.00 V".
                    float voltage = float.Parse(parts[3]) / 29.8f;
                    this.Voltage.Text = "Voltage : " + voltage.ToString("0.00") + " V";
                    // Total current feeds the bar raw and both labels scaled by 100; for example,
                    // 1234 shows as "12.34 A" on each label.
                    this.TotalCurrentBar.Value = int.Parse(parts[4]);
                    float current = float.Parse(parts[4]) / 100f;
                    this.liveTotalCurrent.Text = "Current  : " + current.ToString("0.00") + " A";
                    this.total.Text = "Current " + current.ToString("0.00") + " A";
                }
                // Seven-field ">Sm1" line: zeroes motor 1's current, power and speed readouts
                // along with the total current displays, while peak current (field 2) and position
                // (field 4) are still taken from the line.
                if (s.Contains(">Sm1") && (this.PartCnt == 7))
                {
                    this.Current1Bar.Value = 0;
                    this.Current1.Text = "Current 0 A";
                    // Peak current and position are read with Parse, so both fields must be
                    // numeric or the block stops here.
                    float peak = float.Parse(parts[2]) / 100f;
                    this.PeakCurrent1.Text = "Peak current: " + peak.ToString("0.00") + " A";
                    int power = int.Parse(parts[3]);
                    this.Pwm1.Text = "Power: 0%";
                    long position = long.Parse(parts[4]);
                    this.Position1.Text = "Position: " + position.ToString();
                    this.Speed1.Text = "Speed: 0";
                    this.TotalCurrentBar.Value = 0;
                    this.liveTotalCurrent.Text = "Current  : 0.00 A";
                    this.total.Text = "Current 0.00 A";
                }
                // A seven-field ">Sm2" line zeroes motor 2's readouts in the same way as ">Sm1",
                // including the shared total current displays.
                if (s.Contains(">Sm2") && (this.PartCnt == 7))
                {
                    this.Current2Bar.Value = 0;
                    this.Current2.Text = "Current 0 A";
                    float peak = float.Parse(parts[2]) / 100f;
                    this.PeakCurrent2.Text = "Peak current: " + peak.ToString("0.00") + " A";
                    int power = int.Parse(parts[3]);
                    this.Pwm2.Text = "Power: 0%";
                    long position = long.Parse(parts[4]);
                    this.Position2.Text = "Position: " + position.ToString();
                    this.Speed2.Text = "Speed: 0";
                    this.TotalCurrentBar.Value = 0;
                    this.liveTotalCurrent.Text = "Current  : 0.00 A";
                    this.total.Text = "Current 0.00 A";
                }
                // A seven-field ">Sm3" line zeroes motor 3's readouts in the same way as ">Sm1".
                if (s.Contains(">Sm3") && (this.PartCnt == 7))
                {
                    this.Current3Bar.Value = 0;
                    this.Current3.Text = "Current 0 A";
                    float peak = float.Parse(parts[2]) / 100f;
                    this.PeakCurrent3.Text = "Peak current: " + peak.ToString("0.00") + " A";
                    int power = int.Parse(parts[3]);
                    this.Pwm3.Text = "Power: 0%";
                    long position = long.Parse(parts[4]);
                    this.Position3.Text = "Position: " + position.ToString();
                    this.Speed3.Text = "Speed: 0";
                    this.TotalCurrentBar.Value = 0;
                    this.liveTotalCurrent.Text = "Current  : 0.00 A";
                    this.total.Text = "Current 0.00 A";
                }
                // A seven-field ">Sm4" line zeroes motor 4's readouts in the same way as ">Sm1".
                if (s.Contains(">Sm4") && (this.PartCnt == 7))
                {
                    this.Current4Bar.Value = 0;
                    this.Current4.Text = "Current 0 A";
                    float peak = float.Parse(parts[2]) / 100f;
                    this.PeakCurrent4.Text = "Peak current: " + peak.ToString("0.00") + " A";
                    int power = int.Parse(parts[3]);
                    this.Pwm4.Text = "Power: 0%";
                    long position = long.Parse(parts[4]);
                    this.Position4.Text = "Position: " + position.ToString();
                    this.Speed4.Text = "Speed: 0";
                    this.TotalCurrentBar.Value = 0;
                    this.liveTotalCurrent.Text = "Current  : 0.00 A";
                    this.total.Text = "Current 0.00 A";
                }
                // From here the single-field markers begin. PartCnt 1 means the line contains no
                // '.', and each matching code turns the named label red and sets its message.
                if (s.Contains(">M1CTE") && (this.PartCnt == 1))
                {
                    this.error1.ForeColor = Color.Red;
                    this.error1.Text = "Error: Command timeout";
                }
                if (s.Contains(">M2CTE") && (this.PartCnt == 1))
                {
                    this.error2.ForeColor = Color.Red;
                    this.error2.Text = "Error: Command timeout";
                }
                if (s.Contains(">M3CTE") && (this.PartCnt == 1))
                {
                    this.error3.ForeColor = Color.Red;
                    this.error3.Text = "Error: Command timeout";
                }
                if (s.Contains(">M4CTE") && (this.PartCnt == 1))
                {
                    this.error4.ForeColor = Color.Red;
                    this.error4.Text = "Error: Command timeout";
                }
                // These codes are matched as substrings, and the longer seven-digit codes below
                // don't contain the six-digit ones; for example, ">9999052" doesn't contain
                // ">999902", so each line sets at most the label its code names.
                if (s.Contains(">999902") && (this.PartCnt == 1))
                {
                    this.errorCommon.ForeColor = Color.Red;
                    this.errorCommon.Text = "Error: Low Bat Operation";
                }
                if (s.Contains(">999903") && (this.PartCnt == 1))
                {
                    this.errorCommon.ForeColor = Color.Red;
                    this.errorCommon.Text = "Error: Low Bat Standby";
                }
                if (s.Contains(">999904") && (this.PartCnt == 1))
                {
                    this.errorCommon.ForeColor = Color.Red;
                    this.errorCommon.Text = "Error: Low Bat Boot";
                }
                // In the ">999905" and ">999906" groups, the final digit 1 to 4 selects error1 to
                // error4.
                if (s.Contains(">9999051") && (this.PartCnt == 1))
                {
                    this.error1.ForeColor = Color.Red;
                    this.error1.Text = "Error: Current Limit";
                }
                if (s.Contains(">9999052") && (this.PartCnt == 1))
                {
                    this.error2.ForeColor = Color.Red;
                    this.error2.Text = "Error: Current Limit";
                }
                if (s.Contains(">9999053") && (this.PartCnt == 1))
                {
                    this.error3.ForeColor = Color.Red;
                    this.error3.Text = "Error: Current Limit";
                }
                if (s.Contains(">9999054") && (this.PartCnt == 1))
                {
                    this.error4.ForeColor = Color.Red;
                    this.error4.Text = "Error: Current Limit";
                }
                if (s.Contains(">9999061") && (this.PartCnt == 1))
                {
                    this.error1.ForeColor = Color.Red;
                    this.error1.Text = "Error: Encoder";
                }
                if (s.Contains(">9999062") && (this.PartCnt == 1))
                {
                    this.error2.ForeColor = Color.Red;
                    this.error2.Text = "Error: Encoder";
                }
                if (s.Contains(">9999063") && (this.PartCnt == 1))
                {
                    this.error3.ForeColor = Color.Red;
                    this.error3.Text = "Error: Encoder";
                }
                if (s.Contains(">9999064") && (this.PartCnt == 1))
                {
                    this.error4.ForeColor = Color.Red;
                    this.error4.Text = "Error: Encoder";
                }
                // The ">999907" group writes to the common error label rather than to a motor
                // label.
                if (s.Contains(">9999071") && (this.PartCnt == 1))
                {
                    this.errorCommon.ForeColor = Color.Red;
                    this.errorCommon.Text = "Error: Calibration Required";
                }
                if (s.Contains(">9999072") && (this.PartCnt == 1))
                {
                    this.errorCommon.ForeColor = Color.Red;
                    this.errorCommon.Text = "Error: Deviation Grp 1";
                }
                if (s.Contains(">9999073") && (this.PartCnt == 1))
                {
                    this.errorCommon.ForeColor = Color.Red;
                    this.errorCommon.Text = "Error: Deviation Grp 2";
                }
                // Like every error message in this method, these stay in place until another
                // message for the same label replaces them.
                if (s.Contains(">999908") && (this.PartCnt == 1))
                {
                    this.errorCommon.ForeColor = Color.Red;
                    this.errorCommon.Text = "Error: Calibration Failed";
                }
                if (s.Contains(">999909") && (this.PartCnt == 1))
                {
                    this.errorCommon.ForeColor = Color.Red;
                    this.errorCommon.Text = "Error: Total Current";
                }
                // Seven-field ">M01S" line: position from field 4, and field 6 shown verbatim as
                // the movement count; fields 1 to 3 and 5 aren't read.
                if (s.Contains(">M01S") && (this.PartCnt == 7))
                {
                    if (long.TryParse(parts[4], out long position))
                    {
                        this.Position1.Text = "Position: " + position.ToString();
                    }
                    this.movements1.Text = "Movememnts : " + parts[6];
                }
                // Seven-field ">M01A" line with motor 1 settings: two button values in fields 1
                // and 2, ramp codes in 3 and 4, and two virtual values in 5 and 6.
                if (s.Contains(">M01A") && (this.PartCnt == 7))
                {
                    if (int.TryParse(parts[1], out int value))
                    {
                        // Written only when the field parses, so a bad field leaves the control as
                        // it was.
                        this.ButtonOut1.Value = value;
                    }
                    if (int.TryParse(parts[2], out value))
                    {
                        this.ButtonIn1.Value = value;
                    }
                    // Ramp code 0 to 3 maps to None, Short, Medium and Long. Any other value, or a
                    // non-numeric field, leaves the ramp text as it was. Field 3 is the
                    // deceleration ramp and field 4 the acceleration ramp.
                    if (int.TryParse(parts[3], out value) && (value == 0))
                    {
                        this.RampDec1.Text = "None";
                    }
                    if (int.TryParse(parts[3], out value) && (value == 1))
                    {
                        this.RampDec1.Text = "Short";
                    }
                    if (int.TryParse(parts[3], out value) && (value == 2))
                    {
                        this.RampDec1.Text = "Medium";
                    }
                    if (int.TryParse(parts[3], out value) && (value == 3))
                    {
                        this.RampDec1.Text = "Long";
                    }
                    if (int.TryParse(parts[4], out value) && (value == 0))
                    {
                        this.RampAcc1.Text = "None";
                    }
                    if (int.TryParse(parts[4], out value) && (value == 1))
                    {
                        this.RampAcc1.Text = "Short";
                    }
                    if (int.TryParse(parts[4], out value) && (value == 2))
                    {
                        this.RampAcc1.Text = "Medium";
                    }
                    if (int.TryParse(parts[4], out value) && (value == 3))
                    {
                        this.RampAcc1.Text = "Long";
                    }
                    // The virtual values in fields 5 and 6 go to the controls whose enabled state
                    // the ">M01B" hall flag decides.
                    if (int.TryParse(parts[5], out value))
                    {
                        this.VirtuelIn1.Value = value;
                    }
                    if (int.TryParse(parts[6], out value))
                    {
                        this.VirtuelOut1.Value = value;
                    }
                }
                // Nine-field ">M01B" line: max currents in fields 1 and 2, speeds in 3 and 4, a
                // hall flag in 5, and sync group, calibration speed and calibration current in 6
                // to 8.
                if (s.Contains(">M01B") && (this.PartCnt == 9))
                {
                    if (int.TryParse(parts[1], out int value))
                    {
                        this.MaxCurrentIn1.Value = value;
                    }
                    if (int.TryParse(parts[2], out value))
                    {
                        this.MaxCurrentOut1.Value = value;
                    }
                    if (int.TryParse(parts[3], out value))
                    {
                        this.SpeedIn1.Value = value;
                    }
                    if (int.TryParse(parts[4], out value))
                    {
                        this.SpeedOut1.Value = value;
                    }
                    // Hall flag 1 checks hall1 and enables the sync group, virtual values,
                    // position and calibration controls. Any other value, including a non-numeric
                    // field, unchecks hall1 and disables all of them.
                    if (int.TryParse(parts[5], out value) && (value == 1))
                    {
                        this.hall1.Checked = true;
                        this.SyncGroup1.Enabled = true;
                        this.VirtuelOut1.Enabled = true;
                        this.VirtuelIn1.Enabled = true;
                        this.Position1.Enabled = true;
                        this.CalibSpeed1.Enabled = true;
                        this.CalibCurrent1.Enabled = true;
                        // The hall-missing alarm is switched on and then back off for revisions
                        // below 660. Before any ">S" line, firmwareRevision is 0, so the alarm
                        // stays off.
                        this.a_m1_hall_missing.Enabled = true;
                        if (this.firmwareRevision < 660)
                        {
                            this.a_m1_hall_missing.Enabled = false;
                        }
                    }
                    else
                    {
                        this.hall1.Checked = false;
                        this.SyncGroup1.Enabled = false;
                        this.VirtuelOut1.Enabled = false;
                        this.VirtuelIn1.Enabled = false;
                        this.Position1.Enabled = false;
                        this.CalibSpeed1.Enabled = false;
                        this.CalibCurrent1.Enabled = false;
                        this.a_m1_hall_missing.Enabled = false;
                    }
                    // Fields 6 to 8 are written even when the hall flag has just disabled these
                    // controls, so their values are current if the controls are later enabled.
                    if (int.TryParse(parts[6], out value))
                    {
                        this.SyncGroup1.Value = value;
                    }
                    if (int.TryParse(parts[7], out value))
                    {
                        this.CalibSpeed1.Value = value;
                    }
                    if (int.TryParse(parts[8], out value))
                    {
                        this.CalibCurrent1.Value = value;
                    }
                }
                // Three-field ">M01C" line: a second pair of button values in fields 1 and 2.
                if (s.Contains(">M01C") && (this.PartCnt == 3))
                {
                    if (int.TryParse(parts[1], out int value))
                    {
                        this.ButtonOut1_.Value = value;
                    }
                    if (int.TryParse(parts[2], out value))
                    {
                        this.ButtonIn1_.Value = value;
                    }
                }
                // A seven-field ">M02S" line updates motor 2's position and movement count as
                // ">M01S" does for motor 1.
                if (s.Contains(">M02S") && (this.PartCnt == 7))
                {
                    if (long.TryParse(parts[4], out long position))
                    {
                        this.Position2.Text = "Position: " + position.ToString();
                    }
                    this.movements2.Text = "Movememnts : " + parts[6];
                }
                // A seven-field ">M02A" line fills motor 2's settings; its ramp codes map 0 to 3
                // as for motor 1.
                if (s.Contains(">M02A") && (this.PartCnt == 7))
                {
                    if (int.TryParse(parts[1], out int value))
                    {
                        this.ButtonOut2.Value = value;
                    }
                    if (int.TryParse(parts[2], out value))
                    {
                        this.ButtonIn2.Value = value;
                    }
                    if (int.TryParse(parts[3], out value) && (value == 0))
                    {
                        this.RampDec2.Text = "None";
                    }
                    if (int.TryParse(parts[3], out value) && (value == 1))
                    {
                        this.RampDec2.Text = "Short";
                    }
                    if (int.TryParse(parts[3], out value) && (value == 2))
                    {
                        this.RampDec2.Text = "Medium";
                    }
                    if (int.TryParse(parts[3], out value) && (value == 3))
                    {
                        this.RampDec2.Text = "Long";
                    }
                    if (int.TryParse(parts[4], out value) && (value == 0))
                    {
                        this.RampAcc2.Text = "None";
                    }
                    if (int.TryParse(parts[4], out value) && (value == 1))
                    {
                        this.RampAcc2.Text = "Short";
                    }
                    if (int.TryParse(parts[4], out value) && (value == 2))
                    {
                        this.RampAcc2.Text = "Medium";
                    }
                    if (int.TryParse(parts[4], out value) && (value == 3))
                    {
                        this.RampAcc2.Text = "Long";
                    }
                    if (int.TryParse(parts[5], out value))
                    {
                        this.VirtuelIn2.Value = value;
                    }
                    if (int.TryParse(parts[6], out value))
                    {
                        this.VirtuelOut2.Value = value;
                    }
                }
                // A nine-field ">M02B" line fills motor 2's limits and calibration values. Its
                // hall flag gates motor 2's controls, and revisions below 660 keep the
                // hall-missing alarm disabled.
                if (s.Contains(">M02B") && (this.PartCnt == 9))
                {
                    if (int.TryParse(parts[1], out int value))
                    {
                        this.MaxCurrentIn2.Value = value;
                    }
                    if (int.TryParse(parts[2], out value))
                    {
                        this.MaxCurrentOut2.Value = value;
                    }
                    if (int.TryParse(parts[3], out value))
                    {
                        this.SpeedIn2.Value = value;
                    }
                    if (int.TryParse(parts[4], out value))
                    {
                        this.SpeedOut2.Value = value;
                    }
                    if (int.TryParse(parts[5], out value) && (value == 1))
                    {
                        this.hall2.Checked = true;
                        this.SyncGroup2.Enabled = true;
                        this.VirtuelOut2.Enabled = true;
                        this.VirtuelIn2.Enabled = true;
                        this.Position2.Enabled = true;
                        this.CalibSpeed2.Enabled = true;
                        this.CalibCurrent2.Enabled = true;
                        this.a_m2_hall_missing.Enabled = true;
                        if (this.firmwareRevision < 660)
                        {
                            this.a_m2_hall_missing.Enabled = false;
                        }
                    }
                    else
                    {
                        this.hall2.Checked = false;
                        this.SyncGroup2.Enabled = false;
                        this.VirtuelOut2.Enabled = false;
                        this.VirtuelIn2.Enabled = false;
                        this.Position2.Enabled = false;
                        this.CalibSpeed2.Enabled = false;
                        this.CalibCurrent2.Enabled = false;
                        this.a_m2_hall_missing.Enabled = false;
                    }
                    if (int.TryParse(parts[6], out value))
                    {
                        this.SyncGroup2.Value = value;
                    }
                    if (int.TryParse(parts[7], out value))
                    {
                        this.CalibSpeed2.Value = value;
                    }
                    if (int.TryParse(parts[8], out value))
                    {
                        this.CalibCurrent2.Value = value;
                    }
                }
                // A three-field ">M02C" line sets motor 2's second pair of button values.
                if (s.Contains(">M02C") && (this.PartCnt == 3))
                {
                    if (int.TryParse(parts[1], out int value))
                    {
                        this.ButtonOut2_.Value = value;
                    }
                    if (int.TryParse(parts[2], out value))
                    {
                        this.ButtonIn2_.Value = value;
                    }
                }
                // A seven-field ">M03S" line updates motor 3's position and movement count.
                if (s.Contains(">M03S") && (this.PartCnt == 7))
                {
                    if (long.TryParse(parts[4], out long position))
                    {
                        this.Position3.Text = "Position: " + position.ToString();
                    }
                    this.movements3.Text = "Movememnts : " + parts[6];
                }
                // A seven-field ">M03A" line fills motor 3's settings, with the same ramp code
                // mapping.
                if (s.Contains(">M03A") && (this.PartCnt == 7))
                {
                    if (int.TryParse(parts[1], out int value))
                    {
                        this.ButtonOut3.Value = value;
                    }
                    if (int.TryParse(parts[2], out value))
                    {
                        this.ButtonIn3.Value = value;
                    }
                    if (int.TryParse(parts[3], out value) && (value == 0))
                    {
                        this.RampDec3.Text = "None";
                    }
                    if (int.TryParse(parts[3], out value) && (value == 1))
                    {
                        this.RampDec3.Text = "Short";
                    }
                    if (int.TryParse(parts[3], out value) && (value == 2))
                    {
                        this.RampDec3.Text = "Medium";
                    }
                    if (int.TryParse(parts[3], out value) && (value == 3))
                    {
                        this.RampDec3.Text = "Long";
                    }
                    if (int.TryParse(parts[4], out value) && (value == 0))
                    {
                        this.RampAcc3.Text = "None";
                    }
                    if (int.TryParse(parts[4], out value) && (value == 1))
                    {
                        this.RampAcc3.Text = "Short";
                    }
                    if (int.TryParse(parts[4], out value) && (value == 2))
                    {
                        this.RampAcc3.Text = "Medium";
                    }
                    if (int.TryParse(parts[4], out value) && (value == 3))
                    {
                        this.RampAcc3.Text = "Long";
                    }
                    if (int.TryParse(parts[5], out value))
                    {
                        this.VirtuelIn3.Value = value;
                    }
                    if (int.TryParse(parts[6], out value))
                    {
                        this.VirtuelOut3.Value = value;
                    }
                }
                // A nine-field ">M03B" line fills motor 3's limits and calibration values, with
                // the same hall flag and revision gating.
                if (s.Contains(">M03B") && (this.PartCnt == 9))
                {
                    if (int.TryParse(parts[1], out int value))
                    {
                        this.MaxCurrentIn3.Value = value;
                    }
                    if (int.TryParse(parts[2], out value))
                    {
                        this.MaxCurrentOut3.Value = value;
                    }
                    if (int.TryParse(parts[3], out value))
                    {
                        this.SpeedIn3.Value = value;
                    }
                    if (int.TryParse(parts[4], out value))
                    {
                        this.SpeedOut3.Value = value;
                    }
                    if (int.TryParse(parts[5], out value) && (value == 1))
                    {
                        this.hall3.Checked = true;
                        this.SyncGroup3.Enabled = true;
                        this.VirtuelOut3.Enabled = true;
                        this.VirtuelIn3.Enabled = true;
                        this.Position3.Enabled = true;
                        this.CalibSpeed3.Enabled = true;
                        this.CalibCurrent3.Enabled = true;
                        this.a_m3_hall_missing.Enabled = true;
                        if (this.firmwareRevision < 660)
                        {
                            this.a_m3_hall_missing.Enabled = false;
                        }
                    }
                    else
                    {
                        this.hall3.Checked = false;
                        this.SyncGroup3.Enabled = false;
                        this.VirtuelOut3.Enabled = false;
                        this.VirtuelIn3.Enabled = false;
                        this.Position3.Enabled = false;
                        this.CalibSpeed3.Enabled = false;
                        this.CalibCurrent3.Enabled = false;
                        this.a_m3_hall_missing.Enabled = false;
                    }
                    if (int.TryParse(parts[6], out value))
                    {
                        this.SyncGroup3.Value = value;
                    }
                    if (int.TryParse(parts[7], out value))
                    {
                        this.CalibSpeed3.Value = value;
                    }
                    if (int.TryParse(parts[8], out value))
                    {
                        this.CalibCurrent3.Value = value;
                    }
                }
                // A three-field ">M03C" line sets motor 3's second pair of button values.
                if (s.Contains(">M03C") && (this.PartCnt == 3))
                {
                    if (int.TryParse(parts[1], out int value))
                    {
                        this.ButtonOut3_.Value = value;
                    }
                    if (int.TryParse(parts[2], out value))
                    {
                        this.ButtonIn3_.Value = value;
                    }
                }
                // A seven-field ">M04S" line updates motor 4's position and movement count.
                if (s.Contains(">M04S") && (this.PartCnt == 7))
                {
                    if (long.TryParse(parts[4], out long position))
                    {
                        this.Position4.Text = "Position: " + position.ToString();
                    }
                    this.movements4.Text = "Movememnts : " + parts[6];
                }
                // A seven-field ">M04A" line fills motor 4's settings, with the same ramp code
                // mapping.
                if (s.Contains(">M04A") && (this.PartCnt == 7))
                {
                    if (int.TryParse(parts[1], out int value))
                    {
                        this.ButtonOut4.Value = value;
                    }
                    if (int.TryParse(parts[2], out value))
                    {
                        this.ButtonIn4.Value = value;
                    }
                    if (int.TryParse(parts[3], out value) && (value == 0))
                    {
                        this.RampDec4.Text = "None";
                    }
                    if (int.TryParse(parts[3], out value) && (value == 1))
                    {
                        this.RampDec4.Text = "Short";
                    }
                    if (int.TryParse(parts[3], out value) && (value == 2))
                    {
                        this.RampDec4.Text = "Medium";
                    }
                    if (int.TryParse(parts[3], out value) && (value == 3))
                    {
                        this.RampDec4.Text = "Long";
                    }
                    if (int.TryParse(parts[4], out value) && (value == 0))
                    {
                        this.RampAcc4.Text = "None";
                    }
                    if (int.TryParse(parts[4], out value) && (value == 1))
                    {
                        this.RampAcc4.Text = "Short";
                    }
                    if (int.TryParse(parts[4], out value) && (value == 2))
                    {
                        this.RampAcc4.Text = "Medium";
                    }
                    if (int.TryParse(parts[4], out value) && (value == 3))
                    {
                        this.RampAcc4.Text = "Long";
                    }
                    if (int.TryParse(parts[5], out value))
                    {
                        this.VirtuelIn4.Value = value;
                    }
                    if (int.TryParse(parts[6], out value))
                    {
                        this.VirtuelOut4.Value = value;
                    }
                }
                // A nine-field ">M04B" line fills motor 4's limits and calibration values, with
                // the same hall flag and revision gating.
                if (s.Contains(">M04B") && (this.PartCnt == 9))
                {
                    if (int.TryParse(parts[1], out int value))
                    {
                        this.MaxCurrentIn4.Value = value;
                    }
                    if (int.TryParse(parts[2], out value))
                    {
                        this.MaxCurrentOut4.Value = value;
                    }
                    if (int.TryParse(parts[3], out value))
                    {
                        this.SpeedIn4.Value = value;
                    }
                    if (int.TryParse(parts[4], out value))
                    {
                        this.SpeedOut4.Value = value;
                    }
                    if (int.TryParse(parts[5], out value) && (value == 1))
                    {
                        this.hall4.Checked = true;
                        this.SyncGroup4.Enabled = true;
                        this.VirtuelOut4.Enabled = true;
                        this.VirtuelIn4.Enabled = true;
                        this.Position4.Enabled = true;
                        this.CalibSpeed4.Enabled = true;
                        this.CalibCurrent4.Enabled = true;
                        this.a_m4_hall_missing.Enabled = true;
                        if (this.firmwareRevision < 660)
                        {
                            this.a_m4_hall_missing.Enabled = false;
                        }
                    }
                    else
                    {
                        this.hall4.Checked = false;
                        this.SyncGroup4.Enabled = false;
                        this.VirtuelOut4.Enabled = false;
                        this.VirtuelIn4.Enabled = false;
                        this.Position4.Enabled = false;
                        this.CalibSpeed4.Enabled = false;
                        this.CalibCurrent4.Enabled = false;
                        this.a_m4_hall_missing.Enabled = false;
                    }
                    if (int.TryParse(parts[6], out value))
                    {
                        this.SyncGroup4.Value = value;
                    }
                    if (int.TryParse(parts[7], out value))
                    {
                        this.CalibSpeed4.Value = value;
                    }
                    if (int.TryParse(parts[8], out value))
                    {
                        this.CalibCurrent4.Value = value;
                    }
                }
                // A three-field ">M04C" line sets motor 4's second pair of button values.
                if (s.Contains(">M04C") && (this.PartCnt == 3))
                {
                    if (int.TryParse(parts[1], out int value))
                    {
                        this.ButtonOut4_.Value = value;
                    }
                    if (int.TryParse(parts[2], out value))
                    {
                        this.ButtonIn4_.Value = value;
                    }
                }
                // Two-field ">Abt" line: characters 1, 2 and 3 of field 1 are flags for the
                // low-battery operation, standby and boot alarms. Character 0 isn't read, and
                // Substring needs field 1 to hold at least four characters.
                if (s.Contains(">Abt") && (this.PartCnt == 2))
                {
                    // Only the digit 1 checks a box; any other character clears it. For example,
                    // "0101" checks operation, unchecks standby and checks boot.
                    if (int.TryParse(parts[1].Substring(1, 1), out int flag) && (flag == 1))
                    {
                        this.alarm_low_bat_operation.Checked = true;
                    }
                    else
                    {
                        this.alarm_low_bat_operation.Checked = false;
                    }
                    if (int.TryParse(parts[1].Substring(2, 1), out flag) && (flag == 1))
                    {
                        this.alarm_low_bat_standby.Checked = true;
                    }
                    else
                    {
                        this.alarm_low_bat_standby.Checked = false;
                    }
                    if (int.TryParse(parts[1].Substring(3, 1), out flag) && (flag == 1))
                    {
                        this.alarm_low_bat_boot.Checked = true;
                    }
                    else
                    {
                        this.alarm_low_bat_boot.Checked = false;
                    }
                }
                // Two-field ">Am1" line: character 0 of field 1 is the current-limit flag and
                // character 1 the hall-missing flag, so field 1 needs at least two characters.
                if (s.Contains(">Am1") && (this.PartCnt == 2))
                {
                    if (int.TryParse(parts[1].Substring(0, 1), out int flag) && (flag == 1))
                    {
                        this.a_m1_current_limit.Checked = true;
                    }
                    else
                    {
                        this.a_m1_current_limit.Checked = false;
                    }
                    // Only the checked state changes here. Whether this box is enabled depends on
                    // the ">M01B" hall flag and on the firmware revision.
                    if (int.TryParse(parts[1].Substring(1, 1), out flag) && (flag == 1))
                    {
                        this.a_m1_hall_missing.Checked = true;
                    }
                    else
                    {
                        this.a_m1_hall_missing.Checked = false;
                    }
                }
                // A two-field ">Am2" line sets motor 2's two alarm flags from characters 0 and 1
                // of field 1, as for motor 1.
                if (s.Contains(">Am2") && (this.PartCnt == 2))
                {
                    if (int.TryParse(parts[1].Substring(0, 1), out int flag) && (flag == 1))
                    {
                        this.a_m2_current_limit.Checked = true;
                    }
                    else
                    {
                        this.a_m2_current_limit.Checked = false;
                    }
                    if (int.TryParse(parts[1].Substring(1, 1), out flag) && (flag == 1))
                    {
                        this.a_m2_hall_missing.Checked = true;
                    }
                    else
                    {
                        this.a_m2_hall_missing.Checked = false;
                    }
                }
                // A two-field ">Am3" line sets motor 3's two alarm flags in the same way.
                if (s.Contains(">Am3") && (this.PartCnt == 2))
                {
                    if (int.TryParse(parts[1].Substring(0, 1), out int flag) && (flag == 1))
                    {
                        this.a_m3_current_limit.Checked = true;
                    }
                    else
                    {
                        this.a_m3_current_limit.Checked = false;
                    }
                    if (int.TryParse(parts[1].Substring(1, 1), out flag) && (flag == 1))
                    {
                        this.a_m3_hall_missing.Checked = true;
                    }
                    else
                    {
                        this.a_m3_hall_missing.Checked = false;
                    }
                }
                // A two-field ">Am4" line sets motor 4's two alarm flags in the same way.
                if (s.Contains(">Am4") && (this.PartCnt == 2))
                {
                    if (int.TryParse(parts[1].Substring(0, 1), out int flag) && (flag == 1))
                    {
                        this.a_m4_current_limit.Checked = true;
                    }
                    else
                    {
                        this.a_m4_current_limit.Checked = false;
                    }
                    if (int.TryParse(parts[1].Substring(1, 1), out flag) && (flag == 1))
                    {
                        this.a_m4_hall_missing.Checked = true;
                    }
                    else
                    {
                        this.a_m4_hall_missing.Checked = false;
                    }
                }
                // Two-field ">Acm" line: characters 0, 1 and 2 of field 1 flag calibration failed,
                // calibration required and total current. Field 1 needs at least three characters,
                // and any character other than 1 clears its box.
                if (s.Contains(">Acm") && (this.PartCnt == 2))
                {
                    if (int.TryParse(parts[1].Substring(0, 1), out int flag) && (flag == 1))
                    {
                        this.a_calibration_failed.Checked = true;
                    }
                    else
                    {
                        this.a_calibration_failed.Checked = false;
                    }
                    if (int.TryParse(parts[1].Substring(1, 1), out flag) && (flag == 1))
                    {
                        this.a_calibration_required.Checked = true;
                    }
                    else
                    {
                        this.a_calibration_required.Checked = false;
                    }
                    if (int.TryParse(parts[1].Substring(2, 1), out flag) && (flag == 1))
                    {
                        this.a_total_current.Checked = true;
                    }
                    else
                    {
                        this.a_total_current.Checked = false;
                    }
                }
                // Two-field ">Mfr" line: the first character of field 1 selects the PWM frequency
                // text, with 1 to 4 giving "60", "250", "1K" and "8K". Any other character leaves
                // the text unchanged.
                if (s.Contains(">Mfr") && (this.PartCnt == 2))
                {
                    if (int.TryParse(parts[1].Substring(0, 1), out int frequency) && (frequency == 1))
                    {
                        this.pwm_frequency.Text = "60";
                    }
                    if (int.TryParse(parts[1].Substring(0, 1), out frequency) && (frequency == 2))
                    {
                        this.pwm_frequency.Text = "250";
                    }
                    if (int.TryParse(parts[1].Substring(0, 1), out frequency) && (frequency == 3))
                    {
                        this.pwm_frequency.Text = "1K";
                    }
                    if (int.TryParse(parts[1].Substring(0, 1), out frequency) && (frequency == 4))
                    {
                        this.pwm_frequency.Text = "8K";
                    }
                    // Cleared after every two-field ">Mfr" line, whether or not its code matched
                    // one of the four frequencies.
                    this.DoNotUpdate = false;
                }
            }
        }
    }
}
