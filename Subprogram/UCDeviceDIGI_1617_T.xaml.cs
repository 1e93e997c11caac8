/*
 * Subscribes the named controls of this device layout to their handler methods, one group at a
 * time: the control's own Loaded event, sixteen via check boxes plus an all-vias box, three
 * ON/OFF/PULSE radio buttons, sixteen message boxes, sixteen zone boxes plus an all-zones box,
 * seven weekday boxes plus an all-days box, five action buttons and three events of the subprogram
 * data grid. The method only attaches handlers, so what each control does is decided in those
 * handler methods. It must run after the XAML has filled the named element fields, because a += on
 * a still-null field throws NullReferenceException.
 */
using System.Windows;
using System.Windows.Controls;
using NordaTo.Quadaren.MasterSwitch.Subprogram;

namespace NordaTo.Quadaren.MasterSwitch.Subprogram
{
    /// <summary>
    /// Interaction logic for UCDeviceDIGI_1617_T.xaml
    /// </summary>
    public partial class UCDeviceDIGI_1617_T : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Nested delegate type with no parameters and no return value, so any void method taking
        /// no arguments can be assigned to it; ConnectEventHandlers neither creates nor invokes
        /// one.
        /// </summary>
        internal delegate void CloseGeneralUserControl();

        // Event handlers of the layout
        private void ConnectEventHandlers()
        {
            // User control
            userControlDeviceDIGI_1617_T.Loaded += userControlDeviceDIGI_1617_T_Loaded;

            // Vias
            checkBoxVia1.Checked += checkBoxVia1_Checked;
            // Each += adds one more subscription, so calling ConnectEventHandlers a second time
            // would make every handler run twice per event; it has to run exactly once per control
            // instance.
            checkBoxVia1.Unchecked += checkBoxVia1_Unchecked;
            checkBoxVia2.Checked += checkBoxVia2_Checked;
            checkBoxVia2.Unchecked += checkBoxVia2_Unchecked;
            checkBoxVia3.Checked += checkBoxVia3_Checked;
            checkBoxVia3.Unchecked += checkBoxVia3_Unchecked;
            checkBoxVia4.Checked += checkBoxVia4_Checked;
            checkBoxVia4.Unchecked += checkBoxVia4_Unchecked;
            // Checked fires when IsChecked becomes true and Unchecked when it becomes false, and
            // the same events fire when code sets IsChecked, not only on a user click.
            checkBoxVia5.Checked += checkBoxVia5_Checked;
            checkBoxVia5.Unchecked += checkBoxVia5_Unchecked;
            checkBoxVia6.Checked += checkBoxVia6_Checked;
            checkBoxVia6.Unchecked += checkBoxVia6_Unchecked;
            checkBoxVia7.Checked += checkBoxVia7_Checked;
            checkBoxVia7.Unchecked += checkBoxVia7_Unchecked;
            checkBoxVia8.Checked += checkBoxVia8_Checked;
            // A check box with IsThreeState set raises Indeterminate rather than either of these
            // when it goes to null, and no box here has a handler for that event.
            checkBoxVia8.Unchecked += checkBoxVia8_Unchecked;
            checkBoxVia9.Checked += checkBoxVia9_Checked;
            checkBoxVia9.Unchecked += checkBoxVia9_Unchecked;
            checkBoxVia10.Checked += checkBoxVia10_Checked;
            checkBoxVia10.Unchecked += checkBoxVia10_Unchecked;
            checkBoxVia11.Checked += checkBoxVia11_Checked;
            checkBoxVia11.Unchecked += checkBoxVia11_Unchecked;
            checkBoxVia12.Checked += checkBoxVia12_Checked;
            checkBoxVia12.Unchecked += checkBoxVia12_Unchecked;
            checkBoxVia13.Checked += checkBoxVia13_Checked;
            checkBoxVia13.Unchecked += checkBoxVia13_Unchecked;
            checkBoxVia14.Checked += checkBoxVia14_Checked;
            checkBoxVia14.Unchecked += checkBoxVia14_Unchecked;
            checkBoxVia15.Checked += checkBoxVia15_Checked;
            checkBoxVia15.Unchecked += checkBoxVia15_Unchecked;
            checkBoxVia16.Checked += checkBoxVia16_Checked;
            checkBoxVia16.Unchecked += checkBoxVia16_Unchecked;
            // The all-vias box has its own handler pair apart from the sixteen single boxes; if
            // one of these handlers sets the IsChecked of other boxes, each changed box raises its
            // own Checked or Unchecked handler as well.
            checkBoxAllVias.Checked += checkBoxAllVias_Checked;
            checkBoxAllVias.Unchecked += checkBoxAllVias_Unchecked;

            // Radio Buttons - ON / OFF / PULSE
            radioButtonOn.Checked += radioButtonOn_Checked;
            // Each radio button gets both events, so switching the selected mode can run the
            // Unchecked handler of the old button and the Checked handler of the new one, provided
            // the layout places them in the same group.
            radioButtonOn.Unchecked += radioButtonOn_Unchecked;
            radioButtonOff.Checked += radioButtonOff_Checked;
            radioButtonOff.Unchecked += radioButtonOff_Unchecked;
            radioButtonPulse.Checked += radioButtonPulse_Checked;
            radioButtonPulse.Unchecked += radioButtonPulse_Unchecked;

            // Messages
            checkBoxMessage1.Checked += checkBoxMessage1_Checked;
            // The sixteen message boxes follow the same Checked/Unchecked pairing as the vias but
            // have no all-messages box among these subscriptions.
            checkBoxMessage1.Unchecked += checkBoxMessage1_Unchecked;
            checkBoxMessage2.Checked += checkBoxMessage2_Checked;
            checkBoxMessage2.Unchecked += checkBoxMessage2_Unchecked;
            checkBoxMessage3.Checked += checkBoxMessage3_Checked;
            checkBoxMessage3.Unchecked += checkBoxMessage3_Unchecked;
            checkBoxMessage4.Checked += checkBoxMessage4_Checked;
            checkBoxMessage4.Unchecked += checkBoxMessage4_Unchecked;
            checkBoxMessage5.Checked += checkBoxMessage5_Checked;
            checkBoxMessage5.Unchecked += checkBoxMessage5_Unchecked;
            checkBoxMessage6.Checked += checkBoxMessage6_Checked;
            checkBoxMessage6.Unchecked += checkBoxMessage6_Unchecked;
            checkBoxMessage7.Checked += checkBoxMessage7_Checked;
            checkBoxMessage7.Unchecked += checkBoxMessage7_Unchecked;
            checkBoxMessage8.Checked += checkBoxMessage8_Checked;
            checkBoxMessage8.Unchecked += checkBoxMessage8_Unchecked;
            checkBoxMessage9.Checked += checkBoxMessage9_Checked;
            checkBoxMessage9.Unchecked += checkBoxMessage9_Unchecked;
            checkBoxMessage10.Checked += checkBoxMessage10_Checked;
            checkBoxMessage10.Unchecked += checkBoxMessage10_Unchecked;
            checkBoxMessage11.Checked += checkBoxMessage11_Checked;
            checkBoxMessage11.Unchecked += checkBoxMessage11_Unchecked;
            checkBoxMessage12.Checked += checkBoxMessage12_Checked;
            checkBoxMessage12.Unchecked += checkBoxMessage12_Unchecked;
            checkBoxMessage13.Checked += checkBoxMessage13_Checked;
            checkBoxMessage13.Unchecked += checkBoxMessage13_Unchecked;
            checkBoxMessage14.Checked += checkBoxMessage14_Checked;
            checkBoxMessage14.Unchecked += checkBoxMessage14_Unchecked;
            checkBoxMessage15.Checked += checkBoxMessage15_Checked;
            checkBoxMessage15.Unchecked += checkBoxMessage15_Unchecked;
            checkBoxMessage16.Checked += checkBoxMessage16_Checked;
            checkBoxMessage16.Unchecked += checkBoxMessage16_Unchecked;

            // Zones
            checkBoxZone1.Checked += checkBoxZone1_Checked;
            // The zone boxes use the same sixteen-plus-aggregate pattern as the vias, with
            // checkBoxAllZones wired at the end of the group.
            checkBoxZone1.Unchecked += checkBoxZone1_Unchecked;
            checkBoxZone2.Checked += checkBoxZone2_Checked;
            checkBoxZone2.Unchecked += checkBoxZone2_Unchecked;
            checkBoxZone3.Checked += checkBoxZone3_Checked;
            checkBoxZone3.Unchecked += checkBoxZone3_Unchecked;
            checkBoxZone4.Checked += checkBoxZone4_Checked;
            checkBoxZone4.Unchecked += checkBoxZone4_Unchecked;
            checkBoxZone5.Checked += checkBoxZone5_Checked;
            checkBoxZone5.Unchecked += checkBoxZone5_Unchecked;
            checkBoxZone6.Checked += checkBoxZone6_Checked;
            checkBoxZone6.Unchecked += checkBoxZone6_Unchecked;
            checkBoxZone7.Checked += checkBoxZone7_Checked;
            checkBoxZone7.Unchecked += checkBoxZone7_Unchecked;
            checkBoxZone8.Checked += checkBoxZone8_Checked;
            checkBoxZone8.Unchecked += checkBoxZone8_Unchecked;
            checkBoxZone9.Checked += checkBoxZone9_Checked;
            checkBoxZone9.Unchecked += checkBoxZone9_Unchecked;
            checkBoxZone10.Checked += checkBoxZone10_Checked;
            checkBoxZone10.Unchecked += checkBoxZone10_Unchecked;
            checkBoxZone11.Checked += checkBoxZone11_Checked;
            checkBoxZone11.Unchecked += checkBoxZone11_Unchecked;
            checkBoxZone12.Checked += checkBoxZone12_Checked;
            checkBoxZone12.Unchecked += checkBoxZone12_Unchecked;
            // Wiring is one-to-one by number: checkBoxZoneN is bound only to checkBoxZoneN_Checked
            // and checkBoxZoneN_Unchecked, so renaming or adding a zone box needs a matching pair
            // of lines here.
            checkBoxZone13.Checked += checkBoxZone13_Checked;
            checkBoxZone13.Unchecked += checkBoxZone13_Unchecked;
            checkBoxZone14.Checked += checkBoxZone14_Checked;
            checkBoxZone14.Unchecked += checkBoxZone14_Unchecked;
            checkBoxZone15.Checked += checkBoxZone15_Checked;
            checkBoxZone15.Unchecked += checkBoxZone15_Unchecked;
            checkBoxZone16.Checked += checkBoxZone16_Checked;
            checkBoxZone16.Unchecked += checkBoxZone16_Unchecked;
            checkBoxAllZones.Checked += checkBoxAllZones_Checked;
            checkBoxAllZones.Unchecked += checkBoxAllZones_Unchecked;

            // Days
            checkBoxMonday.Checked += checkBoxMonday_Checked;
            // Seven weekday boxes, Monday through Sunday, each get a handler pair, and
            // checkBoxAllDays follows them as the aggregate for this group.
            checkBoxMonday.Unchecked += checkBoxMonday_Unchecked;
            checkBoxTuesday.Checked += checkBoxTuesday_Checked;
            checkBoxTuesday.Unchecked += checkBoxTuesday_Unchecked;
            checkBoxWednesday.Checked += checkBoxWednesday_Checked;
            checkBoxWednesday.Unchecked += checkBoxWednesday_Unchecked;
            checkBoxThursday.Checked += checkBoxThursday_Checked;
            checkBoxThursday.Unchecked += checkBoxThursday_Unchecked;
            checkBoxFriday.Checked += checkBoxFriday_Checked;
            checkBoxFriday.Unchecked += checkBoxFriday_Unchecked;
            checkBoxSaturday.Checked += checkBoxSaturday_Checked;
            checkBoxSaturday.Unchecked += checkBoxSaturday_Unchecked;
            checkBoxSunday.Checked += checkBoxSunday_Checked;
            checkBoxSunday.Unchecked += checkBoxSunday_Unchecked;
            // As with the other all-boxes, setting IsChecked on the weekday boxes from these
            // handlers would raise their Checked and Unchecked handlers too.
            checkBoxAllDays.Checked += checkBoxAllDays_Checked;
            checkBoxAllDays.Unchecked += checkBoxAllDays_Unchecked;

            // Buttons
            buttonInsert.Click += buttonInsert_Click;
            // Click is raised for mouse, keyboard and access-key activation alike, so these five
            // handlers cover every way a user can press the buttons.
            buttonRemove.Click += buttonRemove_Click;
            buttonSave.Click += buttonSave_Click;
            buttonExport.Click += buttonExport_Click;
            buttonNewEvent.Click += buttonNewEvent_Click;

            // Grid - Subprogram Data
            dataGridSubprogramData.LoadingRow += dataGridSubprogramData_LoadingRow;
            // LoadingRow is raised each time the grid prepares a row container, which with row
            // virtualization includes containers reused while scrolling, so per-row setup there
            // can run many times for the same item.
            dataGridSubprogramData.GotMouseCapture += dataGridSubprogramData_GotMouseCapture;
            // SelectionChanged is a bubbling routed event, so a selector such as a ComboBox inside
            // a grid cell also reaches this handler unless the handler checks the event source.
            dataGridSubprogramData.SelectionChanged += dataGridSubprogramData_SelectionChanged;
        }
    }
}
