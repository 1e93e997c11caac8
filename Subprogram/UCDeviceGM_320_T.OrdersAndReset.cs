/*
 * Loads the selected row of the subprogram grid into the order-editing controls, after first
 * clearing those controls. ShowOrders calls ResetControls and then copies the row's first 62 cells
 * as text. A cell holding "■" ticks its radio button or check box, and the time and numeric
 * message cells are copied into their boxes as text. Any exception while reading the row ends the
 * load silently, leaving the controls as far as they got and the new-event button unchanged.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Controls;

namespace NordaTo.Quadaren.MasterSwitch.Subprogram
{
    public partial class UCDeviceGM_320_T : UserControl
    {
        /// <summary>
        /// The cells follow a fixed order: 0–2 are the three modes, 3–5 are the time, 6–12 are
        /// Monday to Sunday, 13–28 are vias 1–16, 29–44 are zones 1–16, 45–60 are messages 1–16 and
        /// 61 is the numerical message. Any change to the grid's column order has to be made here
        /// too.
        /// </summary>
        private void ShowOrders()
        {
            // The empty catch hides failures such as SelectedIndex being -1, a row with fewer than
            // 62 cells, or an item that is not a DataRowView, where the as cast gives null and the
            // member access throws.
            try
            {
                // The code below only ever sets IsChecked to true and never to false. Without this
                // reset, boxes ticked by the previously selected row would stay ticked.
                ResetControls();

                // The row is looked up again on every pass of the loop. The byte counter is enough
                // because 62 fits well inside its range.
                string[] data = new string[62];
                for (byte i = 0; i < data.Length; i++)
                    data[i] = Convert.ToString((dataGridSubprogramData.Items[dataGridSubprogramData.SelectedIndex] as DataRowView).Row.ItemArray[i]);

                // Only the exact text "■" counts as set. Any other value, including an empty cell,
                // leaves the control cleared by ResetControls.
                if (data[0] == "■") radioButtonOn.IsChecked = true; //On
                if (data[1] == "■") radioButtonOff.IsChecked = true; //Off
                if (data[2] == "■") radioButtonPulse.IsChecked = true; //Pulse
                // The time cells are copied as text, so an empty cell leaves the box as empty as
                // ResetControls left it.
                comboBoxHour.Text = data[3]; //Hour
                comboBoxMinute.Text = data[4]; //Minute
                comboBoxSecond.Text = data[5]; //Second
                if (data[6] == "■") checkBoxMonday.IsChecked = true; //Monday  
                if (data[7] == "■") checkBoxTuesday.IsChecked = true; //Tuesday
                if (data[8] == "■") checkBoxWednesday.IsChecked = true; //Wednesday
                if (data[9] == "■") checkBoxThursday.IsChecked = true; //Thursday
                if (data[10] == "■") checkBoxFriday.IsChecked = true; //Friday
                if (data[11] == "■") checkBoxSaturday.IsChecked = true; //Saturday
                if (data[12] == "■") checkBoxSunday.IsChecked = true; //Sunday
                // Via n is read from cell n + 12; for example, Via 5 comes from cell 17.
                if (data[13] == "■") checkBoxVia1.IsChecked = true; //V1
                if (data[14] == "■") checkBoxVia2.IsChecked = true; //V2
                if (data[15] == "■") checkBoxVia3.IsChecked = true; //V3
                if (data[16] == "■") checkBoxVia4.IsChecked = true; //V4
                if (data[17] == "■") checkBoxVia5.IsChecked = true; //V5
                if (data[18] == "■") checkBoxVia6.IsChecked = true; //V6
                if (data[19] == "■") checkBoxVia7.IsChecked = true; //V7
                if (data[20] == "■") checkBoxVia8.IsChecked = true; //V8
                if (data[21] == "■") checkBoxVia9.IsChecked = true; //V9
                if (data[22] == "■") checkBoxVia10.IsChecked = true; //V10
                if (data[23] == "■") checkBoxVia11.IsChecked = true; //V11
                if (data[24] == "■") checkBoxVia12.IsChecked = true; //V12
                if (data[25] == "■") checkBoxVia13.IsChecked = true; //V13
                if (data[26] == "■") checkBoxVia14.IsChecked = true; //V14
                if (data[27] == "■") checkBoxVia15.IsChecked = true; //V15
                if (data[28] == "■") checkBoxVia16.IsChecked = true; //V16
                // Zone n is read from cell n + 28; for example, Zone 16 comes from cell 44.
                if (data[29] == "■") checkBoxZone1.IsChecked = true; //Z1
                if (data[30] == "■") checkBoxZone2.IsChecked = true; //Z2
                if (data[31] == "■") checkBoxZone3.IsChecked = true; //Z3
                if (data[32] == "■") checkBoxZone4.IsChecked = true; //Z4
                if (data[33] == "■") checkBoxZone5.IsChecked = true; //Z5
                if (data[34] == "■") checkBoxZone6.IsChecked = true; //Z6
                if (data[35] == "■") checkBoxZone7.IsChecked = true; //Z7
                if (data[36] == "■") checkBoxZone8.IsChecked = true; //Z8
                if (data[37] == "■") checkBoxZone9.IsChecked = true; //Z9
                if (data[38] == "■") checkBoxZone10.IsChecked = true; //Z10
                if (data[39] == "■") checkBoxZone11.IsChecked = true; //Z11
                if (data[40] == "■") checkBoxZone12.IsChecked = true; //Z12
                if (data[41] == "■") checkBoxZone13.IsChecked = true; //Z13
                if (data[42] == "■") checkBoxZone14.IsChecked = true; //Z14
                if (data[43] == "■") checkBoxZone15.IsChecked = true; //Z15
                if (data[44] == "■") checkBoxZone16.IsChecked = true; //Z16
                // Message n is read from cell n + 44; for example, Message 1 comes from cell 45
                // and Message 16 from cell 60.
                if (data[45] == "■") checkBoxMessage1.IsChecked = true; //M1
                if (data[46] == "■") checkBoxMessage2.IsChecked = true; //M2
                if (data[47] == "■") checkBoxMessage3.IsChecked = true; //M3
                if (data[48] == "■") checkBoxMessage4.IsChecked = true; //M4
                if (data[49] == "■") checkBoxMessage5.IsChecked = true; //M5
                if (data[50] == "■") checkBoxMessage6.IsChecked = true; //M6
                if (data[51] == "■") checkBoxMessage7.IsChecked = true; //M7
                if (data[52] == "■") checkBoxMessage8.IsChecked = true; //M8
                if (data[53] == "■") checkBoxMessage9.IsChecked = true; //M9
                if (data[54] == "■") checkBoxMessage10.IsChecked = true; //M10
                if (data[55] == "■") checkBoxMessage11.IsChecked = true; //M11
                if (data[56] == "■") checkBoxMessage12.IsChecked = true; //M12
                if (data[57] == "■") checkBoxMessage13.IsChecked = true; //M13
                if (data[58] == "■") checkBoxMessage14.IsChecked = true; //M14
                if (data[59] == "■") checkBoxMessage15.IsChecked = true; //M15
                if (data[60] == "■") checkBoxMessage16.IsChecked = true; //M16
                // The cell text is copied as it stands. An empty cell therefore gives an empty
                // box, not the "0" that ResetControls puts there.
                textBoxNumericalMessage.Text = data[61]; //Numerical message

                // This is reached only after all 62 cells have been applied. If anything earlier
                // throws, the button keeps whatever visibility it had.
                buttonNewEvent.Visibility = System.Windows.Visibility.Visible;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns every order control to its blank state: no mode selected, empty hour, minute and
        /// second boxes, all weekday, via, message and zone boxes unticked, and the numerical
        /// message set to "0". ShowOrders relies on this, because it only ticks boxes and never
        /// unticks them.
        /// </summary>
        private void ResetControls()
        {
            // The "all" boxes are cleared first: while one of them is ticked, clearing a box of its
            // group ticks that box again.
            checkBoxAllVias.IsChecked = false;
            checkBoxAllZones.IsChecked = false;
            checkBoxAllMessages.IsChecked = false;
            radioButtonOn.IsChecked = false;
            radioButtonOff.IsChecked = false;
            radioButtonPulse.IsChecked = false;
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
            // Messages are cleared here before zones, which differs from the grid's cell order.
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
            // This is the only control reset to a value rather than to empty or unticked.
            // ShowOrders then overwrites it with the row's last cell.
            textBoxNumericalMessage.Text = "0";
        }
    }
}
