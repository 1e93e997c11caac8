/*
 * Handles left clicks on the interval text blocks for slots 06 to 12, and each handler either
 * clears the subprogram assigned to its slot or assigns one picked from a file. Every handler
 * first refuses to act while insertedSubprogram is false. It then uses the text block's current
 * text to decide whether the slot is empty or filled. Filling removes any rows for the slot's
 * two-digit id in the annual programs SQLite database, inserts the chosen name, starts the shared
 * flashing and records the slot in insertedSubprogramName, insertedSubprogram and lastInserted.
 * Clearing removes the rows, restores the default label, hides the slot's bar, decrements
 * subprogramsOrdering, calls ActivateSubprograms and sets changesMade.
 */
using Microsoft.Win32;
using static NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures;
using NordaTo.Quadaren.MasterSwitch.Dialogs;
using System;
using System.Configuration;
using System.Data.SQLite;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace NordaTo.Quadaren.MasterSwitch.Programming
{
    /// <summary>
    /// Logique d'interaction pour ProgrammingWindow.xaml
    /// </summary>
	public partial class ProgrammingWindow : Window
	{
        /// <summary>
        /// Runs on the preview (tunnelling) left button press of slot 6, so it fires before child
        /// elements of the text block see the click. In the database the slot is the string "06",
        /// while its default label comes from the key Programming_interval6, which has no leading
        /// zero. Both must change together if the slot is renumbered.
        /// </summary>
        private void textBlockInterval6_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Check if subprogram has been inserted before selected default
            if (!insertedSubprogram)
            {
                // While insertedSubprogram is false, each handler in this file stops here with
                // this warning and changes neither the database nor the UI. A newly filled slot
                // therefore has to have that flag set back to true elsewhere before any slot can
                // be edited again.
                dialogsWindow = new DialogsWindow("warning", (String)FindResource("Programming_warning13"));
                // ShowDialog blocks until the warning is closed, and the handler then returns
                // because nothing follows the if/else.
                dialogsWindow.ShowDialog();
            }
            else
            {
                // The visible text is the only record of whether the slot is filled: the default
                // localized label means empty, and anything else is taken as a subprogram name. A
                // subprogram whose trimmed name equals that label text would therefore be treated
                // as an empty slot.
                if (textBlockInterval6.Text != (String)FindResource("Programming_interval6"))
                {
                    // The confirmation dialog is built with one argument, unlike the two-argument
                    // warning form, and its answer is read from DialogResult once ShowDialog
                    // returns.
                    dialogsWindow = new DialogsWindow((String)FindResource("Programming_question1"));
                    dialogsWindow.ShowDialog();
                    // DialogResult is a nullable bool, so comparing it with true treats both false
                    // and null (window closed without an answer) as a refusal and leaves the slot
                    // untouched.
                    if (dialogsWindow.DialogResult == true)
                    {
                        // The shared connection field is reassigned to a new connection in every
                        // using block, and that connection is disposed when the block ends, so the
                        // field must not be used outside such a block. RemoveSubprogramById
                        // returns a command that is run with ExecuteNonQuery. If the connection
                        // string entry is missing or the delete throws, the exception leaves the
                        // handler before any UI state changes.
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            // Open connection
                            connectionSQLiteAnnualProgramsData.Open();

                            // Execute the command
                            AnnualProgramsData.RemoveSubprogramById("06", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }

                        // Stop flashing textBlock
                        flashingTextBoxesSubprograms.Stop();

                        // Update subprogram
                        textBlockInterval6.Visibility = Visibility.Visible;
                        // Restoring the default label is what sends the next click on this slot
                        // into the file-selection branch again.
                        textBlockInterval6.Text = (String)FindResource("Programming_interval6");
                        // Clearing the background removes the CadetBlue highlight that was set
                        // when a name was assigned.
                        textBlockInterval6.Background = null;
                        // Hidden rather than Collapsed keeps the bar's layout space reserved, so
                        // neighbouring elements do not move when a slot is cleared.
                        bar06.Visibility = Visibility.Hidden;
                        // The shared flashing was stopped just above on any confirmed removal, not
                        // only when the removed slot is the one recorded in lastInserted.
                        labelBar06.Content = string.Empty;
                        // The counter drops by one for each confirmed removal, for example from 5
                        // to 4, with no lower bound checked here. The new value is in place before
                        // ActivateSubprograms runs.
                        subprogramsOrdering -= 1;
                        // Called only after the text, bar, label and counter are reset, so
                        // anything it reads sees slot 6 as cleared; changesMade is set only on
                        // this removal path.
                        ActivateSubprograms();

                        // Activate save button
                        changesMade = true;
                    }
                }
                else
                {
                    // Show Open File Dialog box
                    OpenFileDialog openFileDialog = new OpenFileDialog
                    {
                        Multiselect = false,
                        DefaultExt = ".mss",
                        Filter = (String)FindResource("Programming_files")
                    };
                    // The return value of ShowDialog is not inspected. Cancellation is detected
                    // instead through SafeFileName below, which is an empty string when no file
                    // was chosen. The filter text comes from the Programming_files resource.
                    openFileDialog.ShowDialog();

                    // Get filename
                    string name = openFileDialog.SafeFileName;

                    // Do nothing if no file is selected
                    if (name == string.Empty)
                        return;
                    else
                        name = TrimSubprogramExtension(name);

                    // Delete previous records
                    using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                    {
                        // Open connection
                        connectionSQLiteAnnualProgramsData.Open();

                        // Execute the command
                        AnnualProgramsData.RemoveSubprogramById("06", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }

                    // Insert new subprogram
                    try
                    {
                        // Connect to the subprogram database
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            // Open connection
                            connectionSQLiteAnnualProgramsData.Open();

                            // Execute the command
                            AnnualProgramsData.InsertSubprogramName("06", name, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        // Show error message if an error occur
                        dialogsWindow = new DialogsWindow("warning", (String)FindResource("Programming_warning14"));
                        // Only the insert sits inside the try. On failure this warning is shown
                        // and the method returns before the flashing starts, so the text block
                        // keeps its default label and insertedSubprogram, insertedSubprogramName
                        // and lastInserted keep their previous values.
                        dialogsWindow.ShowDialog();
                        return;
                    }

                    // Flashing textBox
                    flashingTextBoxesSubprograms.Start();

                    // Set system to work with that textBox
                    textBlockInterval6.Text = name;
                    // Reached only after a successful insert. The CadetBlue background marks which
                    // text block holds the newly assigned name; for example, a file chosen for
                    // slot 6 shows its trimmed name on this background while the shared flashing
                    // runs.
                    textBlockInterval6.Background = Brushes.CadetBlue;
                    // Read back from the text block, so it holds exactly the trimmed name just
                    // displayed and stored with InsertSubprogramName.
                    insertedSubprogramName = textBlockInterval6.Text;
                    // Setting the flag to false puts every slot handler in this file behind the
                    // warning, so these handlers cannot start a second insertion while this one is
                    // pending.
                    insertedSubprogram = false;
                    // Stores the same two-digit id passed to the remove and insert calls above,
                    // which ties the pending insertion to slot 6.
                    lastInserted = "06";
                }
            }
        }

        /// <summary>
        /// Slot 7 counterpart of the slot 6 handler, with the same checks and order of steps. It
        /// uses database id "07", resource key Programming_interval7, and the controls
        /// textBlockInterval7, bar07 and labelBar07.
        /// </summary>
        private void textBlockInterval7_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Check if subprogram has been inserted before selected default
            if (!insertedSubprogram)
            {
                // Programming_warning13 is shown whenever a click arrives while a previous
                // insertion is still pending. The dialog is created with the "warning" kind and a
                // localized text.
                dialogsWindow = new DialogsWindow("warning", (String)FindResource("Programming_warning13"));
                dialogsWindow.ShowDialog();
            }
            else
            {
                // FindResource throws when a key is absent, so Programming_interval7 must exist in
                // the window's resources or every click on this slot fails here.
                if (textBlockInterval7.Text != (String)FindResource("Programming_interval7"))
                {
                    // Programming_question1 is the same confirmation text that every slot shows
                    // before removing its subprogram.
                    dialogsWindow = new DialogsWindow((String)FindResource("Programming_question1"));
                    dialogsWindow.ShowDialog();
                    // Declining leaves both the database rows and the displayed name in place, and
                    // does not stop the flashing.
                    if (dialogsWindow.DialogResult == true)
                    {
                        // The removal runs before any UI change, so if it throws, slot 7 still
                        // shows its name and subprogramsOrdering is not decremented.
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            // Open connection
                            connectionSQLiteAnnualProgramsData.Open();

                            // Execute the command
                            AnnualProgramsData.RemoveSubprogramById("07", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }

                        // Stop flashing textBlock
                        flashingTextBoxesSubprograms.Stop();

                        // Update subprogram
                        textBlockInterval7.Visibility = Visibility.Visible;
                        textBlockInterval7.Text = (String)FindResource("Programming_interval7");
                        textBlockInterval7.Background = null;
                        bar07.Visibility = Visibility.Hidden;
                        // bar07 and labelBar07 belong only to slot 7, so a numbered control left
                        // unchanged when editing this handler would reset another slot's bar
                        // instead.
                        labelBar07.Content = string.Empty;
                        subprogramsOrdering -= 1;
                        // The removal path leaves insertedSubprogramName and lastInserted
                        // unchanged, even when slot 7 is the slot they describe.
                        ActivateSubprograms();

                        // Activate save button
                        changesMade = true;
                    }
                }
                else
                {
                    // Show Open File Dialog box
                    OpenFileDialog openFileDialog = new OpenFileDialog
                    {
                        Multiselect = false,
                        DefaultExt = ".mss",
                        Filter = (String)FindResource("Programming_files")
                    };
                    // Multiselect is false, so SafeFileName below holds one file name without its
                    // directory path.
                    openFileDialog.ShowDialog();

                    // Get filename
                    string name = openFileDialog.SafeFileName;

                    // Do nothing if no file is selected
                    if (name == string.Empty)
                        return;
                    else
                        name = TrimSubprogramExtension(name);

                    // Delete previous records
                    using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                    {
                        // Open connection
                        connectionSQLiteAnnualProgramsData.Open();

                        // Execute the command
                        AnnualProgramsData.RemoveSubprogramById("07", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }

                    // Insert new subprogram
                    try
                    {
                        // Connect to the subprogram database
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            // Open connection
                            connectionSQLiteAnnualProgramsData.Open();

                            // Execute the command
                            AnnualProgramsData.InsertSubprogramName("07", name, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        // Show error message if an error occur
                        dialogsWindow = new DialogsWindow("warning", (String)FindResource("Programming_warning14"));
                        // Programming_warning14 reports a failed insert for slot 7; the rows
                        // removed just before the try stay removed.
                        dialogsWindow.ShowDialog();
                        return;
                    }

                    // Flashing textBox
                    flashingTextBoxesSubprograms.Start();

                    // Set system to work with that textBox
                    textBlockInterval7.Text = name;
                    // The highlight and the name are set only after the insert succeeded, so the
                    // screen never shows a name that was not written.
                    textBlockInterval7.Background = Brushes.CadetBlue;
                    insertedSubprogramName = textBlockInterval7.Text;
                    insertedSubprogram = false;
                    // lastInserted becomes "07", matching the id in both database calls above.
                    lastInserted = "07";
                }
            }
        }

        /// <summary>
        /// Slot 8 counterpart of the slot 6 handler, keyed by database id "08", resource key
        /// Programming_interval8 and the controls textBlockInterval8, bar08 and labelBar08.
        /// </summary>
        private void textBlockInterval8_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Check if subprogram has been inserted before selected default
            if (!insertedSubprogram)
            {
                // Same guard as the other slots: nothing in slot 8 can be added or removed until
                // insertedSubprogram is true again.
                dialogsWindow = new DialogsWindow("warning", (String)FindResource("Programming_warning13"));
                dialogsWindow.ShowDialog();
            }
            else
            {
                // A slot counts as filled whenever its text differs from the default label,
                // whatever text was put there.
                if (textBlockInterval8.Text != (String)FindResource("Programming_interval8"))
                {
                    dialogsWindow = new DialogsWindow((String)FindResource("Programming_question1"));
                    dialogsWindow.ShowDialog();
                    // Only an explicit confirmation continues; a null or false result ends the
                    // handler with no change.
                    if (dialogsWindow.DialogResult == true)
                    {
                        // Each database step opens its own connection from the
                        // connectionStringAnnualProgramsData entry and closes it when the using
                        // block ends.
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            // Open connection
                            connectionSQLiteAnnualProgramsData.Open();

                            // Execute the command
                            AnnualProgramsData.RemoveSubprogramById("08", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }

                        // Stop flashing textBlock
                        flashingTextBoxesSubprograms.Stop();

                        // Update subprogram
                        textBlockInterval8.Visibility = Visibility.Visible;
                        textBlockInterval8.Text = (String)FindResource("Programming_interval8");
                        textBlockInterval8.Background = null;
                        bar08.Visibility = Visibility.Hidden;
                        // The label is emptied with string.Empty and the bar hidden, so slot 8
                        // shows no bar text until it is filled again.
                        labelBar08.Content = string.Empty;
                        subprogramsOrdering -= 1;
                        // The counter is reduced before ActivateSubprograms is called, the same
                        // order as in every other slot.
                        ActivateSubprograms();

                        // Activate save button
                        changesMade = true;
                    }
                }
                else
                {
                    // Show Open File Dialog box
                    OpenFileDialog openFileDialog = new OpenFileDialog
                    {
                        Multiselect = false,
                        DefaultExt = ".mss",
                        Filter = (String)FindResource("Programming_files")
                    };
                    // The dialog blocks the window until closed, and the rest of the handler then
                    // works only from the chosen file name.
                    openFileDialog.ShowDialog();

                    // Get filename
                    string name = openFileDialog.SafeFileName;

                    // Do nothing if no file is selected
                    if (name == string.Empty)
                        return;
                    else
                        name = TrimSubprogramExtension(name);

                    // Delete previous records
                    using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                    {
                        // Open connection
                        connectionSQLiteAnnualProgramsData.Open();

                        // Execute the command
                        AnnualProgramsData.RemoveSubprogramById("08", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }

                    // Insert new subprogram
                    try
                    {
                        // Connect to the subprogram database
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            // Open connection
                            connectionSQLiteAnnualProgramsData.Open();

                            // Execute the command
                            AnnualProgramsData.InsertSubprogramName("08", name, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        // Show error message if an error occur
                        dialogsWindow = new DialogsWindow("warning", (String)FindResource("Programming_warning14"));
                        // The handler returns right after the warning, so the flashing and the
                        // slot 8 fields below are not touched.
                        dialogsWindow.ShowDialog();
                        return;
                    }

                    // Flashing textBox
                    flashingTextBoxesSubprograms.Start();

                    // Set system to work with that textBox
                    textBlockInterval8.Text = name;
                    // Marks slot 8 as holding the newly chosen name; the removal path later clears
                    // this background back to null.
                    textBlockInterval8.Background = Brushes.CadetBlue;
                    insertedSubprogramName = textBlockInterval8.Text;
                    // From here on, clicks on any slot in this file show Programming_warning13
                    // until the flag is set to true elsewhere.
                    insertedSubprogram = false;
                    lastInserted = "08";
                }
            }
        }

        /// <summary>
        /// Slot 9 counterpart of the slot 6 handler, keyed by database id "09", resource key
        /// Programming_interval9 and the controls textBlockInterval9, bar09 and labelBar09.
        /// </summary>
        private void textBlockInterval9_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Check if subprogram has been inserted before selected default
            if (!insertedSubprogram)
            {
                // The warning leaves the database, the text, the bar and the counter unchanged for
                // slot 9.
                dialogsWindow = new DialogsWindow("warning", (String)FindResource("Programming_warning13"));
                dialogsWindow.ShowDialog();
            }
            else
            {
                // Comparing against the current localized default label decides between the
                // removal branch and the file-selection branch for slot 9.
                if (textBlockInterval9.Text != (String)FindResource("Programming_interval9"))
                {
                    dialogsWindow = new DialogsWindow((String)FindResource("Programming_question1"));
                    dialogsWindow.ShowDialog();
                    // A true result goes on to delete the rows stored under id "09".
                    if (dialogsWindow.DialogResult == true)
                    {
                        // The delete uses the id "09", so rows stored for other slots are not
                        // affected by this removal.
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            // Open connection
                            connectionSQLiteAnnualProgramsData.Open();

                            // Execute the command
                            AnnualProgramsData.RemoveSubprogramById("09", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }

                        // Stop flashing textBlock
                        flashingTextBoxesSubprograms.Stop();

                        // Update subprogram
                        textBlockInterval9.Visibility = Visibility.Visible;
                        textBlockInterval9.Text = (String)FindResource("Programming_interval9");
                        textBlockInterval9.Background = null;
                        bar09.Visibility = Visibility.Hidden;
                        labelBar09.Content = string.Empty;
                        subprogramsOrdering -= 1;
                        // ActivateSubprograms runs after slot 9's display has been reset to its
                        // default label and hidden bar.
                        ActivateSubprograms();

                        // Activate save button
                        changesMade = true;
                    }
                }
                else
                {
                    // Show Open File Dialog box
                    OpenFileDialog openFileDialog = new OpenFileDialog
                    {
                        Multiselect = false,
                        DefaultExt = ".mss",
                        Filter = (String)FindResource("Programming_files")
                    };
                    // An empty SafeFileName after this call ends the handler before any database
                    // access for slot 9.
                    openFileDialog.ShowDialog();

                    // Get filename
                    string name = openFileDialog.SafeFileName;

                    // Do nothing if no file is selected
                    if (name == string.Empty)
                        return;
                    else
                        name = TrimSubprogramExtension(name);

                    // Delete previous records
                    using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                    {
                        // Open connection
                        connectionSQLiteAnnualProgramsData.Open();

                        // Execute the command
                        AnnualProgramsData.RemoveSubprogramById("09", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }

                    // Insert new subprogram
                    try
                    {
                        // Connect to the subprogram database
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            // Open connection
                            connectionSQLiteAnnualProgramsData.Open();

                            // Execute the command
                            AnnualProgramsData.InsertSubprogramName("09", name, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        // Show error message if an error occur
                        dialogsWindow = new DialogsWindow("warning", (String)FindResource("Programming_warning14"));
                        // The failure warning for slot 9 uses the same Programming_warning14 text
                        // as every other slot.
                        dialogsWindow.ShowDialog();
                        return;
                    }

                    // Flashing textBox
                    flashingTextBoxesSubprograms.Start();

                    // Set system to work with that textBox
                    textBlockInterval9.Text = name;
                    // CadetBlue is the same highlight colour used by every slot handler for a
                    // newly inserted name.
                    textBlockInterval9.Background = Brushes.CadetBlue;
                    insertedSubprogramName = textBlockInterval9.Text;
                    insertedSubprogram = false;
                    // lastInserted becomes "09" together with the name and flag set just above.
                    lastInserted = "09";
                }
            }
		}

        /// <summary>
        /// Slot 10 counterpart of the slot 6 handler, keyed by database id "10", resource key
        /// Programming_interval10 and the controls textBlockInterval10, bar10 and labelBar10. From
        /// this slot on, the id needs no zero padding.
        /// </summary>
        private void textBlockInterval10_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Check if subprogram has been inserted before selected default
            if (!insertedSubprogram)
            {
                // Any click on slot 10 while an insertion is pending ends at this warning.
                dialogsWindow = new DialogsWindow("warning", (String)FindResource("Programming_warning13"));
                dialogsWindow.ShowDialog();
            }
            else
            {
                // The default label for slot 10 comes from Programming_interval10, and text equal
                // to it means the slot is empty.
                if (textBlockInterval10.Text != (String)FindResource("Programming_interval10"))
                {
                    dialogsWindow = new DialogsWindow((String)FindResource("Programming_question1"));
                    dialogsWindow.ShowDialog();
                    // Confirmation is required only for removal; assigning a file to an empty slot
                    // asks no question.
                    if (dialogsWindow.DialogResult == true)
                    {
                        // The delete must succeed before slot 10's display is reset, because an
                        // exception here skips all the UI updates below.
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            // Open connection
                            connectionSQLiteAnnualProgramsData.Open();

                            // Execute the command
                            AnnualProgramsData.RemoveSubprogramById("10", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }

                        // Stop flashing textBlock
                        flashingTextBoxesSubprograms.Stop();

                        // Update subprogram
                        textBlockInterval10.Visibility = Visibility.Visible;
                        textBlockInterval10.Text = (String)FindResource("Programming_interval10");
                        textBlockInterval10.Background = null;
                        bar10.Visibility = Visibility.Hidden;
                        labelBar10.Content = string.Empty;
                        // subprogramsOrdering is shared by all slots, so removing slot 10 changes
                        // the same counter the other handlers update.
                        subprogramsOrdering -= 1;
                        ActivateSubprograms();

                        // Activate save button
                        changesMade = true;
                    }
                }
                else
                {
                    // Show Open File Dialog box
                    OpenFileDialog openFileDialog = new OpenFileDialog
                    {
                        Multiselect = false,
                        DefaultExt = ".mss",
                        Filter = (String)FindResource("Programming_files")
                    };
                    // The returned bool is ignored; a cancelled dialog shows up below as an empty
                    // SafeFileName.
                    openFileDialog.ShowDialog();

                    // Get filename
                    string name = openFileDialog.SafeFileName;

                    // Do nothing if no file is selected
                    if (name == string.Empty)
                        return;
                    else
                        name = TrimSubprogramExtension(name);

                    // Delete previous records
                    using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                    {
                        // Open connection
                        connectionSQLiteAnnualProgramsData.Open();

                        // Execute the command
                        AnnualProgramsData.RemoveSubprogramById("10", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }

                    // Insert new subprogram
                    try
                    {
                        // Connect to the subprogram database
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            // Open connection
                            connectionSQLiteAnnualProgramsData.Open();

                            // Execute the command
                            AnnualProgramsData.InsertSubprogramName("10", name, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        // Show error message if an error occur
                        dialogsWindow = new DialogsWindow("warning", (String)FindResource("Programming_warning14"));
                        // On failure slot 10 stays at its default label, so a later click offers
                        // the file dialog again.
                        dialogsWindow.ShowDialog();
                        return;
                    }

                    // Flashing textBox
                    flashingTextBoxesSubprograms.Start();

                    // Set system to work with that textBox
                    textBlockInterval10.Text = name;
                    // Slot 10 now looks filled: its text differs from the default label, which the
                    // check above uses on the next click.
                    textBlockInterval10.Background = Brushes.CadetBlue;
                    insertedSubprogramName = textBlockInterval10.Text;
                    insertedSubprogram = false;
                    // lastInserted becomes "10", the same id used for the rows just inserted.
                    lastInserted = "10";
                }
            }
        }

        /// <summary>
        /// Slot 11 counterpart of the slot 6 handler, keyed by database id "11", resource key
        /// Programming_interval11 and the controls textBlockInterval11, bar11 and labelBar11.
        /// </summary>
        private void textBlockInterval11_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Check if subprogram has been inserted before selected default
            if (!insertedSubprogram)
            {
                // The pending-insertion warning stops slot 11 from being edited until
                // insertedSubprogram is true again.
                dialogsWindow = new DialogsWindow("warning", (String)FindResource("Programming_warning13"));
                dialogsWindow.ShowDialog();
            }
            else
            {
                // A missing Programming_interval11 resource would make FindResource throw here on
                // every click.
                if (textBlockInterval11.Text != (String)FindResource("Programming_interval11"))
                {
                    dialogsWindow = new DialogsWindow((String)FindResource("Programming_question1"));
                    dialogsWindow.ShowDialog();
                    // Only an explicit yes reaches the removal of the rows stored under "11".
                    if (dialogsWindow.DialogResult == true)
                    {
                        // The connection opened here is disposed as soon as the delete has run,
                        // before the flashing is stopped.
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            // Open connection
                            connectionSQLiteAnnualProgramsData.Open();

                            // Execute the command
                            AnnualProgramsData.RemoveSubprogramById("11", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }

                        // Stop flashing textBlock
                        flashingTextBoxesSubprograms.Stop();

                        // Update subprogram
                        textBlockInterval11.Visibility = Visibility.Visible;
                        textBlockInterval11.Text = (String)FindResource("Programming_interval11");
                        textBlockInterval11.Background = null;
                        bar11.Visibility = Visibility.Hidden;
                        labelBar11.Content = string.Empty;
                        subprogramsOrdering -= 1;
                        // After this call slot 11 is empty in both the database and the display.
                        ActivateSubprograms();

                        // Activate save button
                        changesMade = true;
                    }
                }
                else
                {
                    // Show Open File Dialog box
                    OpenFileDialog openFileDialog = new OpenFileDialog
                    {
                        Multiselect = false,
                        DefaultExt = ".mss",
                        Filter = (String)FindResource("Programming_files")
                    };
                    // The file chosen here is used only for its trimmed name, which is what gets
                    // stored under id "11".
                    openFileDialog.ShowDialog();

                    // Get filename
                    string name = openFileDialog.SafeFileName;

                    // Do nothing if no file is selected
                    if (name == string.Empty)
                        return;
                    else
                        name = TrimSubprogramExtension(name);

                    // Delete previous records
                    using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                    {
                        // Open connection
                        connectionSQLiteAnnualProgramsData.Open();

                        // Execute the command
                        AnnualProgramsData.RemoveSubprogramById("11", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }

                    // Insert new subprogram
                    try
                    {
                        // Connect to the subprogram database
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            // Open connection
                            connectionSQLiteAnnualProgramsData.Open();

                            // Execute the command
                            AnnualProgramsData.InsertSubprogramName("11", name, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        // Show error message if an error occur
                        dialogsWindow = new DialogsWindow("warning", (String)FindResource("Programming_warning14"));
                        // The rows for "11" were already deleted before the failed insert and are
                        // not restored here.
                        dialogsWindow.ShowDialog();
                        return;
                    }

                    // Flashing textBox
                    flashingTextBoxesSubprograms.Start();

                    // Set system to work with that textBox
                    textBlockInterval11.Text = name;
                    // The text and the highlight are set together so that slot 11 shows as the
                    // pending insertion.
                    textBlockInterval11.Background = Brushes.CadetBlue;
                    insertedSubprogramName = textBlockInterval11.Text;
                    insertedSubprogram = false;
                    // lastInserted becomes "11", matching the id used for the insert.
                    lastInserted = "11";
                }
            }
		}

        /// <summary>
        /// Slot 12 counterpart of the slot 6 handler, keyed by database id "12", resource key
        /// Programming_interval12 and the controls textBlockInterval12, bar12 and labelBar12, the
        /// last slot handled in this file.
        /// </summary>
        private void textBlockInterval12_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Check if subprogram has been inserted before selected default
            if (!insertedSubprogram)
            {
                // As in every other slot, this warning ends the handler when an insertion is still
                // pending.
                dialogsWindow = new DialogsWindow("warning", (String)FindResource("Programming_warning13"));
                dialogsWindow.ShowDialog();
            }
            else
            {
                // Text equal to the Programming_interval12 label means slot 12 is empty and leads
                // to the file dialog.
                if (textBlockInterval12.Text != (String)FindResource("Programming_interval12"))
                {
                    dialogsWindow = new DialogsWindow((String)FindResource("Programming_question1"));
                    dialogsWindow.ShowDialog();
                    // A refused or dismissed confirmation leaves slot 12 exactly as it was.
                    if (dialogsWindow.DialogResult == true)
                    {
                        // The removal for "12" runs first, and only when it succeeds is the
                        // display reset below.
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            // Open connection
                            connectionSQLiteAnnualProgramsData.Open();

                            // Execute the command
                            AnnualProgramsData.RemoveSubprogramById("12", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }

                        // Stop flashing textBlock
                        flashingTextBoxesSubprograms.Stop();

                        // Update subprogram
                        textBlockInterval12.Visibility = Visibility.Visible;
                        textBlockInterval12.Text = (String)FindResource("Programming_interval12");
                        textBlockInterval12.Background = null;
                        bar12.Visibility = Visibility.Hidden;
                        labelBar12.Content = string.Empty;
                        subprogramsOrdering -= 1;
                        // ActivateSubprograms sees slot 12 cleared and the counter already
                        // lowered.
                        ActivateSubprograms();

                        // Activate save button
                        changesMade = true;
                    }
                }
                else
                {
                    // Show Open File Dialog box
                    OpenFileDialog openFileDialog = new OpenFileDialog
                    {
                        Multiselect = false,
                        DefaultExt = ".mss",
                        Filter = (String)FindResource("Programming_files")
                    };
                    // As in the other slots, only SafeFileName is read from the dialog afterwards.
                    openFileDialog.ShowDialog();

                    // Get filename
                    string name = openFileDialog.SafeFileName;

                    // Do nothing if no file is selected
                    if (name == string.Empty)
                        return;
                    else
                        name = TrimSubprogramExtension(name);

                    // Delete previous records
                    using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                    {
                        // Open connection
                        connectionSQLiteAnnualProgramsData.Open();

                        // Execute the command
                        AnnualProgramsData.RemoveSubprogramById("12", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                    }

                    // Insert new subprogram
                    try
                    {
                        // Connect to the subprogram database
                        using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
                        {
                            // Open connection
                            connectionSQLiteAnnualProgramsData.Open();

                            // Execute the command
                            AnnualProgramsData.InsertSubprogramName("12", name, connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        // Show error message if an error occur
                        dialogsWindow = new DialogsWindow("warning", (String)FindResource("Programming_warning14"));
                        // The method returns right after this warning, so slot 12 is not marked as
                        // the pending insertion.
                        dialogsWindow.ShowDialog();
                        return;
                    }

                    // Flashing textBox
                    flashingTextBoxesSubprograms.Start();

                    // Set system to work with that textBox
                    textBlockInterval12.Text = name;
                    // Highlights slot 12 as holding the newly inserted name until a confirmed
                    // removal clears the background.
                    textBlockInterval12.Background = Brushes.CadetBlue;
                    insertedSubprogramName = textBlockInterval12.Text;
                    insertedSubprogram = false;
                    // lastInserted becomes "12", the same id used in the remove and insert calls
                    // for this slot.
                    lastInserted = "12";
                }
            }
		}
	}
}
