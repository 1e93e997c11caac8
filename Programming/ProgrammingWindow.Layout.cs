/*
 * Builds the Programming window's whole control tree in code. InitializeComponent creates a file
 * row, 32 subprogram slot text blocks, the period options with two calendars and the action
 * buttons, a grid of 32 bars with their captions, and a status row with Close. It hooks every
 * control to a handler of the same partial class. The three helpers each create one control, add
 * it to the parent they are given and return it, so the numbered fields keep their references.
 */
using Microsoft.Win32;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace NordaTo.Quadaren.MasterSwitch.Programming
{
    public partial class ProgrammingWindow : Window
    {
        /// <summary>
        /// Set to this as the first step of InitializeComponent, so the window can reach itself
        /// through the name its handlers use.
        /// </summary>
        internal ProgrammingWindow programmingWindow;
        internal Label labelFile;
        internal TextBox textBoxFile;
        internal GroupBox subprogramsGroupBox;
        /// <summary>
        /// Slot N takes the resource key ending in N and gets its own enter, leave and click
        /// handlers.
        /// </summary>
        internal TextBlock textBlockInterval1, textBlockInterval2, textBlockInterval3, textBlockInterval4,
            textBlockInterval5, textBlockInterval6, textBlockInterval7, textBlockInterval8,
            textBlockInterval9, textBlockInterval10, textBlockInterval11, textBlockInterval12,
            textBlockInterval13, textBlockInterval14, textBlockInterval15, textBlockInterval16,
            textBlockInterval17, textBlockInterval18, textBlockInterval19, textBlockInterval20,
            textBlockInterval21, textBlockInterval22, textBlockInterval23, textBlockInterval24,
            textBlockInterval25, textBlockInterval26, textBlockInterval27, textBlockInterval28,
            textBlockInterval29, textBlockInterval30, textBlockInterval31, textBlockInterval32;
        internal RadioButton radioButtonWholeYear;
        internal RadioButton radioButtonCertainDates;
        internal System.Windows.Controls.Calendar calendarStartDate;
        internal System.Windows.Controls.Calendar calendarEndDate;
        internal Button buttonInsert;
        internal Button buttonExport;
        internal Button buttonSave;
        /// <summary>
        /// barNN and labelBarNN share the number NN and are created back to back.
        /// </summary>
        internal Rectangle bar01, bar02, bar03, bar04, bar05, bar06, bar07, bar08,
            bar09, bar10, bar11, bar12, bar13, bar14, bar15, bar16,
            bar17, bar18, bar19, bar20, bar21, bar22, bar23, bar24,
            bar25, bar26, bar27, bar28, bar29, bar30, bar31, bar32;
        internal Label labelBar01, labelBar02, labelBar03, labelBar04, labelBar05, labelBar06, labelBar07, labelBar08,
            labelBar09, labelBar10, labelBar11, labelBar12, labelBar13, labelBar14, labelBar15, labelBar16,
            labelBar17, labelBar18, labelBar19, labelBar20, labelBar21, labelBar22, labelBar23, labelBar24,
            labelBar25, labelBar26, labelBar27, labelBar28, labelBar29, labelBar30, labelBar31, labelBar32;
        internal Label labelSystemDateTime;
        internal Button buttonClose;

        /// <summary>
        /// The fixed width of 1240 leaves room for the 1200-wide bars area plus the root's 10
        /// margin on each side, while the height follows the content.
        /// </summary>
        public void InitializeComponent()
        {
            programmingWindow = this;
            Title = "Programming";
            Width = 1240;
            SizeToContent = SizeToContent.Height;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            Closing += programmingWindow_Closing;
            KeyDown += programmingWindow_KeyDown;
            Loaded += programmingWindow_Loaded;

            var root = new StackPanel { Margin = new Thickness(10) };

            // File
            var filePanel = new StackPanel { Orientation = Orientation.Horizontal };
            // Loaded shows the file row and enables Save only when an existing file is opened.
            labelFile = new Label { Content = "File:", Visibility = Visibility.Hidden };
            textBoxFile = new TextBox { Width = 500, IsReadOnly = true, VerticalContentAlignment = VerticalAlignment.Center, Visibility = Visibility.Hidden };
            filePanel.Children.Add(labelFile);
            filePanel.Children.Add(textBoxFile);
            root.Children.Add(filePanel);

            // Subprograms
            var intervalPanel = new WrapPanel();
            textBlockInterval1 = CreateIntervalTextBlock(intervalPanel, 1, textBlockInterval1_MouseEnter, textBlockInterval1_MouseLeave, textBlockInterval1_PreviewMouseLeftButtonDown);
            textBlockInterval2 = CreateIntervalTextBlock(intervalPanel, 2, textBlockInterval2_MouseEnter, textBlockInterval2_MouseLeave, textBlockInterval2_PreviewMouseLeftButtonDown);
            textBlockInterval3 = CreateIntervalTextBlock(intervalPanel, 3, textBlockInterval3_MouseEnter, textBlockInterval3_MouseLeave, textBlockInterval3_PreviewMouseLeftButtonDown);
            textBlockInterval4 = CreateIntervalTextBlock(intervalPanel, 4, textBlockInterval4_MouseEnter, textBlockInterval4_MouseLeave, textBlockInterval4_PreviewMouseLeftButtonDown);
            textBlockInterval5 = CreateIntervalTextBlock(intervalPanel, 5, textBlockInterval5_MouseEnter, textBlockInterval5_MouseLeave, textBlockInterval5_PreviewMouseLeftButtonDown);
            textBlockInterval6 = CreateIntervalTextBlock(intervalPanel, 6, textBlockInterval6_MouseEnter, textBlockInterval6_MouseLeave, textBlockInterval6_PreviewMouseLeftButtonDown);
            textBlockInterval7 = CreateIntervalTextBlock(intervalPanel, 7, textBlockInterval7_MouseEnter, textBlockInterval7_MouseLeave, textBlockInterval7_PreviewMouseLeftButtonDown);
            textBlockInterval8 = CreateIntervalTextBlock(intervalPanel, 8, textBlockInterval8_MouseEnter, textBlockInterval8_MouseLeave, textBlockInterval8_PreviewMouseLeftButtonDown);
            textBlockInterval9 = CreateIntervalTextBlock(intervalPanel, 9, textBlockInterval9_MouseEnter, textBlockInterval9_MouseLeave, textBlockInterval9_PreviewMouseLeftButtonDown);
            textBlockInterval10 = CreateIntervalTextBlock(intervalPanel, 10, textBlockInterval10_MouseEnter, textBlockInterval10_MouseLeave, textBlockInterval10_PreviewMouseLeftButtonDown);
            textBlockInterval11 = CreateIntervalTextBlock(intervalPanel, 11, textBlockInterval11_MouseEnter, textBlockInterval11_MouseLeave, textBlockInterval11_PreviewMouseLeftButtonDown);
            textBlockInterval12 = CreateIntervalTextBlock(intervalPanel, 12, textBlockInterval12_MouseEnter, textBlockInterval12_MouseLeave, textBlockInterval12_PreviewMouseLeftButtonDown);
            textBlockInterval13 = CreateIntervalTextBlock(intervalPanel, 13, textBlockInterval13_MouseEnter, textBlockInterval13_MouseLeave, textBlockInterval13_PreviewMouseLeftButtonDown);
            textBlockInterval14 = CreateIntervalTextBlock(intervalPanel, 14, textBlockInterval14_MouseEnter, textBlockInterval14_MouseLeave, textBlockInterval14_PreviewMouseLeftButtonDown);
            textBlockInterval15 = CreateIntervalTextBlock(intervalPanel, 15, textBlockInterval15_MouseEnter, textBlockInterval15_MouseLeave, textBlockInterval15_PreviewMouseLeftButtonDown);
            textBlockInterval16 = CreateIntervalTextBlock(intervalPanel, 16, textBlockInterval16_MouseEnter, textBlockInterval16_MouseLeave, textBlockInterval16_PreviewMouseLeftButtonDown);
            textBlockInterval17 = CreateIntervalTextBlock(intervalPanel, 17, textBlockInterval17_MouseEnter, textBlockInterval17_MouseLeave, textBlockInterval17_PreviewMouseLeftButtonDown);
            textBlockInterval18 = CreateIntervalTextBlock(intervalPanel, 18, textBlockInterval18_MouseEnter, textBlockInterval18_MouseLeave, textBlockInterval18_PreviewMouseLeftButtonDown);
            textBlockInterval19 = CreateIntervalTextBlock(intervalPanel, 19, textBlockInterval19_MouseEnter, textBlockInterval19_MouseLeave, textBlockInterval19_PreviewMouseLeftButtonDown);
            textBlockInterval20 = CreateIntervalTextBlock(intervalPanel, 20, textBlockInterval20_MouseEnter, textBlockInterval20_MouseLeave, textBlockInterval20_PreviewMouseLeftButtonDown);
            textBlockInterval21 = CreateIntervalTextBlock(intervalPanel, 21, textBlockInterval21_MouseEnter, textBlockInterval21_MouseLeave, textBlockInterval21_PreviewMouseLeftButtonDown);
            textBlockInterval22 = CreateIntervalTextBlock(intervalPanel, 22, textBlockInterval22_MouseEnter, textBlockInterval22_MouseLeave, textBlockInterval22_PreviewMouseLeftButtonDown);
            textBlockInterval23 = CreateIntervalTextBlock(intervalPanel, 23, textBlockInterval23_MouseEnter, textBlockInterval23_MouseLeave, textBlockInterval23_PreviewMouseLeftButtonDown);
            textBlockInterval24 = CreateIntervalTextBlock(intervalPanel, 24, textBlockInterval24_MouseEnter, textBlockInterval24_MouseLeave, textBlockInterval24_PreviewMouseLeftButtonDown);
            textBlockInterval25 = CreateIntervalTextBlock(intervalPanel, 25, textBlockInterval25_MouseEnter, textBlockInterval25_MouseLeave, textBlockInterval25_PreviewMouseLeftButtonDown);
            textBlockInterval26 = CreateIntervalTextBlock(intervalPanel, 26, textBlockInterval26_MouseEnter, textBlockInterval26_MouseLeave, textBlockInterval26_PreviewMouseLeftButtonDown);
            textBlockInterval27 = CreateIntervalTextBlock(intervalPanel, 27, textBlockInterval27_MouseEnter, textBlockInterval27_MouseLeave, textBlockInterval27_PreviewMouseLeftButtonDown);
            textBlockInterval28 = CreateIntervalTextBlock(intervalPanel, 28, textBlockInterval28_MouseEnter, textBlockInterval28_MouseLeave, textBlockInterval28_PreviewMouseLeftButtonDown);
            textBlockInterval29 = CreateIntervalTextBlock(intervalPanel, 29, textBlockInterval29_MouseEnter, textBlockInterval29_MouseLeave, textBlockInterval29_PreviewMouseLeftButtonDown);
            textBlockInterval30 = CreateIntervalTextBlock(intervalPanel, 30, textBlockInterval30_MouseEnter, textBlockInterval30_MouseLeave, textBlockInterval30_PreviewMouseLeftButtonDown);
            textBlockInterval31 = CreateIntervalTextBlock(intervalPanel, 31, textBlockInterval31_MouseEnter, textBlockInterval31_MouseLeave, textBlockInterval31_PreviewMouseLeftButtonDown);
            textBlockInterval32 = CreateIntervalTextBlock(intervalPanel, 32, textBlockInterval32_MouseEnter, textBlockInterval32_MouseLeave, textBlockInterval32_PreviewMouseLeftButtonDown);
            subprogramsGroupBox = new GroupBox { Header = "Subprograms", Content = intervalPanel, Margin = new Thickness(0, 10, 0, 0) };
            root.Children.Add(subprogramsGroupBox);

            // Period and actions
            var periodPanel = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(0, 10, 0, 0) };
            var optionsPanel = new StackPanel { VerticalAlignment = VerticalAlignment.Top };
            radioButtonWholeYear = new RadioButton { Content = "Whole year", GroupName = "Period", Margin = new Thickness(0, 0, 0, 5) };
            radioButtonWholeYear.Checked += radioButtonWholeYear_Checked;
            radioButtonCertainDates = new RadioButton { Content = "Certain dates", GroupName = "Period" };
            radioButtonCertainDates.Checked += radioButtonCertainDates_Checked;
            optionsPanel.Children.Add(radioButtonWholeYear);
            optionsPanel.Children.Add(radioButtonCertainDates);
            periodPanel.Children.Add(optionsPanel);

            // The calendars and Insert stay disabled until a period option is chosen.
            calendarStartDate = new System.Windows.Controls.Calendar { Margin = new Thickness(20, 0, 0, 0), IsEnabled = false };
            calendarStartDate.SelectedDatesChanged += calendarStartDate_SelectedDatesChanged;
            calendarEndDate = new System.Windows.Controls.Calendar { Margin = new Thickness(10, 0, 0, 0), IsEnabled = false };
            calendarEndDate.SelectedDatesChanged += calendarEndDate_SelectedDatesChanged;
            periodPanel.Children.Add(calendarStartDate);
            periodPanel.Children.Add(calendarEndDate);

            var actionsPanel = new StackPanel { Margin = new Thickness(20, 0, 0, 0), VerticalAlignment = VerticalAlignment.Top };
            buttonInsert = new Button { Content = "Insert", Width = 100, Margin = new Thickness(0, 0, 0, 5), IsEnabled = false };
            buttonInsert.Click += buttonInsert_Click;
            buttonExport = new Button { Content = "Export", Width = 100, Margin = new Thickness(0, 0, 0, 5) };
            buttonExport.Click += buttonExport_Click;
            buttonSave = new Button { Content = "Save", Width = 100, IsEnabled = false };
            buttonSave.Click += buttonSave_Click;
            actionsPanel.Children.Add(buttonInsert);
            actionsPanel.Children.Add(buttonExport);
            actionsPanel.Children.Add(buttonSave);
            periodPanel.Children.Add(actionsPanel);
            root.Children.Add(periodPanel);

            // Interval bars: one shared area, 1200 wide (100 per month) and 10 high per row, where
            // the margins set by DrawBars place every bar and label.
            var barsGrid = new Grid { Width = 1200, Height = 350, HorizontalAlignment = HorizontalAlignment.Left, Margin = new Thickness(0, 10, 0, 0) };
            bar01 = CreateBar(barsGrid, 1, bar01_MouseLeftButtonDown);
            labelBar01 = CreateBarLabel(barsGrid, 1, labelBar01_MouseLeftButtonDown);
            bar02 = CreateBar(barsGrid, 2, bar02_MouseLeftButtonDown);
            labelBar02 = CreateBarLabel(barsGrid, 2, labelBar02_MouseLeftButtonDown);
            bar03 = CreateBar(barsGrid, 3, bar03_MouseLeftButtonDown);
            labelBar03 = CreateBarLabel(barsGrid, 3, labelBar03_MouseLeftButtonDown);
            bar04 = CreateBar(barsGrid, 4, bar04_MouseLeftButtonDown);
            labelBar04 = CreateBarLabel(barsGrid, 4, labelBar04_MouseLeftButtonDown);
            bar05 = CreateBar(barsGrid, 5, bar05_MouseLeftButtonDown);
            labelBar05 = CreateBarLabel(barsGrid, 5, labelBar05_MouseLeftButtonDown);
            bar06 = CreateBar(barsGrid, 6, bar06_MouseLeftButtonDown);
            labelBar06 = CreateBarLabel(barsGrid, 6, labelBar06_MouseLeftButtonDown);
            bar07 = CreateBar(barsGrid, 7, bar07_MouseLeftButtonDown);
            labelBar07 = CreateBarLabel(barsGrid, 7, labelBar07_MouseLeftButtonDown);
            bar08 = CreateBar(barsGrid, 8, bar08_MouseLeftButtonDown);
            labelBar08 = CreateBarLabel(barsGrid, 8, labelBar08_MouseLeftButtonDown);
            bar09 = CreateBar(barsGrid, 9, bar09_MouseLeftButtonDown);
            labelBar09 = CreateBarLabel(barsGrid, 9, labelBar09_MouseLeftButtonDown);
            bar10 = CreateBar(barsGrid, 10, bar10_MouseLeftButtonDown);
            labelBar10 = CreateBarLabel(barsGrid, 10, labelBar10_MouseLeftButtonDown);
            bar11 = CreateBar(barsGrid, 11, bar11_MouseLeftButtonDown);
            labelBar11 = CreateBarLabel(barsGrid, 11, labelBar11_MouseLeftButtonDown);
            bar12 = CreateBar(barsGrid, 12, bar12_MouseLeftButtonDown);
            labelBar12 = CreateBarLabel(barsGrid, 12, labelBar12_MouseLeftButtonDown);
            bar13 = CreateBar(barsGrid, 13, bar13_MouseLeftButtonDown);
            labelBar13 = CreateBarLabel(barsGrid, 13, labelBar13_MouseLeftButtonDown);
            bar14 = CreateBar(barsGrid, 14, bar14_MouseLeftButtonDown);
            labelBar14 = CreateBarLabel(barsGrid, 14, labelBar14_MouseLeftButtonDown);
            bar15 = CreateBar(barsGrid, 15, bar15_MouseLeftButtonDown);
            labelBar15 = CreateBarLabel(barsGrid, 15, labelBar15_MouseLeftButtonDown);
            bar16 = CreateBar(barsGrid, 16, bar16_MouseLeftButtonDown);
            labelBar16 = CreateBarLabel(barsGrid, 16, labelBar16_MouseLeftButtonDown);
            bar17 = CreateBar(barsGrid, 17, bar17_MouseLeftButtonDown);
            labelBar17 = CreateBarLabel(barsGrid, 17, labelBar17_MouseLeftButtonDown);
            bar18 = CreateBar(barsGrid, 18, bar18_MouseLeftButtonDown);
            labelBar18 = CreateBarLabel(barsGrid, 18, labelBar18_MouseLeftButtonDown);
            bar19 = CreateBar(barsGrid, 19, bar19_MouseLeftButtonDown);
            labelBar19 = CreateBarLabel(barsGrid, 19, labelBar19_MouseLeftButtonDown);
            bar20 = CreateBar(barsGrid, 20, bar20_MouseLeftButtonDown);
            labelBar20 = CreateBarLabel(barsGrid, 20, labelBar20_MouseLeftButtonDown);
            bar21 = CreateBar(barsGrid, 21, bar21_MouseLeftButtonDown);
            labelBar21 = CreateBarLabel(barsGrid, 21, labelBar21_MouseLeftButtonDown);
            bar22 = CreateBar(barsGrid, 22, bar22_MouseLeftButtonDown);
            labelBar22 = CreateBarLabel(barsGrid, 22, labelBar22_MouseLeftButtonDown);
            bar23 = CreateBar(barsGrid, 23, bar23_MouseLeftButtonDown);
            labelBar23 = CreateBarLabel(barsGrid, 23, labelBar23_MouseLeftButtonDown);
            bar24 = CreateBar(barsGrid, 24, bar24_MouseLeftButtonDown);
            labelBar24 = CreateBarLabel(barsGrid, 24, labelBar24_MouseLeftButtonDown);
            bar25 = CreateBar(barsGrid, 25, bar25_MouseLeftButtonDown);
            labelBar25 = CreateBarLabel(barsGrid, 25, labelBar25_MouseLeftButtonDown);
            bar26 = CreateBar(barsGrid, 26, bar26_MouseLeftButtonDown);
            labelBar26 = CreateBarLabel(barsGrid, 26, labelBar26_MouseLeftButtonDown);
            bar27 = CreateBar(barsGrid, 27, bar27_MouseLeftButtonDown);
            labelBar27 = CreateBarLabel(barsGrid, 27, labelBar27_MouseLeftButtonDown);
            bar28 = CreateBar(barsGrid, 28, bar28_MouseLeftButtonDown);
            labelBar28 = CreateBarLabel(barsGrid, 28, labelBar28_MouseLeftButtonDown);
            bar29 = CreateBar(barsGrid, 29, bar29_MouseLeftButtonDown);
            labelBar29 = CreateBarLabel(barsGrid, 29, labelBar29_MouseLeftButtonDown);
            bar30 = CreateBar(barsGrid, 30, bar30_MouseLeftButtonDown);
            labelBar30 = CreateBarLabel(barsGrid, 30, labelBar30_MouseLeftButtonDown);
            bar31 = CreateBar(barsGrid, 31, bar31_MouseLeftButtonDown);
            labelBar31 = CreateBarLabel(barsGrid, 31, labelBar31_MouseLeftButtonDown);
            bar32 = CreateBar(barsGrid, 32, bar32_MouseLeftButtonDown);
            labelBar32 = CreateBarLabel(barsGrid, 32, labelBar32_MouseLeftButtonDown);
            root.Children.Add(barsGrid);

            // Status and close
            var bottomPanel = new DockPanel { Margin = new Thickness(0, 10, 0, 0) };
            buttonClose = new Button { Content = "Close", Width = 100 };
            buttonClose.Click += buttonClose_Click;
            DockPanel.SetDock(buttonClose, Dock.Right);
            labelSystemDateTime = new Label();
            bottomPanel.Children.Add(buttonClose);
            bottomPanel.Children.Add(labelSystemDateTime);
            root.Children.Add(bottomPanel);

            Content = root;
        }

        /// <summary>
        /// Slots join the wrap panel in call order, so slot 1 comes first and slot 32 last.
        /// </summary>
        private static TextBlock CreateIntervalTextBlock(Panel panel, int number, MouseEventHandler mouseEnter, MouseEventHandler mouseLeave, MouseButtonEventHandler previewMouseLeftButtonDown)
        {
            var textBlock = new TextBlock
            {
                MinWidth = 30,
                Margin = new Thickness(2),
                TextAlignment = TextAlignment.Center,
                Cursor = Cursors.Hand
            };
            // A free slot shows its own resource text; the slot handlers compare against it.
            textBlock.SetResourceReference(TextBlock.TextProperty, "Programming_interval" + number.ToString(CultureInfo.InvariantCulture));
            textBlock.MouseEnter += mouseEnter;
            textBlock.MouseLeave += mouseLeave;
            textBlock.PreviewMouseLeftButtonDown += previewMouseLeftButtonDown;
            panel.Children.Add(textBlock);
            return textBlock;
        }

        /// <summary>
        /// Adds a hidden bar, one row (10) high, to the shared bars area. DrawBars shows it and
        /// sets its margins.
        /// </summary>
        private static Rectangle CreateBar(Grid grid, int number, MouseButtonEventHandler mouseLeftButtonDown)
        {
            // The grid has no row definitions, so every bar shares one cell. Top alignment with a
            // height of 10 lets the top margin pick the row: a top margin of 20 puts a bar on the
            // third row, and 350 of height gives 35 rows.
            var bar = new Rectangle
            {
                Fill = Brushes.SteelBlue,
                Height = 10,
                VerticalAlignment = VerticalAlignment.Top,
                Visibility = Visibility.Hidden
            };
            bar.MouseLeftButtonDown += mouseLeftButtonDown;
            // Later children draw above earlier ones, so bar N+1 lies over label N, and label N
            // lies over bar N.
            grid.Children.Add(bar);
            return bar;
        }

        /// <summary>
        /// Adds an empty caption to the shared bars area. DrawBars fills it and sets its margin.
        /// </summary>
        private static Label CreateBarLabel(Grid grid, int number, MouseButtonEventHandler mouseLeftButtonDown)
        {
            // Left and top alignment let the margin, not stretching, decide the label's place.
            // Zero padding and size-10 text keep the caption close to a 10-high row.
            var label = new Label
            {
                Content = string.Empty,
                Padding = new Thickness(0),
                FontSize = 10,
                HorizontalContentAlignment = HorizontalAlignment.Center,
                HorizontalAlignment = HorizontalAlignment.Left,
                VerticalAlignment = VerticalAlignment.Top
            };
            label.MouseLeftButtonDown += mouseLeftButtonDown;
            grid.Children.Add(label);
            return label;
        }
    }
}
