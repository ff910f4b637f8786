/*
 * Exercises the form's jobs that need no port: saving and opening settings files, defaults, the
 * alarm menus, the copy buttons and hall checkboxes, and the rules that keep one control's value
 * in line with another's. Each test builds its own Form1, sets its private controls by name
 * through FormAccess, and checks the controls it expects to follow. Message boxes and file dialogs
 * are modal, so they are raised only inside FormAccess.MessagesFrom or ChooseFile, whose timer
 * answers them and lets the call return; a box raised outside those would wait with no one to
 * answer it. The class is not in the controller collection and opens no port.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>Jobs 10, 11, 13-17 and 19, which run inside the form, and the rules they rest on.</summary>
    public class FormJobsTests
    {
        static NumericUpDown Number(Form1 form, string name)
        {
            return form.Get<NumericUpDown>(name);
        }

        [Fact]
        public void SaveThenOpenThroughTheDialogsRestoresTheSettingsAndTheMotorCount()
        {
            // A Guid name keeps each run's files apart in the temp folder, and the finally block
            // deletes both; File.Delete does not throw when a file is missing.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".c4a");
            string handWritten = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".c4a");
            try
            {
                using (var form = new Form1())
                {
                    form.Show();
                    Number(form, "SpeedIn3").Value = 66;
                    Number(form, "VirtuelIn4").Value = 1234;
                    form.Get<ComboBox>("RampAcc2").Text = "Long";
                    form.Get<CheckBox>("a_m2_current_limit").Checked = false;
                    form.Get<GroupBox>("groupBox3").Visible = false;
                    form.Get<GroupBox>("groupBox4").Visible = false;
                    FormAccess.ChooseFile(file, () => form.ClickOn("saveToolStripMenuItem"));
                }
                // The file is framed by STX and ETX, with one "<NN value" line per setting; the
                // firmware line is empty because no Read happened.
                string[] lines = File.ReadAllLines(file);
                Assert.Equal("STX", lines.First());
                Assert.StartsWith("<0A ", lines[1]);
                Assert.Equal("<0B C4 FW Rev : ", lines[2]);
                // SpeedIn3 = 66 is slot 50 + 3 with four digits, while VirtuelIn4 = 1234 goes out
                // with five, as the strokes 31 to 38 do.
                Assert.Contains("<53 0066", lines);
                Assert.Contains("<34 01234", lines);
                // With groupBox3 and groupBox4 hidden, setting 49 is saved as 0002; loading 0004
                // below shows groupBox3 again.
                Assert.Contains("<49 0002", lines);
                Assert.Equal("ETX", lines.Last());

                using (var form = new Form1())
                {
                    form.Show();
                    FormAccess.ChooseFile(file, () => form.ClickOn("openToolStripMenuItem"));
                    Assert.Equal(66, Number(form, "SpeedIn3").Value);
                    Assert.Equal(1234, Number(form, "VirtuelIn4").Value);
                    Assert.Equal("Long", form.Get<ComboBox>("RampAcc2").Text);
                    Assert.False(form.Get<CheckBox>("a_m2_current_limit").Checked);
                    Assert.False(form.Get<GroupBox>("groupBox3").Visible);
                    Assert.False(form.Get<GroupBox>("groupBox4").Visible);
                    // Each loaded line appears in textBox1 with " 2" after it.
                    Assert.Contains("<53 0066 2", form.Get<TextBox>("textBox1").Lines);

                    // A file with just three settings between STX and ETX is accepted, and it must
                    // change the group boxes, hall1 and SyncGroup1 as shown.
                    File.WriteAllText(handWritten, "STX\r\n<49 0004\r\n<80 0001\r\n<84 0001\r\nETX\r\n");
                    FormAccess.ChooseFile(handWritten, () => form.ClickOn("openToolStripMenuItem"));
                    Assert.True(form.Get<GroupBox>("groupBox3").Visible);
                    Assert.True(form.Get<CheckBox>("hall1").Checked);
                    Assert.True(Number(form, "SyncGroup1").Enabled);
                    Assert.Contains("<84 0001 2", form.Get<TextBox>("textBox1").Lines);
                }
            }
            finally
            {
                File.Delete(file);
                File.Delete(handWritten);
            }
        }

        [Fact]
        public void DefaultSettingsThenClearAndSelectAlarms()
        {
            // All fourteen alarm checkboxes that the two alarm menu items act on.
            string[] alarms = { "alarm_low_bat_operation", "alarm_low_bat_standby", "alarm_low_bat_boot", "a_total_current", "a_calibration_required",
                                "a_calibration_failed", "a_m1_current_limit", "a_m1_hall_missing", "a_m2_current_limit", "a_m2_hall_missing",
                                "a_m3_current_limit", "a_m3_hall_missing", "a_m4_current_limit", "a_m4_hall_missing" };
            using (var form = new Form1())
            {
                Number(form, "SpeedOut2").Value = 40;
                Number(form, "batLevelBoot").Value = 290;
                // SpeedOut2 and batLevelBoot are changed first so the asserts show that defaults
                // overwrite them.
                form.ClickOn("defaultSettingsToolStripMenuItem");
                Assert.Equal(100, Number(form, "SpeedOut2").Value);
                Assert.Equal(213, Number(form, "batLevelWarn").Value);
                Assert.Equal(234, Number(form, "batLevelBoot").Value);
                // The defaults leave motor 4's sync group and hall-missing alarm disabled.
                Assert.False(Number(form, "SyncGroup4").Enabled);
                Assert.False(form.Get<CheckBox>("a_m4_hall_missing").Enabled);

                form.ClickOn("clearAlarmsToolStripMenuItem");
                Assert.All(alarms, alarm => Assert.False(form.Get<CheckBox>(alarm).Checked));
                form.ClickOn("selectAlarmsToolStripMenuItem");
                Assert.All(alarms, alarm => Assert.True(form.Get<CheckBox>(alarm).Checked));
                // Selecting all alarms leaves the item's text unchanged.
                Assert.Equal("Select alarms", form.Get<ToolStripMenuItem>("selectAlarmsToolStripMenuItem").Text);
            }
        }

        [Fact]
        public void CopyButtonsCarryAMotorsSettingsAndHallState()
        {
            using (var form = new Form1())
            {
                Number(form, "VirtuelOut1").Value = 500;
                Number(form, "VirtuelIn1").Value = 100;
                Number(form, "MaxCurrentOut1").Value = 300;
                Number(form, "CalibSpeed1").Value = 60;
                Number(form, "ButtonIn1_").Value = 9;
                form.Get<ComboBox>("RampDec1").Text = "None";
                form.Get<CheckBox>("hall2").Checked = true;
                // Motor 1's hall is unchecked, so the copy also unchecks hall2, and SyncGroup2
                // becomes disabled with it.
                form.ClickOn("copy1_2");
                Assert.Equal(500, Number(form, "VirtuelOut2").Value);
                Assert.Equal(100, Number(form, "VirtuelIn2").Value);
                Assert.Equal(300, Number(form, "MaxCurrentOut2").Value);
                Assert.Equal(60, Number(form, "CalibSpeed2").Value);
                Assert.Equal(9, Number(form, "ButtonIn2_").Value);
                Assert.Equal("None", form.Get<ComboBox>("RampDec2").Text);
                Assert.False(form.Get<CheckBox>("hall2").Checked);
                Assert.False(Number(form, "SyncGroup2").Enabled);

                // Names are "copyA_B": character 4 is the source motor and character 6 the target;
                // 40 + copy[6] adds the digit's character code, so "copy1_4" sets SpeedIn1 to 40 +
                // 52 = 92 and expects SpeedIn4 to be 92, a different value for each target motor.
                foreach (var copy in new[] { "copy1_4", "copy2_1", "copy2_3", "copy3_2", "copy3_4", "copy4_1", "copy4_3" })
                {
                    Number(form, "SpeedIn" + copy[4]).Value = 40 + copy[6];
                    form.ClickOn(copy);
                    Assert.Equal(40 + copy[6], Number(form, "SpeedIn" + copy[6]).Value);
                }
            }
        }

        [Fact]
        public void TheHallCheckboxEnablesAndDisablesItsMotorsControls()
        {
            using (var form = new Form1())
            {
                var hall = form.Get<CheckBox>("hall3");
                string[] controls = { "SyncGroup3", "VirtuelIn3", "VirtuelOut3", "CalibSpeed3", "CalibCurrent3" };
                // Checking hall3 enables the motor's sync group, strokes and calibration controls,
                // its position label and its hall-missing alarm.
                hall.Checked = true;
                Assert.All(controls, name => Assert.True(Number(form, name).Enabled));
                Assert.True(form.Get<Label>("Position3").Enabled);
                Assert.True(form.Get<CheckBox>("a_m3_hall_missing").Enabled);
                // Unchecking also clears the current-limit alarm as well as disabling the
                // controls.
                hall.Checked = false;
                Assert.All(controls, name => Assert.False(Number(form, name).Enabled));
                Assert.False(form.Get<Label>("Position3").Enabled);
                Assert.False(form.Get<CheckBox>("a_m3_current_limit").Checked);
                Assert.False(form.Get<CheckBox>("a_m3_hall_missing").Enabled);
            }
        }

        [Fact]
        public void StrokeBatteryAndCurrentBarRulesHoldTheirOrder()
        {
            using (var form = new Form1())
            {
                // Stroke in must stay below stroke out: in = 800 under out = 500 becomes 499, and
                // out = 100 over in = 300 becomes 301.
                Number(form, "VirtuelOut2").Value = 500;
                Number(form, "VirtuelIn2").Value = 800;
                Assert.Equal(499, Number(form, "VirtuelIn2").Value);
                Number(form, "VirtuelIn2").Value = 300;
                Number(form, "VirtuelOut2").Value = 100;
                Assert.Equal(301, Number(form, "VirtuelOut2").Value);

                // The battery levels keep power-down < warn < boot, each one apart from its
                // neighbour: power-down 199 under warn 170 becomes 169, warn 220 under boot 200
                // becomes 199, and boot 230 over warn 240 becomes 241.
                Number(form, "batLevelWarn").Value = 160;
                // 160 is pushed up to 170 by warn's lower bound.
                Assert.Equal(170, Number(form, "batLevelWarn").Value);
                Number(form, "batLevelPowerDown").Value = 199;
                Assert.Equal(169, Number(form, "batLevelPowerDown").Value);
                Number(form, "batLevelBoot").Value = 200;
                Number(form, "batLevelWarn").Value = 220;
                Assert.Equal(199, Number(form, "batLevelWarn").Value);
                Number(form, "batLevelBoot").Value = 260;
                Number(form, "batLevelWarn").Value = 240;
                Number(form, "batLevelBoot").Value = 230;
                Assert.Equal(241, Number(form, "batLevelBoot").Value);

                // The current bar's maximum follows the larger of max current in and max current
                // out: 500, then 700, then back to 500 when out drops to 100.
                var bar = form.Get<ProgressBar>("Current1Bar");
                Number(form, "MaxCurrentIn1").Value = 500;
                Assert.Equal(500, bar.Maximum);
                Number(form, "MaxCurrentOut1").Value = 700;
                Assert.Equal(700, bar.Maximum);
                Number(form, "MaxCurrentOut1").Value = 100;
                Assert.Equal(500, bar.Maximum);
            }
        }

        [Fact]
        public void SharedButtonsWithoutOneCommonGroupWarn()
        {
            using (var form = new Form1())
            {
                form.Get<CheckBox>("hall1").Checked = true;
                // The expected warning for motors 1 and 2 with no sync group in common.
                string pair = "Select sync group for actuator 1 - 2";
                // Checking hall2 brings up this warning twice, and setting only SyncGroup1 brings
                // it up once more; with SyncGroup2 at 1 too, both motors share group 1 and nothing
                // is shown.
                Assert.Equal(new[] { pair, pair }, FormAccess.MessagesFrom(() => form.Get<CheckBox>("hall2").Checked = true));
                Assert.Equal(new[] { pair }, FormAccess.MessagesFrom(() => Number(form, "SyncGroup1").Value = 1));
                Assert.Empty(FormAccess.MessagesFrom(() => Number(form, "SyncGroup2").Value = 1));

                string trio = "Select sync group for actuator 1 - 2 - 3";
                Assert.Equal(new[] { trio, trio }, FormAccess.MessagesFrom(() => form.Get<CheckBox>("hall3").Checked = true));
                // Moving motor 3's button to 30 raises no message, and neither does joining group
                // 1 before the button goes back to 24.
                Assert.Empty(FormAccess.MessagesFrom(() => Number(form, "ButtonOut3").Value = 30));
                Assert.Empty(FormAccess.MessagesFrom(() =>
                {
                    Number(form, "SyncGroup3").Value = 1;
                    Number(form, "ButtonOut3").Value = 24;
                }));
            }
        }

        [Fact]
        public void ActuatorsOfOneGroupWithDifferentRampsWarn()
        {
            using (var form = new Form1())
            {
                // These setup steps may raise warnings, which are answered and dropped here.
                FormAccess.MessagesFrom(() =>
                {
                    form.Get<CheckBox>("hall1").Checked = true;
                    form.Get<CheckBox>("hall2").Checked = true;
                    Number(form, "SyncGroup1").Value = 1;
                    Number(form, "SyncGroup2").Value = 1;
                });
                // Motors 1 and 2 share group 1, so a ramp differing between them warns once, and
                // matching motor 2's ramp raises nothing.
                Assert.Equal(new[] { "Ramping must be equal in the same sync group 1 - 2" }, FormAccess.MessagesFrom(() => form.Get<ComboBox>("RampAcc1").SelectedItem = "Long"));
                Assert.Empty(FormAccess.MessagesFrom(() => form.Get<ComboBox>("RampAcc2").SelectedItem = "Long"));
                // These two changes run outside MessagesFrom, so they must raise no box; motor 2
                // stops sharing motor 1's button before it leaves group 1 for group 2, after which
                // its ramp no longer needs to match.
                Number(form, "ButtonOut2").Value = 30;
                Number(form, "SyncGroup2").Value = 2;
                Assert.Empty(FormAccess.MessagesFrom(() => form.Get<ComboBox>("RampDec2").SelectedItem = "None"));
            }
        }

        [Fact]
        public void AboutShowsTheProgramsName()
        {
            using (var form = new Form1())
            {
                // About must show exactly one message box, and its text must contain the string
                // checked here.
                Assert.Contains("C4", FormAccess.MessagesFrom(() => form.ClickOn("aboutToolStripMenuItem")).Single());
            }
        }
    }
}
