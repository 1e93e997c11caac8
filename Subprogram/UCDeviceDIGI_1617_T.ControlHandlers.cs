/*
 * Keeps the string fields that buttonInsert_Click packs into an order in step with the form: each
 * Checked handler writes "1" and each Unchecked handler writes "0". The "all" boxes for days, vias
 * and zones go through SetBoxes, which only changes IsChecked and lets each box's own handler
 * update its field. SetBoxes, ResetControls and ShowOrders therefore change the fields just as a
 * click would. WPF raises Checked or Unchecked only when IsChecked actually changes, and the "all"
 * box logic relies on that. Columns below are counted from 0, in the order buttonInsert_Click
 * builds its 68-column record.
 */
using System.Windows;
using System.Windows.Controls;

namespace NordaTo.Quadaren.MasterSwitch.Subprogram
{
    /// <summary>
    /// Control events of UCDeviceDIGI_1617_T: each copies its control's state into a string
    /// field, "1" when chosen and "0" when not, which Insert stores.
    /// </summary>
    public partial class UCDeviceDIGI_1617_T : UserControl
    {
        #region Control events

        // Radio buttons: each keeps its field at "1" only while it is the chosen one.
        private void radioButtonOn_Checked(object sender, RoutedEventArgs e) { on = "1"; }
        /// <summary>
        /// With on, off and pulse all "0", buttonInsert_Click returns without inserting;
        /// ResetControls leaves that state by clearing the three radio buttons.
        /// </summary>
        private void radioButtonOn_Unchecked(object sender, RoutedEventArgs e) { on = "0"; }
        /// <summary>
        /// off is column 1 of the stored order and of the grid; ShowOrders ticks this button when
        /// that grid cell shows "■", and this handler then sets the field.
        /// </summary>
        private void radioButtonOff_Checked(object sender, RoutedEventArgs e) { off = "1"; }
        private void radioButtonOff_Unchecked(object sender, RoutedEventArgs e) { off = "0"; }
        // The seconds hold the pulse time, so they can be chosen only while Pulse is.
        private void radioButtonPulse_Checked(object sender, RoutedEventArgs e) { comboBoxSecond.IsEnabled = true; pulse = "1"; }
        /// <summary>
        /// Disabling the combo box keeps its text, but buttonInsert_Click stores "00" as the second
        /// whenever pulse is "0", so a leftover second is not saved.
        /// </summary>
        private void radioButtonPulse_Unchecked(object sender, RoutedEventArgs e) { comboBoxSecond.IsEnabled = false; pulse = "0"; }

