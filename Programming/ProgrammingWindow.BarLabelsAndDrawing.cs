/*
 * Handles the sub-programme bars of the programming window. Clicking any of the 32 bar labels
 * loads that sub-programme's start and end dates from the annual programmes SQLite database and
 * shows them in the two calendars. DrawBars turns a sub-programme's "dd/mm" start and end into
 * left and right margins, so its bar covers the matching stretch of a year-long timeline in its
 * own row. A single two-digit, zero-padded id ties together a label, its bar, its interval text
 * block and the database row. ShowCalendarsInfo raises the shared showingCalendars flag while it
 * rewrites the calendars and lowers it on both success and failure. The close button asks for
 * confirmation only when changesMade is set.
 */
using static NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures;
using NordaTo.Quadaren.MasterSwitch.Dialogs;
using System;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.Windows;
using System.Windows.Input;

namespace NordaTo.Quadaren.MasterSwitch.Programming
{
    /// <summary>
    /// Lógica de interacción para ProgrammingWindow.xaml
    /// </summary>
    public partial class ProgrammingWindow : Window
    {
        #region Events

        #region Bars

        /// <summary>
        /// Each of the 32 label click handlers below ignores its event data and passes a fixed
        /// two-digit id to ShowCalendarsInfo. The id has the same zero-padded form that DrawBars
        /// switches on. Adding a row means adding a handler with the next id, a matching case in
        /// DrawBars, and the named bar, label and text block elements that case uses.
        /// </summary>
        private void labelBar01_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The literal must stay zero-padded: "1" would not match the "01" form used for the
            // database lookup and for the bar cases.
            ShowCalendarsInfo("01");
        }

