/*
 * Loads the selected row of dataGridSubprogramData into the order editor. ShowOrders first calls
 * ResetControls to return every control to a blank state, then copies the row's 65 cells into the
 * controls. The cells follow a fixed column layout: a tick is stored as the "■" character, and the
 * time and the numerical message are stored as text. Because ShowOrders only ever ticks boxes and
 * never unticks them, the reset must run first, or boxes from the previously shown row would stay
 * ticked. Any exception while reading the row is caught and ignored.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace NordaTo.Quadaren.MasterSwitch.Subprogram
{
    public partial class UCDeviceGM_483_T : UserControl
    {
        /// <summary>
        /// On success, this also makes buttonNewEvent visible. If no row is selected (SelectedIndex
        /// is -1) or the row has fewer than 65 cells, the exception ends the try block. The
        /// controls then keep whatever was set up to that point, and the button's visibility is
        /// left unchanged.
        /// </summary>
        private void ShowOrders()
        {
            try
            {
                ResetControls();

                // The cells are laid out as follows: 0–2 switching mode, 3–5 hour, minute and
                // second, 6–12 days Monday to Sunday, 13–28 vias 1–16, 29–44 zones 1–16, 45–60
                // messages 1–16, 61–62 extra zones 49 and 50, 63 numerical message, and 64
                // priority.
                string[] order = new string[65];

                // A byte counter is enough because the bound is 65. Each cell is converted to a
                // string so the checks below are plain string equality. The selected row is looked
                // up again through SelectedIndex on every pass.
                for (byte i = 0; i < order.Length; i++)
                    order[i] = Convert.ToString((dataGridSubprogramData.Items[dataGridSubprogramData.SelectedIndex] as System.Data.DataRowView).Row.ItemArray[i]);

                // Only an exact "■" counts as ticked, and any other value leaves the control as
                // ResetControls left it. For example, cells "", "■", "" in 0–2 tick only
                // radioButtonOff.
                if (order[0] == "■")
                    radioButtonOn.IsChecked = true;

                if (order[1] == "■")
                    radioButtonOff.IsChecked = true;

                if (order[2] == "■")
                    radioButtonPulse.IsChecked = true;

                // The hour, minute and second are copied as text without parsing or range checks.
                comboBoxHour.Text = order[3];
                comboBoxMinute.Text = order[4];
                comboBoxSecond.Text = order[5];

                // Days run Monday to Sunday in cells 6 to 12, so day d of the week (Monday = 1) is
                // cell 5 + d.
                if (order[6] == "■")
                    checkBoxMonday.IsChecked = true;

                if (order[7] == "■")
                    checkBoxTuesday.IsChecked = true;

                if (order[8] == "■")
                    checkBoxWednesday.IsChecked = true;

                if (order[9] == "■")
                    checkBoxThursday.IsChecked = true;

                if (order[10] == "■")
                    checkBoxFriday.IsChecked = true;

                if (order[11] == "■")
                    checkBoxSaturday.IsChecked = true;

                if (order[12] == "■")
                    checkBoxSunday.IsChecked = true;

                // Via n is in cell 12 + n, so via 1 is cell 13 and via 16 is cell 28.
                if (order[13] == "■")
                    checkBoxVia1.IsChecked = true;

                if (order[14] == "■")
                    checkBoxVia2.IsChecked = true;

                if (order[15] == "■")
                    checkBoxVia3.IsChecked = true;

                if (order[16] == "■")
                    checkBoxVia4.IsChecked = true;

                if (order[17] == "■")
                    checkBoxVia5.IsChecked = true;

                if (order[18] == "■")
                    checkBoxVia6.IsChecked = true;

                if (order[19] == "■")
                    checkBoxVia7.IsChecked = true;

                if (order[20] == "■")
                    checkBoxVia8.IsChecked = true;

                if (order[21] == "■")
                    checkBoxVia9.IsChecked = true;

                if (order[22] == "■")
                    checkBoxVia10.IsChecked = true;

                if (order[23] == "■")
                    checkBoxVia11.IsChecked = true;

                if (order[24] == "■")
                    checkBoxVia12.IsChecked = true;

                if (order[25] == "■")
                    checkBoxVia13.IsChecked = true;

                if (order[26] == "■")
                    checkBoxVia14.IsChecked = true;

                if (order[27] == "■")
                    checkBoxVia15.IsChecked = true;

                if (order[28] == "■")
                    checkBoxVia16.IsChecked = true;

                // Zone n is in cell 28 + n: zone 1 is cell 29 and zone 16 is cell 44.
                if (order[29] == "■")
                    checkBoxZone1.IsChecked = true;

                if (order[30] == "■")
                    checkBoxZone2.IsChecked = true;

                if (order[31] == "■")
                    checkBoxZone3.IsChecked = true;

                if (order[32] == "■")
                    checkBoxZone4.IsChecked = true;

                if (order[33] == "■")
                    checkBoxZone5.IsChecked = true;

                if (order[34] == "■")
                    checkBoxZone6.IsChecked = true;

                if (order[35] == "■")
                    checkBoxZone7.IsChecked = true;

                if (order[36] == "■")
                    checkBoxZone8.IsChecked = true;

                if (order[37] == "■")
                    checkBoxZone9.IsChecked = true;

                if (order[38] == "■")
                    checkBoxZone10.IsChecked = true;

                if (order[39] == "■")
                    checkBoxZone11.IsChecked = true;

                if (order[40] == "■")
                    checkBoxZone12.IsChecked = true;

                if (order[41] == "■")
                    checkBoxZone13.IsChecked = true;

                if (order[42] == "■")
                    checkBoxZone14.IsChecked = true;

                if (order[43] == "■")
                    checkBoxZone15.IsChecked = true;

                if (order[44] == "■")
                    checkBoxZone16.IsChecked = true;

                // Message n is in cell 44 + n: message 1 is cell 45 and message 16 is cell 60.
                if (order[45] == "■")
                    checkBoxMessage1.IsChecked = true;

                if (order[46] == "■")
                    checkBoxMessage2.IsChecked = true;

                if (order[47] == "■")
                    checkBoxMessage3.IsChecked = true;

                if (order[48] == "■")
                    checkBoxMessage4.IsChecked = true;

                if (order[49] == "■")
                    checkBoxMessage5.IsChecked = true;

                if (order[50] == "■")
                    checkBoxMessage6.IsChecked = true;

                if (order[51] == "■")
                    checkBoxMessage7.IsChecked = true;

                if (order[52] == "■")
                    checkBoxMessage8.IsChecked = true;

                if (order[53] == "■")
                    checkBoxMessage9.IsChecked = true;

                if (order[54] == "■")
                    checkBoxMessage10.IsChecked = true;

                if (order[55] == "■")
                    checkBoxMessage11.IsChecked = true;

                if (order[56] == "■")
                    checkBoxMessage12.IsChecked = true;

                if (order[57] == "■")
                    checkBoxMessage13.IsChecked = true;

                if (order[58] == "■")
                    checkBoxMessage14.IsChecked = true;

                if (order[59] == "■")
                    checkBoxMessage15.IsChecked = true;

                if (order[60] == "■")
                    checkBoxMessage16.IsChecked = true;

                // The two extra zones come after the messages, in cells 61 and 62, not next to the
                // regular zones.
                if (order[61] == "■")
                    checkBoxExtraZone49.IsChecked = true;

                if (order[62] == "■")
                    checkBoxExtraZone50.IsChecked = true;

                // Cell 63 replaces the "0" that ResetControls put in the box, and an empty cell
                // leaves the box empty.
                textBoxNumericalMessage.Text = order[63];

                if (order[64] == "■")
                {
                    // The flag is true only while the box is being ticked from stored data. WPF
                    // raises Checked synchronously, so any handler running for this change sees
                    // the flag set, and the flag is lowered again before the method continues.
                    checkingPriorityMessage = true;
                    checkBoxPriorityMessage.IsChecked = true;
                    checkingPriorityMessage = false;
                }

                // This line is reached only when all 65 cells were read and applied without an
                // exception.
                buttonNewEvent.Visibility = Visibility.Visible;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns the editor to its empty state: no mode, time, day, via, zone or message
        /// selected, the numerical message set to "0", and the priority box cleared. ShowOrders
        /// depends on this because it only sets values and never clears them.
        /// </summary>
        private void ResetControls()
        {
            // The "all" boxes are cleared first: while one of them is ticked, clearing a box of its
            // group ticks that box again.
            checkBoxAllVias.IsChecked = false;
            checkBoxAllZones.IsChecked = false;
            checkBoxAllMessages.IsChecked = false;

            // Each radio button is cleared one by one, so the editor shows no mode until a "■" in
            // cells 0–2 picks one.
            radioButtonOn.IsChecked = false;
            radioButtonOff.IsChecked = false;
            radioButtonPulse.IsChecked = false;

            // Emptying the text means a row with empty time cells displays with no hour, minute or
            // second.
            comboBoxHour.Text = string.Empty;
            comboBoxMinute.Text = string.Empty;
            comboBoxSecond.Text = string.Empty;

            checkBoxMonday.IsChecked = false;
            checkBoxTuesday.IsChecked = false;
            checkBoxWednesday.IsChecked = false;
            checkBoxThursday.IsChecked = false;
            checkBoxFriday.IsChecked = false;
            checkBoxSaturday.IsChecked = false;
            checkBoxSunday.IsChecked = false;

            checkBoxVia1.IsChecked = false;
            checkBoxVia2.IsChecked = false;
            checkBoxVia3.IsChecked = false;
            checkBoxVia4.IsChecked = false;
            checkBoxVia5.IsChecked = false;
            checkBoxVia6.IsChecked = false;
            checkBoxVia7.IsChecked = false;
            checkBoxVia8.IsChecked = false;
            checkBoxVia9.IsChecked = false;
            checkBoxVia10.IsChecked = false;
            checkBoxVia11.IsChecked = false;
            checkBoxVia12.IsChecked = false;
            checkBoxVia13.IsChecked = false;
            checkBoxVia14.IsChecked = false;
            checkBoxVia15.IsChecked = false;
            checkBoxVia16.IsChecked = false;

            // Messages are cleared before zones here, while ShowOrders reads zones first. The
            // order within the reset does not matter, because the "all" boxes are already cleared.
            checkBoxMessage1.IsChecked = false;
            checkBoxMessage2.IsChecked = false;
            checkBoxMessage3.IsChecked = false;
            checkBoxMessage4.IsChecked = false;
            checkBoxMessage5.IsChecked = false;
            checkBoxMessage6.IsChecked = false;
            checkBoxMessage7.IsChecked = false;
            checkBoxMessage8.IsChecked = false;
            checkBoxMessage9.IsChecked = false;
            checkBoxMessage10.IsChecked = false;
            checkBoxMessage11.IsChecked = false;
            checkBoxMessage12.IsChecked = false;
            checkBoxMessage13.IsChecked = false;
            checkBoxMessage14.IsChecked = false;
            checkBoxMessage15.IsChecked = false;
            checkBoxMessage16.IsChecked = false;

            checkBoxZone1.IsChecked = false;
            checkBoxZone2.IsChecked = false;
            checkBoxZone3.IsChecked = false;
            checkBoxZone4.IsChecked = false;
            checkBoxZone5.IsChecked = false;
            checkBoxZone6.IsChecked = false;
            checkBoxZone7.IsChecked = false;
            checkBoxZone8.IsChecked = false;
            checkBoxZone9.IsChecked = false;
            checkBoxZone10.IsChecked = false;
            checkBoxZone11.IsChecked = false;
            checkBoxZone12.IsChecked = false;
            checkBoxZone13.IsChecked = false;
            checkBoxZone14.IsChecked = false;
            checkBoxZone15.IsChecked = false;
            checkBoxZone16.IsChecked = false;
            // The extra zones 49 and 50 are cleared together with the regular zones, although they
            // are stored after the messages.
            checkBoxExtraZone49.IsChecked = false;
            checkBoxExtraZone50.IsChecked = false;

            // The numerical message resets to "0" rather than empty. The priority box is cleared
            // without raising checkingPriorityMessage, unlike when ShowOrders ticks it.
            textBoxNumericalMessage.Text = "0";
            checkBoxPriorityMessage.IsChecked = false;
        }
    }
}
