/*
 * Checks the settings of four actuators on the form and shows a modal warning when they conflict.
 * Every value-change handler for the Out, In and sync-group controls forwards to
 * ButtonOut1_ValueChanged. Every acceleration and deceleration handler forwards to
 * RampAcc1_SelectedIndexChanged, so one shared routine rechecks the whole form whichever control
 * changed. Which comparisons run depends on the exact pattern of the four hall check boxes, and
 * the DoNotUpdate flag, while true, silences both routines. The error label click handlers reset a
 * label to black "Error : " text, and Dispose releases the form's components.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    partial class Form1
    {
        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, that is, on an explicit
            // Dispose call rather than from finalization. The null check covers a form whose
            // components container was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form cleanup runs whether or not disposing is true, so it is never skipped.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shared check for the Out, In and sync-group values. It never reads sender or e, so every
        /// forwarding handler gets the same full check. Each of the eleven blocks below fixes the
        /// state of all four hall boxes, so at most one block matches and at most one warning shows
        /// per call. With fewer than two boxes checked, nothing is compared.
        /// </summary>
        private void ButtonOut1_ValueChanged(object sender, EventArgs e)
        {
            // While DoNotUpdate is true the whole check is skipped. Code that fills these controls
            // can set the flag first, so that no warning appears for each value it writes.
            if ( DoNotUpdate == false )
            {
                // Pair case, with only hall1 and hall2 checked. The group test comes first, and a
                // zero in either sync-group box counts the same as two different groups.
                if ((hall1.Checked == true) && (hall2.Checked == true) && (hall3.Checked == false) && (hall4.Checked == false))
                {
                    if ((SyncGroup1.Value == 0) || (SyncGroup2.Value == 0) || (SyncGroup1.Value != SyncGroup2.Value))
                    {
                        // A warning shows only when the pair also has equal Out and equal In
                        // values. Example: SyncGroup1 = 0, SyncGroup2 = 0, ButtonOut1 = ButtonOut2
                        // = 3 and ButtonIn1 = ButtonIn2 = 5 warns. Setting both groups to 2, or
                        // ButtonOut2 to 4, keeps it silent.
                        if ((ButtonOut1.Value == ButtonOut2.Value) && (ButtonIn1.Value == ButtonIn2.Value))
                        {
                            MessageBox.Show("Select sync group for actuator 1 - 2", "Group error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }

                // The next five blocks repeat the pair rule for the pairs 1-3, 1-4, 2-3, 2-4 and
                // 3-4. Each block matches only when exactly that pair of hall boxes is checked and
                // the other two are clear.
                if ((hall1.Checked == true) && (hall2.Checked == false) && (hall3.Checked == true) && (hall4.Checked == false))
                {
                    if ((SyncGroup1.Value == 0) || (SyncGroup3.Value == 0) || (SyncGroup1.Value != SyncGroup3.Value))
                    {
                        if ((ButtonOut1.Value == ButtonOut3.Value) && (ButtonIn1.Value == ButtonIn3.Value))
                        {
                            MessageBox.Show("Select sync group for actuator 1 - 3", "Group error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }

                // Pair 1-4: hall2 and hall3 must both be unchecked.
                if ((hall1.Checked == true) && (hall2.Checked == false) && (hall3.Checked == false) && (hall4.Checked == true))
                {
                    if ((SyncGroup1.Value == 0) || (SyncGroup4.Value == 0) || (SyncGroup1.Value != SyncGroup4.Value))
                    {
                        if ((ButtonOut1.Value == ButtonOut4.Value) && (ButtonIn1.Value == ButtonIn4.Value))
                        {
                            MessageBox.Show("Select sync group for actuator 1 - 4", "Group error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }

                // Pair 2-3: hall1 and hall4 must both be unchecked.
                if ((hall1.Checked == false) && (hall2.Checked == true) && (hall3.Checked == true) && (hall4.Checked == false))
                {
                    if ((SyncGroup2.Value == 0) || (SyncGroup3.Value == 0) || (SyncGroup2.Value != SyncGroup3.Value))
                    {
                        if ((ButtonOut2.Value == ButtonOut3.Value) && (ButtonIn2.Value == ButtonIn3.Value))
                        {
                            MessageBox.Show("Select sync group for actuator 2 - 3", "Group error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }

                if ((hall1.Checked == false) && (hall2.Checked == true) && (hall3.Checked == false) && (hall4.Checked == true))
                {
                    if ((SyncGroup2.Value == 0) || (SyncGroup4.Value == 0) || (SyncGroup2.Value != SyncGroup4.Value))
                    {
                        if ((ButtonOut2.Value == ButtonOut4.Value) && (ButtonIn2.Value == ButtonIn4.Value))
                        {
                            MessageBox.Show("Select sync group for actuator 2 - 4", "Group error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }

                // Last pair, 3-4: hall1 and hall2 must both be unchecked.
                if ((hall1.Checked == false) && (hall2.Checked == false) && (hall3.Checked == true) && (hall4.Checked == true))
                {
                    if ((SyncGroup3.Value == 0) || (SyncGroup4.Value == 0) || (SyncGroup3.Value != SyncGroup4.Value))
                    {
                        if ((ButtonOut3.Value == ButtonOut4.Value) && (ButtonIn3.Value == ButtonIn4.Value))
                        {
                            MessageBox.Show("Select sync group for actuator 3 - 4", "Group error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }

                // Triple case with hall4 unchecked. Here the test order is reversed from the pair
                // blocks, with the values compared first. All three Out values must be equal and
                // all three In values must be equal; of the pairwise comparisons, one in each set
                // already follows from the other two.
                if ((hall1.Checked == true) && (hall2.Checked == true) && (hall3.Checked == true) && (hall4.Checked == false))
                {
                    if ((ButtonOut1.Value == ButtonOut2.Value) && (ButtonIn1.Value == ButtonIn2.Value) &&
                        (ButtonOut1.Value == ButtonOut3.Value) && (ButtonIn1.Value == ButtonIn3.Value) &&
                        (ButtonOut2.Value == ButtonOut3.Value) && (ButtonIn2.Value == ButtonIn3.Value))
                    {
                        // After the value test passes, any zero group or any two differing groups
                        // warn. Example: with equal values, groups 1, 1, 2 warn, groups 0, 0, 0
                        // warn, and groups 3, 3, 3 stay silent.
                        if ((SyncGroup1.Value == 0) || (SyncGroup2.Value == 0) || (SyncGroup3.Value == 0) ||
                            (SyncGroup1.Value != SyncGroup2.Value) || (SyncGroup1.Value != SyncGroup3.Value) || (SyncGroup2.Value != SyncGroup3.Value))
                        {
                            MessageBox.Show("Select sync group for actuator 1 - 2 - 3", "Group error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }

                // Same triple rule for actuators 1, 2 and 4, matched only when hall3 is the one
                // unchecked box.
                if ((hall1.Checked == true) && (hall2.Checked == true) && (hall3.Checked == false) && (hall4.Checked == true))
                {
                    if ((ButtonOut1.Value == ButtonOut2.Value) && (ButtonIn1.Value == ButtonIn2.Value) &&
                        (ButtonOut1.Value == ButtonOut4.Value) && (ButtonIn1.Value == ButtonIn4.Value) &&
                        (ButtonOut2.Value == ButtonOut4.Value) && (ButtonIn2.Value == ButtonIn4.Value))
                    {
                        if ((SyncGroup1.Value == 0) || (SyncGroup2.Value == 0) || (SyncGroup4.Value == 0) ||
                            (SyncGroup1.Value != SyncGroup2.Value) || (SyncGroup1.Value != SyncGroup4.Value) || (SyncGroup2.Value != SyncGroup4.Value))
                        {
                            MessageBox.Show("Select sync group for actuator 1 - 2 - 4", "Group error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }

                // Same triple rule for actuators 1, 3 and 4, matched only when hall2 is the one
                // unchecked box.
                if ((hall1.Checked == true) && (hall2.Checked == false) && (hall3.Checked == true) && (hall4.Checked == true))
                {
                    if ((ButtonOut1.Value == ButtonOut3.Value) && (ButtonIn1.Value == ButtonIn3.Value) &&
                        (ButtonOut1.Value == ButtonOut4.Value) && (ButtonIn1.Value == ButtonIn4.Value) &&
                        (ButtonOut3.Value == ButtonOut4.Value) && (ButtonIn3.Value == ButtonIn4.Value))
                    {
                        if ((SyncGroup1.Value == 0) || (SyncGroup3.Value == 0) || (SyncGroup4.Value == 0) ||
                            (SyncGroup1.Value != SyncGroup3.Value) || (SyncGroup1.Value != SyncGroup4.Value) || (SyncGroup3.Value != SyncGroup4.Value))
                        {
                            MessageBox.Show("Select sync group for actuator 1 - 3 - 4", "Group error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }

                // Triple block for actuators 2, 3 and 4, matched only when hall1 is the one
                // unchecked box.
                if ((hall1.Checked == false) && (hall2.Checked == true) && (hall3.Checked == true) && (hall4.Checked == true))
                {
                    if ((ButtonOut2.Value == ButtonOut3.Value) && (ButtonIn2.Value == ButtonIn4.Value) &&
                        (ButtonOut2.Value == ButtonOut3.Value) && (ButtonIn2.Value == ButtonIn3.Value) &&
                        (ButtonOut2.Value == ButtonOut4.Value) && (ButtonIn2.Value == ButtonIn4.Value))
                    {
                        // Same group rule as the other triples: once the value test passes, any
                        // zero or any mismatch among groups 2, 3 and 4 warns.
                        if ((SyncGroup2.Value == 0) || (SyncGroup3.Value == 0) || (SyncGroup4.Value == 0) ||
                            (SyncGroup2.Value != SyncGroup3.Value) || (SyncGroup2.Value != SyncGroup4.Value) || (SyncGroup3.Value != SyncGroup4.Value))
                        {
                            MessageBox.Show("Select sync group for actuator 2 - 3 - 4", "Group error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }

                // All four hall boxes checked. All four Out values and all four In values must
                // match before the groups are looked at.
                if ((hall1.Checked == true) && (hall2.Checked == true) && (hall3.Checked == true) && (hall4.Checked == true))
                {
                    if ((ButtonOut1.Value == ButtonOut2.Value) && (ButtonIn1.Value == ButtonIn2.Value) &&
                        (ButtonOut1.Value == ButtonOut3.Value) && (ButtonIn1.Value == ButtonIn3.Value) &&
                        (ButtonOut1.Value == ButtonOut4.Value) && (ButtonIn1.Value == ButtonIn4.Value) &&
                        (ButtonOut2.Value == ButtonOut3.Value) && (ButtonIn2.Value == ButtonIn3.Value) &&
                        (ButtonOut2.Value == ButtonOut4.Value) && (ButtonIn2.Value == ButtonIn4.Value) &&
                        (ButtonOut3.Value == ButtonOut4.Value) && (ButtonIn3.Value == ButtonIn4.Value))
                    {
                        // Only four equal, non-zero groups keep this silent. Example: groups 2, 2,
                        // 2, 2 pass, while 2, 2, 2, 0 or 2, 2, 3, 3 warn.
                        if ((SyncGroup1.Value == 0) || (SyncGroup2.Value == 0) || (SyncGroup3.Value == 0) || (SyncGroup4.Value == 0) ||
                            (SyncGroup1.Value != SyncGroup2.Value) || (SyncGroup1.Value != SyncGroup3.Value) ||
                            (SyncGroup1.Value != SyncGroup4.Value) || (SyncGroup2.Value != SyncGroup3.Value) ||
                            (SyncGroup2.Value != SyncGroup4.Value) || (SyncGroup3.Value != SyncGroup4.Value))
                        {
                            MessageBox.Show("Select sync group for actuator 1 - 2 - 3 - 4", "Group error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This handler and the seven below ignore their own control and rerun the full shared
        /// check, passing their sender and e through unchanged.
        /// </summary>
        private void ButtonIn1_ValueChanged(object sender, EventArgs e)
        {
            ButtonOut1_ValueChanged(sender, e);
        }

        /// <summary>
        /// Because the check covers every hall pattern, a change to actuator 2's Out value can
        /// raise a warning about any checked pair or group, not only one that includes actuator 2.
        /// </summary>
        private void ButtonOut2_ValueChanged(object sender, EventArgs e)
        {
            ButtonOut1_ValueChanged(sender, e);
        }

        private void ButtonIn2_ValueChanged(object sender, EventArgs e)
        {
            ButtonOut1_ValueChanged(sender, e);
        }

        private void ButtonOut3_ValueChanged(object sender, EventArgs e)
        {
            ButtonOut1_ValueChanged(sender, e);
        }

        private void ButtonIn3_ValueChanged(object sender, EventArgs e)
        {
            ButtonOut1_ValueChanged(sender, e);
        }

        private void ButtonOut4_ValueChanged(object sender, EventArgs e)
        {
            ButtonOut1_ValueChanged(sender, e);
        }

        private void ButtonIn4_ValueChanged(object sender, EventArgs e)
        {
            ButtonOut1_ValueChanged(sender, e);
        }

        /// <summary>
        /// Shared ramp check: warns when actuators in one sync group show different acceleration or
        /// deceleration text. As in the button check, each block fixes all four hall states, so at
        /// most one warning shows per call, and sender and e are not read.
        /// </summary>
        private void RampAcc1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped entirely while DoNotUpdate is true, like the button check.
            if ( DoNotUpdate == false )
            {
                // Pair case. The group test sits in the outer condition and has no zero check, so
                // two actuators that both show group 0 are compared too. The Text of the boxes is
                // compared, not their indexes. Example: equal RampAcc1 and RampAcc2 but a
                // different RampDec2 still warns.
                if ((hall1.Checked == true) && (hall2.Checked == true) && (hall3.Checked == false) && (hall4.Checked == false) && (SyncGroup1.Value == SyncGroup2.Value))
                {
                    if ((RampAcc1.Text != RampAcc2.Text) || (RampDec1.Text != RampDec2.Text))
                    {
                        MessageBox.Show("Ramping must be equal in the same sync group 1 - 2", "Ramp Setting", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                // The next five blocks repeat the pair rule for 1-3, 1-4, 2-3, 2-4 and 3-4. Each
                // needs exactly that pair of hall boxes checked and the two groups equal.
                if ((hall1.Checked == true) && (hall2.Checked == false) && (hall3.Checked == true) && (hall4.Checked == false) && (SyncGroup1.Value == SyncGroup3.Value))
                {
                    if ((RampAcc1.Text != RampAcc3.Text) || (RampDec1.Text != RampDec3.Text))
                    {
                        MessageBox.Show("Ramping must be equal in the same sync group 1 - 3", "Ramp Setting", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                if ((hall1.Checked == true) && (hall2.Checked == false) && (hall3.Checked == false) && (hall4.Checked == true) && (SyncGroup1.Value == SyncGroup4.Value))
                {
                    if ((RampAcc1.Text != RampAcc4.Text) || (RampDec1.Text != RampDec4.Text))
                    {
                        MessageBox.Show("Ramping must be equal in the same sync group 1 - 4", "Ramp Setting", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                if ((hall1.Checked == false) && (hall2.Checked == true) && (hall3.Checked == true) && (hall4.Checked == false) && (SyncGroup2.Value == SyncGroup3.Value))
                {
                    if ((RampAcc2.Text != RampAcc3.Text) || (RampDec2.Text != RampDec3.Text))
                    {
                        MessageBox.Show("Ramping must be equal in the same sync group 2 - 3", "Ramp Setting", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                if ((hall1.Checked == false) && (hall2.Checked == true) && (hall3.Checked == false) && (hall4.Checked == true) && (SyncGroup2.Value == SyncGroup4.Value))
                {
                    if ((RampAcc2.Text != RampAcc4.Text) || (RampDec2.Text != RampDec4.Text))
                    {
                        MessageBox.Show("Ramping must be equal in the same sync group 2 - 4", "Ramp Setting", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                // Last pair, actuators 3 and 4, with hall1 and hall2 unchecked.
                if ((hall1.Checked == false) && (hall2.Checked == false) && (hall3.Checked == true) && (hall4.Checked == true) && (SyncGroup3.Value == SyncGroup4.Value))
                {
                    if ((RampAcc3.Text != RampAcc4.Text) || (RampDec3.Text != RampDec4.Text))
                    {
                        MessageBox.Show("Ramping must be equal in the same sync group 3 - 4", "Ramp Setting", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                // Triple case for actuators 1, 2 and 3, with hall4 unchecked.
                if ((hall1.Checked == true) && (hall2.Checked == true) && (hall3.Checked == true) && (hall4.Checked == false))
                {
                    // A zero in any of the three groups skips the ramp check for the whole triple,
                    // even when the other two share a group. Example: groups 1, 1, 0 with
                    // different ramps on actuators 1 and 2 show no warning, while groups 1, 1, 2
                    // with the same ramps do warn. Actuator 3 in group 2 may differ freely.
                    if ((SyncGroup1.Value != 0) && (SyncGroup2.Value != 0) && (SyncGroup3.Value != 0))
                    {
                        // At least two of the three must share a group before the ramps are
                        // compared.
                        if ((SyncGroup1.Value == SyncGroup2.Value) || (SyncGroup1.Value == SyncGroup3.Value) || (SyncGroup2.Value == SyncGroup3.Value))
                        {
                            // Two actuators of one group with a differing acceleration or
                            // deceleration are enough to warn; actuators in different groups may
                            // differ. The deceleration is checked even when only an acceleration
                            // box changed.
                            if (((SyncGroup1.Value == SyncGroup2.Value) && ((RampAcc1.Text != RampAcc2.Text) || (RampDec1.Text != RampDec2.Text))) ||
                                ((SyncGroup1.Value == SyncGroup3.Value) && ((RampAcc1.Text != RampAcc3.Text) || (RampDec1.Text != RampDec3.Text))) ||
                                ((SyncGroup2.Value == SyncGroup3.Value) && ((RampAcc2.Text != RampAcc3.Text) || (RampDec2.Text != RampDec3.Text))))
                            {
                                MessageBox.Show("Ramping must be equal in the same sync group 1 - 2 - 3", "Ramp Setting", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                }

                // Same triple rule for actuators 1, 2 and 4, with hall3 the one unchecked box; all
                // three groups must be non-zero.
                if ((hall1.Checked == true) && (hall2.Checked == true) && (hall3.Checked == false) && (hall4.Checked == true))
                {
                    if ((SyncGroup1.Value != 0) && (SyncGroup2.Value != 0) && (SyncGroup4.Value != 0))
                    {
                        if ((SyncGroup1.Value == SyncGroup2.Value) || (SyncGroup1.Value == SyncGroup4.Value) || (SyncGroup2.Value == SyncGroup4.Value))
                        {
                            if (((SyncGroup1.Value == SyncGroup2.Value) && ((RampAcc1.Text != RampAcc2.Text) || (RampDec1.Text != RampDec2.Text))) ||
                                ((SyncGroup1.Value == SyncGroup4.Value) && ((RampAcc1.Text != RampAcc4.Text) || (RampDec1.Text != RampDec4.Text))) ||
                                ((SyncGroup2.Value == SyncGroup4.Value) && ((RampAcc2.Text != RampAcc4.Text) || (RampDec2.Text != RampDec4.Text))))
                            {
                                MessageBox.Show("Ramping must be equal in the same sync group 1 - 2 - 4", "Ramp Setting", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                }

                // Same triple rule for actuators 1, 3 and 4, with hall2 the one unchecked box.
                if ((hall1.Checked == true) && (hall2.Checked == false) && (hall3.Checked == true) && (hall4.Checked == true))
                {
                    if ((SyncGroup1.Value != 0) && (SyncGroup3.Value != 0) && (SyncGroup4.Value != 0))
                    {
                        if ((SyncGroup1.Value == SyncGroup3.Value) || (SyncGroup1.Value == SyncGroup4.Value) || (SyncGroup3.Value == SyncGroup4.Value))
                        {
                            if (((SyncGroup1.Value == SyncGroup3.Value) && ((RampAcc1.Text != RampAcc3.Text) || (RampDec1.Text != RampDec3.Text))) ||
                                ((SyncGroup1.Value == SyncGroup4.Value) && ((RampAcc1.Text != RampAcc4.Text) || (RampDec1.Text != RampDec4.Text))) ||
                                ((SyncGroup3.Value == SyncGroup4.Value) && ((RampAcc3.Text != RampAcc4.Text) || (RampDec3.Text != RampDec4.Text))))
                            {
                                MessageBox.Show("Ramping must be equal in the same sync group 1 - 3 - 4", "Ramp Setting", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                }

                // Same triple rule for actuators 2, 3 and 4, with hall1 the one unchecked box.
                if ((hall1.Checked == false) && (hall2.Checked == true) && (hall3.Checked == true) && (hall4.Checked == true))
                {
                    if ((SyncGroup2.Value != 0) && (SyncGroup3.Value != 0) && (SyncGroup4.Value != 0))
                    {
                        if ((SyncGroup2.Value == SyncGroup3.Value) || (SyncGroup2.Value == SyncGroup4.Value) || (SyncGroup3.Value == SyncGroup4.Value))
                        {
                            if (((SyncGroup2.Value == SyncGroup3.Value) && ((RampAcc2.Text != RampAcc3.Text) || (RampDec2.Text != RampDec3.Text))) ||
                                ((SyncGroup2.Value == SyncGroup4.Value) && ((RampAcc2.Text != RampAcc4.Text) || (RampDec2.Text != RampDec4.Text))) ||
                                ((SyncGroup3.Value == SyncGroup4.Value) && ((RampAcc3.Text != RampAcc4.Text) || (RampDec3.Text != RampDec4.Text))))
                            {
                                MessageBox.Show("Ramping must be equal in the same sync group 2 - 3 - 4", "Ramp Setting", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                }

                // All four checked. A zero in any of the four groups skips the ramp comparison
                // entirely, as in the triple cases.
                if ((hall1.Checked == true) && (hall2.Checked == true) && (hall3.Checked == true) && (hall4.Checked == true))
                {
                    if ((SyncGroup1.Value != 0) && (SyncGroup2.Value != 0) && (SyncGroup3.Value != 0) && (SyncGroup4.Value != 0))
                    {
                        // At least one pair must share a group before ramps are compared. With
                        // groups 1, 2, 3, 4 nothing is compared. With groups 1, 1, 2, 2 only
                        // actuators 1 and 2, and 3 and 4, are compared with each other.
                        if ((SyncGroup1.Value == SyncGroup2.Value) || (SyncGroup1.Value == SyncGroup3.Value) || (SyncGroup1.Value == SyncGroup4.Value) ||
                            (SyncGroup2.Value == SyncGroup3.Value) || (SyncGroup2.Value == SyncGroup4.Value) || (SyncGroup3.Value == SyncGroup4.Value))
                        {
                            // With all four enabled, every pair that shares a group must have the
                            // same acceleration and deceleration for the warning to stay silent.
                            if (((SyncGroup1.Value == SyncGroup2.Value) && ((RampAcc1.Text != RampAcc2.Text) || (RampDec1.Text != RampDec2.Text))) ||
                                ((SyncGroup1.Value == SyncGroup3.Value) && ((RampAcc1.Text != RampAcc3.Text) || (RampDec1.Text != RampDec3.Text))) ||
                                ((SyncGroup1.Value == SyncGroup4.Value) && ((RampAcc1.Text != RampAcc4.Text) || (RampDec1.Text != RampDec4.Text))) ||
                                ((SyncGroup2.Value == SyncGroup3.Value) && ((RampAcc2.Text != RampAcc3.Text) || (RampDec2.Text != RampDec3.Text))) ||
                                ((SyncGroup2.Value == SyncGroup4.Value) && ((RampAcc2.Text != RampAcc4.Text) || (RampDec2.Text != RampDec4.Text))) ||
                                ((SyncGroup3.Value == SyncGroup4.Value) && ((RampAcc3.Text != RampAcc4.Text) || (RampDec3.Text != RampDec4.Text))))
                            {
                                MessageBox.Show("Ramping must be equal in the same sync group 1 - 2 - 3 - 4", "Ramp Setting", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                }
            }
           
        }

        /// <summary>
        /// The remaining acceleration and deceleration handlers forward here with their own sender,
        /// so changing any ramp box reruns every ramp comparison for the current hall pattern.
        /// </summary>
        private void RampDec1_SelectedIndexChanged(object sender, EventArgs e)
        {
            RampAcc1_SelectedIndexChanged(sender, e);
        }

        private void RampAcc2_SelectedIndexChanged(object sender, EventArgs e)
        {
            RampAcc1_SelectedIndexChanged(sender, e);
        }

        private void RampDec2_SelectedIndexChanged(object sender, EventArgs e)
        {
            RampAcc1_SelectedIndexChanged(sender, e);
        }

        private void RampAcc3_SelectedIndexChanged(object sender, EventArgs e)
        {
            RampAcc1_SelectedIndexChanged(sender, e);
        }

        private void RampDec3_SelectedIndexChanged(object sender, EventArgs e)
        {
            RampAcc1_SelectedIndexChanged(sender, e);
        }

        private void RampAcc4_SelectedIndexChanged(object sender, EventArgs e)
        {
            RampAcc1_SelectedIndexChanged(sender, e);
        }

        private void RampDec4_SelectedIndexChanged(object sender, EventArgs e)
        {
            RampAcc1_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Changing a sync group reruns only the button check. The ramp comparisons are not run
        /// from these handlers, so a group change that puts two actuators with different ramps in
        /// one group raises no ramp warning here.
        /// </summary>
        private void SyncGroup1_ValueChanged(object sender, EventArgs e)
        {
            ButtonOut1_ValueChanged(sender, e);
        }

        private void SyncGroup2_ValueChanged(object sender, EventArgs e)
        {
            ButtonOut1_ValueChanged(sender, e);
        }

        private void SyncGroup3_ValueChanged(object sender, EventArgs e)
        {
            ButtonOut1_ValueChanged(sender, e);
        }

        private void SyncGroup4_ValueChanged(object sender, EventArgs e)
        {
            ButtonOut1_ValueChanged(sender, e);
        }

        /// <summary>
        /// Clicking the common error label resets it to black text reading "Error : ", replacing
        /// whatever text and color it had.
        /// </summary>
        private void errorCommon_Click(object sender, EventArgs e)
        {
            errorCommon.ForeColor = System.Drawing.Color.Black;
            errorCommon.Text = "Error : ";
        }

        /// <summary>
        /// Each per-actuator error label resets the same way on click, and each handler touches
        /// only its own label.
        /// </summary>
        private void error1_Click(object sender, EventArgs e)
        {
            error1.ForeColor = System.Drawing.Color.Black;
            error1.Text = "Error : ";
        }

        private void error2_Click(object sender, EventArgs e)
        {
            error2.ForeColor = System.Drawing.Color.Black;
            error2.Text = "Error : ";
        }

        private void error3_Click(object sender, EventArgs e)
        {
            error3.ForeColor = System.Drawing.Color.Black;
            error3.Text = "Error : ";
        }

        private void error4_Click(object sender, EventArgs e)
        {
            error4.ForeColor = System.Drawing.Color.Black;
            error4.Text = "Error : ";
        }


        private void bootloaderToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
    }
}
