using System;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Configuration;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using Microsoft.Win32;
using static NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures;
using NordaTo.Quadaren.MasterSwitch.Dialogs;

namespace NordaTo.Quadaren.MasterSwitch.Programming
{
    public partial class ProgrammingWindow : Window
    {
        /// <summary>
        /// Same rule as every other interval: the highlight is kept once subprogramsOrdering
        /// exceeds this interval's number.
        /// </summary>
        private void textBlockInterval6_MouseLeave(object sender, MouseEventArgs e)
        {
            // Intervals numbered below subprogramsOrdering keep their highlight when the mouse
            // leaves. The background is cleared only while the count is at most 6. For example,
            // with subprogramsOrdering = 7 interval 6 stays coloured.
            if (subprogramsOrdering > 6)
                return;

            textBlockInterval6.Background = null;
        }

        private void textBlockInterval7_MouseLeave(object sender, MouseEventArgs e)
        {
            // With subprogramsOrdering = 8 or more, interval 7 keeps its background.
            if (subprogramsOrdering > 7)
                return;

            textBlockInterval7.Background = null;
        }

        private void textBlockInterval8_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 8 or less.
            if (subprogramsOrdering > 8)
                return;

            textBlockInterval8.Background = null;
        }

        private void textBlockInterval9_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 9 or less.
            if (subprogramsOrdering > 9)
                return;