        // Days. Clearing one day while "all days" is ticked leaves that day as the only one chosen;
        // vias and zones work the same way with their "all" boxes.
        private void checkBoxMonday_Checked(object sender, RoutedEventArgs e) { monday = "1"; }
        /// <summary>
        /// Trace with all days ticked and Monday cleared: unticking checkBoxAllDays runs
        /// SetBoxes(0, 7, false); Tuesday to Sunday raise Unchecked with the all box already false
        /// and set their fields to "0". Monday is already clear and raises nothing. Re-ticking
        /// Monday then keeps monday at "1".
        /// </summary>
        private void checkBoxMonday_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllDays.IsChecked == true) { checkBoxAllDays.IsChecked = false; checkBoxMonday.IsChecked = true; } else monday = "0"; }
        /// <summary>
        /// tuesday is column 7, right after monday at column 6; the seven days fill columns 6 to
        /// 12.
        /// </summary>
        private void checkBoxTuesday_Checked(object sender, RoutedEventArgs e) { tuesday = "1"; }
        /// <summary>
        /// IsChecked is a nullable bool, so the test is written as == true; a null state counts as
        /// not ticked and takes the else branch.
        /// </summary>
        private void checkBoxTuesday_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllDays.IsChecked == true) { checkBoxAllDays.IsChecked = false; checkBoxTuesday.IsChecked = true; } else tuesday = "0"; }
        /// <summary>
        /// wednesday is column 8 and index 2 of Boxes().
        /// </summary>
        private void checkBoxWednesday_Checked(object sender, RoutedEventArgs e) { wednesday = "1"; }
        /// <summary>
        /// Re-ticking Wednesday inside its own Unchecked handler raises its Checked handler at
        /// once, so wednesday ends at "1" and the else branch does not run.
        /// </summary>
        private void checkBoxWednesday_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllDays.IsChecked == true) { checkBoxAllDays.IsChecked = false; checkBoxWednesday.IsChecked = true; } else wednesday = "0"; }
        private void checkBoxThursday_Checked(object sender, RoutedEventArgs e) { thursday = "1"; }
        private void checkBoxThursday_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllDays.IsChecked == true) { checkBoxAllDays.IsChecked = false; checkBoxThursday.IsChecked = true; } else thursday = "0"; }
        /// <summary>
        /// friday is column 10 and index 4 of Boxes().
        /// </summary>
        private void checkBoxFriday_Checked(object sender, RoutedEventArgs e) { friday = "1"; }
        private void checkBoxFriday_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllDays.IsChecked == true) { checkBoxAllDays.IsChecked = false; checkBoxFriday.IsChecked = true; } else friday = "0"; }
        /// <summary>
        /// saturday is column 11 and index 5 of Boxes().
        /// </summary>
        private void checkBoxSaturday_Checked(object sender, RoutedEventArgs e) { saturday = "1"; }
        private void checkBoxSaturday_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllDays.IsChecked == true) { checkBoxAllDays.IsChecked = false; checkBoxSaturday.IsChecked = true; } else saturday = "0"; }
        /// <summary>
        /// sunday is column 12 and index 6 of Boxes(), the last box that SetBoxes(0, 7, …) reaches.
        /// </summary>
        private void checkBoxSunday_Checked(object sender, RoutedEventArgs e) { sunday = "1"; }
        private void checkBoxSunday_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllDays.IsChecked == true) { checkBoxAllDays.IsChecked = false; checkBoxSunday.IsChecked = true; } else sunday = "0"; }
        /// <summary>
        /// Indices 0 to 6 of Boxes() are Monday to Sunday. Days that are already ticked raise no
        /// Checked event and keep their "1".
        /// </summary>
        private void checkBoxAllDays_Checked(object sender, RoutedEventArgs e) { SetBoxes(0, 7, true); }
        /// <summary>
        /// Unchecked fires after IsChecked has become false, so each day handler called from here
        /// finds the all box clear and writes "0" instead of re-ticking itself. Days that were
        /// ticked one by one before the all box are cleared as well.
        /// </summary>
        private void checkBoxAllDays_Unchecked(object sender, RoutedEventArgs e) { SetBoxes(0, 7, false); }

        // Vias
        private void checkBoxVia1_Checked(object sender, RoutedEventArgs e) { v1 = "1"; }
        /// <summary>
        /// Same rule as the days. With all vias ticked, clearing Via1 leaves only Via1, so v1 stays
        /// "1" and v2 to v16 become "0".
        /// </summary>
        private void checkBoxVia1_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllVias.IsChecked == true) { checkBoxAllVias.IsChecked = false; checkBoxVia1.IsChecked = true; } else v1 = "0"; }
        /// <summary>
        /// v2 is column 14; the vias fill columns 13 to 28 of the stored order.
        /// </summary>
        private void checkBoxVia2_Checked(object sender, RoutedEventArgs e) { v2 = "1"; }
        private void checkBoxVia2_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllVias.IsChecked == true) { checkBoxAllVias.IsChecked = false; checkBoxVia2.IsChecked = true; } else v2 = "0"; }
        private void checkBoxVia3_Checked(object sender, RoutedEventArgs e) { v3 = "1"; }
        private void checkBoxVia3_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllVias.IsChecked == true) { checkBoxAllVias.IsChecked = false; checkBoxVia3.IsChecked = true; } else v3 = "0"; }
        private void checkBoxVia4_Checked(object sender, RoutedEventArgs e) { v4 = "1"; }
        private void checkBoxVia4_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllVias.IsChecked == true) { checkBoxAllVias.IsChecked = false; checkBoxVia4.IsChecked = true; } else v4 = "0"; }
        private void checkBoxVia5_Checked(object sender, RoutedEventArgs e) { v5 = "1"; }
        private void checkBoxVia5_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllVias.IsChecked == true) { checkBoxAllVias.IsChecked = false; checkBoxVia5.IsChecked = true; } else v5 = "0"; }
        /// <summary>
        /// v6 is column 18 of the stored order and index 12 of Boxes().
        /// </summary>
        private void checkBoxVia6_Checked(object sender, RoutedEventArgs e) { v6 = "1"; }
        private void checkBoxVia6_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllVias.IsChecked == true) { checkBoxAllVias.IsChecked = false; checkBoxVia6.IsChecked = true; } else v6 = "0"; }
        private void checkBoxVia7_Checked(object sender, RoutedEventArgs e) { v7 = "1"; }
        private void checkBoxVia7_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllVias.IsChecked == true) { checkBoxAllVias.IsChecked = false; checkBoxVia7.IsChecked = true; } else v7 = "0"; }
        private void checkBoxVia8_Checked(object sender, RoutedEventArgs e) { v8 = "1"; }
        private void checkBoxVia8_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllVias.IsChecked == true) { checkBoxAllVias.IsChecked = false; checkBoxVia8.IsChecked = true; } else v8 = "0"; }
        private void checkBoxVia9_Checked(object sender, RoutedEventArgs e) { v9 = "1"; }
        private void checkBoxVia9_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllVias.IsChecked == true) { checkBoxAllVias.IsChecked = false; checkBoxVia9.IsChecked = true; } else v9 = "0"; }
        /// <summary>
        /// v10 is column 22 of the stored order and index 16 of Boxes().
        /// </summary>
        private void checkBoxVia10_Checked(object sender, RoutedEventArgs e) { v10 = "1"; }
        private void checkBoxVia10_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllVias.IsChecked == true) { checkBoxAllVias.IsChecked = false; checkBoxVia10.IsChecked = true; } else v10 = "0"; }
        private void checkBoxVia11_Checked(object sender, RoutedEventArgs e) { v11 = "1"; }
        private void checkBoxVia11_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllVias.IsChecked == true) { checkBoxAllVias.IsChecked = false; checkBoxVia11.IsChecked = true; } else v11 = "0"; }
        private void checkBoxVia12_Checked(object sender, RoutedEventArgs e) { v12 = "1"; }
        private void checkBoxVia12_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllVias.IsChecked == true) { checkBoxAllVias.IsChecked = false; checkBoxVia12.IsChecked = true; } else v12 = "0"; }
        private void checkBoxVia13_Checked(object sender, RoutedEventArgs e) { v13 = "1"; }
        private void checkBoxVia13_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllVias.IsChecked == true) { checkBoxAllVias.IsChecked = false; checkBoxVia13.IsChecked = true; } else v13 = "0"; }
        private void checkBoxVia14_Checked(object sender, RoutedEventArgs e) { v14 = "1"; }
        private void checkBoxVia14_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllVias.IsChecked == true) { checkBoxAllVias.IsChecked = false; checkBoxVia14.IsChecked = true; } else v14 = "0"; }
        private void checkBoxVia15_Checked(object sender, RoutedEventArgs e) { v15 = "1"; }
        private void checkBoxVia15_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllVias.IsChecked == true) { checkBoxAllVias.IsChecked = false; checkBoxVia15.IsChecked = true; } else v15 = "0"; }
        /// <summary>
        /// v16 is column 28 and index 22 of Boxes(), the last box SetBoxes(7, 16, …) reaches.
        /// Column 29 after it is the fixed "00" field.
        /// </summary>
        private void checkBoxVia16_Checked(object sender, RoutedEventArgs e) { v16 = "1"; }
        private void checkBoxVia16_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllVias.IsChecked == true) { checkBoxAllVias.IsChecked = false; checkBoxVia16.IsChecked = true; } else v16 = "0"; }
        /// <summary>
        /// The range starts at index 7 because the seven day boxes come first in Boxes(); 7 + 16 =
        /// 23 is where the message boxes begin.
        /// </summary>
        private void checkBoxAllVias_Checked(object sender, RoutedEventArgs e) { SetBoxes(7, 16, true); }
        /// <summary>
        /// Clears every via, including those ticked one by one; each via handler writes "0" because
        /// checkBoxAllVias is already false.
        /// </summary>
        private void checkBoxAllVias_Unchecked(object sender, RoutedEventArgs e) { SetBoxes(7, 16, false); }

        // Messages (no "all" box)
        private void checkBoxMessage1_Checked(object sender, RoutedEventArgs e) { m1 = "1"; }
        /// <summary>
        /// Messages have no "all" box, so clearing a message box only sets its own field and no
        /// other box changes.
        /// </summary>
        private void checkBoxMessage1_Unchecked(object sender, RoutedEventArgs e) { m1 = "0"; }
        /// <summary>
        /// m2 is column 52. The messages fill columns 51 to 66, after the zones, while in the grid
        /// and in Boxes() (indices 23 to 38) the messages come before the zones.
        /// </summary>
        private void checkBoxMessage2_Checked(object sender, RoutedEventArgs e) { m2 = "1"; }
        private void checkBoxMessage2_Unchecked(object sender, RoutedEventArgs e) { m2 = "0"; }
        private void checkBoxMessage3_Checked(object sender, RoutedEventArgs e) { m3 = "1"; }
        private void checkBoxMessage3_Unchecked(object sender, RoutedEventArgs e) { m3 = "0"; }
        private void checkBoxMessage4_Checked(object sender, RoutedEventArgs e) { m4 = "1"; }
        private void checkBoxMessage4_Unchecked(object sender, RoutedEventArgs e) { m4 = "0"; }
        private void checkBoxMessage5_Checked(object sender, RoutedEventArgs e) { m5 = "1"; }
        private void checkBoxMessage5_Unchecked(object sender, RoutedEventArgs e) { m5 = "0"; }
        private void checkBoxMessage6_Checked(object sender, RoutedEventArgs e) { m6 = "1"; }
        private void checkBoxMessage6_Unchecked(object sender, RoutedEventArgs e) { m6 = "0"; }
        private void checkBoxMessage7_Checked(object sender, RoutedEventArgs e) { m7 = "1"; }
        private void checkBoxMessage7_Unchecked(object sender, RoutedEventArgs e) { m7 = "0"; }
        /// <summary>
        /// m8 is column 58 of the stored order and index 30 of Boxes().
        /// </summary>
        private void checkBoxMessage8_Checked(object sender, RoutedEventArgs e) { m8 = "1"; }
        private void checkBoxMessage8_Unchecked(object sender, RoutedEventArgs e) { m8 = "0"; }
        private void checkBoxMessage9_Checked(object sender, RoutedEventArgs e) { m9 = "1"; }
        private void checkBoxMessage9_Unchecked(object sender, RoutedEventArgs e) { m9 = "0"; }
        private void checkBoxMessage10_Checked(object sender, RoutedEventArgs e) { m10 = "1"; }
        private void checkBoxMessage10_Unchecked(object sender, RoutedEventArgs e) { m10 = "0"; }
        private void checkBoxMessage11_Checked(object sender, RoutedEventArgs e) { m11 = "1"; }
        private void checkBoxMessage11_Unchecked(object sender, RoutedEventArgs e) { m11 = "0"; }
        private void checkBoxMessage12_Checked(object sender, RoutedEventArgs e) { m12 = "1"; }
        private void checkBoxMessage12_Unchecked(object sender, RoutedEventArgs e) { m12 = "0"; }
        private void checkBoxMessage13_Checked(object sender, RoutedEventArgs e) { m13 = "1"; }
        private void checkBoxMessage13_Unchecked(object sender, RoutedEventArgs e) { m13 = "0"; }
        private void checkBoxMessage14_Checked(object sender, RoutedEventArgs e) { m14 = "1"; }
        private void checkBoxMessage14_Unchecked(object sender, RoutedEventArgs e) { m14 = "0"; }
        private void checkBoxMessage15_Checked(object sender, RoutedEventArgs e) { m15 = "1"; }
        private void checkBoxMessage15_Unchecked(object sender, RoutedEventArgs e) { m15 = "0"; }
        /// <summary>
        /// m16 is column 66, just before column 67, the fixed "00000" field and the only
        /// five-character one.
        /// </summary>
        private void checkBoxMessage16_Checked(object sender, RoutedEventArgs e) { m16 = "1"; }
        private void checkBoxMessage16_Unchecked(object sender, RoutedEventArgs e) { m16 = "0"; }

        // Zones
        private void checkBoxZone1_Checked(object sender, RoutedEventArgs e) { z1 = "1"; }
        /// <summary>
        /// Same rule as days and vias. With all zones ticked, clearing Zone1 leaves only z1 at "1".
        /// </summary>
        private void checkBoxZone1_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllZones.IsChecked == true) { checkBoxAllZones.IsChecked = false; checkBoxZone1.IsChecked = true; } else z1 = "0"; }
        /// <summary>
        /// z2 is column 36. The zones fill columns 35 to 50, after the fixed fields 29 to 34 and
        /// before the messages.
        /// </summary>
        private void checkBoxZone2_Checked(object sender, RoutedEventArgs e) { z2 = "1"; }
        private void checkBoxZone2_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllZones.IsChecked == true) { checkBoxAllZones.IsChecked = false; checkBoxZone2.IsChecked = true; } else z2 = "0"; }
        private void checkBoxZone3_Checked(object sender, RoutedEventArgs e) { z3 = "1"; }
        private void checkBoxZone3_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllZones.IsChecked == true) { checkBoxAllZones.IsChecked = false; checkBoxZone3.IsChecked = true; } else z3 = "0"; }
        private void checkBoxZone4_Checked(object sender, RoutedEventArgs e) { z4 = "1"; }
        private void checkBoxZone4_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllZones.IsChecked == true) { checkBoxAllZones.IsChecked = false; checkBoxZone4.IsChecked = true; } else z4 = "0"; }
        private void checkBoxZone5_Checked(object sender, RoutedEventArgs e) { z5 = "1"; }
        private void checkBoxZone5_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllZones.IsChecked == true) { checkBoxAllZones.IsChecked = false; checkBoxZone5.IsChecked = true; } else z5 = "0"; }
        private void checkBoxZone6_Checked(object sender, RoutedEventArgs e) { z6 = "1"; }
        private void checkBoxZone6_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllZones.IsChecked == true) { checkBoxAllZones.IsChecked = false; checkBoxZone6.IsChecked = true; } else z6 = "0"; }
        private void checkBoxZone7_Checked(object sender, RoutedEventArgs e) { z7 = "1"; }
        private void checkBoxZone7_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllZones.IsChecked == true) { checkBoxAllZones.IsChecked = false; checkBoxZone7.IsChecked = true; } else z7 = "0"; }
        private void checkBoxZone8_Checked(object sender, RoutedEventArgs e) { z8 = "1"; }
        private void checkBoxZone8_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllZones.IsChecked == true) { checkBoxAllZones.IsChecked = false; checkBoxZone8.IsChecked = true; } else z8 = "0"; }
        /// <summary>
        /// z9 is column 43 of the stored order and index 47 of Boxes().
        /// </summary>
        private void checkBoxZone9_Checked(object sender, RoutedEventArgs e) { z9 = "1"; }
        private void checkBoxZone9_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllZones.IsChecked == true) { checkBoxAllZones.IsChecked = false; checkBoxZone9.IsChecked = true; } else z9 = "0"; }
        private void checkBoxZone10_Checked(object sender, RoutedEventArgs e) { z10 = "1"; }
        private void checkBoxZone10_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllZones.IsChecked == true) { checkBoxAllZones.IsChecked = false; checkBoxZone10.IsChecked = true; } else z10 = "0"; }
        private void checkBoxZone11_Checked(object sender, RoutedEventArgs e) { z11 = "1"; }
        private void checkBoxZone11_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllZones.IsChecked == true) { checkBoxAllZones.IsChecked = false; checkBoxZone11.IsChecked = true; } else z11 = "0"; }
        private void checkBoxZone12_Checked(object sender, RoutedEventArgs e) { z12 = "1"; }
        private void checkBoxZone12_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllZones.IsChecked == true) { checkBoxAllZones.IsChecked = false; checkBoxZone12.IsChecked = true; } else z12 = "0"; }
        private void checkBoxZone13_Checked(object sender, RoutedEventArgs e) { z13 = "1"; }
        private void checkBoxZone13_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllZones.IsChecked == true) { checkBoxAllZones.IsChecked = false; checkBoxZone13.IsChecked = true; } else z13 = "0"; }
        private void checkBoxZone14_Checked(object sender, RoutedEventArgs e) { z14 = "1"; }
        private void checkBoxZone14_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllZones.IsChecked == true) { checkBoxAllZones.IsChecked = false; checkBoxZone14.IsChecked = true; } else z14 = "0"; }
        private void checkBoxZone15_Checked(object sender, RoutedEventArgs e) { z15 = "1"; }
        private void checkBoxZone15_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllZones.IsChecked == true) { checkBoxAllZones.IsChecked = false; checkBoxZone15.IsChecked = true; } else z15 = "0"; }
        /// <summary>
        /// z16 is column 50 and index 54, the last element of Boxes().
        /// </summary>
        private void checkBoxZone16_Checked(object sender, RoutedEventArgs e) { z16 = "1"; }
        private void checkBoxZone16_Unchecked(object sender, RoutedEventArgs e) { if (checkBoxAllZones.IsChecked == true) { checkBoxAllZones.IsChecked = false; checkBoxZone16.IsChecked = true; } else z16 = "0"; }
        /// <summary>
        /// 39 = 7 days + 16 vias + 16 messages, so this range skips every message box and ends at
        /// index 54.
        /// </summary>
        private void checkBoxAllZones_Checked(object sender, RoutedEventArgs e) { SetBoxes(39, 16, true); }
        /// <summary>
        /// Clears all 16 zones; each zone handler sees checkBoxAllZones already false and writes
        /// "0".
        /// </summary>
        private void checkBoxAllZones_Unchecked(object sender, RoutedEventArgs e) { SetBoxes(39, 16, false); }

        /// <summary>
        /// Ticks or clears count boxes of Boxes() from first on; each box's own handler sets its field.
        /// </summary>
        private void SetBoxes(int first, int count, bool value)
        {
            // Boxes() returns a 55-element array, so first + count must not pass 55. The three
            // callers use 0 + 7, 7 + 16 and 39 + 16.
            CheckBox[] boxes = Boxes();
            // A box that already has the wanted value raises no event and its field is left as it
            // is.
            for (int i = first; i < first + count; i++)
                boxes[i].IsChecked = value;
        }

        #endregion
    }
}
