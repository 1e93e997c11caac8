/*
 * Keeps a set of string flag fields in step with the control's radio buttons and checkboxes. Each
 * Checked handler writes "1" (or "001" for the two extra-zone boxes), and each Unchecked handler
 * writes "0" (or "000"), so the current selection can be read from the fields without querying the
 * controls. The via, message and zone groups each have sixteen boxes and an "all" box. The "all"
 * handlers set every box in their group and rely on WPF raising each box's own Checked or
 * Unchecked event at once when IsChecked changes in code. Unchecking one box while its group's
 * "all" box is checked ends with only that box selected. The day, priority and on/off/pulse
 * controls are independent toggles, and choosing pulse also enables the seconds combo box.
 */
using System.Windows;
using System.Windows.Controls;
using System.Data.SQLite;

namespace NordaTo.Quadaren.MasterSwitch.Subprogram
{
    /// <summary>
    /// Interaction logic for UCDeviceGM_483_T.xaml
    /// </summary>
    public partial class UCDeviceGM_483_T : UserControl
    {
        #region [Radio Buttons On/Off/Pulse].

        /// <summary>
        /// The flag is the string "1" or "0", not a bool, and the other radio and day handlers use
        /// the same convention.
        /// </summary>
        private void radioButtonOn_Checked(object sender, RoutedEventArgs e)
        { on = "1"; }

        /// <summary>
        /// If these radio buttons share a group, WPF unchecks the previously chosen one when
        /// another is picked and raises this handler, so the old choice's flag drops back to "0"
        /// without further code.
        /// </summary>
        private void radioButtonOn_Unchecked(object sender, RoutedEventArgs e)
        { on = "0"; }

        private void radioButtonOff_Checked(object sender, RoutedEventArgs e)
        { off = "1"; }

        private void radioButtonOff_Unchecked(object sender, RoutedEventArgs e)
        { off = "0"; }

        /// <summary>
        /// Checking pulse unlocks the seconds selector, so a duration can be picked while pulse is
        /// the chosen mode.
        /// </summary>
        private void radioButtonPulse_Checked(object sender, RoutedEventArgs e)
        {
            comboBoxSecond.IsEnabled = true;
            pulse = "1";
        }

        /// <summary>
        /// Disabling the combo box does not clear its selection; the chosen item stays as it was
        /// while pulse is off.
        /// </summary>
        private void radioButtonPulse_Unchecked(object sender, RoutedEventArgs e)
        {
            comboBoxSecond.IsEnabled = false;
            pulse = "0";
        }

        #endregion

        #region [CheckBox Vias].

        /// <summary>
        /// This runs both for a user click and when checkBoxAllVias_Checked sets the box in code,
        /// so v1 is written on either path.
        /// </summary>
        private void checkBoxVia1_Checked(object sender, RoutedEventArgs e)
        { v1 = "1"; }

        /// <summary>
        /// When the "all" box is checked, unchecking one via turns into "select only this via". For
        /// example, if all sixteen are checked and the user clears Via1, All and Via2..Via16 end
        /// cleared with v2..v16 at "0", while Via1 ends checked with v1 at "1". Otherwise the box
        /// is simply cleared and v1 becomes "0".
        /// </summary>
        private void checkBoxVia1_Unchecked(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool, so it is compared with true; a null (indeterminate)
            // "all" box takes the else branch.
            if (checkBoxAllVias.IsChecked == true)
            {
                // Clearing the "all" box runs checkBoxAllVias_Unchecked at once. It unchecks the
                // other fifteen boxes, and because "all" is already false, their handlers write
                // "0". Via1 is already false at this point, so setting it false raises no second
                // event.
                checkBoxAllVias.IsChecked = false;
                // Re-checking raises checkBoxVia1_Checked, which sets v1 to "1". In this branch v1
                // is never written "0", so it ends as "1".
                checkBoxVia1.IsChecked = true;
            }

            else
            { v1 = "0"; }
        }

