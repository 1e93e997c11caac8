/*
 * Manages audio projects in a SQLite database: a project is made or picked, mp3 records numbered
 * 1..n are added, replaced or removed, and then the files are copied to a removable drive labelled
 * "GMP". Either buttonSaveAndOpen_Click or buttonOpenSelectedProject_Click must run first, because
 * they set projectName and enable borderAudio, and every later database call is keyed by
 * projectName. Each database step opens a new connection in a using block, assigned to the shared
 * field connectionSQLiteAudio. Grid selection fills selectedRecord, which the edit and remove
 * handlers read. Sending runs on a BackgroundWorker that passes its outcome to the completion
 * handler through the result and fatalError fields.
 */
using NAudio.Wave;
using System;
using System.IO;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Win32;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Navigation;
using System.Configuration;
using System.Data.SQLite;
using NordaTo.Quadaren.MasterSwitch.Dialogs;
using NordaTo.Quadaren.MasterSwitch.File;
using NordaTo.Quadaren.MasterSwitch.Help;
using NordaTo.Quadaren.MasterSwitch.Databases;

namespace NordaTo.Quadaren.MasterSwitch.Audio
{
    /// <summary>
    /// Lógica de interacción para AudioWindow.xaml
    /// </summary>
    public partial class AudioWindow : Window, IDisposable
	{
		#region OBJECTS

		// Objects to interact with db
		private SQLiteConnection connectionSQLiteAudio;
		/// <summary>
		/// Kept as a field so Dispose can release the recorder window; dialogsWindow is replaced by
		/// a new dialog each time one is shown.
		/// </summary>
		private AudioRecorderWindow audioRecorderWindow;
		private DialogsWindow dialogsWindow;
		private FileOperations fileOperations;
		private HelpWindow helpWindow;
		/// <summary>
		/// A new worker is created for each send, and its three handlers are attached to that
		/// instance.
		/// </summary>
		private BackgroundWorker backgroundWorkerSendData;

		#endregion

		#region VARIABLES

		/// <summary>
		/// Null until a project is saved or opened; it is passed as the key to every project query.
		/// </summary>
		private string projectName;
		/// <summary>
		/// Holds the selected grid row's columns as strings by position: index 1 is compared with
		/// the row count and used as the record number, and indexes 0 to 3 identify the row for
		/// removal.
		/// </summary>
		private string[] selectedRecord;
		/// <summary>
		/// Written by DoWork on the worker thread and read by RunWorkerCompleted on the UI thread.
		/// </summary>
		private bool result;
		private bool fatalError = false;
		private bool disposedValue = false;

		#endregion

		#region WINDOW METHODS

		public AudioWindow()
		{
			InitializeComponent();
			SetLanguage();
			// The length comes from a window resource, so this line must follow SetLanguage and
			// InitializeComponent; unboxing to byte only works if the resource is stored as a
			// byte.
			selectedRecord = new string[(byte)FindResource("selectedRecord")];
		}

		private void audioWindow_Initialized(object sender, EventArgs e)
		{
			// Makes sure C:\GMProgrammer exists before any handler copies files into it.
			CheckDataFolder();
		}

		private void audioWindow_KeyDown(object sender, KeyEventArgs e)
		{
			// Alt+F4 arrives as Key.System with SystemKey F4; marking it handled stops the
			// keyboard close, so the window is left through buttonExit_Click and its confirmation.
			if(e.Key == Key.System && e.SystemKey == Key.F4)
			{
				e.Handled = true;
			}
			else if(e.Key == Key.F1)
			{
				// Each F1 press opens another non-modal help window.
				helpWindow = new HelpWindow("audio window");
				helpWindow.Show();
			}
		}

		private void audioWindow_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			DragMove();
		}

		#endregion

		#region METHODS

