/*
 * Handles left clicks on interval slots 13 to 19 of the programming window, and each click either
 * clears a slot's subprogram or fills the slot with one picked from a file. Every handler follows
 * one flow. The shared insertedSubprogram flag gates the click, and comparing the slot's text with
 * its localized placeholder decides between clearing and filling. The annual-programs SQLite
 * database is updated through short-lived connections before the controls change. Clearing resets
 * the slot's text block, bar and label, decrements subprogramsOrdering, calls ActivateSubprograms
 * and sets changesMade. Filling stores the chosen name under the slot id, starts
 * flashingTextBoxesSubprograms, records the name and slot, and sets insertedSubprogram to false,
 * so every handler here then only warns until that flag is set true again.
 */
using Microsoft.Win32;
using static NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures;
using NordaTo.Quadaren.MasterSwitch.Dialogs;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SQLite;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace NordaTo.Quadaren.MasterSwitch.Programming
{
  public partial class ProgrammingWindow : Window
  {
    /// <summary>
    /// Click handler for slot 13. The string id "13" goes to both database calls and into
    /// lastInserted, so it must stay in step with textBlockInterval13, bar13 and labelBar13.
    /// </summary>
    private void textBlockInterval13_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      // While insertedSubprogram is false the click only shows the Programming_warning13 message
      // and changes neither the database nor the controls.
      if (!insertedSubprogram)
      {
        dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
        dialogsWindow.ShowDialog();
      }
      else
      {
        // A slot counts as empty only while its text equals the localized Programming_interval13
        // resource. Any other text, such as a name filled in below, sends the click to the
        // clearing branch.
        if (textBlockInterval13.Text != (string)FindResource("Programming_interval13"))
        {
          // The one-argument DialogsWindow is used as a yes/no question; the two-argument form
          // with "warning" is used for messages.
          dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
          dialogsWindow.ShowDialog();

          // DialogResult is a nullable bool, so closing the dialog without confirming (false or
          // null) leaves the slot and the database untouched.
          if (dialogsWindow.DialogResult == true)
          {
            // Every database step opens a fresh connection from the
            // connectionStringAnnualProgramsData config entry and disposes it at the end of the
            // using block; the field is simply reassigned each time.
            using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
            {
              connectionSQLiteAnnualProgramsData.Open();
              AnnualProgramsData.RemoveSubprogramById("13", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
            }
            // Stops the flashing started when a slot is filled, before the slot returns to its
            // placeholder state.
            flashingTextBoxesSubprograms.Stop();
            textBlockInterval13.Visibility = System.Windows.Visibility.Visible;
            textBlockInterval13.Text = (string)FindResource("Programming_interval13");
            // A null background removes the CadetBlue brush set when the slot was filled.
            textBlockInterval13.Background = null;
            bar13.Visibility = System.Windows.Visibility.Hidden;
            labelBar13.Content = string.Empty;
            // subprogramsOrdering is decremented before ActivateSubprograms runs, so that call
            // sees the new count; changesMade then marks the window as modified.
            subprogramsOrdering--;
            ActivateSubprograms();
            changesMade = true;
          }
        }
        else
        {
          OpenFileDialog openFileDialog = new OpenFileDialog
          {
            Multiselect = false,
            DefaultExt = ".mss",
            Filter = (string)FindResource("Programming_files")
          };
          // The result of ShowDialog is not checked. A cancelled dialog leaves SafeFileName empty,
          // which the next line catches.
          openFileDialog.ShowDialog();
          string nameFile = openFileDialog.SafeFileName;
          // Returning here means no file was chosen, and nothing in the database or on screen has
          // changed yet.
          if (nameFile == string.Empty) return;
          // The trimmed name is used both as the stored subprogram name and as the slot's
          // displayed text.
          nameFile = TrimSubprogramExtension(nameFile);
          // The removal for id "13" runs before the insert and outside the try, so an exception
          // from it reaches the caller instead of showing Programming_warning14.
          using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
          {
            connectionSQLiteAnnualProgramsData.Open();
            AnnualProgramsData.RemoveSubprogramById("13", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
          }
          // Any exception from opening the connection or inserting shows Programming_warning14 and
          // returns. The slot then keeps its placeholder text and insertedSubprogram stays true.
          try
          {
            using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
            {
              connectionSQLiteAnnualProgramsData.Open();
              AnnualProgramsData.InsertSubprogramName("13",
                                                      nameFile,
                                                      connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
            }
          }
          catch
          {
            dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
            dialogsWindow.ShowDialog();
            return;
          }
          // These steps run only after a successful insert: flashing starts and the slot turns
          // CadetBlue with the trimmed name.
          flashingTextBoxesSubprograms.Start();
          textBlockInterval13.Text = nameFile;
          textBlockInterval13.Background = Brushes.CadetBlue;
          // insertedSubprogramName copies the text just set, so it equals nameFile. lastInserted
          // keeps the slot id as the same string used in the database calls.
          insertedSubprogramName = textBlockInterval13.Text;
          // Setting this false makes the check at the top of every handler in this file show a
          // warning on the next click.
          insertedSubprogram = false;
          lastInserted = "13";
        }
      }
    }

    /// <summary>
    /// Click handler for slot 14, with the same flow as slot 13 but with id "14" and the controls
    /// numbered 14.
    /// </summary>
    private void textBlockInterval14_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      if (!insertedSubprogram)
      {
        dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
        dialogsWindow.ShowDialog();
      }
      else
      {
        // The empty test uses the Programming_interval14 resource, so a localized placeholder text
        // that differs changes which branch runs.
        if (textBlockInterval14.Text != (string)FindResource("Programming_interval14"))
        {
          dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
          dialogsWindow.ShowDialog();

          // Only an explicit confirmation clears the slot; on any other outcome the handler does
          // nothing more.
          if (dialogsWindow.DialogResult == true)
          {
            using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
            {
              connectionSQLiteAnnualProgramsData.Open();
              AnnualProgramsData.RemoveSubprogramById("14", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
            }
            flashingTextBoxesSubprograms.Stop();
            textBlockInterval14.Visibility = System.Windows.Visibility.Visible;
            textBlockInterval14.Text = (string)FindResource("Programming_interval14");
            textBlockInterval14.Background = null;
            bar14.Visibility = System.Windows.Visibility.Hidden;
            labelBar14.Content = string.Empty;
            // Clearing slot 14 lowers the same shared subprogramsOrdering counter as every other
            // slot, then ActivateSubprograms runs with the new value.
            subprogramsOrdering--;
            ActivateSubprograms();
            changesMade = true;
          }
        }
        else
        {
          OpenFileDialog openFileDialog = new OpenFileDialog
          {
            Multiselect = false,
            DefaultExt = ".mss",
            Filter = (string)FindResource("Programming_files")
          };
          openFileDialog.ShowDialog();
          string nameFile = openFileDialog.SafeFileName;
          // An empty SafeFileName (for example "Plan.mss" not chosen) ends the handler; a chosen
          // "Plan.mss" goes on to TrimSubprogramExtension.
          if (nameFile == string.Empty) return;
          nameFile = TrimSubprogramExtension(nameFile);
          using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
          {
            connectionSQLiteAnnualProgramsData.Open();
            // Removal for "14" always precedes the insert, so any earlier entry under id "14" is
            // acted on first.
            AnnualProgramsData.RemoveSubprogramById("14", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
          }
          try
          {
            using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
            {
              connectionSQLiteAnnualProgramsData.Open();
              AnnualProgramsData.InsertSubprogramName("14",
                                                      nameFile,
                                                      connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
            }
          }
          catch
          {
            // The insert failed, so the slot's controls and the shared flags keep their earlier
            // values.
            dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
            dialogsWindow.ShowDialog();
            return;
          }
          flashingTextBoxesSubprograms.Start();
          textBlockInterval14.Text = nameFile;
          textBlockInterval14.Background = Brushes.CadetBlue;
          insertedSubprogramName = textBlockInterval14.Text;
          // After this, clicks on any slot 13 to 19 only warn until insertedSubprogram is set true
          // again.
          insertedSubprogram = false;
          lastInserted = "14";
        }
      }
    }

    /// <summary>
    /// Click handler for slot 15, matching slot 13 apart from id "15" and the controls numbered 15.
    /// </summary>
    private void textBlockInterval15_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      if (!insertedSubprogram)
      {
        dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
        dialogsWindow.ShowDialog();
      }
      else
      {
        // Programming_interval15 is the placeholder that marks slot 15 as empty.
        if (textBlockInterval15.Text != (string)FindResource("Programming_interval15"))
        {
          dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
          dialogsWindow.ShowDialog();

          if (dialogsWindow.DialogResult == true)
          {
            using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
            {
              connectionSQLiteAnnualProgramsData.Open();
              // The command built for id "15" is run at once on the open connection, which is
              // disposed right after.
              AnnualProgramsData.RemoveSubprogramById("15", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
            }
            flashingTextBoxesSubprograms.Stop();
            textBlockInterval15.Visibility = System.Windows.Visibility.Visible;
            textBlockInterval15.Text = (string)FindResource("Programming_interval15");
            textBlockInterval15.Background = null;
            // bar15 is hidden, not collapsed, so it keeps its layout space while the slot is
            // empty.
            bar15.Visibility = System.Windows.Visibility.Hidden;
            labelBar15.Content = string.Empty;
            subprogramsOrdering--;
            ActivateSubprograms();
            changesMade = true;
          }
        }
        else
        {
          OpenFileDialog openFileDialog = new OpenFileDialog
          {
            Multiselect = false,
            DefaultExt = ".mss",
            Filter = (string)FindResource("Programming_files")
          };
          openFileDialog.ShowDialog();
          string nameFile = openFileDialog.SafeFileName;
          // Cancelling the file dialog leaves everything unchanged.
          if (nameFile == string.Empty) return;
          nameFile = TrimSubprogramExtension(nameFile);
          using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
          {
            connectionSQLiteAnnualProgramsData.Open();
            // Removal for id "15" happens before the guarded insert, using a separate connection.
            AnnualProgramsData.RemoveSubprogramById("15", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
          }
          try
          {
            using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
            {
              connectionSQLiteAnnualProgramsData.Open();
              AnnualProgramsData.InsertSubprogramName("15",
                                                      nameFile,
                                                      connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
            }
          }
          catch
          {
            dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
            dialogsWindow.ShowDialog();
            return;
          }
          // Flashing starts only on a successful insert; clearing a slot stops it.
          flashingTextBoxesSubprograms.Start();
          textBlockInterval15.Text = nameFile;
          textBlockInterval15.Background = Brushes.CadetBlue;
          insertedSubprogramName = textBlockInterval15.Text;
          insertedSubprogram = false;
          // lastInserted becomes "15", the same string passed to InsertSubprogramName above.
          lastInserted = "15";
        }
      }
    }

    /// <summary>
    /// Click handler for slot 16, the same flow with id "16" and the controls numbered 16.
    /// </summary>
    private void textBlockInterval16_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      if (!insertedSubprogram)
      {
        dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
        dialogsWindow.ShowDialog();
      }
      else
      {
        // Any text other than Programming_interval16 is treated as an occupied slot that can be
        // cleared.
        if (textBlockInterval16.Text != (string)FindResource("Programming_interval16"))
        {
          dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
          dialogsWindow.ShowDialog();

          if (dialogsWindow.DialogResult == true)
          {
            using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
            {
              connectionSQLiteAnnualProgramsData.Open();
              AnnualProgramsData.RemoveSubprogramById("16", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
            }
            flashingTextBoxesSubprograms.Stop();
            // The text block is made visible again in case it was hidden while the slot held a
            // subprogram.
            textBlockInterval16.Visibility = System.Windows.Visibility.Visible;
            textBlockInterval16.Text = (string)FindResource("Programming_interval16");
            textBlockInterval16.Background = null;
            bar16.Visibility = System.Windows.Visibility.Hidden;
            labelBar16.Content = string.Empty;
            // Lowers the shared counter and reactivates subprograms in the same order as the other
            // slots.
            subprogramsOrdering--;
            ActivateSubprograms();
            changesMade = true;
          }
        }
        else
        {
          OpenFileDialog openFileDialog = new OpenFileDialog
          {
            Multiselect = false,
            DefaultExt = ".mss",
            Filter = (string)FindResource("Programming_files")
          };
          openFileDialog.ShowDialog();
          string nameFile = openFileDialog.SafeFileName;
          // Return on an empty name before any database work.
          if (nameFile == string.Empty) return;
          nameFile = TrimSubprogramExtension(nameFile);
          using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
          {
            connectionSQLiteAnnualProgramsData.Open();
            AnnualProgramsData.RemoveSubprogramById("16", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
          }
          // Only the insert is guarded; the removal above it is not.
          try
          {
            using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
            {
              connectionSQLiteAnnualProgramsData.Open();
              AnnualProgramsData.InsertSubprogramName("16",
                                                      nameFile,
                                                      connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
            }
          }
          catch
          {
            dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
            dialogsWindow.ShowDialog();
            return;
          }
          flashingTextBoxesSubprograms.Start();
          textBlockInterval16.Text = nameFile;
          textBlockInterval16.Background = Brushes.CadetBlue;
          insertedSubprogramName = textBlockInterval16.Text;
          // Closing the gate here ties slot 16 to the same single-insert rule as the other slots.
          insertedSubprogram = false;
          lastInserted = "16";
        }
      }
    }

    /// <summary>
    /// Click handler for slot 17, repeating the slot 13 flow with id "17" and the controls numbered
    /// 17.
    /// </summary>
    private void textBlockInterval17_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      if (!insertedSubprogram)
      {
        dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
        dialogsWindow.ShowDialog();
      }
      else
      {
        if (textBlockInterval17.Text != (string)FindResource("Programming_interval17"))
        {
          dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
          dialogsWindow.ShowDialog();

          // A false or null DialogResult skips clearing.
          if (dialogsWindow.DialogResult == true)
          {
            using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
            {
              connectionSQLiteAnnualProgramsData.Open();
              AnnualProgramsData.RemoveSubprogramById("17", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
            }
            flashingTextBoxesSubprograms.Stop();
            textBlockInterval17.Visibility = System.Windows.Visibility.Visible;
            textBlockInterval17.Text = (string)FindResource("Programming_interval17");
            textBlockInterval17.Background = null;
            bar17.Visibility = System.Windows.Visibility.Hidden;
            // An empty label content pairs with the hidden bar17 for a cleared slot.
            labelBar17.Content = string.Empty;
            subprogramsOrdering--;
            ActivateSubprograms();
            changesMade = true;
          }
        }
        else
        {
          OpenFileDialog openFileDialog = new OpenFileDialog
          {
            Multiselect = false,
            DefaultExt = ".mss",
            Filter = (string)FindResource("Programming_files")
          };
          openFileDialog.ShowDialog();
          string nameFile = openFileDialog.SafeFileName;
          // An empty name means the file dialog was cancelled, so the handler returns.
          if (nameFile == string.Empty) return;
          nameFile = TrimSubprogramExtension(nameFile);
          using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
          {
            connectionSQLiteAnnualProgramsData.Open();
            // This runs the remove command for "17" before inserting the new name.
            AnnualProgramsData.RemoveSubprogramById("17", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
          }
          try
          {
            using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
            {
              connectionSQLiteAnnualProgramsData.Open();
              AnnualProgramsData.InsertSubprogramName("17",
                                                      nameFile,
                                                      connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
            }
          }
          catch
          {
            // On any insert error, Programming_warning14 is shown and nothing after the catch
            // runs.
            dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
            dialogsWindow.ShowDialog();
            return;
          }
          flashingTextBoxesSubprograms.Start();
          textBlockInterval17.Text = nameFile;
          textBlockInterval17.Background = Brushes.CadetBlue;
          insertedSubprogramName = textBlockInterval17.Text;
          insertedSubprogram = false;
          // lastInserted becomes "17" only after a successful insert.
          lastInserted = "17";
        }
      }
    }

    /// <summary>
    /// Click handler for slot 18, identical in flow to slot 13 with id "18" and the controls
    /// numbered 18.
    /// </summary>
    private void textBlockInterval18_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      if (!insertedSubprogram)
      {
        dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
        dialogsWindow.ShowDialog();
      }
      else
      {
        // Slot 18 is empty only while its text equals Programming_interval18.
        if (textBlockInterval18.Text != (string)FindResource("Programming_interval18"))
        {
          dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
          dialogsWindow.ShowDialog();

          if (dialogsWindow.DialogResult == true)
          {
            using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
            {
              connectionSQLiteAnnualProgramsData.Open();
              AnnualProgramsData.RemoveSubprogramById("18", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
            }
            // Stopping the flashing is the first UI step after a confirmed removal.
            flashingTextBoxesSubprograms.Stop();
            textBlockInterval18.Visibility = System.Windows.Visibility.Visible;
            textBlockInterval18.Text = (string)FindResource("Programming_interval18");
            textBlockInterval18.Background = null;
            bar18.Visibility = System.Windows.Visibility.Hidden;
            labelBar18.Content = string.Empty;
            // The decrement and the ActivateSubprograms call keep the same order as in the other
            // slots.
            subprogramsOrdering--;
            ActivateSubprograms();
            changesMade = true;
          }
        }
        else
        {
          OpenFileDialog openFileDialog = new OpenFileDialog
          {
            Multiselect = false,
            DefaultExt = ".mss",
            Filter = (string)FindResource("Programming_files")
          };
          openFileDialog.ShowDialog();
          string nameFile = openFileDialog.SafeFileName;
          if (nameFile == string.Empty) return;
          // The extension is trimmed before the name is stored or shown.
          nameFile = TrimSubprogramExtension(nameFile);
          using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
          {
            connectionSQLiteAnnualProgramsData.Open();
            AnnualProgramsData.RemoveSubprogramById("18", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
          }
          try
          {
            using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
            {
              connectionSQLiteAnnualProgramsData.Open();
              // Inserts the trimmed name under id "18" on a fresh connection.
              AnnualProgramsData.InsertSubprogramName("18",
                                                      nameFile,
                                                      connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
            }
          }
          catch
          {
            dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
            dialogsWindow.ShowDialog();
            return;
          }
          flashingTextBoxesSubprograms.Start();
          textBlockInterval18.Text = nameFile;
          textBlockInterval18.Background = Brushes.CadetBlue;
          insertedSubprogramName = textBlockInterval18.Text;
          // Resets the gate so that further clicks only warn.
          insertedSubprogram = false;
          lastInserted = "18";
        }
      }
    }

    /// <summary>
    /// Click handler for slot 19, the last slot in this file, with id "19" and the controls
    /// numbered 19.
    /// </summary>
    private void textBlockInterval19_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      if (!insertedSubprogram)
      {
        dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning13"));
        dialogsWindow.ShowDialog();
      }
      else
      {
        // Programming_interval19 is the empty-slot placeholder compared against here.
        if (textBlockInterval19.Text != (string)FindResource("Programming_interval19"))
        {
          dialogsWindow = new DialogsWindow((string)FindResource("Programming_question1"));
          dialogsWindow.ShowDialog();

          if (dialogsWindow.DialogResult == true)
          {
            using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
            {
              connectionSQLiteAnnualProgramsData.Open();
              AnnualProgramsData.RemoveSubprogramById("19", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
            }
            flashingTextBoxesSubprograms.Stop();
            textBlockInterval19.Visibility = System.Windows.Visibility.Visible;
            textBlockInterval19.Text = (string)FindResource("Programming_interval19");
            textBlockInterval19.Background = null;
            bar19.Visibility = System.Windows.Visibility.Hidden;
            labelBar19.Content = string.Empty;
            subprogramsOrdering--;
            ActivateSubprograms();
            // Marks the window as changed after slot 19 is cleared.
            changesMade = true;
          }
        }
        else
        {
          OpenFileDialog openFileDialog = new OpenFileDialog
          {
            Multiselect = false,
            DefaultExt = ".mss",
            Filter = (string)FindResource("Programming_files")
          };
          openFileDialog.ShowDialog();
          string nameFile = openFileDialog.SafeFileName;
          // Return early when no file is chosen.
          if (nameFile == string.Empty) return;
          nameFile = TrimSubprogramExtension(nameFile);
          using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
          {
            connectionSQLiteAnnualProgramsData.Open();
            // Removal for "19" runs before the insert attempt, on its own connection.
            AnnualProgramsData.RemoveSubprogramById("19", connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
          }
          try
          {
            using (connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
            {
              connectionSQLiteAnnualProgramsData.Open();
              AnnualProgramsData.InsertSubprogramName("19",
                                                      nameFile,
                                                      connectionSQLiteAnnualProgramsData).ExecuteNonQuery();
            }
          }
          catch
          {
            dialogsWindow = new DialogsWindow("warning", (string)FindResource("Programming_warning14"));
            dialogsWindow.ShowDialog();
            return;
          }
          // On success slot 19 flashes, shows the name on CadetBlue, and becomes the recorded last
          // insert.
          flashingTextBoxesSubprograms.Start();
          textBlockInterval19.Text = nameFile;
          textBlockInterval19.Background = Brushes.CadetBlue;
          insertedSubprogramName = textBlockInterval19.Text;
          insertedSubprogram = false;
          lastInserted = "19";
        }
      }
    }
  }
}