        private void labelBar02_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("02");
        }

        private void labelBar03_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("03");
        }

        private void labelBar04_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("04");
        }

        private void labelBar05_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("05");
        }

        private void labelBar06_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("06");
        }

        private void labelBar07_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("07");
        }

        private void labelBar08_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("08");
        }

        private void labelBar09_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("09");
        }

        private void labelBar10_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("10");
        }

        private void labelBar11_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("11");
        }

        private void labelBar12_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("12");
        }

        private void labelBar13_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("13");
        }

        private void labelBar14_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("14");
        }

        private void labelBar15_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("15");
        }

        private void labelBar16_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("16");
        }

        private void labelBar17_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("17");
        }

        private void labelBar18_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("18");
        }

        private void labelBar19_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("19");
        }

        private void labelBar20_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("20");
        }

        private void labelBar21_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("21");
        }

        private void labelBar22_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("22");
        }

        private void labelBar23_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("23");
        }

        private void labelBar24_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("24");
        }

        private void labelBar25_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("25");
        }

        private void labelBar26_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("26");
        }

        private void labelBar27_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("27");
        }

        private void labelBar28_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("28");
        }

        private void labelBar29_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("29");
        }

        private void labelBar30_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("30");
        }

        private void labelBar31_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("31");
        }

        /// <summary>
        /// The last id is "32", which matches the highest case in DrawBars; rows beyond it would
        /// need new cases there as well.
        /// </summary>
        private void labelBar32_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("32");
        }

        /// <summary>
        /// Loads the sub-programme whose id is dateInterval and writes its start and end into
        /// calendarStartDate and calendarEndDate, as both the selected date and the month shown.
        /// The stored dates carry no year, so the current year is used: a row starting "15/03"
        /// opens on 15 March of this year.
        /// </summary>
        private void ShowCalendarsInfo(string dateInterval)
        {
            // Raised before any calendar change and lowered both on the success path and in the
            // catch, so it is true only while this method is running.
            showingCalendars = true;

            // Read once, so all four dates below use the same year.
            var now = DateTime.Now;
            var subprogramStartDate = string.Empty;
            var subprogramEndDate = string.Empty;

            try
            {
                // The connection is stored in the shared field connectionSQLiteAnnualProgramsData.
                // The using block disposes it when the block ends, so after this method the field
                // refers to a disposed connection.
                using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                {
                    connectionSQLiteAnnualProgramsData.Open();

                    // GetSubprogramById returns a command for the given id on the open connection,
                    // and only the first row of its reader is used.
                    using (var subprogramReader = AnnualProgramsData.GetSubprogramById(dateInterval, connectionSQLiteAnnualProgramsData).ExecuteReader())
                    {
                        // If no row matches, Read returns false and the GetString call after it
                        // throws. The catch then ends the method quietly, with the calendars
                        // unchanged.
                        subprogramReader.Read();
                        // Columns 2 and 3 hold the start and end as text. Only the first five
                        // characters, the "dd/mm" part, are kept; a value shorter than five
                        // characters makes Substring throw, which also ends in the catch.
                        subprogramStartDate = subprogramReader.GetString(2).Substring(0, 5);
                        subprogramEndDate = subprogramReader.GetString(3).Substring(0, 5);
                    }

                    // Both calendars are enabled and their selections cleared before the new dates
                    // are set, so no earlier selection is left beside the new one.
                    calendarStartDate.IsEnabled = true;
                    calendarEndDate.IsEnabled = true;
                    calendarStartDate.SelectedDates.Clear();
                    calendarEndDate.SelectedDates.Clear();
                    // The month comes from characters 3-4 and the day from 0-1: "28/02" becomes
                    // new DateTime(year, 2, 28). A day that does not exist in the current year,
                    // such as "29/02" in a non-leap year, makes the constructor throw. In that
                    // case the catch leaves in place whichever of these four assignments already
                    // ran.
                    calendarStartDate.SelectedDate = new DateTime(now.Year, Convert.ToInt32(subprogramStartDate.Substring(3, 2)), Convert.ToInt32(subprogramStartDate.Substring(0, 2)));
                    // DisplayDate moves the visible month to the selected date, so the calendar
                    // opens on that month rather than on the one it showed before.
                    calendarStartDate.DisplayDate = new DateTime(now.Year, Convert.ToInt32(subprogramStartDate.Substring(3, 2)), Convert.ToInt32(subprogramStartDate.Substring(0, 2)));
                    // The end date is parsed in the same way, from the trimmed end string.
                    calendarEndDate.SelectedDate = new DateTime(now.Year, Convert.ToInt32(subprogramEndDate.Substring(3, 2)), Convert.ToInt32(subprogramEndDate.Substring(0, 2)));
                    calendarEndDate.DisplayDate = new DateTime(now.Year, Convert.ToInt32(subprogramEndDate.Substring(3, 2)), Convert.ToInt32(subprogramEndDate.Substring(0, 2)));

                    // This line is reached only when all four calendar values were set, so the
                    // flag drops only after a complete update.
                    showingCalendars = false;
                }
            }
            catch
            {
                // Every exception lands here, from opening the database to building the dates.
                // Nothing is shown to the user, and the flag is lowered so it does not stay raised
                // after a failed load.
                showingCalendars = false;
            }
        }

        /// <summary>
        /// Places one sub-programme as a bar on a 1200-unit timeline, 100 units per month and 3 per
        /// day. subprogramStartDate and subprogramEndDate are read as "dd/mm": the day is at positions 0-1 and the month at
        /// positions 3-4. subprogram picks which of the 32 bar/label pairs is shown and must be the
        /// same two-digit, zero-padded id that the click handlers pass to ShowCalendarsInfo.
        /// </summary>
        private void DrawBars(String subprogramName, String subprogram, String subprogramStartDate, String subprogramEndDate)
        {
            // Remove(5) keeps only the first five characters. Every Substring below relies on this
            // trimmed form: day at positions 0-1, month at 3-4.
            subprogramStartDate = subprogramStartDate.Remove(5); // Este casting quita el espacio en blanco al final
            subprogramEndDate = subprogramEndDate.Remove(5);
            // Both margins start at 0. A start month outside "01"-"12" matches no case, so the
            // left margin gets only the day offset. An end month outside that range leaves the
            // right margin at 0, and it goes negative once the day is subtracted.
            var leftMargin = 0;
            var rightMargin = 0;
            // Codigo para calcular con mas facilidad los cortes de barra
            switch (subprogramStartDate.Substring(3, 2))
            {
                // Month offsets: January starts at 0, and each later month m starts at m plus its
                // constant, which works out to 100·(m-1)+2. For example, March gives 3+199 = 202,
                // and December gives 12+1090 = 1102.
                case "01":
                    leftMargin = 0;
                    break;
                case "02":
                    leftMargin = Convert.ToInt32(subprogramStartDate.Substring(3, 2)) + 100;
                    break;
                case "03":
                    leftMargin = Convert.ToInt32(subprogramStartDate.Substring(3, 2)) + 199;
                    break;
                case "04":
                    leftMargin = Convert.ToInt32(subprogramStartDate.Substring(3, 2)) + 298;
                    break;
                case "05":
                    leftMargin = Convert.ToInt32(subprogramStartDate.Substring(3, 2)) + 397;
                    break;
                case "06":
                    leftMargin = Convert.ToInt32(subprogramStartDate.Substring(3, 2)) + 496;
                    break;
                case "07":
                    leftMargin = Convert.ToInt32(subprogramStartDate.Substring(3, 2)) + 595;
                    break;
                case "08":
                    leftMargin = Convert.ToInt32(subprogramStartDate.Substring(3, 2)) + 694;
                    break;
                case "09":
                    leftMargin = Convert.ToInt32(subprogramStartDate.Substring(3, 2)) + 793;
                    break;
                case "10":
                    leftMargin = Convert.ToInt32(subprogramStartDate.Substring(3, 2)) + 892;
                    break;
                case "11":
                    leftMargin = Convert.ToInt32(subprogramStartDate.Substring(3, 2)) + 991;
                    break;
                case "12":
                    leftMargin = Convert.ToInt32(subprogramStartDate.Substring(3, 2)) + 1090;
                    break;
            }
            // The day offset is added to the month start. Days 1, 2 and 3 give 0, 4 and 8, and
            // from day 4 on the offset is 3·day, so days 1-4 sit 4 units apart and later days 3
            // apart. Example "15/03": 202 + 45 = 247.
            switch (subprogramStartDate.Substring(0, 2))
            {
                case "01":
                    leftMargin += Convert.ToInt32(subprogramStartDate.Substring(0, 2)) * 3 - 3;
                    break;
                case "02":
                    leftMargin += Convert.ToInt32(subprogramStartDate.Substring(0, 2)) * 3 - 2;
                    break;
                case "03":
                    leftMargin += Convert.ToInt32(subprogramStartDate.Substring(0, 2)) * 3 - 1;
                    break;
                default:
                    leftMargin += Convert.ToInt32(subprogramStartDate.Substring(0, 2)) * 3;
                    break;
            }
            // The right margin counts back from the right edge. An end in month m starts from
            // 1300-100·m, which runs from 1200 for January down to 100 for December, and the end
            // day is then subtracted.
            switch (subprogramEndDate.Substring(3, 2))
            {
                case "01":
                    rightMargin = 1200;
                    break;
                case "02":
                    rightMargin = 1100;
                    break;
                case "03":
                    rightMargin = 1000;
                    break;
                case "04":
                    rightMargin = 900;
                    break;
                case "05":
                    rightMargin = 800;
                    break;
                case "06":
                    rightMargin = 700;
                    break;
                case "07":
                    rightMargin = 600;
                    break;
                case "08":
                    rightMargin = 500;
                    break;
                case "09":
                    rightMargin = 400;
                    break;
                case "10":
                    rightMargin = 300;
                    break;
                case "11":
                    rightMargin = 200;
                    break;
                case "12":
                    rightMargin = 100;
                    break;
            }
            // Days 29, 30 and 31 subtract 88, 92 and 96, and any other day subtracts 3·day, so the
            // last three days sit 4 units apart. Example "20/05": 800 - 60 = 740; "31/12": 100 -
            // 96 = 4. An interval "15/03" to "20/05" therefore gets left 247 and right 740.
            switch (subprogramEndDate.Substring(0, 2))
            {
                case "31":
                    rightMargin -= Convert.ToInt32(subprogramEndDate.Substring(0, 2)) * 3 + 3;
                    break;
                case "30":
                    rightMargin -= Convert.ToInt32(subprogramEndDate.Substring(0, 2)) * 3 + 2;
                    break;
                case "29":
                    rightMargin -= Convert.ToInt32(subprogramEndDate.Substring(0, 2)) * 3 + 1;
                    break;
                default:
                    rightMargin -= Convert.ToInt32(subprogramEndDate.Substring(0, 2)) * 3;
                    break;
            }
            // Dibujado de las barras
            switch (subprogram)
            {
                // Each id n from 1 to 32 shows its interval text block and bar. The bar gets top
                // 10·(n-1) and bottom 327-10·(n-1), so each row sits 10 units below the one
                // before. An id outside "01"-"32" matches no case, so nothing is shown even though
                // the margins were computed.
                case "01":
                    textBlockInterval1.Visibility = Visibility.Visible;
                    bar01.Visibility = Visibility.Visible;
                    // Top plus bottom is 327 in every case, so all 32 bars get the same height;
                    // only their vertical position changes.
                    bar01.Margin = new Thickness(leftMargin, 0, rightMargin, 327);
                    // The label shows the id, a colon and the name, for example "01: " followed by
                    // subprogramName.
                    labelBar01.Content = subprogram + ": " + subprogramName;
                    // The label sets only left and top, 19 units below its bar's top, so its width
                    // does not depend on the bar's right margin.
                    labelBar01.Margin = new Thickness(leftMargin, 19, 0, 0);
                    // A bar starting in December has a left margin of at least 1102. Its label is
                    // moved 100 units further left and one unit higher. Every later case repeats
                    // this rule with its own top value.
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar01.Margin = new Thickness(leftMargin - 100, 18, 0, 0);
                    break;
                case "02":
                    textBlockInterval2.Visibility = Visibility.Visible;
                    bar02.Visibility = Visibility.Visible;
                    bar02.Margin = new Thickness(leftMargin, 10, rightMargin, 317);
                    labelBar02.Content = subprogram + ": " + subprogramName;
                    labelBar02.Margin = new Thickness(leftMargin, 29, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar02.Margin = new Thickness(leftMargin - 100, 28, 0, 0);
                    break;
                case "03":
                    textBlockInterval3.Visibility = Visibility.Visible;
                    bar03.Visibility = Visibility.Visible;
                    bar03.Margin = new Thickness(leftMargin, 20, rightMargin, 307);
                    labelBar03.Content = subprogram + ": " + subprogramName;
                    labelBar03.Margin = new Thickness(leftMargin, 39, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar03.Margin = new Thickness(leftMargin - 100, 38, 0, 0);
                    break;
                case "04":
                    textBlockInterval4.Visibility = Visibility.Visible;
                    bar04.Visibility = Visibility.Visible;
                    bar04.Margin = new Thickness(leftMargin, 30, rightMargin, 297);
                    labelBar04.Content = subprogram + ": " + subprogramName;
                    labelBar04.Margin = new Thickness(leftMargin, 49, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar04.Margin = new Thickness(leftMargin - 100, 48, 0, 0);
                    break;
                case "05":
                    textBlockInterval5.Visibility = Visibility.Visible;
                    bar05.Visibility = Visibility.Visible;
                    bar05.Margin = new Thickness(leftMargin, 40, rightMargin, 287);
                    labelBar05.Content = subprogram + ": " + subprogramName;
                    labelBar05.Margin = new Thickness(leftMargin, 59, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar05.Margin = new Thickness(leftMargin - 100, 58, 0, 0);
                    break;
                case "06":
                    textBlockInterval6.Visibility = Visibility.Visible;
                    bar06.Visibility = Visibility.Visible;
                    bar06.Margin = new Thickness(leftMargin, 50, rightMargin, 277);
                    labelBar06.Content = subprogram + ": " + subprogramName;
                    labelBar06.Margin = new Thickness(leftMargin, 69, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar06.Margin = new Thickness(leftMargin - 100, 68, 0, 0);
                    break;
                case "07":
                    textBlockInterval7.Visibility = Visibility.Visible;
                    bar07.Visibility = Visibility.Visible;
                    bar07.Margin = new Thickness(leftMargin, 60, rightMargin, 267);
                    labelBar07.Content = subprogram + ": " + subprogramName;
                    labelBar07.Margin = new Thickness(leftMargin, 79, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar07.Margin = new Thickness(leftMargin - 100, 78, 0, 0);
                    break;
                case "08":
                    textBlockInterval8.Visibility = Visibility.Visible;
                    bar08.Visibility = Visibility.Visible;
                    bar08.Margin = new Thickness(leftMargin, 70, rightMargin, 257);
                    labelBar08.Content = subprogram + ": " + subprogramName;
                    labelBar08.Margin = new Thickness(leftMargin, 89, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar08.Margin = new Thickness(leftMargin - 100, 88, 0, 0);
                    break;
                case "09":
                    textBlockInterval9.Visibility = Visibility.Visible;
                    bar09.Visibility = Visibility.Visible;
                    bar09.Margin = new Thickness(leftMargin, 80, rightMargin, 247);
                    labelBar09.Content = subprogram + ": " + subprogramName;
                    labelBar09.Margin = new Thickness(leftMargin, 99, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar09.Margin = new Thickness(leftMargin - 100, 98, 0, 0);
                    break;
                case "10":
                    textBlockInterval10.Visibility = Visibility.Visible;
                    bar10.Visibility = Visibility.Visible;
                    bar10.Margin = new Thickness(leftMargin, 90, rightMargin, 237);
                    labelBar10.Content = subprogram + ": " + subprogramName;
                    labelBar10.Margin = new Thickness(leftMargin, 109, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar10.Margin = new Thickness(leftMargin - 100, 108, 0, 0);
                    break;
                case "11":
                    textBlockInterval11.Visibility = Visibility.Visible;
                    bar11.Visibility = Visibility.Visible;
                    bar11.Margin = new Thickness(leftMargin, 100, rightMargin, 227);
                    labelBar11.Content = subprogram + ": " + subprogramName;
                    labelBar11.Margin = new Thickness(leftMargin, 119, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar11.Margin = new Thickness(leftMargin - 100, 118, 0, 0);
                    break;
                case "12":
                    textBlockInterval12.Visibility = Visibility.Visible;
                    bar12.Visibility = Visibility.Visible;
                    bar12.Margin = new Thickness(leftMargin, 110, rightMargin, 217);
                    labelBar12.Content = subprogram + ": " + subprogramName;
                    labelBar12.Margin = new Thickness(leftMargin, 129, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar12.Margin = new Thickness(leftMargin - 100, 128, 0, 0);
                    break;
                case "13":
                    textBlockInterval13.Visibility = Visibility.Visible;
                    bar13.Visibility = Visibility.Visible;
                    bar13.Margin = new Thickness(leftMargin, 120, rightMargin, 207);
                    labelBar13.Content = subprogram + ": " + subprogramName;
                    labelBar13.Margin = new Thickness(leftMargin, 139, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar13.Margin = new Thickness(leftMargin - 100, 138, 0, 0);
                    break;
                case "14":
                    textBlockInterval14.Visibility = Visibility.Visible;
                    bar14.Visibility = Visibility.Visible;
                    bar14.Margin = new Thickness(leftMargin, 130, rightMargin, 197);
                    labelBar14.Content = subprogram + ": " + subprogramName;
                    labelBar14.Margin = new Thickness(leftMargin, 149, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar14.Margin = new Thickness(leftMargin - 100, 148, 0, 0);
                    break;
                case "15":
                    textBlockInterval15.Visibility = Visibility.Visible;
                    bar15.Visibility = Visibility.Visible;
                    bar15.Margin = new Thickness(leftMargin, 140, rightMargin, 187);
                    labelBar15.Content = subprogram + ": " + subprogramName;
                    labelBar15.Margin = new Thickness(leftMargin, 159, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar15.Margin = new Thickness(leftMargin - 100, 158, 0, 0);
                    break;
                case "16":
                    textBlockInterval16.Visibility = Visibility.Visible;
                    bar16.Visibility = Visibility.Visible;
                    bar16.Margin = new Thickness(leftMargin, 150, rightMargin, 177);
                    labelBar16.Content = subprogram + ": " + subprogramName;
                    labelBar16.Margin = new Thickness(leftMargin, 169, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar16.Margin = new Thickness(leftMargin - 100, 168, 0, 0);
                    break;
                case "17":
                    textBlockInterval17.Visibility = Visibility.Visible;
                    bar17.Visibility = Visibility.Visible;
                    bar17.Margin = new Thickness(leftMargin, 160, rightMargin, 167);
                    labelBar17.Content = subprogram + ": " + subprogramName;
                    labelBar17.Margin = new Thickness(leftMargin, 179, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar17.Margin = new Thickness(leftMargin - 100, 178, 0, 0);
                    break;
                case "18":
                    textBlockInterval18.Visibility = Visibility.Visible;
                    bar18.Visibility = Visibility.Visible;
                    bar18.Margin = new Thickness(leftMargin, 170, rightMargin, 157);
                    labelBar18.Content = subprogram + ": " + subprogramName;
                    labelBar18.Margin = new Thickness(leftMargin, 189, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar18.Margin = new Thickness(leftMargin - 100, 188, 0, 0);
                    break;
                case "19":
                    textBlockInterval19.Visibility = Visibility.Visible;
                    bar19.Visibility = Visibility.Visible;
                    bar19.Margin = new Thickness(leftMargin, 180, rightMargin, 147);
                    labelBar19.Content = subprogram + ": " + subprogramName;
                    labelBar19.Margin = new Thickness(leftMargin, 199, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar19.Margin = new Thickness(leftMargin - 100, 198, 0, 0);
                    break;
                case "20":
                    textBlockInterval20.Visibility = Visibility.Visible;
                    bar20.Visibility = Visibility.Visible;
                    bar20.Margin = new Thickness(leftMargin, 190, rightMargin, 137);
                    labelBar20.Content = subprogram + ": " + subprogramName;
                    labelBar20.Margin = new Thickness(leftMargin, 209, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar20.Margin = new Thickness(leftMargin - 100, 208, 0, 0);
                    break;
                case "21":
                    textBlockInterval21.Visibility = Visibility.Visible;
                    bar21.Visibility = Visibility.Visible;
                    bar21.Margin = new Thickness(leftMargin, 200, rightMargin, 127);
                    labelBar21.Content = subprogram + ": " + subprogramName;
                    labelBar21.Margin = new Thickness(leftMargin, 219, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar21.Margin = new Thickness(leftMargin - 100, 218, 0, 0);
                    break;
                case "22":
                    textBlockInterval22.Visibility = Visibility.Visible;
                    bar22.Visibility = Visibility.Visible;
                    bar22.Margin = new Thickness(leftMargin, 210, rightMargin, 117);
                    labelBar22.Content = subprogram + ": " + subprogramName;
                    labelBar22.Margin = new Thickness(leftMargin, 229, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar22.Margin = new Thickness(leftMargin - 100, 228, 0, 0);
                    break;
                case "23":
                    textBlockInterval23.Visibility = Visibility.Visible;
                    bar23.Visibility = Visibility.Visible;
                    bar23.Margin = new Thickness(leftMargin, 220, rightMargin, 107);
                    labelBar23.Content = subprogram + ": " + subprogramName;
                    labelBar23.Margin = new Thickness(leftMargin, 239, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar23.Margin = new Thickness(leftMargin - 100, 238, 0, 0);
                    break;
                case "24":
                    textBlockInterval24.Visibility = Visibility.Visible;
                    bar24.Visibility = Visibility.Visible;
                    bar24.Margin = new Thickness(leftMargin, 230, rightMargin, 97);
                    labelBar24.Content = subprogram + ": " + subprogramName;
                    labelBar24.Margin = new Thickness(leftMargin, 249, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar24.Margin = new Thickness(leftMargin - 100, 248, 0, 0);
                    break;
                case "25":
                    textBlockInterval25.Visibility = Visibility.Visible;
                    bar25.Visibility = Visibility.Visible;
                    bar25.Margin = new Thickness(leftMargin, 240, rightMargin, 87);
                    labelBar25.Content = subprogram + ": " + subprogramName;
                    labelBar25.Margin = new Thickness(leftMargin, 259, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar25.Margin = new Thickness(leftMargin - 100, 258, 0, 0);
                    break;
                case "26":
                    textBlockInterval26.Visibility = Visibility.Visible;
                    bar26.Visibility = Visibility.Visible;
                    bar26.Margin = new Thickness(leftMargin, 250, rightMargin, 77);
                    labelBar26.Content = subprogram + ": " + subprogramName;
                    labelBar26.Margin = new Thickness(leftMargin, 269, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar26.Margin = new Thickness(leftMargin - 100, 268, 0, 0);
                    break;
                case "27":
                    textBlockInterval27.Visibility = Visibility.Visible;
                    bar27.Visibility = Visibility.Visible;
                    bar27.Margin = new Thickness(leftMargin, 260, rightMargin, 67);
                    labelBar27.Content = subprogram + ": " + subprogramName;
                    labelBar27.Margin = new Thickness(leftMargin, 279, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar27.Margin = new Thickness(leftMargin - 100, 278, 0, 0);
                    break;
                case "28":
                    textBlockInterval28.Visibility = Visibility.Visible;
                    bar28.Visibility = Visibility.Visible;
                    bar28.Margin = new Thickness(leftMargin, 270, rightMargin, 57);
                    labelBar28.Content = subprogram + ": " + subprogramName;
                    labelBar28.Margin = new Thickness(leftMargin, 289, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar28.Margin = new Thickness(leftMargin - 100, 288, 0, 0);
                    break;
                case "29":
                    textBlockInterval29.Visibility = Visibility.Visible;
                    bar29.Visibility = Visibility.Visible;
                    bar29.Margin = new Thickness(leftMargin, 280, rightMargin, 47);
                    labelBar29.Content = subprogram + ": " + subprogramName;
                    labelBar29.Margin = new Thickness(leftMargin, 299, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar29.Margin = new Thickness(leftMargin - 100, 298, 0, 0);
                    break;
                case "30":
                    textBlockInterval30.Visibility = Visibility.Visible;
                    bar30.Visibility = Visibility.Visible;
                    bar30.Margin = new Thickness(leftMargin, 290, rightMargin, 37);
                    labelBar30.Content = subprogram + ": " + subprogramName;
                    labelBar30.Margin = new Thickness(leftMargin, 309, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar30.Margin = new Thickness(leftMargin - 100, 308, 0, 0);
                    break;
                case "31":
                    textBlockInterval31.Visibility = Visibility.Visible;
                    bar31.Visibility = Visibility.Visible;
                    bar31.Margin = new Thickness(leftMargin, 300, rightMargin, 27);
                    labelBar31.Content = subprogram + ": " + subprogramName;
                    labelBar31.Margin = new Thickness(leftMargin, 319, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar31.Margin = new Thickness(leftMargin - 100, 318, 0, 0);
                    break;
                case "32":
                    textBlockInterval32.Visibility = Visibility.Visible;
                    bar32.Visibility = Visibility.Visible;
                    // The last row: bar top 310 and bottom 17, with the label at 329, or at 328
                    // for a December start.
                    bar32.Margin = new Thickness(leftMargin, 310, rightMargin, 17);
                    labelBar32.Content = subprogram + ": " + subprogramName;
                    labelBar32.Margin = new Thickness(leftMargin, 329, 0, 0);
                    if (subprogramStartDate.Substring(3, 2) == "12") labelBar32.Margin = new Thickness(leftMargin - 100, 328, 0, 0);
                    break;
            }
        }

        #endregion

        #region Menu

        /// <summary>
        /// When changesMade is set, the window asks for confirmation through a modal DialogsWindow
        /// whose text is the resource Programming_question2. Without changes it closes straight
        /// away.
        /// </summary>
        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            if (changesMade)
            {
                // FindResource looks the key up through the window's resources and throws if the
                // key is not found. The new dialog replaces whatever the shared dialogsWindow
                // field held.
                dialogsWindow = new DialogsWindow((string)FindResource("Programming_question2"));
                dialogsWindow.ShowDialog();

                // DialogResult is a bool?, so only an explicit true closes the window. False, or
                // null when the dialog closed without setting a result, keeps the window open with
                // its changes.
                if(dialogsWindow.DialogResult == true) Close();
            }
            else Close();
        }

        #endregion

        #endregion
    }
}
