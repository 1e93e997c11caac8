/*
 * Turns the control's radio-button and checkbox events into string flags held in fields of the
 * class, each "1" while its control is ticked and "0" while it is clear. The flags cover on, off,
 * pulse, sixteen vias, sixteen messages, sixteen zones and the seven weekdays. The via, message
 * and zone groups each have a master box, and ticking a master ticks all sixteen of its members,
 * whose own Checked handlers then write their flags. Unticking one member while its master is
 * ticked clears the master, which clears every other member, and then re-ticks that member, so it
 * is left as the only selection. Ticking pulse also enables comboBoxSecond.
 */
using System.Windows;
using System.Windows.Controls;

/// <summary>
/// Інтерфейс керування комутаційним вузлом GM320-T
/// </summary>
namespace NordaTo.Quadaren.MasterSwitch.Subprogram
{
    /// <summary>
    /// Interaction logic for UCDeviceGM_320_T.xaml
    /// </summary>
    public partial class UCDeviceGM_320_T : UserControl
    {
        #region Control events

        /// <summary>
        /// Writes only the on flag and clears neither off nor pulse. Those two change only through
        /// their own buttons' Checked and Unchecked events, which WPF raises when another radio
        /// button of the same group is picked.
        /// </summary>
        private void radioButtonOn_Checked(object sender, RoutedEventArgs e)
        {
            on = "1";
        }
        /// <summary>
        /// Resetting to "0" when the button is left, and not only setting "1" when it is picked,
        /// keeps on in step with the button. Code reading the flags then sees the current mode
        /// rather than every mode picked so far.
        /// </summary>
        private void radioButtonOn_Unchecked(object sender, RoutedEventArgs e)
        {
            on = "0";
        }

        /// <summary>
        /// Off uses the same two-way mirroring as on, with its own field.
        /// </summary>
        private void radioButtonOff_Checked(object sender, RoutedEventArgs e)
        {
            off = "1";
        }
        private void radioButtonOff_Unchecked(object sender, RoutedEventArgs e)
        {
            off = "0";
        }


        /// <summary>
        /// Pulse is the only mode tied to a second control, so comboBoxSecond can be used only
        /// while this button is checked.
        /// </summary>
        private void radioButtonPulse_Checked(object sender, RoutedEventArgs e)
        {
            // This runs on every check, so the combo box becomes usable whenever pulse is picked,
            // whatever its enabled state was before.
            comboBoxSecond.IsEnabled = true;
            pulse = "1";
        }
        private void radioButtonPulse_Unchecked(object sender, RoutedEventArgs e)
        {
            // Disabling leaves the combo box's selection as it was, so the earlier choice is still
            // there when pulse is picked again.
            comboBoxSecond.IsEnabled = false;
            pulse = "0";
        }

        /// <summary>
        /// Runs for a user click and also when checkBoxAllVias_Checked ticks this box. Ticking all
        /// sixteen via boxes one by one never ticks the master, because no via Checked handler
        /// touches it.
        /// </summary>
        private void checkBoxVia1_Checked(object sender, RoutedEventArgs e)
        {
            v1 = "1";
        }
        /// <summary>
        /// Example: with the master ticked and every v flag at "1", unticking via 1 leaves via 1 as
        /// the only selected via. The result is v1 = "1", v2 to v16 = "0" and the master clear.
        /// With the master already clear, the handler just writes v1 = "0".
        /// </summary>
        private void checkBoxVia1_Unchecked(object sender, RoutedEventArgs e)
        {
            // IsChecked is a bool?, so comparing it with true sends a null (indeterminate) master
            // to the else branch, the same as false.
            if(this.checkBoxAllVias.IsChecked == true)
            {
                // Clearing the master first runs checkBoxAllVias_Unchecked, which unticks all
                // sixteen boxes. Each of the other fifteen then meets this test with the master
                // already false and writes its own v flag as "0".
                this.checkBoxAllVias.IsChecked = false;
                // Re-ticking raises this box's Checked handler, which sets v1 back to "1". If this
                // line ran before the master was cleared, the master's handler would untick box 1
                // again and v1 would end at "0", so these two lines must stay in this order.
                this.checkBoxVia1.IsChecked = true;
            }
            else v1 = "0";
        }