        private void checkBoxVia2_Checked(object sender, RoutedEventArgs e)
        { v2 = "1"; }

        /// <summary>
        /// Vias 2 to 16 repeat the Via1 pattern. Each handler must name its own box on the re-check
        /// line; otherwise a different box would end up as the single selected via.
        /// </summary>
        private void checkBoxVia2_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllVias.IsChecked == true)
            {
                checkBoxAllVias.IsChecked = false;
                checkBoxVia2.IsChecked = true;
            }

            else
            { v2 = "0"; }
        }

        private void checkBoxVia3_Checked(object sender, RoutedEventArgs e)
        { v3 = "1"; }

        private void checkBoxVia3_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllVias.IsChecked == true)
            {
                checkBoxAllVias.IsChecked = false;
                checkBoxVia3.IsChecked = true;
            }

            else
            { v3 = "0"; }
        }

        private void checkBoxVia4_Checked(object sender, RoutedEventArgs e)
        { v4 = "1"; }

        private void checkBoxVia4_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllVias.IsChecked == true)
            {
                checkBoxAllVias.IsChecked = false;
                checkBoxVia4.IsChecked = true;
            }

            else
            { v4 = "0"; }
        }

        private void checkBoxVia5_Checked(object sender, RoutedEventArgs e)
        { v5 = "1"; }

        private void checkBoxVia5_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllVias.IsChecked == true)
            {
                checkBoxAllVias.IsChecked = false;
                checkBoxVia5.IsChecked = true;
            }

            else
            { v5 = "0"; }
        }

        /// <summary>
        /// Checked handlers never touch checkBoxAllVias, so checking all sixteen by hand leaves the
        /// "all" box cleared.
        /// </summary>
        private void checkBoxVia6_Checked(object sender, RoutedEventArgs e)
        { v6 = "1"; }

        private void checkBoxVia6_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllVias.IsChecked == true)
            {
                checkBoxAllVias.IsChecked = false;
                checkBoxVia6.IsChecked = true;
            }

            else
            { v6 = "0"; }
        }

        private void checkBoxVia7_Checked(object sender, RoutedEventArgs e)
        { v7 = "1"; }

        private void checkBoxVia7_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllVias.IsChecked == true)
            {
                checkBoxAllVias.IsChecked = false;
                checkBoxVia7.IsChecked = true;
            }

            else
            { v7 = "0"; }
        }

        private void checkBoxVia8_Checked(object sender, RoutedEventArgs e)
        { v8 = "1"; }

        private void checkBoxVia8_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllVias.IsChecked == true)
            {
                checkBoxAllVias.IsChecked = false;
                checkBoxVia8.IsChecked = true;
            }

            else
            { v8 = "0"; }
        }

        private void checkBoxVia9_Checked(object sender, RoutedEventArgs e)
        { v9 = "1"; }

        private void checkBoxVia9_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllVias.IsChecked == true)
            {
                checkBoxAllVias.IsChecked = false;
                checkBoxVia9.IsChecked = true;
            }

            else
            { v9 = "0"; }
        }

        private void checkBoxVia10_Checked(object sender, RoutedEventArgs e)
        { v10 = "1"; }

        /// <summary>
        /// The same re-entrant sequence applies here. The handler runs checkBoxAllVias_Unchecked in
        /// the middle, then re-checks Via10, which raises checkBoxVia10_Checked before this method
        /// returns.
        /// </summary>
        private void checkBoxVia10_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllVias.IsChecked == true)
            {
                checkBoxAllVias.IsChecked = false;
                checkBoxVia10.IsChecked = true;
            }

            else
            { v10 = "0"; }
        }

        private void checkBoxVia11_Checked(object sender, RoutedEventArgs e)
        { v11 = "1"; }

        private void checkBoxVia11_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllVias.IsChecked == true)
            {
                checkBoxAllVias.IsChecked = false;
                checkBoxVia11.IsChecked = true;
            }

            else
            { v11 = "0"; }
        }

        private void checkBoxVia12_Checked(object sender, RoutedEventArgs e)
        { v12 = "1"; }

        private void checkBoxVia12_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllVias.IsChecked == true)
            {
                checkBoxAllVias.IsChecked = false;
                checkBoxVia12.IsChecked = true;
            }

            else
            { v12 = "0"; }
        }

        private void checkBoxVia13_Checked(object sender, RoutedEventArgs e)
        { v13 = "1"; }

        private void checkBoxVia13_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllVias.IsChecked == true)
            {
                checkBoxAllVias.IsChecked = false;
                checkBoxVia13.IsChecked = true;
            }

            else
            { v13 = "0"; }
        }

        private void checkBoxVia14_Checked(object sender, RoutedEventArgs e)
        { v14 = "1"; }

        private void checkBoxVia14_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllVias.IsChecked == true)
            {
                checkBoxAllVias.IsChecked = false;
                checkBoxVia14.IsChecked = true;
            }

            else
            { v14 = "0"; }
        }

        private void checkBoxVia15_Checked(object sender, RoutedEventArgs e)
        { v15 = "1"; }

        private void checkBoxVia15_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllVias.IsChecked == true)
            {
                checkBoxAllVias.IsChecked = false;
                checkBoxVia15.IsChecked = true;
            }

            else
            { v15 = "0"; }
        }

        private void checkBoxVia16_Checked(object sender, RoutedEventArgs e)
        { v16 = "1"; }

        private void checkBoxVia16_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllVias.IsChecked == true)
            {
                checkBoxAllVias.IsChecked = false;
                checkBoxVia16.IsChecked = true;
            }

            else
            { v16 = "0"; }
        }

        /// <summary>
        /// Only the boxes are set, and each box's Checked handler writes its v flag. A box that is
        /// already checked raises no event, so its flag keeps whatever value it holds.
        /// </summary>
        private void checkBoxAllVias_Checked(object sender, RoutedEventArgs e)
        {
            checkBoxVia1.IsChecked = true;
            checkBoxVia2.IsChecked = true;
            checkBoxVia3.IsChecked = true;
            checkBoxVia4.IsChecked = true;
            checkBoxVia5.IsChecked = true;
            checkBoxVia6.IsChecked = true;
            checkBoxVia7.IsChecked = true;
            checkBoxVia8.IsChecked = true;
            checkBoxVia9.IsChecked = true;
            checkBoxVia10.IsChecked = true;
            checkBoxVia11.IsChecked = true;
            checkBoxVia12.IsChecked = true;
            checkBoxVia13.IsChecked = true;
            checkBoxVia14.IsChecked = true;
            checkBoxVia15.IsChecked = true;
            checkBoxVia16.IsChecked = true;
        }

        /// <summary>
        /// This is reached either when the user clears the "all" box or from a single via's
        /// Unchecked handler. In both cases checkBoxAllVias is already false, so each box whose
        /// state changes writes "0" to its flag.
        /// </summary>
        private void checkBoxAllVias_Unchecked(object sender, RoutedEventArgs e)
        {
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
        }
        #endregion

        #region [CheckBox Messages].

        /// <summary>
        /// This runs for a user click, for checkBoxAllMessages_Checked, and for the re-check step
        /// in checkBoxMessage1_Unchecked; each path ends with m1 at "1".
        /// </summary>
        private void checkBoxMessage1_Checked(object sender, RoutedEventArgs e)
        { m1 = "1"; }

        /// <summary>
        /// This follows the via pattern against checkBoxAllMessages: unchecking one message while
        /// "all" is checked leaves only this message selected.
        /// </summary>
        private void checkBoxMessage1_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllMessages.IsChecked == true)
            {
                // This first runs checkBoxAllMessages_Unchecked, which also writes m1 as "0"
                // directly. The re-check on the next line then sets m1 back to "1".
                checkBoxAllMessages.IsChecked = false;
                checkBoxMessage1.IsChecked = true;
            }

            else
            { m1 = "0"; }
        }

        private void checkBoxMessage2_Checked(object sender, RoutedEventArgs e)
        { m2 = "1"; }

        private void checkBoxMessage2_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllMessages.IsChecked == true)
            {
                checkBoxAllMessages.IsChecked = false;
                checkBoxMessage2.IsChecked = true;
            }

            else
            { m2 = "0"; }
        }

        private void checkBoxMessage3_Checked(object sender, RoutedEventArgs e)
        { m3 = "1"; }

        private void checkBoxMessage3_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllMessages.IsChecked == true)
            {
                checkBoxAllMessages.IsChecked = false;
                checkBoxMessage3.IsChecked = true;
            }

            else
            { m3 = "0"; }
        }

        private void checkBoxMessage4_Checked(object sender, RoutedEventArgs e)
        { m4 = "1"; }

        private void checkBoxMessage4_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllMessages.IsChecked == true)
            {
                checkBoxAllMessages.IsChecked = false;
                checkBoxMessage4.IsChecked = true;
            }

            else
            { m4 = "0"; }
        }

        private void checkBoxMessage5_Checked(object sender, RoutedEventArgs e)
        { m5 = "1"; }

        private void checkBoxMessage5_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllMessages.IsChecked == true)
            {
                checkBoxAllMessages.IsChecked = false;
                checkBoxMessage5.IsChecked = true;
            }

            else
            { m5 = "0"; }
        }

        private void checkBoxMessage6_Checked(object sender, RoutedEventArgs e)
        { m6 = "1"; }

        private void checkBoxMessage6_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllMessages.IsChecked == true)
            {
                checkBoxAllMessages.IsChecked = false;
                checkBoxMessage6.IsChecked = true;
            }

            else
            { m6 = "0"; }
        }

        private void checkBoxMessage7_Checked(object sender, RoutedEventArgs e)
        { m7 = "1"; }

        private void checkBoxMessage7_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllMessages.IsChecked == true)
            {
                checkBoxAllMessages.IsChecked = false;
                checkBoxMessage7.IsChecked = true;
            }

            else
            { m7 = "0"; }
        }

        private void checkBoxMessage8_Checked(object sender, RoutedEventArgs e)
        { m8 = "1"; }

        private void checkBoxMessage8_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllMessages.IsChecked == true)
            {
                checkBoxAllMessages.IsChecked = false;
                checkBoxMessage8.IsChecked = true;
            }

            else
            { m8 = "0"; }
        }

        /// <summary>
        /// Messages 2 to 16 repeat this shape, each re-checking its own box after clearing
        /// checkBoxAllMessages.
        /// </summary>
        private void checkBoxMessage9_Checked(object sender, RoutedEventArgs e)
        { m9 = "1"; }

        private void checkBoxMessage9_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllMessages.IsChecked == true)
            {
                checkBoxAllMessages.IsChecked = false;
                checkBoxMessage9.IsChecked = true;
            }

            else
            { m9 = "0"; }
        }

        private void checkBoxMessage10_Checked(object sender, RoutedEventArgs e)
        { m10 = "1"; }

        private void checkBoxMessage10_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllMessages.IsChecked == true)
            {
                checkBoxAllMessages.IsChecked = false;
                checkBoxMessage10.IsChecked = true;
            }

            else
            { m10 = "0"; }
        }

        private void checkBoxMessage11_Checked(object sender, RoutedEventArgs e)
        { m11 = "1"; }

        private void checkBoxMessage11_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllMessages.IsChecked == true)
            {
                checkBoxAllMessages.IsChecked = false;
                checkBoxMessage11.IsChecked = true;
            }

            else
            { m11 = "0"; }
        }

        private void checkBoxMessage12_Checked(object sender, RoutedEventArgs e)
        { m12 = "1"; }

        private void checkBoxMessage12_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllMessages.IsChecked == true)
            {
                checkBoxAllMessages.IsChecked = false;
                checkBoxMessage12.IsChecked = true;
            }

            else
            { m12 = "0"; }
        }

        private void checkBoxMessage13_Checked(object sender, RoutedEventArgs e)
        { m13 = "1"; }

        private void checkBoxMessage13_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllMessages.IsChecked == true)
            {
                checkBoxAllMessages.IsChecked = false;
                checkBoxMessage13.IsChecked = true;
            }

            else
            { m13 = "0"; }
        }

        private void checkBoxMessage14_Checked(object sender, RoutedEventArgs e)
        { m14 = "1"; }

        private void checkBoxMessage14_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllMessages.IsChecked == true)
            {
                checkBoxAllMessages.IsChecked = false;
                checkBoxMessage14.IsChecked = true;
            }

            else
            { m14 = "0"; }
        }

        private void checkBoxMessage15_Checked(object sender, RoutedEventArgs e)
        { m15 = "1"; }

        private void checkBoxMessage15_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllMessages.IsChecked == true)
            {
                checkBoxAllMessages.IsChecked = false;
                checkBoxMessage15.IsChecked = true;
            }

            else
            { m15 = "0"; }
        }

        private void checkBoxMessage16_Checked(object sender, RoutedEventArgs e)
        { m16 = "1"; }

        private void checkBoxMessage16_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllMessages.IsChecked == true)
            {
                checkBoxAllMessages.IsChecked = false;
                checkBoxMessage16.IsChecked = true;
            }

            else
            { m16 = "0"; }
        }

        /// <summary>
        /// Unlike the other checkbox flags, this one uses the three-character strings "001" and
        /// "000". Any code that builds output from these fields has to allow for the different
        /// width.
        /// </summary>
        private void checkBoxExtraZone49_Checked(object sender, RoutedEventArgs e)
        { extraZone49 = "001"; }

        /// <summary>
        /// This box belongs to the message group: it is cleared and set by the "all messages" box,
        /// and unchecking it while that box is checked leaves only extra zone 49 selected.
        /// </summary>
        private void checkBoxExtraZone49_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllMessages.IsChecked == true)
            {
                checkBoxAllMessages.IsChecked = false;
                checkBoxExtraZone49.IsChecked = true;
            }

            else
            { extraZone49 = "000"; }
        }

        /// <summary>
        /// This matches extra zone 49 in using the "001" and "000" pair instead of "1" and "0".
        /// </summary>
        private void checkBoxExtraZone50_Checked(object sender, RoutedEventArgs e)
        { extraZone50 = "001"; }

        /// <summary>
        /// Here the box clears checkBoxAllMessages, which unchecks all messages and both extra
        /// zones, and then re-checks itself so that extraZone50 returns to "001".
        /// </summary>
        private void checkBoxExtraZone50_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllMessages.IsChecked == true)
            {
                checkBoxAllMessages.IsChecked = false;
                checkBoxExtraZone50.IsChecked = true;
            }

            else
            { extraZone50 = "000"; }
        }

        /// <summary>
        /// Unlike the via and zone "all" handlers, this one writes every flag directly after
        /// setting the boxes. A box that was already checked raises no Checked event, so the direct
        /// writes make all eighteen flags "1" or "001" whatever state they held before.
        /// </summary>
        private void checkBoxAllMessages_Checked(object sender, RoutedEventArgs e)
        {
            checkBoxMessage1.IsChecked = true;
            checkBoxMessage2.IsChecked = true;
            checkBoxMessage3.IsChecked = true;
            checkBoxMessage4.IsChecked = true;
            checkBoxMessage5.IsChecked = true;
            checkBoxMessage6.IsChecked = true;
            checkBoxMessage7.IsChecked = true;
            checkBoxMessage8.IsChecked = true;
            checkBoxMessage9.IsChecked = true;
            checkBoxMessage10.IsChecked = true;
            checkBoxMessage11.IsChecked = true;
            checkBoxMessage12.IsChecked = true;
            checkBoxMessage13.IsChecked = true;
            checkBoxMessage14.IsChecked = true;
            checkBoxMessage15.IsChecked = true;
            checkBoxMessage16.IsChecked = true;
            checkBoxExtraZone49.IsChecked = true;
            checkBoxExtraZone50.IsChecked = true;
            // For boxes that changed state, these writes repeat what their handlers have just
            // done; the result is the same either way.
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
            // The extra-zone flags take the three-character on value to match their own handlers.
            extraZone49 = "001";
            extraZone50 = "001";
        }

        /// <summary>
        /// This runs when the user clears "all messages" and also in the middle of any single
        /// message's Unchecked handler. In the second case that handler re-checks its own box
        /// afterwards, which overrides the "0" written here for that one flag.
        /// </summary>
        private void checkBoxAllMessages_Unchecked(object sender, RoutedEventArgs e)
        {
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
            checkBoxExtraZone49.IsChecked = false;
            checkBoxExtraZone50.IsChecked = false;
            // These direct writes reset flags even for boxes that were already unchecked and so
            // raised no Unchecked event.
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
            // The extra zones reset to "000", keeping the same width as their on value.
            extraZone49 = "000";
            extraZone50 = "000";
        }
        #endregion

        #region [CheckBox Zones].

        /// <summary>
        /// This runs for a user click, for checkBoxAllZones_Checked, and for the re-check step in
        /// checkBoxZone1_Unchecked.
        /// </summary>
        private void checkBoxZone1_Checked(object sender, RoutedEventArgs e)
        { z1 = "1"; }

        /// <summary>
        /// This follows the same pattern against checkBoxAllZones. With all zones checked, clearing
        /// Zone1 ends with z1 at "1" and z2..z16 at "0", and only Zone1 stays checked.
        /// </summary>
        private void checkBoxZone1_Unchecked(object sender, RoutedEventArgs e)
        {
            // If the "all" box is cleared or indeterminate, only this zone's flag changes; the
            // other zones are untouched.
            if (checkBoxAllZones.IsChecked == true)
            {
                // This runs checkBoxAllZones_Unchecked before the next line, so the other zone
                // flags are already "0" by the time Zone1 is re-checked.
                checkBoxAllZones.IsChecked = false;
                checkBoxZone1.IsChecked = true;
            }

            else
            { z1 = "0"; }
        }

        private void checkBoxZone2_Checked(object sender, RoutedEventArgs e)
        { z2 = "1"; }

        private void checkBoxZone2_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllZones.IsChecked == true)
            {
                checkBoxAllZones.IsChecked = false;
                checkBoxZone2.IsChecked = true;
            }

            else
            { z2 = "0"; }
        }

        private void checkBoxZone3_Checked(object sender, RoutedEventArgs e)
        { z3 = "1"; }

        private void checkBoxZone3_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllZones.IsChecked == true)
            {
                checkBoxAllZones.IsChecked = false;
                checkBoxZone3.IsChecked = true;
            }

            else
            { z3 = "0"; }
        }

        private void checkBoxZone4_Checked(object sender, RoutedEventArgs e)
        { z4 = "1"; }

        private void checkBoxZone4_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllZones.IsChecked == true)
            {
                checkBoxAllZones.IsChecked = false;
                checkBoxZone4.IsChecked = true;
            }

            else
            { z4 = "0"; }
        }

        private void checkBoxZone5_Checked(object sender, RoutedEventArgs e)
        { z5 = "1"; }

        private void checkBoxZone5_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllZones.IsChecked == true)
            {
                checkBoxAllZones.IsChecked = false;
                checkBoxZone5.IsChecked = true;
            }

            else
            { z5 = "0"; }
        }

        private void checkBoxZone6_Checked(object sender, RoutedEventArgs e)
        { z6 = "1"; }

        private void checkBoxZone6_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllZones.IsChecked == true)
            {
                checkBoxAllZones.IsChecked = false;
                checkBoxZone6.IsChecked = true;
            }

            else
            { z6 = "0"; }
        }

        private void checkBoxZone7_Checked(object sender, RoutedEventArgs e)
        { z7 = "1"; }

        private void checkBoxZone7_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllZones.IsChecked == true)
            {
                checkBoxAllZones.IsChecked = false;
                checkBoxZone7.IsChecked = true;
            }

            else
            { z7 = "0"; }
        }

        private void checkBoxZone8_Checked(object sender, RoutedEventArgs e)
        { z8 = "1"; }

        private void checkBoxZone8_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllZones.IsChecked == true)
            {
                checkBoxAllZones.IsChecked = false;
                checkBoxZone8.IsChecked = true;
            }

            else
            { z8 = "0"; }
        }

        private void checkBoxZone9_Checked(object sender, RoutedEventArgs e)
        { z9 = "1"; }

        private void checkBoxZone9_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllZones.IsChecked == true)
            {
                checkBoxAllZones.IsChecked = false;
                checkBoxZone9.IsChecked = true;
            }

            else
            { z9 = "0"; }
        }

        /// <summary>
        /// Zones 2 to 16 repeat the Zone1 shape, each restoring its own box after clearing
        /// checkBoxAllZones.
        /// </summary>
        private void checkBoxZone10_Checked(object sender, RoutedEventArgs e)
        { z10 = "1"; }

        private void checkBoxZone10_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllZones.IsChecked == true)
            {
                checkBoxAllZones.IsChecked = false;
                checkBoxZone10.IsChecked = true;
            }

            else
            { z10 = "0"; }
        }

        private void checkBoxZone11_Checked(object sender, RoutedEventArgs e)
        { z11 = "1"; }

        private void checkBoxZone11_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllZones.IsChecked == true)
            {
                checkBoxAllZones.IsChecked = false;
                checkBoxZone11.IsChecked = true;
            }

            else
            { z11 = "0"; }
        }

        private void checkBoxZone12_Checked(object sender, RoutedEventArgs e)
        { z12 = "1"; }

        private void checkBoxZone12_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllZones.IsChecked == true)
            {
                checkBoxAllZones.IsChecked = false;
                checkBoxZone12.IsChecked = true;
            }

            else
            { z12 = "0"; }
        }

        private void checkBoxZone13_Checked(object sender, RoutedEventArgs e)
        { z13 = "1"; }

        private void checkBoxZone13_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllZones.IsChecked == true)
            {
                checkBoxAllZones.IsChecked = false;
                checkBoxZone13.IsChecked = true;
            }

            else
            { z13 = "0"; }
        }

        private void checkBoxZone14_Checked(object sender, RoutedEventArgs e)
        { z14 = "1"; }

        private void checkBoxZone14_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllZones.IsChecked == true)
            {
                checkBoxAllZones.IsChecked = false;
                checkBoxZone14.IsChecked = true;
            }

            else
            { z14 = "0"; }
        }

        private void checkBoxZone15_Checked(object sender, RoutedEventArgs e)
        { z15 = "1"; }

        private void checkBoxZone15_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllZones.IsChecked == true)
            {
                checkBoxAllZones.IsChecked = false;
                checkBoxZone15.IsChecked = true;
            }

            else
            { z15 = "0"; }
        }

        private void checkBoxZone16_Checked(object sender, RoutedEventArgs e)
        { z16 = "1"; }

        /// <summary>
        /// This is the last zone handler in the group. It follows the same order: clear "all", let
        /// the other fifteen reset, then re-check this box.
        /// </summary>
        private void checkBoxZone16_Unchecked(object sender, RoutedEventArgs e)
        {
            if (checkBoxAllZones.IsChecked == true)
            {
                checkBoxAllZones.IsChecked = false;
                checkBoxZone16.IsChecked = true;
            }

            else
            { z16 = "0"; }
        }

        /// <summary>
        /// As with the channels, only the boxes are set; each box's Checked handler sets its z flag
        /// to "1".
        /// </summary>
        private void checkBoxAllZones_Checked(object sender, RoutedEventArgs e)
        {
            // No flag is written directly here, unlike the message group, so a zone box that was
            // already checked keeps its z flag unchanged.
            checkBoxZone1.IsChecked = true;
            checkBoxZone2.IsChecked = true;
            checkBoxZone3.IsChecked = true;
            checkBoxZone4.IsChecked = true;
            checkBoxZone5.IsChecked = true;
            checkBoxZone6.IsChecked = true;
            checkBoxZone7.IsChecked = true;
            checkBoxZone8.IsChecked = true;
            checkBoxZone9.IsChecked = true;
            checkBoxZone10.IsChecked = true;
            checkBoxZone11.IsChecked = true;
            checkBoxZone12.IsChecked = true;
            checkBoxZone13.IsChecked = true;
            checkBoxZone14.IsChecked = true;
            checkBoxZone15.IsChecked = true;
            checkBoxZone16.IsChecked = true;
        }

        /// <summary>
        /// checkBoxAllZones is already false when each box's Unchecked handler runs, so every z
        /// flag is set to "0".
        /// </summary>
        private void checkBoxAllZones_Unchecked(object sender, RoutedEventArgs e)
        {
            // When reached from a single zone's Unchecked handler, that zone is already false and
            // raises no event here; its flag is set by the re-check that follows in that handler.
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
        }
        #endregion

        #region [CheckBox Days].

        /// <summary>
        /// The day boxes have no "all" box and no cross-handler effects; each flag follows only its
        /// own box.
        /// </summary>
        private void checkBoxMonday_Checked(object sender, RoutedEventArgs e)
        { monday = "1"; }

        private void checkBoxMonday_Unchecked(object sender, RoutedEventArgs e)
        { monday = "0"; }

        private void checkBoxTuesday_Checked(object sender, RoutedEventArgs e)
        { tuesday = "1"; }

        private void checkBoxTuesday_Unchecked(object sender, RoutedEventArgs e)
        { tuesday = "0"; }

        private void checkBoxWednesday_Checked(object sender, RoutedEventArgs e)
        { wednesday = "1"; }

        private void checkBoxWednesday_Unchecked(object sender, RoutedEventArgs e)
        { wednesday = "0"; }

        private void checkBoxThursday_Checked(object sender, RoutedEventArgs e)
        { thursday = "1"; }

        private void checkBoxThursday_Unchecked(object sender, RoutedEventArgs e)
        { thursday = "0"; }

        private void checkBoxFriday_Checked(object sender, RoutedEventArgs e)
        { friday = "1"; }

        private void checkBoxFriday_Unchecked(object sender, RoutedEventArgs e)
        { friday = "0"; }

        private void checkBoxSaturday_Checked(object sender, RoutedEventArgs e)
        { saturday = "1"; }

        private void checkBoxSaturday_Unchecked(object sender, RoutedEventArgs e)
        { saturday = "0"; }

        /// <summary>
        /// Sunday follows the same independent "1"/"0" toggle as the other six days.
        /// </summary>
        private void checkBoxSunday_Checked(object sender, RoutedEventArgs e)
        { sunday = "1"; }

        private void checkBoxSunday_Unchecked(object sender, RoutedEventArgs e)
        { sunday = "0"; }
        #endregion

        #region [CheckBox Priority Message].

        /// <summary>
        /// The priority flag is an independent toggle that is not tied to any group or "all" box.
        /// </summary>
        private void checkBoxPriorityMessage_Checked(object sender, RoutedEventArgs e)
        { priorityMessage = "1"; }

        private void checkBoxPriorityMessage_Unchecked(object sender, RoutedEventArgs e)
        { priorityMessage = "0"; }
        #endregion
    }
}