		// Language
		private void SetLanguage()
		{
			// Unknown cultures fall to default and load the Spanish dictionary, the same one as
			// "es-ES". Merging it into the window's resources is what lets FindResource resolve
			// the Audio_* message keys.
			ResourceDictionary languageDictionary = new ResourceDictionary();
			switch(Languages.Culture.ModifiedCulture)
			{
				default:
					languageDictionary.Source = new Uri("/Languages;component/languages\\language.es-ES.xaml", UriKind.Relative);
					break;
				case "es-ES":
					languageDictionary.Source = new Uri("/Languages;component/languages\\language.es-ES.xaml", UriKind.Relative);
					break;
				case "en-US":
					languageDictionary.Source = new Uri("/Languages;component/languages\\language.en-US.xaml", UriKind.Relative);
					break;
			}
			this.Resources.MergedDictionaries.Add(languageDictionary);
		}

		// Auxiliar methods
		private void CheckDataFolder()
		{
			if(!Directory.Exists(@"C:\GMProgrammer"))
			{
				Directory.CreateDirectory(@"C:\GMProgrammer");
			}
		}

		private void UpdateDataGridAudio()
		{
			// Fill opens and closes the connection itself, so no Open call is needed; the rows
			// land in the "linkDataAudio" table of the DataSet set as the grid's DataContext.
			using(connectionSQLiteAudio = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAudio"].ConnectionString))
			{
				SQLiteDataAdapter dataAdapter = new SQLiteDataAdapter(StoredProcedures.Audio.GetProjectData(projectName, connectionSQLiteAudio));
				DataSet dataSet = new DataSet();
				dataAdapter.Fill(dataSet, "linkDataAudio");
				dataGridAudio.DataContext = dataSet;
			}
			// After a refill, the grid scrolls to its last row so a newly added record is visible.
			// This depends on the grid's first visual child being a Decorator that wraps a
			// ScrollViewer; with another template nothing scrolls.
			if(dataGridAudio.Items.Count > 0)
			{
				if(VisualTreeHelper.GetChild(dataGridAudio, 0) is Decorator border)
				{
					if(border.Child is ScrollViewer scroll)
					{
						scroll.ScrollToEnd();
					}
				}
			}           
		}

		#endregion

		#region EVENTS METHODS

		// Hyperlink
		private void hyperlinkUDE_RequestNavigate(object sender, RequestNavigateEventArgs e)
		{
			try
			{
				// Opens the link with the system's handler; any failure to start it is ignored.
				Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
			}
			catch { }
		}

		// Command
		private void textBoxProyect_PreviewTextInput(object sender, TextCompositionEventArgs e)
		{
			// Accepts only ASCII digits 48–57, capitals 65–90 and lowercase 97–122. For example,
			// 'a' is 97 and passes, while '-' is 45 and is blocked by setting Handled.
			int characterCode = Convert.ToInt32(Convert.ToChar(e.Text));
			if((characterCode >= 48 && characterCode <= 57) || (characterCode >= 65 && characterCode <= 90) || (characterCode >= 97 && characterCode <= 122))
				e.Handled = false;
			else
				e.Handled = true;
		}

		private void comboBoxProject_DropDownClosed(object sender, EventArgs e)
		{
			// With an empty list, the open button stays hidden, so no blank project name can be
			// opened.
			if(comboBoxProject.Items.Count == 0)
			{
				return;
			}
			buttonOpenSelectedProject.Visibility = Visibility.Visible;
		}

		// Audio
		private void dataGridAudio_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			buttonRemoveFile.IsEnabled = false;
			try
			{
				// Copies each column of the selected row. When the selection is cleared, for
				// example by a grid refresh, SelectedIndex is -1, the indexer throws and the catch
				// leaves the earlier values in place.
				for(byte i = 0; i < selectedRecord.Length; i++)
				{
					selectedRecord[i] = Convert.ToString((dataGridAudio.Items[dataGridAudio.SelectedIndex] as DataRowView).Row.ItemArray[i]);
				}
			}
			catch { }
			// Removal is allowed only for the last record. With 5 rows, selecting record "5"
			// enables it and record "3" does not, which keeps the numbers contiguous so that Count
			// + 1 in the add handlers stays a new number.
			if(selectedRecord[1] == dataGridAudio.Items.Count.ToString())
			{
				buttonRemoveFile.IsEnabled = true;
			}
			buttonEditFile.IsEnabled = true;
		}