        /// <summary>
        /// Each of vias 2 to 16 has the same pair of handlers as via 1, differing only in box and
        /// field, so a change to the pattern has to be repeated in all sixteen.
        /// </summary>
        private void checkBoxVia2_Checked(object sender, RoutedEventArgs e)
        {
            v2 = "1";
        }
        /// <summary>
        /// When via 2 is the box that started the chain, the master's handler does not re-enter
        /// this method. Box 2 is already false, and setting false on a box that is already false
        /// raises no Unchecked event.
        /// </summary>
        private void checkBoxVia2_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllVias.IsChecked == true)
            {
                this.checkBoxAllVias.IsChecked = false;
                // This line names box 2 itself. The re-tick line and the field in the else branch
                // must both match the handler's own via number, or a different via would be left
                // selected.
                this.checkBoxVia2.IsChecked = true;
            }
            else v2 = "0";
        }

        private void checkBoxVia3_Checked(object sender, RoutedEventArgs e)
        {
            v3 = "1";
        }
        /// <summary>
        /// During a master-driven clear it is the else branch, not the master branch, that writes
        /// v3 = "0", because the master reads false by then.
        /// </summary>
        private void checkBoxVia3_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllVias.IsChecked == true)
            {
                this.checkBoxAllVias.IsChecked = false;
                this.checkBoxVia3.IsChecked = true;
            }
            else v3 = "0";
        }

        private void checkBoxVia4_Checked(object sender, RoutedEventArgs e)
        {
            v4 = "1";
        }
        private void checkBoxVia4_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllVias.IsChecked == true)
            {
                this.checkBoxAllVias.IsChecked = false;
                this.checkBoxVia4.IsChecked = true;
            }
            else v4 = "0";
        }

        private void checkBoxVia5_Checked(object sender, RoutedEventArgs e)
        {
            v5 = "1";
        }
        private void checkBoxVia5_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllVias.IsChecked == true)
            {
                this.checkBoxAllVias.IsChecked = false;
                this.checkBoxVia5.IsChecked = true;
            }
            else v5 = "0";
        }

        private void checkBoxVia6_Checked(object sender, RoutedEventArgs e)
        {
            v6 = "1";
        }
        /// <summary>
        /// With the master clear, only v6 changes here, and the master and the other fifteen vias
        /// are left alone.
        /// </summary>
        private void checkBoxVia6_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllVias.IsChecked == true)
            {
                this.checkBoxAllVias.IsChecked = false;
                this.checkBoxVia6.IsChecked = true;
            }
            else v6 = "0";
        }

        private void checkBoxVia7_Checked(object sender, RoutedEventArgs e)
        {
            v7 = "1";
        }
        private void checkBoxVia7_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllVias.IsChecked == true)
            {
                this.checkBoxAllVias.IsChecked = false;
                this.checkBoxVia7.IsChecked = true;
            }
            else v7 = "0";
        }

        private void checkBoxVia8_Checked(object sender, RoutedEventArgs e)
        {
            v8 = "1";
        }
        private void checkBoxVia8_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllVias.IsChecked == true)
            {
                this.checkBoxAllVias.IsChecked = false;
                this.checkBoxVia8.IsChecked = true;
            }
            else v8 = "0";
        }

        private void checkBoxVia9_Checked(object sender, RoutedEventArgs e)
        {
            v9 = "1";
        }
        private void checkBoxVia9_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllVias.IsChecked == true)
            {
                this.checkBoxAllVias.IsChecked = false;
                this.checkBoxVia9.IsChecked = true;
            }
            else v9 = "0";
        }

        private void checkBoxVia10_Checked(object sender, RoutedEventArgs e)
        {
            v10 = "1";
        }
        /// <summary>
        /// If the user unticks the master directly, this handler is reached from
        /// checkBoxAllVias_Unchecked with the master already false, so v10 simply becomes "0".
        /// </summary>
        private void checkBoxVia10_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllVias.IsChecked == true)
            {
                this.checkBoxAllVias.IsChecked = false;
                this.checkBoxVia10.IsChecked = true;
            }
            else v10 = "0";
        }

        private void checkBoxVia11_Checked(object sender, RoutedEventArgs e)
        {
            v11 = "1";
        }
        private void checkBoxVia11_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllVias.IsChecked == true)
            {
                this.checkBoxAllVias.IsChecked = false;
                this.checkBoxVia11.IsChecked = true;
            }
            else v11 = "0";
        }

        private void checkBoxVia12_Checked(object sender, RoutedEventArgs e)
        {
            v12 = "1";
        }
        private void checkBoxVia12_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllVias.IsChecked == true)
            {
                this.checkBoxAllVias.IsChecked = false;
                this.checkBoxVia12.IsChecked = true;
            }
            else v12 = "0";
        }

        private void checkBoxVia13_Checked(object sender, RoutedEventArgs e)
        {
            v13 = "1";
        }
        private void checkBoxVia13_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllVias.IsChecked == true)
            {
                this.checkBoxAllVias.IsChecked = false;
                this.checkBoxVia13.IsChecked = true;
            }
            else v13 = "0";
        }

        private void checkBoxVia14_Checked(object sender, RoutedEventArgs e)
        {
            v14 = "1";
        }
        private void checkBoxVia14_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllVias.IsChecked == true)
            {
                this.checkBoxAllVias.IsChecked = false;
                this.checkBoxVia14.IsChecked = true;
            }
            else v14 = "0";
        }

        private void checkBoxVia15_Checked(object sender, RoutedEventArgs e)
        {
            v15 = "1";
        }
        private void checkBoxVia15_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllVias.IsChecked == true)
            {
                this.checkBoxAllVias.IsChecked = false;
                this.checkBoxVia15.IsChecked = true;
            }
            else v15 = "0";
        }

        private void checkBoxVia16_Checked(object sender, RoutedEventArgs e)
        {
            v16 = "1";
        }
        /// <summary>
        /// Last via. Unlike the message master, checkBoxAllVias_Unchecked writes no v flags itself,
        /// so v16 reaches "0" only through this handler's else branch.
        /// </summary>
        private void checkBoxVia16_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllVias.IsChecked == true)
            {
                this.checkBoxAllVias.IsChecked = false;
                this.checkBoxVia16.IsChecked = true;
            }
            else v16 = "0";
        }


        /// <summary>
        /// Only the boxes are set here, and each v flag is written by its box's Checked handler. A
        /// box that was already ticked raises no event and keeps its "1".
        /// </summary>
        private void checkBoxAllVias_Checked(object sender, RoutedEventArgs e)
        {
            // Boxes are set in order from 1 to 16, and each Checked handler runs to its end before
            // the next box is set.
            this.checkBoxVia1.IsChecked = true;
            this.checkBoxVia2.IsChecked = true;
            this.checkBoxVia3.IsChecked = true;
            this.checkBoxVia4.IsChecked = true;
            this.checkBoxVia5.IsChecked = true;
            this.checkBoxVia6.IsChecked = true;
            this.checkBoxVia7.IsChecked = true;
            this.checkBoxVia8.IsChecked = true;
            this.checkBoxVia9.IsChecked = true;
            this.checkBoxVia10.IsChecked = true;
            this.checkBoxVia11.IsChecked = true;
            this.checkBoxVia12.IsChecked = true;
            this.checkBoxVia13.IsChecked = true;
            this.checkBoxVia14.IsChecked = true;
            this.checkBoxVia15.IsChecked = true;
            this.checkBoxVia16.IsChecked = true;
        }
        /// <summary>
        /// Reached from a user click or from a via Unchecked handler clearing the master. The
        /// master already reads false when this runs, so every via handler fired from here takes
        /// its else branch and writes "0".
        /// </summary>
        private void checkBoxAllVias_Unchecked(object sender, RoutedEventArgs e)
        {
            // A box that is already clear raises no event, so its v flag keeps the "0" its own
            // handler wrote when that box was cleared.
            this.checkBoxVia1.IsChecked = false;
            this.checkBoxVia2.IsChecked = false;
            this.checkBoxVia3.IsChecked = false;
            this.checkBoxVia4.IsChecked = false;
            this.checkBoxVia5.IsChecked = false;
            this.checkBoxVia6.IsChecked = false;
            this.checkBoxVia7.IsChecked = false;
            this.checkBoxVia8.IsChecked = false;
            this.checkBoxVia9.IsChecked = false;
            this.checkBoxVia10.IsChecked = false;
            this.checkBoxVia11.IsChecked = false;
            this.checkBoxVia12.IsChecked = false;
            this.checkBoxVia13.IsChecked = false;
            this.checkBoxVia14.IsChecked = false;
            this.checkBoxVia15.IsChecked = false;
            this.checkBoxVia16.IsChecked = false;
        }


        /// <summary>
        /// Called by a user click or by checkBoxAllMessages_Checked, which afterwards also writes
        /// m1 = "1" itself.
        /// </summary>
        private void checkBoxMessage1_Checked(object sender, RoutedEventArgs e)
        {
            m1 = "1";
        }
        /// <summary>
        /// The selection rule is the same as for the vias: unticking one message while the master
        /// is ticked leaves that message as the only one selected. Example: unticking message 1
        /// ends with m1 = "1", m2 to m16 = "0" and the master clear.
        /// </summary>
        private void checkBoxMessage1_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllMessages.IsChecked == true)
            {
                // The master's Unchecked handler, unlike the via one, also writes all sixteen m
                // flags as "0" after clearing the boxes, and that includes m1.
                this.checkBoxAllMessages.IsChecked = false;
                // This re-tick raises Checked for box 1 and restores m1 to "1" after the master's
                // handler has zeroed it. Reversing the two lines would leave message 1 unticked
                // with m1 = "0".
                this.checkBoxMessage1.IsChecked = true;
            }
            else m1 = "0";
        }

        private void checkBoxMessage2_Checked(object sender, RoutedEventArgs e)
        {
            m2 = "1";
        }
        /// <summary>
        /// Message 2 keeps the same order as message 1: the master is cleared first, then box 2 is
        /// re-ticked.
        /// </summary>
        private void checkBoxMessage2_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllMessages.IsChecked == true)
            {
                this.checkBoxAllMessages.IsChecked = false;
                this.checkBoxMessage2.IsChecked = true;
            }
            else m2 = "0";
        }

        private void checkBoxMessage3_Checked(object sender, RoutedEventArgs e)
        {
            m3 = "1";
        }
        private void checkBoxMessage3_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllMessages.IsChecked == true)
            {
                this.checkBoxAllMessages.IsChecked = false;
                this.checkBoxMessage3.IsChecked = true;
            }
            else m3 = "0";
        }

        private void checkBoxMessage4_Checked(object sender, RoutedEventArgs e)
        {
            m4 = "1";
        }
        /// <summary>
        /// With the master clear, only m4 is written and no other message box is touched.
        /// </summary>
        private void checkBoxMessage4_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllMessages.IsChecked == true)
            {
                this.checkBoxAllMessages.IsChecked = false;
                this.checkBoxMessage4.IsChecked = true;
            }
            else m4 = "0";
        }

        private void checkBoxMessage5_Checked(object sender, RoutedEventArgs e)
        {
            m5 = "1";
        }
        private void checkBoxMessage5_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllMessages.IsChecked == true)
            {
                this.checkBoxAllMessages.IsChecked = false;
                this.checkBoxMessage5.IsChecked = true;
            }
            else m5 = "0";
        }

        private void checkBoxMessage6_Checked(object sender, RoutedEventArgs e)
        {
            m6 = "1";
        }
        private void checkBoxMessage6_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllMessages.IsChecked == true)
            {
                this.checkBoxAllMessages.IsChecked = false;
                this.checkBoxMessage6.IsChecked = true;
            }
            else m6 = "0";
        }

        private void checkBoxMessage7_Checked(object sender, RoutedEventArgs e)
        {
            m7 = "1";
        }
        private void checkBoxMessage7_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllMessages.IsChecked == true)
            {
                this.checkBoxAllMessages.IsChecked = false;
                this.checkBoxMessage7.IsChecked = true;
            }
            else m7 = "0";
        }

        private void checkBoxMessage8_Checked(object sender, RoutedEventArgs e)
        {
            m8 = "1";
        }
        private void checkBoxMessage8_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllMessages.IsChecked == true)
            {
                this.checkBoxAllMessages.IsChecked = false;
                this.checkBoxMessage8.IsChecked = true;
            }
            else m8 = "0";
        }

        private void checkBoxMessage9_Checked(object sender, RoutedEventArgs e)
        {
            m9 = "1";
        }
        private void checkBoxMessage9_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllMessages.IsChecked == true)
            {
                this.checkBoxAllMessages.IsChecked = false;
                this.checkBoxMessage9.IsChecked = true;
            }
            else m9 = "0";
        }

        private void checkBoxMessage10_Checked(object sender, RoutedEventArgs e)
        {
            m10 = "1";
        }
        private void checkBoxMessage10_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllMessages.IsChecked == true)
            {
                this.checkBoxAllMessages.IsChecked = false;
                this.checkBoxMessage10.IsChecked = true;
            }
            else m10 = "0";
        }

        private void checkBoxMessage11_Checked(object sender, RoutedEventArgs e)
        {
            m11 = "1";
        }
        private void checkBoxMessage11_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllMessages.IsChecked == true)
            {
                this.checkBoxAllMessages.IsChecked = false;
                this.checkBoxMessage11.IsChecked = true;
            }
            else m11 = "0";
        }

        private void checkBoxMessage12_Checked(object sender, RoutedEventArgs e)
        {
            m12 = "1";
        }
        private void checkBoxMessage12_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllMessages.IsChecked == true)
            {
                this.checkBoxAllMessages.IsChecked = false;
                this.checkBoxMessage12.IsChecked = true;
            }
            else m12 = "0";
        }

        private void checkBoxMessage13_Checked(object sender, RoutedEventArgs e)
        {
            m13 = "1";
        }
        private void checkBoxMessage13_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllMessages.IsChecked == true)
            {
                this.checkBoxAllMessages.IsChecked = false;
                this.checkBoxMessage13.IsChecked = true;
            }
            else m13 = "0";
        }

        private void checkBoxMessage14_Checked(object sender, RoutedEventArgs e)
        {
            m14 = "1";
        }
        private void checkBoxMessage14_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllMessages.IsChecked == true)
            {
                this.checkBoxAllMessages.IsChecked = false;
                this.checkBoxMessage14.IsChecked = true;
            }
            else m14 = "0";
        }

        private void checkBoxMessage15_Checked(object sender, RoutedEventArgs e)
        {
            m15 = "1";
        }
        private void checkBoxMessage15_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllMessages.IsChecked == true)
            {
                this.checkBoxAllMessages.IsChecked = false;
                this.checkBoxMessage15.IsChecked = true;
            }
            else m15 = "0";
        }

        private void checkBoxMessage16_Checked(object sender, RoutedEventArgs e)
        {
            m16 = "1";
        }
        /// <summary>
        /// Last message. For any message N, the master's blanket writes of "0" happen before the
        /// re-tick in this pattern, which is why the kept message survives them.
        /// </summary>
        private void checkBoxMessage16_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllMessages.IsChecked == true)
            {
                this.checkBoxAllMessages.IsChecked = false;
                this.checkBoxMessage16.IsChecked = true;
            }
            else m16 = "0";
        }



        /// <summary>
        /// Unlike the via and zone masters, this one writes all sixteen m flags directly after
        /// ticking the boxes. Each m is therefore "1" at the end, whether or not its box raised a
        /// Checked event.
        /// </summary>
        private void checkBoxAllMessages_Checked(object sender, RoutedEventArgs e)
        {
            this.checkBoxMessage1.IsChecked = true;
            this.checkBoxMessage2.IsChecked = true;
            this.checkBoxMessage3.IsChecked = true;
            this.checkBoxMessage4.IsChecked = true;
            this.checkBoxMessage5.IsChecked = true;
            this.checkBoxMessage6.IsChecked = true;
            this.checkBoxMessage7.IsChecked = true;
            this.checkBoxMessage8.IsChecked = true;
            this.checkBoxMessage9.IsChecked = true;
            this.checkBoxMessage10.IsChecked = true;
            this.checkBoxMessage11.IsChecked = true;
            this.checkBoxMessage12.IsChecked = true;
            this.checkBoxMessage13.IsChecked = true;
            this.checkBoxMessage14.IsChecked = true;
            this.checkBoxMessage15.IsChecked = true;
            this.checkBoxMessage16.IsChecked = true;

            // For boxes that changed state, these writes repeat what their Checked handlers
            // already did, and the result is the same "1".
            m1 = "1";
            m2 = "1";
            m3 = "1";
            m4 = "1";
            m5 = "1";
            m6 = "1";
            m7 = "1";
            m8 = "1";
            m9 = "1";
            m10 = "1";
            m11 = "1";
            m12 = "1";
            m13 = "1";
            m14 = "1";
            m15 = "1";
            m16 = "1";
        }
        /// <summary>
        /// Clears the boxes, then forces every m flag to "0". When reached through a message's
        /// Unchecked handler, this includes the message being kept, and the caller re-ticks that
        /// box afterwards, which sets its one flag back to "1".
        /// </summary>
        private void checkBoxAllMessages_Unchecked(object sender, RoutedEventArgs e)
        {
            this.checkBoxMessage1.IsChecked = false;
            this.checkBoxMessage2.IsChecked = false;
            this.checkBoxMessage3.IsChecked = false;
            this.checkBoxMessage4.IsChecked = false;
            this.checkBoxMessage5.IsChecked = false;
            this.checkBoxMessage6.IsChecked = false;
            this.checkBoxMessage7.IsChecked = false;
            this.checkBoxMessage8.IsChecked = false;
            this.checkBoxMessage9.IsChecked = false;
            this.checkBoxMessage10.IsChecked = false;
            this.checkBoxMessage11.IsChecked = false;
            this.checkBoxMessage12.IsChecked = false;
            this.checkBoxMessage13.IsChecked = false;
            this.checkBoxMessage14.IsChecked = false;
            this.checkBoxMessage15.IsChecked = false;
            this.checkBoxMessage16.IsChecked = false;

            // These writes come after the box changes, so the final m values are "0" even for a
            // box that was already clear and raised no Unchecked event.
            m1 = "0";
            m2 = "0";
            m3 = "0";
            m4 = "0";
            m5 = "0";
            m6 = "0";
            m7 = "0";
            m8 = "0";
            m9 = "0";
            m10 = "0";
            m11 = "0";
            m12 = "0";
            m13 = "0";
            m14 = "0";
            m15 = "0";
            m16 = "0";
        }

        /// <summary>
        /// Zones follow the via pattern: a zone's Checked handler writes only its own z flag and
        /// never ticks checkBoxAllZones.
        /// </summary>
        private void checkBoxZone1_Checked(object sender, RoutedEventArgs e)
        {
            z1 = "1";
        }
        /// <summary>
        /// Unticking zone 1 while the master is ticked keeps zone 1 as the only selected zone. z1
        /// stays "1", the master is cleared, and zones 2 to 16 end at "0" through their own
        /// handlers.
        /// </summary>
        private void checkBoxZone1_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllZones.IsChecked == true)
            {
                // This must run before the re-tick below. checkBoxAllZones_Unchecked unticks every
                // zone box, and it would untick zone 1 too if zone 1 were already ticked again.
                this.checkBoxAllZones.IsChecked = false;
                // Raises zone 1's Checked handler, so z1 is written as "1" again even though the
                // else branch is skipped.
                this.checkBoxZone1.IsChecked = true;
            }
            else z1 = "0";
        }

        private void checkBoxZone2_Checked(object sender, RoutedEventArgs e)
        {
            z2 = "1";
        }
        /// <summary>
        /// Zones 2 to 16 repeat the zone 1 pattern, each with its own box and field.
        /// </summary>
        private void checkBoxZone2_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllZones.IsChecked == true)
            {
                this.checkBoxAllZones.IsChecked = false;
                this.checkBoxZone2.IsChecked = true;
            }
            else z2 = "0";
        }

        private void checkBoxZone3_Checked(object sender, RoutedEventArgs e)
        {
            z3 = "1";
        }
        private void checkBoxZone3_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllZones.IsChecked == true)
            {
                this.checkBoxAllZones.IsChecked = false;
                this.checkBoxZone3.IsChecked = true;
            }
            else z3 = "0";
        }

        private void checkBoxZone4_Checked(object sender, RoutedEventArgs e)
        {
            z4 = "1";
        }
        /// <summary>
        /// As with the vias, a null master counts as not ticked, and this handler then writes z4 =
        /// "0".
        /// </summary>
        private void checkBoxZone4_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllZones.IsChecked == true)
            {
                this.checkBoxAllZones.IsChecked = false;
                this.checkBoxZone4.IsChecked = true;
            }
            else z4 = "0";
        }

        private void checkBoxZone5_Checked(object sender, RoutedEventArgs e)
        {
            z5 = "1";
        }
        private void checkBoxZone5_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllZones.IsChecked == true)
            {
                this.checkBoxAllZones.IsChecked = false;
                this.checkBoxZone5.IsChecked = true;
            }
            else z5 = "0";
        }

        private void checkBoxZone6_Checked(object sender, RoutedEventArgs e)
        {
            z6 = "1";
        }
        private void checkBoxZone6_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllZones.IsChecked == true)
            {
                this.checkBoxAllZones.IsChecked = false;
                this.checkBoxZone6.IsChecked = true;
            }
            else z6 = "0";
        }

        private void checkBoxZone7_Checked(object sender, RoutedEventArgs e)
        {
            z7 = "1";
        }
        private void checkBoxZone7_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllZones.IsChecked == true)
            {
                this.checkBoxAllZones.IsChecked = false;
                this.checkBoxZone7.IsChecked = true;
            }
            else z7 = "0";
        }

        private void checkBoxZone8_Checked(object sender, RoutedEventArgs e)
        {
            z8 = "1";
        }
        /// <summary>
        /// Re-ticking zone 8 after clearing the master is what keeps z8 at "1". The else branch,
        /// which would write "0", is not taken.
        /// </summary>
        private void checkBoxZone8_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllZones.IsChecked == true)
            {
                this.checkBoxAllZones.IsChecked = false;
                this.checkBoxZone8.IsChecked = true;
            }
            else z8 = "0";
        }

        private void checkBoxZone9_Checked(object sender, RoutedEventArgs e)
        {
            z9 = "1";
        }
        private void checkBoxZone9_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllZones.IsChecked == true)
            {
                this.checkBoxAllZones.IsChecked = false;
                this.checkBoxZone9.IsChecked = true;
            }
            else z9 = "0";
        }

        private void checkBoxZone10_Checked(object sender, RoutedEventArgs e)
        {
            z10 = "1";
        }
        private void checkBoxZone10_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllZones.IsChecked == true)
            {
                this.checkBoxAllZones.IsChecked = false;
                this.checkBoxZone10.IsChecked = true;
            }
            else z10 = "0";
        }

        private void checkBoxZone11_Checked(object sender, RoutedEventArgs e)
        {
            z11 = "1";
        }
        private void checkBoxZone11_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllZones.IsChecked == true)
            {
                this.checkBoxAllZones.IsChecked = false;
                this.checkBoxZone11.IsChecked = true;
            }
            else z11 = "0";
        }

        private void checkBoxZone12_Checked(object sender, RoutedEventArgs e)
        {
            z12 = "1";
        }
        /// <summary>
        /// With the master clear, unticking zone 12 changes only z12.
        /// </summary>
        private void checkBoxZone12_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllZones.IsChecked == true)
            {
                this.checkBoxAllZones.IsChecked = false;
                this.checkBoxZone12.IsChecked = true;
            }
            else z12 = "0";
        }

        private void checkBoxZone13_Checked(object sender, RoutedEventArgs e)
        {
            z13 = "1";
        }
        private void checkBoxZone13_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllZones.IsChecked == true)
            {
                this.checkBoxAllZones.IsChecked = false;
                this.checkBoxZone13.IsChecked = true;
            }
            else z13 = "0";
        }

        private void checkBoxZone14_Checked(object sender, RoutedEventArgs e)
        {
            z14 = "1";
        }
        private void checkBoxZone14_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllZones.IsChecked == true)
            {
                this.checkBoxAllZones.IsChecked = false;
                this.checkBoxZone14.IsChecked = true;
            }
            else z14 = "0";
        }

        private void checkBoxZone15_Checked(object sender, RoutedEventArgs e)
        {
            z15 = "1";
        }
        private void checkBoxZone15_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllZones.IsChecked == true)
            {
                this.checkBoxAllZones.IsChecked = false;
                this.checkBoxZone15.IsChecked = true;
            }
            else z15 = "0";
        }

        private void checkBoxZone16_Checked(object sender, RoutedEventArgs e)
        {
            z16 = "1";
        }
        /// <summary>
        /// Last zone. checkBoxAllZones_Unchecked writes no z flags itself, so z16 becomes "0" only
        /// through this else branch.
        /// </summary>
        private void checkBoxZone16_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxAllZones.IsChecked == true)
            {
                this.checkBoxAllZones.IsChecked = false;
                this.checkBoxZone16.IsChecked = true;
            }
            else z16 = "0";
        }


        /// <summary>
        /// As with the vias, only the boxes are set; each box's own handler writes its z field.
        /// </summary>
        private void checkBoxAllZones_Checked(object sender, RoutedEventArgs e)
        {
            // Zones that were already ticked raise nothing here and keep z = "1". The other zones
            // have their Checked handlers run one at a time, from zone 1 to zone 16.
            this.checkBoxZone1.IsChecked = true;
            this.checkBoxZone2.IsChecked = true;
            this.checkBoxZone3.IsChecked = true;
            this.checkBoxZone4.IsChecked = true;
            this.checkBoxZone5.IsChecked = true;
            this.checkBoxZone6.IsChecked = true;
            this.checkBoxZone7.IsChecked = true;
            this.checkBoxZone8.IsChecked = true;
            this.checkBoxZone9.IsChecked = true;
            this.checkBoxZone10.IsChecked = true;
            this.checkBoxZone11.IsChecked = true;
            this.checkBoxZone12.IsChecked = true;
            this.checkBoxZone13.IsChecked = true;
            this.checkBoxZone14.IsChecked = true;
            this.checkBoxZone15.IsChecked = true;
            this.checkBoxZone16.IsChecked = true;
        }
        /// <summary>
        /// Triggered either by the user or by a zone handler clearing the master. In both cases the
        /// master already reads false, so each zone unticked here writes its z flag as "0".
        /// </summary>
        private void checkBoxAllZones_Unchecked(object sender, RoutedEventArgs e)
        {
            this.checkBoxZone1.IsChecked = false;
            this.checkBoxZone2.IsChecked = false;
            this.checkBoxZone3.IsChecked = false;
            this.checkBoxZone4.IsChecked = false;
            this.checkBoxZone5.IsChecked = false;
            this.checkBoxZone6.IsChecked = false;
            this.checkBoxZone7.IsChecked = false;
            this.checkBoxZone8.IsChecked = false;
            this.checkBoxZone9.IsChecked = false;
            this.checkBoxZone10.IsChecked = false;
            this.checkBoxZone11.IsChecked = false;
            this.checkBoxZone12.IsChecked = false;
            this.checkBoxZone13.IsChecked = false;
            this.checkBoxZone14.IsChecked = false;
            this.checkBoxZone15.IsChecked = false;
            this.checkBoxZone16.IsChecked = false;
        }

        /// <summary>
        /// Each weekday box writes its own field, "1" while ticked and "0" while clear.
        /// </summary>
        private void checkBoxMonday_Checked(object sender, RoutedEventArgs e)
        {
            // Weekdays have no master box and no link to each other, so any mix of days, including
            // none, can be held at once.
            monday = "1";
        }
        private void checkBoxMonday_Unchecked(object sender, RoutedEventArgs e)
        {
            // These handlers write monday only when the box changes state. Until the first change,
            // the field holds whatever value it started with.
            monday = "0";
        }

        private void checkBoxTuesday_Checked(object sender, RoutedEventArgs e)
        {
            tuesday = "1";
        }
        private void checkBoxTuesday_Unchecked(object sender, RoutedEventArgs e)
        {
            tuesday = "0";
        }

        private void checkBoxWednesday_Checked(object sender, RoutedEventArgs e)
        {
            // Wednesday is independent of every other day, and ticking it affects no other field.
            wednesday = "1";
        }
        private void checkBoxWednesday_Unchecked(object sender, RoutedEventArgs e)
        {
            wednesday = "0";
        }

        private void checkBoxThursday_Checked(object sender, RoutedEventArgs e)
        {
            thursday = "1";
        }
        private void checkBoxThursday_Unchecked(object sender, RoutedEventArgs e)
        {
            thursday = "0";
        }

        private void checkBoxFriday_Checked(object sender, RoutedEventArgs e)
        {
            friday = "1";
        }
        private void checkBoxFriday_Unchecked(object sender, RoutedEventArgs e)
        {
            friday = "0";
        }

        private void checkBoxSaturday_Checked(object sender, RoutedEventArgs e)
        {
            saturday = "1";
        }
        private void checkBoxSaturday_Unchecked(object sender, RoutedEventArgs e)
        {
            saturday = "0";
        }

        private void checkBoxSunday_Checked(object sender, RoutedEventArgs e)
        {
            // Sunday's pair mirrors Monday's, and each day writes only its own field.
            sunday = "1";
        }
        private void checkBoxSunday_Unchecked(object sender, RoutedEventArgs e)
        {
            // Clearing Sunday leaves the other six day flags as they are.
            sunday = "0";
        }

        #endregion
    }
}
