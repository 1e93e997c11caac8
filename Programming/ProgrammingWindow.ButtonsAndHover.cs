/*
 * Handles the insert, save, export, date-picking and hover events of the window where an annual
 * program of subprograms is built in a SQLite table. The radio and calendar handlers fill the
 * shared startDate and endDate fields as "dd/MM/yyyy" strings. buttonInsert_Click slices those
 * strings, checks the range against every other stored subprogram, and then either deletes the
 * pending row named by lastInserted or fills that row in and draws it with DrawBars. Insert also
 * sets insertedSubprogram, which buttonSave_Click requires before it writes every row as text
 * records to a chosen file; export reuses that file path. The hover handlers tint the interval
 * labels, and the leave handlers keep the tint on intervals numbered below subprogramsOrdering.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Configuration;
using System.Globalization;
using System.Threading;
using Microsoft.Win32;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using NordaTo.Quadaren.MasterSwitch.Languages;
using System.Data.SQLite;
using static NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures;
using NordaTo.Quadaren.MasterSwitch.File;
using NordaTo.Quadaren.MasterSwitch.Dialogs;



namespace NordaTo.Quadaren.MasterSwitch.Programming
{
    /// <summary>
    /// Lógica de interacción para ProgrammingWindow.xaml
    /// </summary>
    public partial class ProgrammingWindow : Window
    {

        /// <summary>
        /// Commits the pending subprogram whose id is held in lastInserted. The name and dates are
        /// checked first, and any failure shows a single warning and leaves everything as it was. A
        /// range that passes is compared with every other stored range. On a clash the pending row
        /// is deleted; otherwise it is updated with the name and dates. Both of those outcomes end
        /// with the form reset and buttonInsert disabled, so another subprogram needs a fresh radio
        /// choice.
        /// </summary>
        private void buttonInsert_Click(object sender, RoutedEventArgs e)
        {

            // Four-digit current year, such as "2024". Both dates must contain it, so a range can
            // only cover the calendar year the window is used in.
            String year = DateTime.Now.Year.ToString();
            String newSP_startDate;
            String newSP_endDate;
            // Set by the overlap checks or by a failed read, and then used to choose between
            // deleting and updating the pending row.
            Boolean excessFlag = false;
            String subprogram = null;

            // The name check comes before any date work, so an unnamed subprogram changes no
            // state.
            if (insertedSubprogramName == string.Empty)
            {
                dialogsWindow = new DialogsWindow("warning", (String)this.FindResource("Programming_warning2"));
                dialogsWindow.ShowDialog();
            }
            else
            {
                // The whole-year choice overrides any calendar picks and builds the same
                // "dd/MM/yyyy" layout the calendar handlers produce, so the slicing below works
                // for both. In 2024 it gives "01/01/2024" and "31/12/2024".
                if (radioButtonWholeYear.IsChecked == true)
                {
                    startDate = "01/01/" + year;
                    endDate = "31/12/" + year;
                }

                // These checks run in order, and only the first failure is reported. The pending
                // row, the dates and the radio buttons stay as they are, so the user can correct
                // the input and click again.
                if (startDate == string.Empty)
                {
                    dialogsWindow = new DialogsWindow("warning", (String)this.FindResource("Programming_warning3"));
                    dialogsWindow.ShowDialog();
                }
                else if (endDate == string.Empty)
                {
                    dialogsWindow = new DialogsWindow("warning", (String)this.FindResource("Programming_warning4"));
                    dialogsWindow.ShowDialog();
                }
                else if (!startDate.Contains(year))
                {
                    dialogsWindow = new DialogsWindow("warning", (String)this.FindResource("Programming_warning5"));
                    dialogsWindow.ShowDialog();
                }
                else if (!endDate.Contains(year))
                {
                    dialogsWindow = new DialogsWindow("warning", (String)this.FindResource("Programming_warning6"));
                    dialogsWindow.ShowDialog();
                }
                else
                {

                    // Reorders "dd/MM/yyyy" into "MM/dd" so that plain string comparison follows
                    // calendar order within one year: "15/03/2024" becomes "03/15". The year can
                    // be dropped because both dates have just been checked to contain the current
                    // year.
                    newSP_startDate = startDate.Substring(3, 2) + "/" + startDate.Substring(0, 2);
                    newSP_endDate = endDate.Substring(3, 2) + "/" + endDate.Substring(0, 2);

                    // The range is rejected when the "MM/dd" start is not earlier than the end.
                    // For example, start "10/03" against end "05/03" gives "03/10" vs "03/05" (not
                    // earlier), and start "15/03" against end "20/02" gives "03/15" vs "02/20", so
                    // both are rejected. Equal start and end dates are rejected too.
                    if (!(newSP_startDate.CompareTo(newSP_endDate) < 0))
                        {
                            dialogsWindow = new DialogsWindow("warning", (String)this.FindResource("Programming_warning7"));
                            dialogsWindow.ShowDialog();
                            // Returning here leaves the pending row, the dates and the form state
                            // untouched, so the user can pick new dates and insert again.
                            return;
                        }

                    #region VALIDATIONS


                    // If a stored range can't be read, the new range can't be checked against it,
                    // so the failure counts as a clash.
                    try
                    {
                        String start_DB, end_DB;

                        // Each database step opens its own connection from the same configured
                        // connection string inside a using block. This way no connection is held
                        // open while a modal dialog is showing.
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {

                            connectionSQLiteAnnualProgramsData.Open();
                            using (SQLiteDataReader queryResult = AnnualProgramsData.GetSubprograms(connectionSQLiteAnnualProgramsData).ExecuteReader())
                            {
                                start_DB = String.Empty; end_DB = String.Empty;

                                while (queryResult.Read())
                                {
                                    // The pending row for lastInserted has no dates yet.
                                    if (queryResult.GetString(0) == lastInserted)
                                        continue;

                                    // Columns 2 and 3 hold the stored start and end in the same
                                    // "dd/MM/yyyy" layout, and they are sliced into "MM/dd" the
                                    // same way as the new range.
                                    start_DB = queryResult.GetString(2);
                                    end_DB = queryResult.GetString(3);

                                    String DB_startDate = start_DB.Substring(3, 2) + "/" + start_DB.Substring(0, 2);
                                    String DB_endDate = end_DB.Substring(3, 2) + "/" + end_DB.Substring(0, 2);

                                    // Together the four tests flag any shared day, and because
                                    // every comparison is inclusive, touching endpoints count as a
                                    // clash. This test catches a new range that spans the stored
                                    // end. Example: stored "03/01"–"03/15" and new "03/15"–"03/20"
                                    // give "03/15" <= "03/15", and "03/20" is not before "03/15",
                                    // so the ranges clash even though they share only 15 March.
                                    if (newSP_startDate.CompareTo(DB_endDate) <= 0 && !(newSP_endDate.CompareTo(DB_endDate) < 0))
                                        excessFlag = true;

                                    // This test catches a new range that spans the stored start.
                                    // For example, stored "06/01"–"06/30" and new "05/20"–"06/01"
                                    // clash on 1 June.
                                    if (newSP_endDate.CompareTo(DB_startDate) >= 0 && !(newSP_startDate.CompareTo(DB_startDate) > 0))
                                        excessFlag = true;

                                    // This test catches a new range lying wholly inside the stored
                                    // one, such as new "03/05"–"03/10" within stored
                                    // "03/01"–"03/15".
                                    if (newSP_startDate.CompareTo(DB_startDate) >= 0 && !(newSP_endDate.CompareTo(DB_endDate) > 0))
                                        excessFlag = true;

                                    // This test catches a new range that encloses the stored one.
                                    // A range ending before the stored start or starting after the
                                    // stored end passes all four tests. For example, new
                                    // "02/01"–"02/10" against stored "03/01"–"03/15" leaves
                                    // excessFlag false.
                                    if (newSP_startDate.CompareTo(DB_startDate) <= 0 && !(newSP_endDate.CompareTo(DB_endDate) < 0))
                                        excessFlag = true;
                                }
                            }
                        }

                      
                    }

                    catch { excessFlag = true; }
                    #endregion


                    // On a clash the pending row is deleted by its id, so the table keeps only
                    // ranges that passed the overlap test.
                    if (excessFlag)
                    {
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            AnnualProgramsData.RemoveSubprogramById(lastInserted, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }
                    }


                    // After the row is gone, the user is warned and the interval label for the
                    // freed id is restored.
                    if (excessFlag)
                    {
                        dialogsWindow = new DialogsWindow("warning", (String)this.FindResource("Programming_warning81") + "\n" + (String)this.FindResource("Programming_warning82"));
                        dialogsWindow.ShowDialog();

                        // lastInserted is a two-digit id from "01" to "32" and selects the
                        // textBlockInterval with the same number; any other value matches no case
                        // and no label changes. The label is shown again with its resource text
                        // and its highlight is cleared.
                        switch (lastInserted)
                        {
                            case "01": textBlockInterval1.Visibility = Visibility.Visible;
                                textBlockInterval1.Text = (string)this.FindResource("Programming_interval1");
                                textBlockInterval1.Background = null;
                                break;

                            case "02": textBlockInterval2.Visibility = Visibility.Visible;
                                textBlockInterval2.Text = (string)this.FindResource("Programming_interval2");
                                textBlockInterval2.Background = null;
                                break;

                            case "03": textBlockInterval3.Visibility = Visibility.Visible;
                                textBlockInterval3.Text = (string)this.FindResource("Programming_interval3");
                                textBlockInterval3.Background = null;
                                break;

                            case "04": textBlockInterval4.Visibility = Visibility.Visible;
                                textBlockInterval4.Text = (string)this.FindResource("Programming_interval4");
                                textBlockInterval4.Background = null;
                                break;

                            case "05": textBlockInterval5.Visibility = Visibility.Visible;
                                textBlockInterval5.Text = (string)this.FindResource("Programming_interval5");
                                textBlockInterval5.Background = null;
                                break;

                            case "06": textBlockInterval6.Visibility = Visibility.Visible;
                                textBlockInterval6.Text = (string)this.FindResource("Programming_interval6");
                                textBlockInterval6.Background = null;
                                break;

                            case "07": textBlockInterval7.Visibility = Visibility.Visible;
                                textBlockInterval7.Text = (string)this.FindResource("Programming_interval7");
                                textBlockInterval7.Background = null;
                                break;

                            case "08": textBlockInterval8.Visibility = Visibility.Visible;
                                textBlockInterval8.Text = (string)this.FindResource("Programming_interval8");
                                textBlockInterval8.Background = null;
                                break;

                            case "09": textBlockInterval9.Visibility = Visibility.Visible;
                                textBlockInterval9.Text = (string)this.FindResource("Programming_interval9");
                                textBlockInterval9.Background = null;
                                break;

                            case "10": textBlockInterval10.Visibility = Visibility.Visible;
                                textBlockInterval10.Text = (string)this.FindResource("Programming_interval10");
                                textBlockInterval10.Background = null;
                                break;

                            case "11": textBlockInterval11.Visibility = Visibility.Visible;
                                textBlockInterval11.Text = (string)this.FindResource("Programming_interval11");
                                textBlockInterval11.Background = null;
                                break;

                            case "12": textBlockInterval12.Visibility = Visibility.Visible;
                                textBlockInterval12.Text = (string)this.FindResource("Programming_interval12");
                                textBlockInterval12.Background = null;
                                break;

                            case "13": textBlockInterval13.Visibility = Visibility.Visible;
                                textBlockInterval13.Text = (string)this.FindResource("Programming_interval13");
                                textBlockInterval13.Background = null;
                                break;

                            case "14": textBlockInterval14.Visibility = Visibility.Visible;
                                textBlockInterval14.Text = (string)this.FindResource("Programming_interval14");
                                textBlockInterval14.Background = null;
                                break;

                            case "15": textBlockInterval15.Visibility = Visibility.Visible;
                                textBlockInterval15.Text = (string)this.FindResource("Programming_interval15");
                                textBlockInterval15.Background = null;
                                break;

                            case "16": textBlockInterval16.Visibility = Visibility.Visible;
                                textBlockInterval16.Text = (string)this.FindResource("Programming_interval16");
                                textBlockInterval16.Background = null;
                                break;

                            case "17": textBlockInterval17.Visibility = Visibility.Visible;
                                textBlockInterval17.Text = (string)this.FindResource("Programming_interval17");
                                textBlockInterval17.Background = null;
                                break;

                            case "18": textBlockInterval18.Visibility = Visibility.Visible;
                                textBlockInterval18.Text = (string)this.FindResource("Programming_interval18");
                                textBlockInterval18.Background = null;
                                break;

                            case "19": textBlockInterval19.Visibility = Visibility.Visible;
                                textBlockInterval19.Text = (string)this.FindResource("Programming_interval19");
                                textBlockInterval19.Background = null;
                                break;

                            case "20": textBlockInterval20.Visibility = Visibility.Visible;
                                textBlockInterval20.Text = (string)this.FindResource("Programming_interval20");
                                textBlockInterval20.Background = null;
                                break;

                            case "21": textBlockInterval21.Visibility = Visibility.Visible;
                                textBlockInterval21.Text = (string)this.FindResource("Programming_interval21");
                                textBlockInterval21.Background = null;
                                break;

                            case "22": textBlockInterval22.Visibility = Visibility.Visible;
                                textBlockInterval22.Text = (string)this.FindResource("Programming_interval22");
                                textBlockInterval22.Background = null;
                                break;

                            case "23": textBlockInterval23.Visibility = Visibility.Visible;
                                textBlockInterval23.Text = (string)this.FindResource("Programming_interval23");
                                textBlockInterval23.Background = null;
                                break;

                            case "24": textBlockInterval24.Visibility = Visibility.Visible;
                                textBlockInterval24.Text = (string)this.FindResource("Programming_interval24");
                                textBlockInterval24.Background = null;
                                break;

                            case "25": textBlockInterval25.Visibility = Visibility.Visible;
                                textBlockInterval25.Text = (string)this.FindResource("Programming_interval25");
                                textBlockInterval25.Background = null;
                                break;

                            case "26": textBlockInterval26.Visibility = Visibility.Visible;
                                textBlockInterval26.Text = (string)this.FindResource("Programming_interval26");
                                textBlockInterval26.Background = null;
                                break;

                            case "27": textBlockInterval27.Visibility = Visibility.Visible;
                                textBlockInterval27.Text = (string)this.FindResource("Programming_interval27");
                                textBlockInterval27.Background = null;
                                break;

                            case "28": textBlockInterval28.Visibility = Visibility.Visible;
                                textBlockInterval28.Text = (string)this.FindResource("Programming_interval28");
                                textBlockInterval28.Background = null;
                                break;

                            case "29": textBlockInterval29.Visibility = Visibility.Visible;
                                textBlockInterval29.Text = (string)this.FindResource("Programming_interval29");
                                textBlockInterval29.Background = null;
                                break;

                            case "30": textBlockInterval30.Visibility = Visibility.Visible;
                                textBlockInterval30.Text = (string)this.FindResource("Programming_interval30");
                                textBlockInterval30.Background = null;
                                break;

                            case "31": textBlockInterval31.Visibility = Visibility.Visible;
                                textBlockInterval31.Text = (string)this.FindResource("Programming_interval31");
                                textBlockInterval31.Background = null;
                                break;

                            case "32": textBlockInterval32.Visibility = Visibility.Visible;
                                textBlockInterval32.Text = (string)this.FindResource("Programming_interval32");
                                textBlockInterval32.Background = null;
                                break;
                        }


                        // This resets the same fields as the success path, but subprogramsOrdering
                        // is not advanced, ActivateSubprograms is not called and changesMade is
                        // left unchanged. insertedSubprogram still becomes true, so Save is
                        // allowed after a rejected range as well.
                        lastInserted = string.Empty;
                        insertedSubprogram = true;
                        insertedSubprogramName = string.Empty;
                        startDate = string.Empty;
                        endDate = string.Empty;

                        radioButtonWholeYear.IsChecked = false;
                        radioButtonCertainDates.IsChecked = false;
                        calendarStartDate.IsEnabled = false;
                        calendarEndDate.IsEnabled = false;
                        buttonInsert.IsEnabled = false;
                        buttonSave.IsEnabled = true;

                    }

                    else
                    {
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            // Writes the name and both "dd/MM/yyyy" dates into the pending row
                            // that was skipped during the overlap scan.
                            AnnualProgramsData.UpdateSubprogram(lastInserted, insertedSubprogramName, startDate, endDate, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }



                        // If the lookup below finds no row, subprogram stays empty and DrawBars
                        // receives an empty string.
                        subprogram = String.Empty;


                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            // Reads the row back by id and dates. If several rows match, the loop
                            // keeps column 0 of the last one.
                            using (SQLiteDataReader queryResult = AnnualProgramsData.GetSubprogramByDates(lastInserted, startDate, endDate, connectionSQLiteAnnualProgramsData).ExecuteReader())
                            {

                                while (queryResult.Read())
                                    subprogram = queryResult.GetString(0);

                            }
                        }


                        // The flashing is stopped before the new bar is drawn.
                        flashingTextBoxesSubprograms.Stop();

                        if (!excessFlag)
                            DrawBars(insertedSubprogramName, subprogram, startDate, endDate);

                        lastInserted = string.Empty;
                        insertedSubprogram = true;
                        insertedSubprogramName = string.Empty;
                        startDate = string.Empty;
                        endDate = string.Empty;

                        radioButtonWholeYear.IsChecked = false;
                        radioButtonCertainDates.IsChecked = false;
                        calendarStartDate.IsEnabled = false;
                        calendarEndDate.IsEnabled = false;
                        buttonInsert.IsEnabled = false;
                        buttonSave.IsEnabled = true;
                        // subprogramsOrdering counts the subprograms committed through this path.
                        // The MouseLeave handlers compare against it to keep earlier intervals
                        // highlighted.
                        subprogramsOrdering++;
                        ActivateSubprograms();

                        // Set only on this success path; buttonSave_Click clears it after writing
                        // the file.
                        changesMade = true;

                    }
                }
            }
        }

        /// <summary>
        /// Exports the annual program through FileOperations. It uses the path of the last save, or
        /// a fixed default file when nothing has been saved in this window yet.
        /// </summary>
        private void buttonExport_Click(object sender, RoutedEventArgs e)
        {
            fileOperations = new FileOperations();

            // AnnualProgramFilePath is assigned by buttonSave_Click after a successful save
            // dialog; while it is null the default path is used.
            if (AnnualProgramFilePath != null)
                fileOperations.FileSavedPath = AnnualProgramFilePath;
            else
                fileOperations.FileSavedPath = "C:\\MasterSwitch\\sin nombre.msa";


            // Any exception from the export shows the two-part warning and returns early, so the
            // OK dialog appears only after an export that did not throw.
            try
            {
                fileOperations.ExportAnnualProgram();
            }

            catch
            {
                dialogsWindow = new DialogsWindow("warning", (String)this.FindResource("Programming_warning21") + "\n" + (String)this.FindResource("Programming_warning22"));
                dialogsWindow.ShowDialog();
                return;
            }

            dialogsWindow = new DialogsWindow("OK", (String)this.FindResource("Programming_OK1"));
            dialogsWindow.ShowDialog();

        }

        /// <summary>
        /// Writes every stored subprogram to a user-chosen file and then closes through
        /// buttonClose_Click. buttonInsert_Click sets insertedSubprogram after a range is stored or
        /// rejected; until then this handler only warns.
        /// </summary>
        private void buttonSave_Click(object sender, RoutedEventArgs e)
        {
            if (!insertedSubprogram)
            {
                dialogsWindow = new DialogsWindow("warning", (String)this.FindResource("Programming_warning9"));
                dialogsWindow.ShowDialog();
            }

            else
            {
                Byte i;
                Byte numberSubprograms;
                String stringToWrite = string.Empty;

                // This modal information dialog appears before any database read, so the rows are
                // read only after the user closes it.
                dialogsWindow = new DialogsWindow("information", (String)this.FindResource("Programming_information11") + "\n" + (String)this.FindResource("Programming_information12"));
                dialogsWindow.ShowDialog();


                using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                {
                    connectionSQLiteAnnualProgramsData.Open();
                    // The row count is read first to size the array and bound the loop.
                    // Convert.ToByte throws an OverflowException above 255, so the count must stay
                    // within 0–255.
                    numberSubprograms = Convert.ToByte(AnnualProgramsData.GetNumberSubprograms(connectionSQLiteAnnualProgramsData).ExecuteScalar());
                    String[] subprogramsRegisters = new String[numberSubprograms];

                    using (SQLiteDataReader queryResult = AnnualProgramsData.GetSubprograms(connectionSQLiteAnnualProgramsData).ExecuteReader())
                    {
                        for (i = 0; i < numberSubprograms; i++)
                        {

                            // Each pass advances the reader by one row, and the count from
                            // GetNumberSubprograms decides how many rows are read.
                            queryResult.Read();

                            // Builds records as "id-name:start,end", each followed by "." in
                            // stringToWrite. For example, row ("01", "A", "01/06/2024",
                            // "31/08/2024") gives "01-A:01/06/2024,31/08/2024.". With no rows
                            // stringToWrite stays empty, and the file receives only the closing
                            // "#".
                            subprogramsRegisters[i] = queryResult.GetString(0) + "-" + queryResult.GetString(1) + ":" + queryResult.GetString(2) + "," + queryResult.GetString(3);

                            stringToWrite = stringToWrite + subprogramsRegisters[i] + ".";

                        }
                    }
                }
                                

                // Uses the Microsoft.Win32 save dialog, which starts in C:\MasterSwitch with the
                // .msa extension. Its filter text comes from the window resources, so it follows
                // the loaded language.
                SaveFileDialog saveFileDialog = new SaveFileDialog()
                {
                    InitialDirectory = "C:\\MasterSwitch",
                    DefaultExt = ".msa",
                    Filter = (String)this.FindResource("Programming_fileDialog")
                };

                // The dialog's return value is not used; a cancel is detected by the empty
                // FileName below.
                saveFileDialog.ShowDialog();

                // Cancelling leaves FileName empty, so nothing is written and
                // AnnualProgramFilePath keeps its previous value.
                if (saveFileDialog.FileName == string.Empty)
                    return;

                AnnualProgramFilePath = string.Empty;
                // Keeping the chosen path lets buttonExport_Click export to this same file later.
                AnnualProgramFilePath = saveFileDialog.FileName;

                if (AnnualProgramFilePath == string.Empty)
                    return;

                fileOperations = new FileOperations();
                // The "#" appended after the last record closes the record string in the file.
                fileOperations.WriteAnnualProgramFile(AnnualProgramFilePath, stringToWrite + "#");

                dialogsWindow = new DialogsWindow("OK", (String)this.FindResource("Programming_OK2"));
                dialogsWindow.ShowDialog();

                // Cleared before buttonClose_Click runs, so that handler sees changesMade as
                // false.
                changesMade = false;

                buttonClose_Click(sender, e);
                

            }
        }

        /// <summary>
        /// Enables insert and clears both dates, because buttonInsert_Click builds the whole-year
        /// dates itself at click time. The calendars are not disabled here.
        /// </summary>
        private void radioButtonWholeYear_Checked(object sender, RoutedEventArgs e)
        {
            buttonInsert.IsEnabled = true;
            startDate = string.Empty;
            endDate = string.Empty;
        }

        /// <summary>
        /// Enables both calendars and insert, and clears the dates so an earlier pick does not
        /// carry over. A new selection is then needed in each calendar, or insert stops at warning3
        /// or warning4.
        /// </summary>
        private void radioButtonCertainDates_Checked(object sender, RoutedEventArgs e)
        {
            calendarStartDate.IsEnabled = true;
            calendarEndDate.IsEnabled = true;
            buttonInsert.IsEnabled = true;
            startDate = string.Empty;
            endDate = string.Empty;
        }

        /// <summary>
        /// While showingCalendars is true, selection changes return here and leave startDate
        /// untouched.
        /// </summary>
        private void calendarStartDate_SelectedDatesChanged(object sender, SelectionChangedEventArgs e)
        {
            if (showingCalendars)
                return;

            // Switches the thread to es-ES so the date formats as day/month/year, the layout that
            // buttonInsert_Click slices with Substring(3, 2) and Substring(0, 2).
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("es-ES");
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;

            // Under es-ES, 15 March 2024 formats as "15/03/2024 0:00:00", and Remove(10) keeps
            // "15/03/2024".
            startDate = calendarStartDate.SelectedDate.ToString();
            startDate = startDate.Remove(10);

            // Restores both the culture and the UI culture from Culture.ModifiedCulture, so the
            // rest of the window does not stay on es-ES.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture(Culture.ModifiedCulture);
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;
        }

        /// <summary>
        /// Mirrors the start calendar: the same showingCalendars guard, the same es-ES formatting
        /// and the same cut to 10 characters, this time into endDate.
        /// </summary>
        private void calendarEndDate_SelectedDatesChanged(object sender, SelectionChangedEventArgs e)
        {
            if (showingCalendars)
                return;

            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("es-ES");
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;

            endDate = calendarEndDate.SelectedDate.ToString();
            endDate = endDate.Remove(10);

            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture(Culture.ModifiedCulture);
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;
        }

        /// <summary>
        /// Each MouseEnter handler paints its own numbered interval label CadetBlue. The matching
        /// MouseLeave handler decides whether that tint stays.
        /// </summary>
        private void textBlockInterval1_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval1.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval2_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval2.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval3_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval3.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval4_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval4.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval5_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval5.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval6_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval6.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval7_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval7.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval8_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval8.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval9_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval9.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval10_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval10.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval11_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval11.Background = Brushes.CadetBlue;
        }

        /// <summary>
        /// The highlight set here is cleared on the clash path of buttonInsert_Click when id "12"
        /// is deleted.
        /// </summary>
        private void textBlockInterval12_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval12.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval13_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval13.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval14_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval14.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval15_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval15.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval16_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval16.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval17_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval17.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval18_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval18.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval19_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval19.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval20_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval20.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval21_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval21.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval22_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval22.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval23_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval23.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval24_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval24.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval25_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval25.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval26_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval26.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval27_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval27.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval28_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval28.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval29_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval29.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval30_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval30.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval31_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval31.Background = Brushes.CadetBlue;
        }

        private void textBlockInterval32_MouseEnter(object sender, MouseEventArgs e)
        {
            textBlockInterval32.Background = Brushes.CadetBlue;
        }

        /// <summary>
        /// Interval n keeps its highlight when subprogramsOrdering is greater than n. For example,
        /// with subprogramsOrdering at 3, leaving interval 1 or 2 keeps CadetBlue, while leaving
        /// interval 3 clears it.
        /// </summary>
        private void textBlockInterval1_MouseLeave(object sender, MouseEventArgs e)
        {
            if (subprogramsOrdering > 1)
                return;

            textBlockInterval1.Background = null;
        }

        /// <summary>
        /// This uses the same rule with threshold 2: interval 2 stays highlighted once
        /// subprogramsOrdering reaches 3.
        /// </summary>
        private void textBlockInterval2_MouseLeave(object sender, MouseEventArgs e)
        {
            if (subprogramsOrdering > 2)
                return;

            textBlockInterval2.Background = null;
        }

        private void textBlockInterval3_MouseLeave(object sender, MouseEventArgs e)
        {
            if (subprogramsOrdering > 3)
                return;

            textBlockInterval3.Background = null;
        }

        private void textBlockInterval4_MouseLeave(object sender, MouseEventArgs e)
        {
            if (subprogramsOrdering > 4)
                return;

            textBlockInterval4.Background = null;
        }

        /// <summary>
        /// This uses the same rule with threshold 5: the tint is cleared on leave until
        /// subprogramsOrdering passes 5.
        /// </summary>
        private void textBlockInterval5_MouseLeave(object sender, MouseEventArgs e)
        {
            if (subprogramsOrdering > 5)
                return;

            textBlockInterval5.Background = null;
        }
    }
}