		// Command - buttons
		private void buttonNewProject_Click(object sender, RoutedEventArgs e)
		{
			// Disables the open path while the name box is shown, so both panels are not active at
			// once.
			buttonOpenProject.IsEnabled = false;
			textBoxProyect.Visibility = Visibility.Visible;
			buttonSaveAndOpen.Visibility = Visibility.Visible;
			textBoxProyect.Focus();
		}

		private void buttonSaveAndOpen_Click(object sender, RoutedEventArgs e)
		{
			// No puede guardar un proyecto vacío
			if(textBoxProyect.Text == string.Empty)
			{
				dialogsWindow = new DialogsWindow("warning", (string)FindResource("Audio_warning1"));
				dialogsWindow.ShowDialog();
				textBoxProyect.Focus();
			}
			else
			{
				// No puede guardar dos proyectos con el mismo nombre
				using (connectionSQLiteAudio = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAudio"].ConnectionString))
				{
					connectionSQLiteAudio.Open();
					// A count above zero means the name is taken. No row is written here; the
					// project only becomes current in memory.
					if (Convert.ToUInt16(StoredProcedures.Audio.GetNumberProjectsByName(textBoxProyect.Text, connectionSQLiteAudio).ExecuteScalar()) > 0)
					{
						dialogsWindow = new DialogsWindow("warning", (string)FindResource("Audio_warning2"));
						dialogsWindow.ShowDialog();
						textBoxProyect.Focus();
						return;
					}                  
				}
				projectName = textBoxProyect.Text;
				labelWindowHeader.Content = "GMProgrammer - " + projectName;
				// Hiding the command panel and enabling the audio panel moves the window from
				// project choice to record editing.
				borderCommands.Visibility = Visibility.Hidden;
				borderAudio.IsEnabled = true;
			}
		}

		private void buttonOpenProject_Click(object sender, RoutedEventArgs e)
		{
			using (connectionSQLiteAudio = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAudio"].ConnectionString))
			{
				connectionSQLiteAudio.Open();
				// With no projects stored, only an information dialog is shown and the list is not
				// opened.
				if (Convert.ToUInt16(StoredProcedures.Audio.GetNumberProjects(connectionSQLiteAudio).ExecuteScalar()) == 0)
				{
					dialogsWindow = new DialogsWindow("information", (string)FindResource("Audio_information4"));
					dialogsWindow.ShowDialog();
					return;
				}
				else
				{
					buttonNewProject.IsEnabled = false;
					buttonOpenSelectedProject.Visibility = Visibility.Hidden;
					comboBoxProject.Visibility = Visibility.Visible;
					// Cleared before refilling, so repeated clicks do not duplicate entries;
					// column 0 of each row is shown as the project name.
					comboBoxProject.Items.Clear();
					using (var data = StoredProcedures.Audio.GetProjects(connectionSQLiteAudio).ExecuteReader())
					{
						while (data.Read())
						{
							ComboBoxItem item = new ComboBoxItem() { Content = data.GetString(0) };
							comboBoxProject.Items.Add(item);
						}
					}
				}
			}
		}

		private void buttonOpenSelectedProject_Click(object sender, RoutedEventArgs e)
		{
			borderCommands.Visibility = Visibility.Hidden;
			// Text is the chosen item's content; the button is only visible after the drop-down
			// closed with items in it.
			projectName = comboBoxProject.Text;
			labelWindowHeader.Content = "GMProgrammer - " + projectName;
			borderAudio.IsEnabled = true;
			UpdateDataGridAudio();
		}

		// Audio - buttons
		private void buttonAddFile_Click(object sender, RoutedEventArgs e)
		{
			// At 16 to 18 rows, a notice names the next number (17 rows gives 18). It is only
			// informational, and the add continues.
			if(dataGridAudio.Items.Count == 16 || dataGridAudio.Items.Count == 17 || dataGridAudio.Items.Count == 18)
			{
				dialogsWindow = new DialogsWindow("information", (string)FindResource("Audio_information9") + " " + (dataGridAudio.Items.Count + 1).ToString() + " " + (string)FindResource("Audio_information10"));
				dialogsWindow.ShowDialog();
			}
			OpenFileDialog openFile = new OpenFileDialog()
			{
				Multiselect = false,
				DefaultExt = ".mp3",
				Filter = "files(.mp3) | *.mp3"
			};
			// The dialog result is not read; on cancel FileName stays empty, and the next check
			// returns.
			openFile.ShowDialog();
			if(openFile.FileName == string.Empty)
			{
				return;
			}
			using(connectionSQLiteAudio = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAudio"].ConnectionString))
			{
				connectionSQLiteAudio.Open();
				// The new record gets number Count + 1 and stores both the bare file name and the
				// full source path. It is inserted before the copy below.
				StoredProcedures.Audio.AddRecord(projectName, (dataGridAudio.Items.Count + 1), openFile.SafeFileName, openFile.FileName, connectionSQLiteAudio).ExecuteNonQuery();
			}
			try
			{
				// Copies into the data folder, overwriting a file with the same name; a failed
				// copy is ignored and the database record stays.
				System.IO.File.Copy(openFile.FileName, @"C:\GMProgrammer\" + openFile.SafeFileName, true);
			}
			catch { }
			UpdateDataGridAudio();
			// The refresh can clear the selection, so both buttons wait for a new selection.
			buttonEditFile.IsEnabled = false;
			buttonRemoveFile.IsEnabled = false;
		}

		private void buttonEditFile_Click(object sender, RoutedEventArgs e)
		{
			OpenFileDialog openFile = new OpenFileDialog()
			{
				Multiselect = false,
				DefaultExt = ".mp3",
				Filter = "archivos (.mp3)|*.mp3"
			};
			openFile.ShowDialog();
			if(openFile.FileName == string.Empty)
			{
				return;
			}
			using(connectionSQLiteAudio = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAudio"].ConnectionString))
			{
				connectionSQLiteAudio.Open();
				// Replaces the file of the record whose number was taken from selectedRecord[1] at
				// selection time.
				StoredProcedures.Audio.UpdateRecord(projectName, Convert.ToInt32(selectedRecord[1]), openFile.SafeFileName, openFile.FileName, connectionSQLiteAudio).ExecuteNonQuery();
			}
			try
			{
				System.IO.File.Copy(openFile.FileName, @"C:\GMProgrammer\" + openFile.SafeFileName, true);
			}
			catch { }
			UpdateDataGridAudio();
			buttonEditFile.IsEnabled = false;
			buttonRemoveFile.IsEnabled = false;
		}

		private void buttonRemoveFile_Click(object sender, RoutedEventArgs e)
		{
			using (connectionSQLiteAudio = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAudio"].ConnectionString))
			{
				connectionSQLiteAudio.Open();
				// Passes all four stored columns of the selected row to identify the row to
				// delete.
				StoredProcedures.Audio.RemoveProjectData(selectedRecord[0], Convert.ToInt32(selectedRecord[1]), selectedRecord[2], selectedRecord[3], connectionSQLiteAudio).ExecuteNonQuery();
			}
			UpdateDataGridAudio();
			buttonEditFile.IsEnabled = false;
			buttonRemoveFile.IsEnabled = false;
		}

		private void buttonRemoveProject_Click(object sender, RoutedEventArgs e)
		{
			// The single-string constructor is used as a yes/no question; an explicit false
			// cancels.
			dialogsWindow = new DialogsWindow((string)FindResource("Audio_question3"));
			dialogsWindow.ShowDialog();
			if (dialogsWindow.DialogResult == false)
			{
				return;
			}
			using (connectionSQLiteAudio = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAudio"].ConnectionString))
			{
				connectionSQLiteAudio.Open();
				StoredProcedures.Audio.RemoveProject(projectName, connectionSQLiteAudio).ExecuteNonQuery();
			}
			// Resetting these controls returns the window to its start state.
			dialogsWindow = new DialogsWindow("OK", (string)FindResource("Audio_OK1"));
			dialogsWindow.ShowDialog();
			// This restores the start panel, whether the project was made new or opened from the
			// list, and clears the grid so that the removed project's rows cannot be edited.
			borderCommands.Visibility = Visibility.Visible; 
			textBoxProyect.Visibility = Visibility.Hidden;
			textBoxProyect.Clear();
			buttonSaveAndOpen.Visibility = Visibility.Hidden;
			buttonOpenProject.IsEnabled = true;
			buttonNewProject.IsEnabled = true;
			comboBoxProject.Visibility = Visibility.Hidden;
			buttonOpenSelectedProject.Visibility = Visibility.Hidden;
			borderAudio.IsEnabled = false;
			dataGridAudio.DataContext = null;
		}

		private void buttonExport_Click(object sender, RoutedEventArgs e)
		{
			// The exporter gets the current project through the initializer; any exception from
			// the export shows the warning instead of the success dialog.
			fileOperations = new FileOperations
			{
				AudioProjectName = projectName,
			};
			try
			{
				fileOperations.ExportAudioConfig();
			}
			catch
			{
				dialogsWindow = new DialogsWindow("warning", (string)FindResource("Audio_warning3") + "\n" + (string)FindResource("Audio_warning4"));
				dialogsWindow.ShowDialog();
				return;
			}
			dialogsWindow = new DialogsWindow("OK", (string)FindResource("Audio_OK3"));
			dialogsWindow.ShowDialog();
		}

		private void buttonSendData_Click(object sender, RoutedEventArgs e)
		{
			// No tiene grabaciones guardadas en la base de datos
			if(dataGridAudio.Items.Count == 0)
			{
				dialogsWindow = new DialogsWindow("information", (string)FindResource("Audio_information5"));
				dialogsWindow.ShowDialog();
				return;
			}
			// No hay 19 grabaciones
			if(dataGridAudio.Items.Count < 19)
			{
				dialogsWindow = new DialogsWindow("information", (string)FindResource("Audio_information11"));
				dialogsWindow.ShowDialog();
				return;
			}
			using (connectionSQLiteAudio = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAudio"].ConnectionString))
			{
				connectionSQLiteAudio.Open();
				// Every stored path is checked before the worker starts. The first missing file
				// stops the send and is named by column 2.
				using (var data = StoredProcedures.Audio.GetProjectData(projectName, connectionSQLiteAudio).ExecuteReader())
				{
					while (data.Read())
					{
						if(!System.IO.File.Exists(data.GetString(3)))
						{
							dialogsWindow = new DialogsWindow("error", (string)FindResource("Audio_error5") + " '" + data.GetString(2) + "'.\n" + (string)FindResource("Audio_error6") + " 'C:\\GMProgrammer'.\n" + (string)FindResource("Audio_error7"));
							dialogsWindow.ShowDialog();
							return;
						}
					}
				}
			}
			dialogsWindow = new DialogsWindow("information", (string)FindResource("Audio_information1") + "\n" + (string)FindResource("Audio_information2") + "\n" + (string)FindResource("Audio_information3"));
			dialogsWindow.ShowDialog();
			// Maximum is the row count, because the worker reports its file counter rather than a
			// percentage.
			progressBarSendData.Maximum = dataGridAudio.Items.Count;
			backgroundWorkerSendData = new BackgroundWorker()
			{
				WorkerReportsProgress = true,
				WorkerSupportsCancellation = true
			};
			backgroundWorkerSendData.DoWork += new DoWorkEventHandler(backgroundWorkerSendData_DoWork);
			backgroundWorkerSendData.ProgressChanged += new ProgressChangedEventHandler(backgroundWorkerSendData_ProgressChanged);
			backgroundWorkerSendData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerSendData_RunWorkerCompleted);
			backgroundWorkerSendData.RunWorkerAsync();
		}	

		private void buttonRecordAudio_Click(object sender, RoutedEventArgs e)
		{
			// Blurs this window while the modal recorder is open and removes the blur when it
			// closes.
			BlurEffect blurEffect = new BlurEffect
			{
				Radius = 10
			};
			Effect = blurEffect;
			audioRecorderWindow = new AudioRecorderWindow();
			audioRecorderWindow.ShowDialog();
			Effect = null;
		}

		private void buttonExit_Click(object sender, RoutedEventArgs e)
		{
			dialogsWindow = new DialogsWindow((string)FindResource("Audio_question2"));
			dialogsWindow.ShowDialog();
			if (dialogsWindow.DialogResult == false)
			{
				return;
			}
			this.Close();
		}

		// Command - buttons - auxiliary buttons

		private void textBlockFillSpaces_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			// Forwards clicks on the text block to the button handler; MouseButtonEventArgs is a
			// RoutedEventArgs, so the call fits.
			buttonFillSpaces_Click(sender, e);
		}

		private void buttonFillSpaces_Click(object sender, RoutedEventArgs e)
		{
			if (dataGridAudio.Items.Count == 16 || dataGridAudio.Items.Count == 17 || dataGridAudio.Items.Count == 18)
			{
				dialogsWindow = new DialogsWindow("information", (string)FindResource("Audio_information9") + " " + (dataGridAudio.Items.Count + 1).ToString() + " " + (string)FindResource("Audio_information10"));
				dialogsWindow.ShowDialog();
			}
			using (connectionSQLiteAudio = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAudio"].ConnectionString))
			{
				connectionSQLiteAudio.Open();
				// Adds a blank-message placeholder as record Count + 1, read from the audio folder
				// under the current directory, and copies it to the data folder like any other
				// file.
				StoredProcedures.Audio.AddRecord(projectName, (dataGridAudio.Items.Count + 1), "mensaje en blanco.mp3", Directory.GetCurrentDirectory() + @"\audio\mensaje en blanco.mp3", connectionSQLiteAudio).ExecuteNonQuery();
			}
			try
			{
				System.IO.File.Copy(Directory.GetCurrentDirectory() + "\\audio\\mensaje en blanco.mp3", @"C:\GMProgrammer\mensaje en blanco.mp3", true);
			}
			catch { }
			UpdateDataGridAudio();
			buttonEditFile.IsEnabled = false;
			buttonRemoveFile.IsEnabled = false;
		}

		// Sending data
		private void backgroundWorkerSendData_DoWork(object sender, DoWorkEventArgs e)
		{
			// For each record, all drives are scanned, skipping drives that are not ready and C:\.
			// On a drive labelled "GMP", the root files are deleted once, and then the record is
			// copied as a five-digit name: i = 12 becomes "00012.mp3". If no GMP drive is found,
			// result stays false.
			result = false;
			using (connectionSQLiteAudio = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAudio"].ConnectionString))
			{
				connectionSQLiteAudio.Open();
				using (var data = StoredProcedures.Audio.GetProjectData(projectName, connectionSQLiteAudio).ExecuteReader())
				{
					ushort i = 1;
					bool driveCleared = false;
					fatalError = false;
					while(data.Read())
					{
						// Drives are listed again for every record.
						DriveInfo[] drives = DriveInfo.GetDrives();
						foreach(DriveInfo drive in drives)
						{
							if(!drive.IsReady||drive.RootDirectory.ToString() == @"C:\")
							{
								continue;
							}
							if(drive.VolumeLabel == "GMP")
							{
								// Only files at the drive root are listed; subfolders are left
								// alone.
								string[] filesEnPendrive = Directory.GetFiles(drive.RootDirectory.ToString());
								// The driveCleared flag makes the root files get deleted once per run,
								// before the first copy. If it were cleared again, files already
								// copied in this run would be deleted.
								if(!driveCleared)
								{
									try
									{
										foreach(string s in filesEnPendrive)
										{
											System.IO.File.Delete(s);
										}
										driveCleared = true;
									}
									catch
									{
										// DoWork runs off the UI thread, so the dialog is shown through the Dispatcher.
										Dispatcher.Invoke(() => {
										dialogsWindow = new DialogsWindow("error", (string)FindResource("Audio_error10") + "\n" + (string)FindResource("Audio_error11"));
										dialogsWindow.ShowDialog();
										});
										fatalError = true;
										// fatalError tells the completion handler that the error
										// dialog was already shown from here.
										backgroundWorkerSendData.CancelAsync();
										return;
									}
								}
								string file = Convert.ToString(i);
								file = file.PadLeft(5, '0');
								file = file + ".mp3";
								try
								{
									// RootDirectory converts to the root path, such as "E:\", so
									// the file lands at the drive root.
									System.IO.File.Copy(data.GetString(3), drive.RootDirectory + file, true);
								}
								catch
								{
									Dispatcher.Invoke(() => {
									dialogsWindow = new DialogsWindow("error", (string)FindResource("Audio_error10") + "\n" + (string)FindResource("Audio_error11"));
									dialogsWindow.ShowDialog();
									});
									fatalError = true;
									backgroundWorkerSendData.CancelAsync();
									return;
								}
								i++;
								// ReportProgress passes the counter to ProgressChanged on the UI
								// thread.
								backgroundWorkerSendData.ReportProgress(i);
								// Failures return before this point, so result becomes true once
								// any copy succeeds.
								if (fatalError)
								{
									result = false;
								}
								else
								{
									result = true;
								}
							}
						}
					}
				}
			}           
		}

		private void backgroundWorkerSendData_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// ProgressPercentage carries the file counter set by DoWork.
			progressBarSendData.Value = e.ProgressPercentage;
		}

		private void backgroundWorkerSendData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// After a fatal error, only the progress bar is reset. Otherwise result tells success
			// from no copy made, such as when no GMP drive was found.
			if(fatalError)
			{
				result = false;
			}
			if (!fatalError)
			{
				if (result)
				{
					dialogsWindow = new DialogsWindow("OK", (string)FindResource("Audio_OK2"));
					dialogsWindow.ShowDialog();
					progressBarSendData.Value = 0;
				}
				else
				{
					dialogsWindow = new DialogsWindow("error", (string)FindResource("Audio_error8") + "\n" + (string)FindResource("Audio_error9"));
					dialogsWindow.ShowDialog();
					progressBarSendData.Value = 0;
				}
			}
			progressBarSendData.Value = 0;
		}

		#endregion

		#region IDISPOSABLE IMPLEMENTATION

		/// <summary>
		/// disposedValue makes repeated calls do nothing; with disposing false, nothing is
		/// released.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!disposedValue)
			{
				if(disposing)
				{
					backgroundWorkerSendData?.Dispose();
					audioRecorderWindow?.Dispose();
				}
				disposedValue = true;
			}
		}

		public void Dispose()
		{
			// Disposes the worker and recorder window through the shared Dispose(bool) path.
			Dispose(true);
		}

		#endregion
	}
}