            textBlockInterval9.Background = null;
        }

        private void textBlockInterval10_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 10 or less.
            if (subprogramsOrdering > 10)
                return;

            textBlockInterval10.Background = null;
        }

        private void textBlockInterval11_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 11 or less.
            if (subprogramsOrdering > 11)
                return;

            textBlockInterval11.Background = null;
        }

        private void textBlockInterval12_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 12 or less.
            if (subprogramsOrdering > 12)
                return;

            textBlockInterval12.Background = null;
        }

        private void textBlockInterval13_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 13 or less.
            if (subprogramsOrdering > 13)
                return;

            textBlockInterval13.Background = null;
        }

        private void textBlockInterval14_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 14 or less.
            if (subprogramsOrdering > 14)
                return;

            textBlockInterval14.Background = null;
        }

        private void textBlockInterval15_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 15 or less.
            if (subprogramsOrdering > 15)
                return;

            textBlockInterval15.Background = null;
        }

        private void textBlockInterval16_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 16 or less.
            if (subprogramsOrdering > 16)
                return;

            textBlockInterval16.Background = null;
        }

        private void textBlockInterval17_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 17 or less.
            if (subprogramsOrdering > 17)
                return;

            textBlockInterval17.Background = null;
        }

        private void textBlockInterval18_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 18 or less.
            if (subprogramsOrdering > 18)
                return;

            textBlockInterval18.Background = null;
        }

        private void textBlockInterval19_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 19 or less.
            if (subprogramsOrdering > 19)
                return;

            textBlockInterval19.Background = null;
        }

        private void textBlockInterval20_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 20 or less.
            if (subprogramsOrdering > 20)
                return;

            textBlockInterval20.Background = null;
        }

        private void textBlockInterval21_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 21 or less.
            if (subprogramsOrdering > 21)
                return;

            textBlockInterval21.Background = null;
        }

        private void textBlockInterval22_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 22 or less.
            if (subprogramsOrdering > 22)
                return;

            textBlockInterval22.Background = null;
        }

        private void textBlockInterval23_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 23 or less.
            if (subprogramsOrdering > 23)
                return;

            textBlockInterval23.Background = null;
        }

        private void textBlockInterval24_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 24 or less.
            if (subprogramsOrdering > 24)
                return;

            textBlockInterval24.Background = null;
        }

        private void textBlockInterval25_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 25 or less.
            if (subprogramsOrdering > 25)
                return;

            textBlockInterval25.Background = null;
        }

        private void textBlockInterval26_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 26 or less.
            if (subprogramsOrdering > 26)
                return;

            textBlockInterval26.Background = null;
        }

        private void textBlockInterval27_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 27 or less.
            if (subprogramsOrdering > 27)
                return;

            textBlockInterval27.Background = null;
        }

        private void textBlockInterval28_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 28 or less.
            if (subprogramsOrdering > 28)
                return;

            textBlockInterval28.Background = null;
        }

        private void textBlockInterval29_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 29 or less.
            if (subprogramsOrdering > 29)
                return;

            textBlockInterval29.Background = null;
        }

        private void textBlockInterval30_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 30 or less.
            if (subprogramsOrdering > 30)
                return;

            textBlockInterval30.Background = null;
        }

        private void textBlockInterval31_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 31 or less.
            if (subprogramsOrdering > 31)
                return;

            textBlockInterval31.Background = null;
        }

        private void textBlockInterval32_MouseLeave(object sender, MouseEventArgs e)
        {
            // The highlight is cleared only while subprogramsOrdering is 32 or less.
            if (subprogramsOrdering > 32)
                return;

            textBlockInterval32.Background = null;
        }

        /// <summary>
        /// Interval 01 click: removes an existing assignment after confirmation, or assigns a
        /// chosen .mss file name. It follows the same steps as intervals 02 to 05, which differ
        /// only in id and controls.
        /// </summary>
        private void textBlockInterval1_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Only one new assignment is allowed at a time: a successful insert below sets
            // insertedSubprogram to false, so every interval click is refused with this warning
            // until the flag becomes true again.
            if (!insertedSubprogram)
            {
                dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
                dialogsWindow.ShowDialog();
                return;
            }

            // A text that differs from the interval's default resource string means a file name is
            // assigned here, so the click offers removal. Otherwise it starts a new assignment.
            if (textBlockInterval1.Text != (string)FindResource("Programming_interval1"))
            {
                dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
                dialogsWindow.ShowDialog();
                // DialogResult is a nullable bool, so closing the dialog without an answer (null)
                // cancels the same way as No.
                if (dialogsWindow.DialogResult == true)
                {
                    // Take the Subroutine off the database
                    connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);
                    // The using block disposes the connection but the field keeps the disposed
                    // object, so each database step below creates a fresh connection first.
                    using (connectionSQLiteAnnualProgramsData)
                    {
                        connectionSQLiteAnnualProgramsData.Open();

                        // Execute Stored Procedure: Removes the subroutine from the database
                        AnnualProgramsData.RemoveSubprogramById("01", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }


                    // Take the text out of the bar and shows the General Subroutine text in the spent bar
                    flashingTextBoxesSubprograms.Stop();

                    // The row is deleted before the controls are reset. If the delete throws, the
                    // handler exits and the interval keeps showing the old name.
                    textBlockInterval1.Visibility = Visibility.Visible;
                    // Restoring the exact default resource text matters because the comparison at
                    // the top of this handler uses it to tell a free interval from an assigned
                    // one.
                    textBlockInterval1.Text = (string)FindResource("Programming_interval1");
                    textBlockInterval1.Background = null;
                    // The bar and its label for interval 01 are cleared together, so no empty bar
                    // or orphan label stays on screen.
                    bar01.Visibility = Visibility.Hidden;
                    labelBar01.Content = string.Empty;

                    // Set the index subroutines to a lesser value, so that new Subprograms will also be created in that order
                    subprogramsOrdering--;

                    // Runs after subprogramsOrdering is decremented, so it works with the reduced
                    // count.
                    ActivateSubprograms();
                    // In this handler only a confirmed removal sets changesMade. A new assignment
                    // below leaves it unchanged.
                    changesMade = true;
                    return;
                }
                else
                    return;
            }
            else
            {
                // User selects the file: its name without the .mss extension is connected to the database, then
                // the previously associated subroutine is removed first

                OpenFileDialog open = new OpenFileDialog { Multiselect = false, DefaultExt = ".mss", Filter = (string)FindResource("Programming_files") };

                // The dialog result is ignored. A cancelled dialog is caught by the empty-name
                // check instead.
                open.ShowDialog();

                // Get the name of the file
                string selectedFileName = open.SafeFileName;
                // SafeFileName is empty when no file was chosen, so nothing is written to the
                // database.
                if (selectedFileName == string.Empty)
                    return;

                // This is the first case-insensitive match, and Remove cuts from there to the end.
                // For example "Spring.MSS" becomes "Spring", and "Plan.mss.bak" becomes "Plan".
                // A name without ".mss" is stored as it is.
                selectedFileName = TrimSubprogramExtension(selectedFileName);

                // The old row for 01 is deleted first, so the interval holds at most one name.
                // This step is outside the try, so a failure here escapes the handler instead of
                // showing warning14.
                connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);
                using (connectionSQLiteAnnualProgramsData)
                {
                    connectionSQLiteAnnualProgramsData.Open();

                    // Execute Stored Procedure: Removes the last subroutine associated
                    AnnualProgramsData.RemoveSubprogramById("01", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                }
                // If the insert fails, the earlier delete has already run, so interval 01 ends
                // with no row while its text still shows the default.
                try
                {
                    // Connects the subroutine to the database
                    connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);
                    using (connectionSQLiteAnnualProgramsData)
                    {
                        connectionSQLiteAnnualProgramsData.Open();

                        // Execute Stored Procedure: Insert file name associated to subroutine
                        AnnualProgramsData.InsertSubprogramName("01", selectedFileName, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }
                }
                catch
                {
                    // The handler returns before the timer starts and before the flags change, so
                    // insertedSubprogram stays true and the user can try again.
                    dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
                    dialogsWindow.ShowDialog();
                    return;
                }

                // Shows in the text boxes that the subroutine is present
                flashingTextBoxesSubprograms.Start();

                // The text is set only after the insert succeeds, so the screen never shows a name
                // that the database refused.
                textBlockInterval1.Text = selectedFileName;

                // For Blinking -- Blue
                textBlockInterval1.Background = Brushes.CadetBlue;
                // The name is read back from the text block, so it is the trimmed name without the
                // extension.
                insertedSubprogramName = textBlockInterval1.Text;
                // This blocks further assignments, as checked at the top of every interval
                // handler.
                insertedSubprogram = false;
                // The two-digit id matches the string passed to the stored procedures.
                lastInserted = "01";
            }
        }

        /// <summary>
        /// Same flow as interval 01, with id "02" and the controls for interval 2.
        /// </summary>
        private void textBlockInterval2_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!insertedSubprogram)
            {
                dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
                dialogsWindow.ShowDialog();
                return;
            }

            // The default text for interval 2 marks it as free. Any other text is treated as an
            // assigned name.
            if (textBlockInterval2.Text != (string)FindResource("Programming_interval2"))
            {
                dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
                dialogsWindow.ShowDialog();
                if (dialogsWindow.DialogResult == true)
                {
                    // Take the Subroutine off the database
                    connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);
                    using (connectionSQLiteAnnualProgramsData)
                    {
                        connectionSQLiteAnnualProgramsData.Open();

                        // Execute Stored Procedure: Removes the subroutine from the database
                        AnnualProgramsData.RemoveSubprogramById("02", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }

                    // Take the text out of the bar and shows the General Subroutine text in the spent bar
                    flashingTextBoxesSubprograms.Stop();

                    textBlockInterval2.Visibility = Visibility.Visible;
                    textBlockInterval2.Text = (string)FindResource("Programming_interval2");
                    textBlockInterval2.Background = null;
                    // Clears bar02 and its label to match the removed row.
                    bar02.Visibility = Visibility.Hidden;
                    labelBar02.Content = string.Empty;

                    // Set the index subroutines to a lesser value, so that new Subprograms will also be created in that order
                    subprogramsOrdering--;

                    ActivateSubprograms();
                    changesMade = true;
                    return;
                }
                else
                    return;
            }
            else
            {
                // User selects the file: its name without the .mss extension is connected to the database, then
                // the previously associated subroutine is removed first
                OpenFileDialog open = new OpenFileDialog { Multiselect = false, DefaultExt = ".mss", Filter = (string)FindResource("Programming_files") };

                open.ShowDialog();

                // Get the name of the file
                string selectedFileName = open.SafeFileName;
                if (selectedFileName == string.Empty)
                    return;

                selectedFileName = TrimSubprogramExtension(selectedFileName);

                // The old row for 02 is deleted before the insert and outside the try, as for
                // interval 01.
                connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);
                using (connectionSQLiteAnnualProgramsData)
                {
                    connectionSQLiteAnnualProgramsData.Open();

                    // Execute Stored Procedure: Removes the last subroutine associated
                    AnnualProgramsData.RemoveSubprogramById("02", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();

                }
                try
                {
                    // Connects the subroutine to the database
                    connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);
                    using (connectionSQLiteAnnualProgramsData)
                    {
                        connectionSQLiteAnnualProgramsData.Open();

                        // Execute Stored Procedure: Insert file name associated to subroutine
                        AnnualProgramsData.InsertSubprogramName("02", selectedFileName, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }
                }
                catch
                {
                    dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
                    dialogsWindow.ShowDialog();
                    return;
                }

                // Shows in the text boxes that the subroutine is present
                flashingTextBoxesSubprograms.Start();

                textBlockInterval2.Text = selectedFileName;

                // For Blinking -- Blue
                textBlockInterval2.Background = Brushes.CadetBlue;
                insertedSubprogramName = textBlockInterval2.Text;
                insertedSubprogram = false;
                // This id must stay equal to the one given to the stored procedures above.
                lastInserted = "02";
            }
        }

        /// <summary>
        /// Same flow as interval 01, with id "03" and the controls for interval 3.
        /// </summary>
        private void textBlockInterval3_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!insertedSubprogram)
            {
                dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
                dialogsWindow.ShowDialog();
                return;
            }

            // The default text for interval 3 marks it as free.
            if (textBlockInterval3.Text != (string)FindResource("Programming_interval3"))
            {
                dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
                dialogsWindow.ShowDialog();
                if (dialogsWindow.DialogResult == true)
                {
                    // Take the Subroutine off the database
                    connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);
                    using (connectionSQLiteAnnualProgramsData)
                    {
                        connectionSQLiteAnnualProgramsData.Open();

                        // Execute Stored Procedure: Removes the subroutine from the database
                        AnnualProgramsData.RemoveSubprogramById("03", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }

                    // Take the text out of the bar and shows the General Subroutine text in the spent bar
                    flashingTextBoxesSubprograms.Stop();

                    textBlockInterval3.Visibility = Visibility.Visible;
                    textBlockInterval3.Text = (string)FindResource("Programming_interval3");
                    textBlockInterval3.Background = null;
                    bar03.Visibility = Visibility.Hidden;
                    labelBar03.Content = string.Empty;

                    // Set the index subroutines to a lesser value, so that new Subprograms will also be created in that order
                    subprogramsOrdering--;

                    ActivateSubprograms();
                    changesMade = true;
                    return;
                }
                else
                    return;
            }
            else
            {
                // User selects the file: its name without the .mss extension is connected to the database, then
                // the previously associated subroutine is removed first
                OpenFileDialog open = new OpenFileDialog { Multiselect = false, DefaultExt = ".mss", Filter = (string)FindResource("Programming_files") };

                open.ShowDialog();

                // Get the name of the file
                string selectedFileName = open.SafeFileName;
                if (selectedFileName == string.Empty)
                    return;

                selectedFileName = TrimSubprogramExtension(selectedFileName);

                // The old row for 03 is deleted before the insert, so only one name is kept per
                // interval.
                connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);
                using (connectionSQLiteAnnualProgramsData)
                {
                    connectionSQLiteAnnualProgramsData.Open();

                    // Execute Stored Procedure: Removes the last subroutine associated
                    AnnualProgramsData.RemoveSubprogramById("03", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                }
                try
                {
                    // Connects the subroutine to the database
                    connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);
                    using (connectionSQLiteAnnualProgramsData)
                    {
                        connectionSQLiteAnnualProgramsData.Open();

                        // Execute Stored Procedure: Insert file name associated to subroutine
                        AnnualProgramsData.InsertSubprogramName("03", selectedFileName, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }
                }
                catch
                {
                    dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
                    dialogsWindow.ShowDialog();
                    return;
                }

                // Shows in the text boxes that the subroutine is present
                flashingTextBoxesSubprograms.Start();

                textBlockInterval3.Text = selectedFileName;

                // For Blinking -- Blue
                textBlockInterval3.Background = Brushes.CadetBlue;
                insertedSubprogramName = textBlockInterval3.Text;
                insertedSubprogram = false;
                // This id must match the "03" passed to the stored procedures.
                lastInserted = "03";
            }
        }

        /// <summary>
        /// Same flow as interval 01, with id "04" and the controls for interval 4.
        /// </summary>
        private void textBlockInterval4_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!insertedSubprogram)
            {
                dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
                dialogsWindow.ShowDialog();
                return;
            }

            // The default text for interval 4 marks it as free.
            if (textBlockInterval4.Text != (string)FindResource("Programming_interval4"))
            {
                dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
                dialogsWindow.ShowDialog();
                if (dialogsWindow.DialogResult == true)
                {
                    // Take the Subroutine off the database
                    connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);
                    using (connectionSQLiteAnnualProgramsData)
                    {
                        connectionSQLiteAnnualProgramsData.Open();

                        // Execute Stored Procedure: Removes the subroutine from the database
                        AnnualProgramsData.RemoveSubprogramById("04", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }


                    // Take the text out of the bar and shows the General Subroutine text in the spent bar
                    flashingTextBoxesSubprograms.Stop();

                    textBlockInterval4.Visibility = Visibility.Visible;
                    textBlockInterval4.Text = (string)FindResource("Programming_interval4");
                    textBlockInterval4.Background = null;
                    bar04.Visibility = Visibility.Hidden;
                    labelBar04.Content = string.Empty;

                    // Set the index subroutines to a lesser value, so that new Subprograms will also be created in that order
                    subprogramsOrdering--;

                    ActivateSubprograms();
                    changesMade = true;
                    return;
                }
                else
                    return;
            }
            else
            {
                // User selects the file: its name without the .mss extension is connected to the database, then
                // the previously associated subroutine is removed first
                OpenFileDialog open = new OpenFileDialog { Multiselect = false, DefaultExt = ".mss", Filter = (string)FindResource("Programming_files") };

                open.ShowDialog();

                // Get the name of the file
                string selectedFileName = open.SafeFileName;
                if (selectedFileName == string.Empty)
                    return;

                selectedFileName = TrimSubprogramExtension(selectedFileName);

                // The old row for 04 is deleted before the insert, so only one name is kept per
                // interval.
                connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);
                using (connectionSQLiteAnnualProgramsData)
                {
                    connectionSQLiteAnnualProgramsData.Open();

                    // Execute Stored Procedure: Removes the last subroutine associated
                    AnnualProgramsData.RemoveSubprogramById("04", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                }
                try
                {
                    // Connects the subroutine to the database
                    connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);
                    using (connectionSQLiteAnnualProgramsData)
                    {
                        connectionSQLiteAnnualProgramsData.Open();

                        // Execute Stored Procedure: Insert file name associated to subroutine
                        AnnualProgramsData.InsertSubprogramName("04", selectedFileName, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }
                }
                catch
                {
                    dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
                    dialogsWindow.ShowDialog();
                    return;
                }

                // Shows in the text boxes that the subroutine is present
                flashingTextBoxesSubprograms.Start();

                textBlockInterval4.Text = selectedFileName;

                // For Blinking -- Blue
                textBlockInterval4.Background = Brushes.CadetBlue;
                insertedSubprogramName = textBlockInterval4.Text;
                insertedSubprogram = false;
                // This id must match the "04" passed to the stored procedures.
                lastInserted = "04";
            }
        }

        /// <summary>
        /// Same flow as interval 01, with id "05" and the controls for interval 5.
        /// </summary>
        private void textBlockInterval5_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!insertedSubprogram)
            {
                dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
                dialogsWindow.ShowDialog();
                return;
            }

            // The default text for interval 5 marks it as free.
            if (textBlockInterval5.Text != (string)FindResource("Programming_interval5"))
            {
                dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
                dialogsWindow.ShowDialog();
                if (dialogsWindow.DialogResult == true)
                {
                    // Take the Subroutine off the database
                    connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);
                    using (connectionSQLiteAnnualProgramsData)
                    {
                        connectionSQLiteAnnualProgramsData.Open();

                        // Execute Stored Procedure: Removes the subroutine from the database
                        AnnualProgramsData.RemoveSubprogramById("05", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }

                    // Take the text out of the bar and shows the General Subroutine text in the spent bar
                    flashingTextBoxesSubprograms.Stop();

                    textBlockInterval5.Visibility = Visibility.Visible;
                    textBlockInterval5.Text = (string)FindResource("Programming_interval5");
                    textBlockInterval5.Background = null;
                    bar05.Visibility = Visibility.Hidden;
                    labelBar05.Content = string.Empty;

                    // Set the index subroutines to a lesser value, so that new Subprograms will also be created in that order
                    subprogramsOrdering--;

                    ActivateSubprograms();
                    changesMade = true;
                    return;
                }
                else
                    return;
            }
            else
            {
                // User selects the file: its name without the .mss extension is connected to the database, then
                // the previously associated subroutine is removed first
                OpenFileDialog open = new OpenFileDialog { Multiselect = false, DefaultExt = ".mss", Filter = (string)FindResource("Programming_files") };

                open.ShowDialog();

                // Get the name of the file
                string selectedFileName = open.SafeFileName;
                if (selectedFileName == string.Empty)
                    return;

                selectedFileName = TrimSubprogramExtension(selectedFileName);

                // The old row for 05 is deleted before the insert, so only one name is kept per
                // interval.
                connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);
                using (connectionSQLiteAnnualProgramsData)
                {
                    connectionSQLiteAnnualProgramsData.Open();

                    // Execute Stored Procedure: Removes the last subroutine associated
                    AnnualProgramsData.RemoveSubprogramById("05", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                }
                try
                {
                    // Connects the subroutine to the database
                    connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);
                    using (connectionSQLiteAnnualProgramsData)
                    {
                        connectionSQLiteAnnualProgramsData.Open();

                        // Execute Stored Procedure: Insert file name associated to subroutine
                        AnnualProgramsData.InsertSubprogramName("05", selectedFileName, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }
                }
                catch
                {
                    dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
                    dialogsWindow.ShowDialog();
                    return;
                }

                // Shows in the text boxes that the subroutine is present
                flashingTextBoxesSubprograms.Start();

                textBlockInterval5.Text = selectedFileName;

                // For Blinking -- Blue
                textBlockInterval5.Background = Brushes.CadetBlue;
                insertedSubprogramName = textBlockInterval5.Text;
                insertedSubprogram = false;
                // This id must match the "05" passed to the stored procedures.
                lastInserted = "05";
            }
        }
    }
}
