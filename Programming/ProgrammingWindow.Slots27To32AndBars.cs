/*
 * Handles left clicks on subprogram slots 27 to 32 and on the calendar bars 01 to 32 of the
 * programming window. A slot click shows a warning while insertedSubprogram is false. Otherwise
 * the slot's text picks the action: text equal to its Programming_intervalNN resource means the
 * slot is empty, so a .mss file is chosen and its name is stored under the slot id; any other text
 * offers to delete the stored subprogram and reset the slot. Both paths write through
 * AnnualProgramsData on a fresh SQLite connection built from the
 * connectionStringAnnualProgramsData setting. They share the window fields insertedSubprogram,
 * insertedSubprogramName, lastInserted, subprogramsOrdering, changesMade and
 * flashingTextBoxesSubprograms, while bar clicks only forward their two-digit id to
 * ShowCalendarsInfo.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using Microsoft.Win32;
using System.Data.SQLite;
using NordaTo.Quadaren.MasterSwitch.Databases;
using static NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures;
using NordaTo.Quadaren.MasterSwitch.Dialogs;
using NordaTo.Quadaren.MasterSwitch.Help;

namespace NordaTo.Quadaren.MasterSwitch.Programming
{
    #region ProgrammingWindow
    public partial class ProgrammingWindow : Window
    {
        #region ProgrammingWindowWindow
        #region textBlockInterval27_PreviewMouseLeftButtonDown
        /// <summary>
        /// Slot 27 handler; the handlers for slots 28 to 32 repeat the same steps with their own
        /// controls and id. A successful store sets insertedSubprogram to false, so after one
        /// stored file every later slot click in this file only shows the warning until that field
        /// is true again.
        /// </summary>
        private void textBlockInterval27_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Gate: while insertedSubprogram is false the click shows the Programming_warning13
            // dialog, and neither the database nor the slot changes.
            if(insertedSubprogram == false)
            {
                dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
                dialogsWindow.ShowDialog();
            }
            else
            {
                // The slot's own text is the only state used to tell empty from occupied. It
                // counts as empty when it equals the placeholder resource, so resetting Text to
                // that resource after a delete is what sends the next click to the store branch.
                if(textBlockInterval27.Text != (string)FindResource("Programming_interval27"))
                {
                    #region Eliminar
                    // The delete branch asks the Programming_question1 question first.
                    // DialogResult is a nullable bool, so closing the dialog without confirming
                    // leaves it false or null and nothing is removed.
                    dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
                    dialogsWindow.ShowDialog();
                    if(dialogsWindow.DialogResult == true)
                    {
                        // A new connection is built for every database step because the using
                        // block disposes whatever object the shared field holds; the field must
                        // therefore be reassigned before each use.
                        connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);

                        using(connectionSQLiteAnnualProgramsData)
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            // The row is removed by the string id "27", the same id that
                            // InsertSubprogramName writes, that lastInserted records and that
                            // bar27 passes to ShowCalendarsInfo.
                            AnnualProgramsData.RemoveSubprogramById("27", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }

                        // The flashing object is stopped here and started again only by the store
                        // branch once a new name has been saved.
                        flashingTextBoxesSubprograms.Stop();

                        // These three lines put the slot back into the empty look (visible,
                        // placeholder text, no background) that the placeholder comparison above
                        // checks for.
                        textBlockInterval27.Visibility = Visibility.Visible;
                        textBlockInterval27.Text = (string)FindResource("Programming_interval27");
                        textBlockInterval27.Background = null;

                        // Hidden keeps the bar's layout space, but WPF elements with
                        // Visibility.Hidden take no mouse input, so bar27_MouseLeftButtonDown
                        // cannot fire until the bar is shown again.
                        bar27.Visibility = Visibility.Hidden;
                        labelBar27.Content = string.Empty;

                        // The counter is lowered before ActivateSubprograms runs, so that call
                        // sees the count after the removal; for example, a count of 3 is 2 by the
                        // time it runs.
                        subprogramsOrdering--;
                        ActivateSubprograms();

                        // changesMade is set only on a confirmed delete; a cancelled question
                        // leaves it as it was.
                        changesMade = true;
                    }
                    #endregion
                }
                else
                {
                    #region Guardar
                    // The store branch lets the user pick a single file. DefaultExt and the
                    // Programming_files filter shape the listing, but nothing here checks the
                    // extension of the file actually chosen.
                    OpenFileDialog openFileDialog = new OpenFileDialog()
                    {
                        Multiselect = false,
                        DefaultExt = ".mss",
                        Filter = (string)FindResource("Programming_files")
                    };

                    // The bool? result of ShowDialog is not read; a cancelled dialog is detected
                    // further down through an empty SafeFileName instead.
                    openFileDialog.ShowDialog();

                    // SafeFileName is the file name without its folder, e.g. a pick of
                    // D:\progs\Riego.mss gives Riego.mss, and it is the empty string when no file
                    // was chosen.
                    string subprogramName = openFileDialog.SafeFileName;

                    // An empty name ends the handler before any database call, so cancelling
                    // leaves both the stored row and the slot unchanged.
                    if(subprogramName == string.Empty)
                        return;

                    // The value shown in the slot and stored in the database is the result of
                    // TrimSubprogramExtension, not the raw file name.
                    subprogramName = TrimSubprogramExtension(subprogramName);

                    // Any row already stored under id "27" is deleted before the insert. This
                    // delete sits outside the try, so only exceptions from the insert lead to the
                    // warning below.
                    connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);

                    using(connectionSQLiteAnnualProgramsData)
                    {
                        connectionSQLiteAnnualProgramsData.Open();
                        AnnualProgramsData.RemoveSubprogramById("27", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }

                    // If the insert throws, Programming_warning14 is shown and the method returns
                    // before the slot, the flashing object or insertedSubprogram change; the row
                    // deleted just above stays deleted.
                    try
                    {
                        connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);

                        using(connectionSQLiteAnnualProgramsData)
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            AnnualProgramsData.InsertSubprogramName("27", subprogramName, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
                        dialogsWindow.ShowDialog();

                        return;
                    }

                    // Reached only after a successful insert, so from here the UI is brought in
                    // line with the database.
                    flashingTextBoxesSubprograms.Start();

                    // The slot now holds a name that differs from the placeholder, so the next
                    // click allowed on it takes the delete branch.
                    textBlockInterval27.Text = subprogramName;
                    textBlockInterval27.Background = Brushes.CadetBlue;
                    // insertedSubprogramName takes the trimmed name as shown in the slot, and
                    // lastInserted below takes the slot's two-digit id.
                    insertedSubprogramName = textBlockInterval27.Text;

                    // Clearing insertedSubprogram closes the gate at the top of all six slot
                    // handlers in this file.
                    insertedSubprogram = false;
                    lastInserted = "27";
                    #endregion
                }
            }
        }
        #endregion

        #region textBlockInterval28_PreviewMouseLeftButtonDown
        /// <summary>
        /// Slot 28 follows the slot 27 steps with textBlockInterval28, bar28, labelBar28 and id
        /// "28"; any change to one slot handler has to be made in all six to keep the slots alike.
        /// </summary>
        private void textBlockInterval28_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Same gate as slot 27: with insertedSubprogram false, only the warning dialog
            // appears.
            if(insertedSubprogram == false)
            {
                dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
                dialogsWindow.ShowDialog();
            }
            else
            {
                // The empty test compares against Programming_interval28; any other text, whatever
                // set it, is treated as an occupied slot.
                if(textBlockInterval28.Text != (string)FindResource("Programming_interval28"))
                {
                    #region Eliminar
                    dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
                    dialogsWindow.ShowDialog();
                    // Only a result of true goes on to the delete; false and null both skip it.
                    if(dialogsWindow.DialogResult == true)
                    {
                        connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);

                        using(connectionSQLiteAnnualProgramsData)
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            // The delete uses "28", so it clears only this slot's row.
                            AnnualProgramsData.RemoveSubprogramById("28", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }

                        flashingTextBoxesSubprograms.Stop();

                        textBlockInterval28.Visibility = Visibility.Visible;
                        textBlockInterval28.Text = (string)FindResource("Programming_interval28");
                        textBlockInterval28.Background = null;

                        // Once hidden, bar28 stops taking clicks, so its calendar info cannot be
                        // opened for a cleared slot.
                        bar28.Visibility = Visibility.Hidden;
                        labelBar28.Content = string.Empty;

                        // The counter goes down once per confirmed delete, and ActivateSubprograms
                        // always runs after the new value is in place.
                        subprogramsOrdering--;
                        ActivateSubprograms();

                        changesMade = true;
                    }
                    #endregion
                }
                else
                {
                    #region Guardar
                    OpenFileDialog openFileDialog = new OpenFileDialog()
                    {
                        Multiselect = false,
                        DefaultExt = ".mss",
                        Filter = (string)FindResource("Programming_files")
                    };

                    openFileDialog.ShowDialog();

                    // As in slot 27, cancelling gives an empty SafeFileName, which is the only
                    // cancel check made.
                    string subprogramName = openFileDialog.SafeFileName;

                    if(subprogramName == string.Empty)
                        return;

                    subprogramName = TrimSubprogramExtension(subprogramName);

                    connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);

                    using(connectionSQLiteAnnualProgramsData)
                    {
                        connectionSQLiteAnnualProgramsData.Open();
                        // Delete-then-insert order: the delete clears any row left under "28"
                        // before the new name is written.
                        AnnualProgramsData.RemoveSubprogramById("28", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }

                    // The catch covers the second connection's creation, opening and insert; any
                    // failure there shows Programming_warning14 and leaves the slot as the
                    // placeholder.
                    try
                    {
                        connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);

                        using(connectionSQLiteAnnualProgramsData)
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            AnnualProgramsData.InsertSubprogramName("28", subprogramName, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
                        dialogsWindow.ShowDialog();

                        return;
                    }

                    // Flashing restarts only after a stored name, matching the Stop in the delete
                    // branch.
                    flashingTextBoxesSubprograms.Start();

                    textBlockInterval28.Text = subprogramName;
                    textBlockInterval28.Background = Brushes.CadetBlue;
                    insertedSubprogramName = textBlockInterval28.Text;

                    insertedSubprogram = false;
                    // lastInserted holds the two-character id "28", the same form used for the
                    // database row.
                    lastInserted = "28";
                    #endregion
                }
            }
        }
        #endregion

        #region textBlockInterval29_PreviewMouseLeftButtonDown
        /// <summary>
        /// Slot 29 uses textBlockInterval29, bar29, labelBar29 and id "29", with the same gate,
        /// delete and store steps as slot 27.
        /// </summary>
        private void textBlockInterval29_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if(insertedSubprogram == false)
            {
                dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
                dialogsWindow.ShowDialog();
            }
            else
            {
                // Text equal to Programming_interval29 sends the click to the store branch; any
                // other text sends it to the delete branch.
                if(textBlockInterval29.Text != (string)FindResource("Programming_interval29"))
                {
                    #region Eliminar
                    dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
                    dialogsWindow.ShowDialog();
                    if(dialogsWindow.DialogResult == true)
                    {
                        // The field is reassigned because the using block of any earlier step left
                        // it holding a disposed connection.
                        connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);

                        using(connectionSQLiteAnnualProgramsData)
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            AnnualProgramsData.RemoveSubprogramById("29", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }

                        flashingTextBoxesSubprograms.Stop();

                        // Visibility is set back to Visible along with the placeholder text and
                        // cleared background, so an empty slot always looks the same whatever
                        // state it was in.
                        textBlockInterval29.Visibility = Visibility.Visible;
                        textBlockInterval29.Text = (string)FindResource("Programming_interval29");
                        textBlockInterval29.Background = null;

                        bar29.Visibility = Visibility.Hidden;
                        labelBar29.Content = string.Empty;

                        // The decrement happens only inside the confirmed branch, so a cancelled
                        // question never changes the counter.
                        subprogramsOrdering--;
                        ActivateSubprograms();

                        changesMade = true;
                    }
                    #endregion
                }
                else
                {
                    #region Guardar
                    OpenFileDialog openFileDialog = new OpenFileDialog()
                    {
                        Multiselect = false,
                        DefaultExt = ".mss",
                        Filter = (string)FindResource("Programming_files")
                    };

                    openFileDialog.ShowDialog();

                    string subprogramName = openFileDialog.SafeFileName;

                    // The handler returns here on cancel, before the delete below, so the stored
                    // row survives a cancelled pick.
                    if(subprogramName == string.Empty)
                        return;

                    subprogramName = TrimSubprogramExtension(subprogramName);

                    connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);

                    using(connectionSQLiteAnnualProgramsData)
                    {
                        connectionSQLiteAnnualProgramsData.Open();
                        // This delete runs even though the slot showed the placeholder, so a row
                        // left for "29" never sits beside the new one.
                        AnnualProgramsData.RemoveSubprogramById("29", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }

                    try
                    {
                        connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);

                        using(connectionSQLiteAnnualProgramsData)
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            // The insert gets the trimmed name; the same string is shown in the
                            // slot once the insert succeeds.
                            AnnualProgramsData.InsertSubprogramName("29", subprogramName, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
                        dialogsWindow.ShowDialog();

                        return;
                    }

                    flashingTextBoxesSubprograms.Start();

                    textBlockInterval29.Text = subprogramName;
                    // CadetBlue marks a filled slot; the delete branch clears it back to null.
                    textBlockInterval29.Background = Brushes.CadetBlue;
                    insertedSubprogramName = textBlockInterval29.Text;

                    // After this assignment slot clicks only show Programming_warning13 while
                    // insertedSubprogram stays false.
                    insertedSubprogram = false;
                    lastInserted = "29";
                    #endregion
                }
            }
        }
        #endregion

        #region textBlockInterval30_PreviewMouseLeftButtonDown
        /// <summary>
        /// Slot 30 handler, the same flow as slot 27 with textBlockInterval30, bar30, labelBar30
        /// and id "30".
        /// </summary>
        private void textBlockInterval30_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if(insertedSubprogram == false)
            {
                dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
                dialogsWindow.ShowDialog();
            }
            else
            {
                if(textBlockInterval30.Text != (string)FindResource("Programming_interval30"))
                {
                    #region Eliminar
                    dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
                    dialogsWindow.ShowDialog();
                    // Declining the question leaves the database, the slot, the counter and
                    // changesMade as they were.
                    if(dialogsWindow.DialogResult == true)
                    {
                        connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);

                        using(connectionSQLiteAnnualProgramsData)
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            // The remove command is built for id "30" and run with ExecuteNonQuery
                            // inside the using block, so the connection is disposed right after
                            // it.
                            AnnualProgramsData.RemoveSubprogramById("30", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }

                        flashingTextBoxesSubprograms.Stop();

                        textBlockInterval30.Visibility = Visibility.Visible;
                        textBlockInterval30.Text = (string)FindResource("Programming_interval30");
                        textBlockInterval30.Background = null;

                        bar30.Visibility = Visibility.Hidden;
                        // labelBar30 is emptied along with hiding bar30, so no stale text remains
                        // for the cleared slot.
                        labelBar30.Content = string.Empty;

                        subprogramsOrdering--;
                        ActivateSubprograms();

                        changesMade = true;
                    }
                    #endregion
                }
                else
                {
                    #region Guardar
                    OpenFileDialog openFileDialog = new OpenFileDialog()
                    {
                        Multiselect = false,
                        DefaultExt = ".mss",
                        Filter = (string)FindResource("Programming_files")
                    };

                    openFileDialog.ShowDialog();

                    string subprogramName = openFileDialog.SafeFileName;

                    // Cancelling the file dialog stops here and touches neither the database nor
                    // the slot.
                    if(subprogramName == string.Empty)
                        return;

                    subprogramName = TrimSubprogramExtension(subprogramName);

                    connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);

                    using(connectionSQLiteAnnualProgramsData)
                    {
                        connectionSQLiteAnnualProgramsData.Open();
                        // The pre-insert delete is not inside the try, so an exception here is not
                        // turned into Programming_warning14.
                        AnnualProgramsData.RemoveSubprogramById("30", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }

                    try
                    {
                        connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);

                        using(connectionSQLiteAnnualProgramsData)
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            AnnualProgramsData.InsertSubprogramName("30", subprogramName, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        // The warning is shown modally and the handler returns, so
                        // insertedSubprogram stays true and the user can click a slot again.
                        dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
                        dialogsWindow.ShowDialog();

                        return;
                    }

                    flashingTextBoxesSubprograms.Start();

                    // Text, background, insertedSubprogramName and lastInserted are set only after
                    // both the delete and the insert have run.
                    textBlockInterval30.Text = subprogramName;
                    textBlockInterval30.Background = Brushes.CadetBlue;
                    insertedSubprogramName = textBlockInterval30.Text;

                    insertedSubprogram = false;
                    lastInserted = "30";
                    #endregion
                }
            }
        }
        #endregion

        #region textBlockInterval31_PreviewMouseLeftButtonDown
        /// <summary>
        /// Slot 31 handler, using textBlockInterval31, bar31, labelBar31 and id "31"; the steps
        /// match slot 27.
        /// </summary>
        private void textBlockInterval31_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if(insertedSubprogram == false)
            {
                dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
                dialogsWindow.ShowDialog();
            }
            else
            {
                // A slot counts as occupied whenever its text differs from Programming_interval31,
                // so a filled slot goes to the delete branch.
                if(textBlockInterval31.Text != (string)FindResource("Programming_interval31"))
                {
                    #region Eliminar
                    dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
                    dialogsWindow.ShowDialog();
                    if(dialogsWindow.DialogResult == true)
                    {
                        connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);

                        using(connectionSQLiteAnnualProgramsData)
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            // The confirmed delete removes the row stored under "31"; the matching
                            // bar and label are cleared right after.
                            AnnualProgramsData.RemoveSubprogramById("31", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }

                        flashingTextBoxesSubprograms.Stop();

                        textBlockInterval31.Visibility = Visibility.Visible;
                        textBlockInterval31.Text = (string)FindResource("Programming_interval31");
                        textBlockInterval31.Background = null;

                        bar31.Visibility = Visibility.Hidden;
                        labelBar31.Content = string.Empty;

                        // subprogramsOrdering goes down by one per confirmed delete on any of the
                        // six slots, so it drops once for each slot cleared.
                        subprogramsOrdering--;
                        ActivateSubprograms();

                        changesMade = true;
                    }
                    #endregion
                }
                else
                {
                    #region Guardar
                    OpenFileDialog openFileDialog = new OpenFileDialog()
                    {
                        Multiselect = false,
                        DefaultExt = ".mss",
                        Filter = (string)FindResource("Programming_files")
                    };

                    openFileDialog.ShowDialog();

                    string subprogramName = openFileDialog.SafeFileName;

                    if(subprogramName == string.Empty)
                        return;

                    // The trimmed name is what both the database and the slot receive; the full
                    // path from the dialog is never stored.
                    subprogramName = TrimSubprogramExtension(subprogramName);

                    connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);

                    using(connectionSQLiteAnnualProgramsData)
                    {
                        connectionSQLiteAnnualProgramsData.Open();
                        AnnualProgramsData.RemoveSubprogramById("31", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }

                    try
                    {
                        connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);

                        using(connectionSQLiteAnnualProgramsData)
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            // The new name goes in under id "31" on its own connection, separate
                            // from the one used by the delete above.
                            AnnualProgramsData.InsertSubprogramName("31", subprogramName, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
                        dialogsWindow.ShowDialog();

                        return;
                    }

                    flashingTextBoxesSubprograms.Start();

                    textBlockInterval31.Text = subprogramName;
                    textBlockInterval31.Background = Brushes.CadetBlue;
                    // insertedSubprogramName is read back from the slot text, so it equals the
                    // trimmed name just stored.
                    insertedSubprogramName = textBlockInterval31.Text;

                    insertedSubprogram = false;
                    lastInserted = "31";
                    #endregion
                }
            }
        }
        #endregion

        #region textBlockInterval32_PreviewMouseLeftButtonDown
        /// <summary>
        /// Slot 32 handler, the last of the six, using textBlockInterval32, bar32, labelBar32 and
        /// id "32".
        /// </summary>
        private void textBlockInterval32_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if(insertedSubprogram == false)
            {
                dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
                dialogsWindow.ShowDialog();
            }
            else
            {
                if(textBlockInterval32.Text != (string)FindResource("Programming_interval32"))
                {
                    #region Eliminar
                    dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
                    dialogsWindow.ShowDialog();
                    // A confirmed answer is the only path to the delete below; the question has no
                    // other side effects here.
                    if(dialogsWindow.DialogResult == true)
                    {
                        connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);

                        using(connectionSQLiteAnnualProgramsData)
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            AnnualProgramsData.RemoveSubprogramById("32", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }

                        // Stop is called whether or not the flashing object was started by this
                        // slot, since the delete branch calls it for every cleared slot.
                        flashingTextBoxesSubprograms.Stop();

                        textBlockInterval32.Visibility = Visibility.Visible;
                        textBlockInterval32.Text = (string)FindResource("Programming_interval32");
                        textBlockInterval32.Background = null;

                        // bar32 is hidden, so bar32_MouseLeftButtonDown no longer fires for the
                        // cleared slot.
                        bar32.Visibility = Visibility.Hidden;
                        labelBar32.Content = string.Empty;

                        subprogramsOrdering--;
                        ActivateSubprograms();

                        changesMade = true;
                    }
                    #endregion
                }
                else
                {
                    #region Guardar
                    OpenFileDialog openFileDialog = new OpenFileDialog()
                    {
                        Multiselect = false,
                        DefaultExt = ".mss",
                        Filter = (string)FindResource("Programming_files")
                    };

                    openFileDialog.ShowDialog();

                    string subprogramName = openFileDialog.SafeFileName;

                    if(subprogramName == string.Empty)
                        return;

                    subprogramName = TrimSubprogramExtension(subprogramName);

                    connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);

                    using(connectionSQLiteAnnualProgramsData)
                    {
                        connectionSQLiteAnnualProgramsData.Open();
                        // As in the other slots, any existing row under "32" is removed before the
                        // name is inserted.
                        AnnualProgramsData.RemoveSubprogramById("32", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }

                    try
                    {
                        connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString);

                        using(connectionSQLiteAnnualProgramsData)
                        {
                            connectionSQLiteAnnualProgramsData.Open();
                            AnnualProgramsData.InsertSubprogramName("32", subprogramName, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        // On a failed insert the row for "32" stays deleted while the slot still
                        // shows its placeholder, so the slot and the database agree on an empty
                        // slot.
                        dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
                        dialogsWindow.ShowDialog();

                        return;
                    }

                    flashingTextBoxesSubprograms.Start();

                    textBlockInterval32.Text = subprogramName;
                    textBlockInterval32.Background = Brushes.CadetBlue;
                    insertedSubprogramName = textBlockInterval32.Text;

                    insertedSubprogram = false;
                    // lastInserted takes "32", the highest slot id this file handles.
                    lastInserted = "32";
                    #endregion
                }
            }
        }
        #endregion

        #region bar01_MouseLeftButtonDown
        /// <summary>
        /// Each bar handler passes its fixed id to ShowCalendarsInfo. Ids are two-character
        /// strings, so bars 01 to 09 pass "01" to "09" with a leading zero, the same form as "27"
        /// to "32" used by the slot handlers.
        /// </summary>
        private void bar01_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("01");
        }
        #endregion

        #region bar02_MouseLeftButtonDown
        private void bar02_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("02");
        }
        #endregion

        #region bar03_MouseLeftButtonDown
        private void bar03_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("03");
        }
        #endregion

        #region bar04_MouseLeftButtonDown
        private void bar04_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("04");
        }
        #endregion

        #region bar05_MouseLeftButtonDown
        private void bar05_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("05");
        }
        #endregion

        #region bar06_MouseLeftButtonDown
        private void bar06_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("06");
        }
        #endregion

        #region bar07_MouseLeftButtonDown
        private void bar07_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("07");
        }
        #endregion

        #region bar08_MouseLeftButtonDown
        private void bar08_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("08");
        }
        #endregion

        #region bar09_MouseLeftButtonDown
        private void bar09_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("09");
        }
        #endregion

        #region bar10_MouseLeftButtonDown
        private void bar10_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // "10" is the first id that needs no padding; from here on the id string matches the
            // bar number directly.
            ShowCalendarsInfo("10");
        }
        #endregion

        #region bar11_MouseLeftButtonDown
        private void bar11_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("11");
        }
        #endregion

        #region bar12_MouseLeftButtonDown
        private void bar12_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("12");
        }
        #endregion

        #region bar13_MouseLeftButtonDown
        private void bar13_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("13");
        }
        #endregion

        #region bar14_MouseLeftButtonDown
        private void bar14_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("14");
        }
        #endregion

        #region bar15_MouseLeftButtonDown
        private void bar15_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("15");
        }
        #endregion

        #region bar16_MouseLeftButtonDown
        private void bar16_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("16");
        }
        #endregion

        #region bar17_MouseLeftButtonDown
        private void bar17_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("17");
        }
        #endregion

        #region bar18_MouseLeftButtonDown
        private void bar18_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("18");
        }
        #endregion

        #region bar19_MouseLeftButtonDown
        private void bar19_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("19");
        }
        #endregion

        #region bar20_MouseLeftButtonDown
        private void bar20_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("20");
        }
        #endregion

        #region bar21_MouseLeftButtonDown
        private void bar21_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("21");
        }
        #endregion

        #region bar22_MouseLeftButtonDown
        private void bar22_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("22");
        }
        #endregion

        #region bar23_MouseLeftButtonDown
        private void bar23_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("23");
        }
        #endregion

        #region bar24_MouseLeftButtonDown
        private void bar24_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("24");
        }
        #endregion

        #region bar25_MouseLeftButtonDown
        private void bar25_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("25");
        }
        #endregion

        #region bar26_MouseLeftButtonDown
        private void bar26_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("26");
        }
        #endregion

        #region bar27_MouseLeftButtonDown
        private void bar27_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // "27" is the same id under which the slot 27 handler stores and deletes its row, so
            // this bar and that slot refer to the same record.
            ShowCalendarsInfo("27");
        }
        #endregion

        #region bar28_MouseLeftButtonDown
        private void bar28_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("28");
        }
        #endregion

        #region bar29_MouseLeftButtonDown
        private void bar29_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("29");
        }
        #endregion

        #region bar30_MouseLeftButtonDown
        private void bar30_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("30");
        }
        #endregion

        #region bar31_MouseLeftButtonDown
        private void bar31_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowCalendarsInfo("31");
        }
        #endregion

        #region bar32_MouseLeftButtonDown
        private void bar32_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The last bar handler; ids run without gaps from "01" to "32", one handler per bar.
            ShowCalendarsInfo("32");
        }
        #endregion
        #endregion
    }
    #endregion
}
