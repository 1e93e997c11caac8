/*
 * Handles clicks on interval slots 20 through 26 of the programming window. Each slot maps to one
 * subprogram row in the annual programs SQLite database, keyed by the slot number as a string.
 * Every handler follows the same path. While insertedSubprogram is false it refuses the click with
 * a warning. If the slot's text differs from its default resource text, it asks whether to remove
 * that slot's row. Otherwise it lets the user pick a .mss file and replaces the slot's row with
 * the trimmed file name. Both branches update shared window state: the flashing timer,
 * subprogramsOrdering, changesMade, insertedSubprogramName, insertedSubprogram and lastInserted.
 */
using NordaTo.Quadaren.MasterSwitch.Dialogs;
using static NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures;
using System.Configuration;
using System;
using System.Data.SQLite;
using System.Windows;
using Microsoft.Win32;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace NordaTo.Quadaren.MasterSwitch.Programming
{
    public partial class ProgrammingWindow : Window
    {
        /// <summary>
        /// Cuts the name at the first '.mss', matched case-insensitively, and drops everything
        /// after it. For example, 'Spring.MSS' becomes 'Spring' and 'plan.mss.old' becomes 'plan'.
        /// 'notes.txt' has no match (index -1), so it is returned unchanged.
        /// </summary>
        private static string TrimSubprogramExtension(string name)
        {
            // IndexOf finds the first occurrence, so 'a.mss.mss' is cut at index 1 and gives 'a'.
            // A name that starts with '.mss' is cut at index 0 and gives an empty string.
            int index = name.IndexOf(".mss", StringComparison.OrdinalIgnoreCase);
            return index >= 0 ? name.Remove(index) : name;
        }

        /// <summary>
        /// Runs on the tunnelling mouse-down of slot 20's text block and has three outcomes: a
        /// warning when input is locked, removal of an occupied slot after confirmation, or
        /// assignment of a chosen file to an empty slot.
        /// </summary>
        private void textBlockInterval20_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A false flag locks every slot in this file. The insert path below sets it to false
            // itself, so right after a successful insert any click here shows warning13 until the
            // flag is true again.
            if (insertedSubprogram == false)
            {
                // The warning dialog is modal, and after it closes the handler ends without
                // touching the database or the slot.
                dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
                dialogsWindow.ShowDialog();
            }

            else
            {
                // Occupancy is judged only from the displayed text. The slot counts as empty when
                // it shows exactly the 'Programming_interval20' resource string. Any other text,
                // such as an inserted name, leads to the removal question.
                if (this.textBlockInterval20.Text != (string)FindResource("Programming_interval20"))
                {
                    dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
                    dialogsWindow.ShowDialog();
                    // DialogResult is a nullable bool, so a window closed without an answer (null)
                    // and a refusal (false) both leave the slot and its row untouched.
                    if (dialogsWindow.DialogResult == true)
                    {
                        // The using statement assigns the shared connection field, so after the
                        // block the field refers to a disposed connection. Each database step in
                        // these handlers therefore opens a fresh connection from the configured
                        // string.
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            // The id passed is the slot number as text, so only the row for slot
                            // 20 is removed.
                            AnnualProgramsData.RemoveSubprogramById("20", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }

                        // The flashing timer is one shared object started by the insert path of
                        // any slot, so removing any slot stops it for all of them.
                        flashingTextBoxesSubprograms.Stop();
                        // Restoring the default text is what makes the occupancy check above treat
                        // the slot as empty again, so the next click here takes the file-selection
                        // branch.
                        this.textBlockInterval20.Visibility = Visibility.Visible;
                        this.textBlockInterval20.Text = (string)FindResource("Programming_interval20");
                        this.textBlockInterval20.Background = null;

                        // The bar for slot 20 is hidden and its label emptied so nothing remains
                        // displayed for the removed subprogram.
                        this.bar20.Visibility = Visibility.Hidden;
                        this.labelBar20.Content = string.Empty;

                        // Only removal changes subprogramsOrdering in this file, and the insert
                        // path leaves it alone. If it was 3, it becomes 2 before
                        // ActivateSubprograms is called, so that call sees the reduced value.
                        subprogramsOrdering--;
                        ActivateSubprograms();
                        // These updates run only after the delete returned. An exception from the
                        // database call above leaves the handler before any of them.
                        changesMade = true;
                    }
                }
                else
                {

                    // Get subprograms folder path
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    // The filter text is read from resources, so it must follow the
                    // 'label|pattern' format that OpenFileDialog requires, or setting Filter
                    // throws.
                    openFileDialog.Multiselect = false;
                    openFileDialog.DefaultExt = ".mss";
                    openFileDialog.Filter = (string)FindResource("Programming_files");
                    // The bool? returned by ShowDialog is ignored. Cancellation is detected below
                    // through an empty SafeFileName instead.
                    openFileDialog.ShowDialog();

                    // Validate user cancelation
                    string selectedFileName = openFileDialog.SafeFileName;
                    // SafeFileName holds the file name without its folder and is empty when
                    // nothing was chosen, so cancelling ends the handler before the database is
                    // touched.
                    if (selectedFileName == string.Empty) return;
                    // Only the name without the extension is stored and displayed; 'Summer.mss' is
                    // saved as 'Summer'.
                    selectedFileName = TrimSubprogramExtension(selectedFileName);

                    // Delete previous subprogram reference
                    using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                    {
                        // Clears any row slot 20 already has before inserting, so the slot ends
                        // with a single name. This call sits outside the try block, so its
                        // exceptions are not turned into warning14.
                        connectionSQLiteAnnualProgramsData.Open();
                        AnnualProgramsData.RemoveSubprogramById("20", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }

                    // Insert new subprogram reference
                    try
                    {
                        // The insert uses a second, separate connection, so the removal above has
                        // already run when the insert starts. If the insert fails, slot 20 is left
                        // with its row removed and its display unchanged.
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            AnnualProgramsData.InsertSubprogramName("20", selectedFileName, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        // Any exception from opening the connection or inserting lands here. The
                        // warning is shown and the handler returns before the timer, the text or
                        // any flag changes.
                        dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
                        dialogsWindow.ShowDialog();
                        return;
                    }

                    // Starts the same shared timer that the removal path stops.
                    flashingTextBoxesSubprograms.Start();
                    this.textBlockInterval20.Text = selectedFileName;
                    // The CadetBlue background marks a freshly inserted name. Removal resets the
                    // background to null.
                    this.textBlockInterval20.Background = Brushes.CadetBlue;

                    // Records which name and which slot ('20') were placed last. Setting
                    // insertedSubprogram to false then locks every slot in this file until the
                    // flag is true again.
                    insertedSubprogramName = textBlockInterval20.Text;
                    insertedSubprogram = false;
                    lastInserted = "20";
                }
            }
        }

        /// <summary>
        /// Same flow as slot 20, using id '21', the 'Programming_interval21' default text, and
        /// bar21 with labelBar21. A change to one of these seven handlers has to be repeated in all
        /// of them.
        /// </summary>
        private void textBlockInterval21_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (insertedSubprogram == false)
            {
                dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
                dialogsWindow.ShowDialog();
            }

            else
            {
                // A slot showing its default text counts as empty. Any other text, for example
                // 'Winter' after an insert, leads to the removal question.
                if (this.textBlockInterval21.Text != (string)FindResource("Programming_interval21"))
                {
                    dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
                    dialogsWindow.ShowDialog();
                    if (dialogsWindow.DialogResult == true)
                    {
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            AnnualProgramsData.RemoveSubprogramById("21", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }

                        // Stopping the timer here affects every slot, since there is one timer
                        // shared by all seven handlers.
                        flashingTextBoxesSubprograms.Stop();
                        this.textBlockInterval21.Visibility = Visibility.Visible;
                        this.textBlockInterval21.Text = (string)FindResource("Programming_interval21");
                        this.textBlockInterval21.Background = null;

                        this.bar21.Visibility = Visibility.Hidden;
                        this.labelBar21.Content = string.Empty;

                        // The count is lowered before ActivateSubprograms is called, so that call
                        // already sees slot 21 gone.
                        subprogramsOrdering--;
                        ActivateSubprograms();
                        changesMade = true;
                    }
                }
                else
                {

                    // Get subprograms folder path
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.Multiselect = false;
                    openFileDialog.DefaultExt = ".mss";
                    openFileDialog.Filter = (string)FindResource("Programming_files");
                    openFileDialog.ShowDialog();

                    // Validate user cancelation
                    string selectedFileName = openFileDialog.SafeFileName;
                    // Cancelling leaves SafeFileName empty, so this return happens before any row
                    // for slot 21 is deleted.
                    if (selectedFileName == string.Empty) return;
                    selectedFileName = TrimSubprogramExtension(selectedFileName);

                    // Delete previous subprogram reference
                    using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                    {
                        connectionSQLiteAnnualProgramsData.Open();
                        // The old row for slot 21 is removed first, on its own connection, and is
                        // not restored if the insert below fails.
                        AnnualProgramsData.RemoveSubprogramById("21", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }

                    // Insert new subprogram reference
                    try
                    {
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            AnnualProgramsData.InsertSubprogramName("21", selectedFileName, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        // warning14 reports the failed insert. By this point the earlier removal
                        // for slot 21 has already run.
                        dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
                        dialogsWindow.ShowDialog();
                        return;
                    }

                    flashingTextBoxesSubprograms.Start();
                    this.textBlockInterval21.Text = selectedFileName;
                    this.textBlockInterval21.Background = Brushes.CadetBlue;

                    insertedSubprogramName = textBlockInterval21.Text;
                    insertedSubprogram = false;
                    // lastInserted holds the slot id as the same string used in the database
                    // calls, here '21'.
                    lastInserted = "21";
                }
            }
        }

        /// <summary>
        /// Handles slot 22 exactly as slot 20 is handled, using id '22', the
        /// 'Programming_interval22' default text, and bar22 with labelBar22.
        /// </summary>
        private void textBlockInterval22_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // This check comes first, so while the flag is false neither the removal question nor
            // the file dialog appears.
            if (insertedSubprogram == false)
            {
                dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
                dialogsWindow.ShowDialog();
            }

            else
            {
                if (this.textBlockInterval22.Text != (string)FindResource("Programming_interval22"))
                {
                    dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
                    dialogsWindow.ShowDialog();
                    // Only an explicit yes removes the subprogram. Otherwise the slot keeps its
                    // name and the database row stays.
                    if (dialogsWindow.DialogResult == true)
                    {
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            AnnualProgramsData.RemoveSubprogramById("22", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }

                        flashingTextBoxesSubprograms.Stop();
                        this.textBlockInterval22.Visibility = Visibility.Visible;
                        this.textBlockInterval22.Text = (string)FindResource("Programming_interval22");
                        this.textBlockInterval22.Background = null;

                        this.bar22.Visibility = Visibility.Hidden;
                        this.labelBar22.Content = string.Empty;

                        // The counter is lowered by exactly one per confirmed removal; refusing
                        // the question leaves it as it was.
                        subprogramsOrdering--;
                        ActivateSubprograms();
                        changesMade = true;
                    }
                }
                else
                {

                    // Get subprograms folder path
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.Multiselect = false;
                    openFileDialog.DefaultExt = ".mss";
                    openFileDialog.Filter = (string)FindResource("Programming_files");
                    openFileDialog.ShowDialog();

                    // Validate user cancelation
                    string selectedFileName = openFileDialog.SafeFileName;
                    if (selectedFileName == string.Empty) return;
                    // A file named 'Night.MSS' is trimmed to 'Night', because the match ignores
                    // case.
                    selectedFileName = TrimSubprogramExtension(selectedFileName);

                    // Delete previous subprogram reference
                    using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                    {
                        connectionSQLiteAnnualProgramsData.Open();
                        AnnualProgramsData.RemoveSubprogramById("22", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }

                    // Insert new subprogram reference
                    try
                    {
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            // The trimmed name, not the full path, is what the row for slot 22
                            // stores.
                            AnnualProgramsData.InsertSubprogramName("22", selectedFileName, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
                        dialogsWindow.ShowDialog();
                        return;
                    }

                    flashingTextBoxesSubprograms.Start();
                    this.textBlockInterval22.Text = selectedFileName;
                    this.textBlockInterval22.Background = Brushes.CadetBlue;

                    insertedSubprogramName = textBlockInterval22.Text;
                    // From here on every slot in this file answers clicks with warning13 until the
                    // flag turns true.
                    insertedSubprogram = false;
                    lastInserted = "22";
                }
            }
        }

        /// <summary>
        /// Handles slot 23 the same way, using id '23', the 'Programming_interval23' default text,
        /// and bar23 with labelBar23.
        /// </summary>
        private void textBlockInterval23_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (insertedSubprogram == false)
            {
                dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
                dialogsWindow.ShowDialog();
            }

            else
            {
                // The empty-slot test depends on the resource text. If 'Programming_interval23'
                // changes while a slot shows the old text, that slot is treated as occupied.
                if (this.textBlockInterval23.Text != (string)FindResource("Programming_interval23"))
                {
                    dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
                    dialogsWindow.ShowDialog();
                    if (dialogsWindow.DialogResult == true)
                    {
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            // Deletes only the row whose id is '23'. The bar and label below are
                            // cleared regardless of how many rows this affected.
                            AnnualProgramsData.RemoveSubprogramById("23", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }

                        flashingTextBoxesSubprograms.Stop();
                        this.textBlockInterval23.Visibility = Visibility.Visible;
                        this.textBlockInterval23.Text = (string)FindResource("Programming_interval23");
                        this.textBlockInterval23.Background = null;

                        this.bar23.Visibility = Visibility.Hidden;
                        this.labelBar23.Content = string.Empty;

                        subprogramsOrdering--;
                        // ActivateSubprograms runs after the UI reset and the counter change, so
                        // it sees slot 23 already cleared.
                        ActivateSubprograms();
                        changesMade = true;
                    }
                }
                else
                {

                    // Get subprograms folder path
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.Multiselect = false;
                    openFileDialog.DefaultExt = ".mss";
                    openFileDialog.Filter = (string)FindResource("Programming_files");
                    // The dialog blocks until the user picks a file or cancels. Its result is read
                    // only through SafeFileName.
                    openFileDialog.ShowDialog();

                    // Validate user cancelation
                    string selectedFileName = openFileDialog.SafeFileName;
                    if (selectedFileName == string.Empty) return;
                    selectedFileName = TrimSubprogramExtension(selectedFileName);

                    // Delete previous subprogram reference
                    using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                    {
                        connectionSQLiteAnnualProgramsData.Open();
                        // Removal before insert keeps a single name per slot when a slot is
                        // reassigned.
                        AnnualProgramsData.RemoveSubprogramById("23", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }

                    // Insert new subprogram reference
                    try
                    {
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            AnnualProgramsData.InsertSubprogramName("23", selectedFileName, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
                        dialogsWindow.ShowDialog();
                        // Returning here skips the timer start and the flag updates, so input
                        // stays unlocked after a failed insert.
                        return;
                    }

                    flashingTextBoxesSubprograms.Start();
                    this.textBlockInterval23.Text = selectedFileName;
                    this.textBlockInterval23.Background = Brushes.CadetBlue;

                    insertedSubprogramName = textBlockInterval23.Text;
                    insertedSubprogram = false;
                    // lastInserted ('23') and insertedSubprogramName are set only on a successful
                    // insert.
                    lastInserted = "23";
                }
            }
        }

        /// <summary>
        /// Handles slot 24 the same way, using id '24', the 'Programming_interval24' default text,
        /// and bar24 with labelBar24.
        /// </summary>
        private void textBlockInterval24_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (insertedSubprogram == false)
            {
                dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
                dialogsWindow.ShowDialog();
            }

            else
            {
                // Comparing against the resource string is the only occupancy test, so the
                // database is never queried to decide between removal and selection.
                if (this.textBlockInterval24.Text != (string)FindResource("Programming_interval24"))
                {
                    dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
                    dialogsWindow.ShowDialog();
                    if (dialogsWindow.DialogResult == true)
                    {
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            AnnualProgramsData.RemoveSubprogramById("24", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }

                        // The shared flashing timer is stopped before the slot is reset.
                        flashingTextBoxesSubprograms.Stop();
                        this.textBlockInterval24.Visibility = Visibility.Visible;
                        this.textBlockInterval24.Text = (string)FindResource("Programming_interval24");
                        this.textBlockInterval24.Background = null;

                        this.bar24.Visibility = Visibility.Hidden;
                        this.labelBar24.Content = string.Empty;

                        subprogramsOrdering--;
                        ActivateSubprograms();
                        // changesMade is raised only on removal in this file. The insert path
                        // leaves it untouched.
                        changesMade = true;
                    }
                }
                else
                {

                    // Get subprograms folder path
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.Multiselect = false;
                    openFileDialog.DefaultExt = ".mss";
                    openFileDialog.Filter = (string)FindResource("Programming_files");
                    openFileDialog.ShowDialog();

                    // Validate user cancelation
                    string selectedFileName = openFileDialog.SafeFileName;
                    if (selectedFileName == string.Empty) return;
                    // After trimming, a chosen file named '.mss' yields an empty name, which is
                    // still deleted and inserted as usual.
                    selectedFileName = TrimSubprogramExtension(selectedFileName);

                    // Delete previous subprogram reference
                    using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                    {
                        connectionSQLiteAnnualProgramsData.Open();
                        AnnualProgramsData.RemoveSubprogramById("24", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }

                    // Insert new subprogram reference
                    try
                    {
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            // Any failure to open the connection or run the insert jumps to the
                            // catch below, which shows warning14.
                            AnnualProgramsData.InsertSubprogramName("24", selectedFileName, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
                        dialogsWindow.ShowDialog();
                        return;
                    }

                    flashingTextBoxesSubprograms.Start();
                    this.textBlockInterval24.Text = selectedFileName;
                    this.textBlockInterval24.Background = Brushes.CadetBlue;

                    insertedSubprogramName = textBlockInterval24.Text;
                    // Locks all slots in this file until insertedSubprogram is set to true again.
                    insertedSubprogram = false;
                    lastInserted = "24";
                }
            }
        }

        /// <summary>
        /// Handles slot 25 the same way, using id '25', the 'Programming_interval25' default text,
        /// and bar25 with labelBar25.
        /// </summary>
        private void textBlockInterval25_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (insertedSubprogram == false)
            {
                dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
                dialogsWindow.ShowDialog();
            }

            else
            {
                if (this.textBlockInterval25.Text != (string)FindResource("Programming_interval25"))
                {
                    dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
                    dialogsWindow.ShowDialog();
                    // A null or false result from the question dialog ends the handler with
                    // nothing changed.
                    if (dialogsWindow.DialogResult == true)
                    {
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            AnnualProgramsData.RemoveSubprogramById("25", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }

                        flashingTextBoxesSubprograms.Stop();
                        this.textBlockInterval25.Visibility = Visibility.Visible;
                        // Putting back the default text re-enables the file-selection branch for
                        // the next click on slot 25.
                        this.textBlockInterval25.Text = (string)FindResource("Programming_interval25");
                        this.textBlockInterval25.Background = null;

                        this.bar25.Visibility = Visibility.Hidden;
                        this.labelBar25.Content = string.Empty;

                        subprogramsOrdering--;
                        // ActivateSubprograms is called with subprogramsOrdering already reduced
                        // by one.
                        ActivateSubprograms();
                        changesMade = true;
                    }
                }
                else
                {

                    // Get subprograms folder path
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.Multiselect = false;
                    openFileDialog.DefaultExt = ".mss";
                    openFileDialog.Filter = (string)FindResource("Programming_files");
                    openFileDialog.ShowDialog();

                    // Validate user cancelation
                    string selectedFileName = openFileDialog.SafeFileName;
                    // An empty SafeFileName means the user cancelled, so no delete or insert runs
                    // for slot 25.
                    if (selectedFileName == string.Empty) return;
                    selectedFileName = TrimSubprogramExtension(selectedFileName);

                    // Delete previous subprogram reference
                    using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                    {
                        connectionSQLiteAnnualProgramsData.Open();
                        AnnualProgramsData.RemoveSubprogramById("25", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }

                    // Insert new subprogram reference
                    try
                    {
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            // The insert runs on its own connection after the delete's connection
                            // was disposed.
                            AnnualProgramsData.InsertSubprogramName("25", selectedFileName, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
                        dialogsWindow.ShowDialog();
                        return;
                    }

                    flashingTextBoxesSubprograms.Start();
                    this.textBlockInterval25.Text = selectedFileName;
                    // The slot shows the trimmed name on a CadetBlue background until it is
                    // removed.
                    this.textBlockInterval25.Background = Brushes.CadetBlue;

                    insertedSubprogramName = textBlockInterval25.Text;
                    insertedSubprogram = false;
                    lastInserted = "25";
                }
            }
        }

        /// <summary>
        /// Handles slot 26 the same way, using id '26', the 'Programming_interval26' default text,
        /// and bar26 with labelBar26.
        /// </summary>
        private void textBlockInterval26_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (insertedSubprogram == false)
            {
                dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
                dialogsWindow.ShowDialog();
            }

            else
            {
                // Text other than the default means slot 26 holds a subprogram, so the click
                // offers removal instead of selection.
                if (this.textBlockInterval26.Text != (string)FindResource("Programming_interval26"))
                {
                    dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
                    dialogsWindow.ShowDialog();
                    if (dialogsWindow.DialogResult == true)
                    {
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            // The row for slot 26 is deleted before any UI change, so a database
                            // exception leaves the display as it was.
                            AnnualProgramsData.RemoveSubprogramById("26", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }

                        flashingTextBoxesSubprograms.Stop();
                        this.textBlockInterval26.Visibility = Visibility.Visible;
                        this.textBlockInterval26.Text = (string)FindResource("Programming_interval26");
                        this.textBlockInterval26.Background = null;

                        this.bar26.Visibility = Visibility.Hidden;
                        this.labelBar26.Content = string.Empty;

                        subprogramsOrdering--;
                        // The shared counter drops from, say, 5 to 4 before ActivateSubprograms
                        // runs.
                        ActivateSubprograms();
                        changesMade = true;
                    }
                }
                else
                {

                    // Get subprograms folder path
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.Multiselect = false;
                    openFileDialog.DefaultExt = ".mss";
                    openFileDialog.Filter = (string)FindResource("Programming_files");
                    openFileDialog.ShowDialog();

                    // Validate user cancelation
                    string selectedFileName = openFileDialog.SafeFileName;
                    if (selectedFileName == string.Empty) return;
                    // Trimming happens before both database calls, so the stored and displayed
                    // names match.
                    selectedFileName = TrimSubprogramExtension(selectedFileName);

                    // Delete previous subprogram reference
                    using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                    {
                        connectionSQLiteAnnualProgramsData.Open();
                        AnnualProgramsData.RemoveSubprogramById("26", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }

                    // Insert new subprogram reference
                    try
                    {
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            // Stores the trimmed name under id '26'. A failure here is reported
                            // through warning14.
                            AnnualProgramsData.InsertSubprogramName("26", selectedFileName, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
                        dialogsWindow.ShowDialog();
                        return;
                    }

                    flashingTextBoxesSubprograms.Start();
                    this.textBlockInterval26.Text = selectedFileName;
                    this.textBlockInterval26.Background = Brushes.CadetBlue;

                    insertedSubprogramName = textBlockInterval26.Text;
                    insertedSubprogram = false;
                    // Marks slot 26 as the last one filled. Together with insertedSubprogram =
                    // false, this blocks further slot clicks until the flag is true again.
                    lastInserted = "26";
                }
            }
        }
    }
}
