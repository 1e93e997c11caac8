using System;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using NordaTo.Quadaren.MasterSwitch.Databases;
using NordaTo.Quadaren.MasterSwitch.Dialogs;

namespace NordaTo.Quadaren.MasterSwitch.Subprogram
{
    public partial class UCDeviceDIGI_1617_T : UserControl
    {
        #region Buttons

        /// <summary>
        /// Stores the order the controls describe, unless another order has the same hour and
        /// minute. The DIGI-1617-T uses no domo, round, preset, temperature or numeric message, so
        /// those fields get the empty values the device sends back ("00", "000", "000",
        /// "0+000+000", "00000") and the saved record keeps its 86 characters.
        /// </summary>
        private void buttonInsert_Click(object sender, RoutedEventArgs e)
        {
            // An order needs its action, hour and minute; without them nothing is inserted. The
            // seconds are the pulse time, so any other order stores "00".
            if ((on == "0" && off == "0" && pulse == "0") || comboBoxHour.Text == string.Empty || comboBoxMinute.Text == string.Empty)
                return;
            string second = pulse == "1" && comboBoxSecond.Text != string.Empty ? comboBoxSecond.Text : "00";
            string[] order = { on, off, pulse, comboBoxHour.Text, comboBoxMinute.Text, second, monday, tuesday, wednesday, thursday, friday, saturday, sunday,
                v1, v2, v3, v4, v5, v6, v7, v8, v9, v10, v11, v12, v13, v14, v15, v16, "00", "000", "000", "0", "+000", "+000",
                z1, z2, z3, z4, z5, z6, z7, z8, z9, z10, z11, z12, z13, z14, z15, z16,
                m1, m2, m3, m4, m5, m6, m7, m8, m9, m10, m11, m12, m13, m14, m15, m16, "00000" };
            using (connectionSQLiteSubprogramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringSubprogramsData"].ConnectionString))
            {
                connectionSQLiteSubprogramsData.Open();
                // Only one order per hour and minute.
                if (Convert.ToUInt16(StoredProcedures.SubprogramsData.CheckCoincidence(order[3], order[4], connectionSQLiteSubprogramsData).ExecuteScalar()) > 0)
                    return;
                InsertOrder(order, connectionSQLiteSubprogramsData).ExecuteNonQuery();
            }
            UpdateDataGridSubprogramData();
        }

        /// <summary>
        /// Removes the selected order. ShowIcons wrote "■" and "×" into the rows, so they are
        /// turned back into the stored "1" and "0" first.
        /// </summary>
        private void buttonRemove_Click(object sender, RoutedEventArgs e)
        {
            DataRowView row = dataGridSubprogramData.SelectedItem as DataRowView;
            if (row == null)
                return;
            string[] order = new string[61];
            for (int i = 0; i < order.Length; i++)
            {
                order[i] = Convert.ToString(row.Row.ItemArray[i]);
                if (order[i] == "■") order[i] = "1";
                else if (order[i] == "×") order[i] = "0";
            }
            using (connectionSQLiteSubprogramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringSubprogramsData"].ConnectionString))
            {
                connectionSQLiteSubprogramsData.Open();
                StoredProcedures.SubprogramsData.RemoveOrderFromDIGI_1617T(order[0], order[1], order[2], order[3], order[4], order[5], order[6], order[7], order[8], order[9], order[10], order[11], order[12], order[13], order[14],
                    order[15], order[16], order[17], order[18], order[19], order[20], order[21], order[22], order[23], order[24], order[25], order[26], order[27], order[28], order[29], order[30], order[31], order[32], order[33], order[34], order[35], order[36],
                    order[37], order[38], order[39], order[40], order[41], order[42], order[43], order[44], order[45], order[46], order[47], order[48], order[49], order[50], order[51], order[52], order[53], order[54], order[55], order[56], order[57], order[58],
                    order[59], order[60], connectionSQLiteSubprogramsData).ExecuteNonQuery();
            }
            ResetControls();
            buttonNewEvent.Visibility = Visibility.Collapsed;
            buttonRemove.IsEnabled = false;
            UpdateDataGridSubprogramData();
        }

        private void buttonNewEvent_Click(object sender, RoutedEventArgs e)
        {
            ResetControls();
            buttonNewEvent.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Writes every stored order as one 86-character record: its 68 columns in the order of
        /// InsertOrder, the layout RecoverFileData and UCSendProgramming read.
        /// </summary>
        private void buttonSave_Click(object sender, RoutedEventArgs e)
        {
            StringBuilder fileString = new StringBuilder();
            using (connectionSQLiteSubprogramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringSubprogramsData"].ConnectionString))
            {
                connectionSQLiteSubprogramsData.Open();
                using (SQLiteDataReader reader = StoredProcedures.SubprogramsData.GetOrders(connectionSQLiteSubprogramsData).ExecuteReader())
                    while (reader.Read())
                        for (int i = 0; i < 68; i++)
                            fileString.Append(reader.GetString(i));
            }
            SaveFileDialog saveFileDialog = new SaveFileDialog()
            {
                InitialDirectory = "C:\\MasterSwitch",
                DefaultExt = ".mss",
                Filter = (string)FindResource("MasterSwitch_fileDialog1")
            };
            saveFileDialog.ShowDialog();
            if (saveFileDialog.FileName == string.Empty)
                return;
            fileOperations.WriteSubprogramFile(saveFileDialog.FileName, fileString.ToString());
            // Export names its PDF after the file last saved or opened.
            SubprogramFilePath = saveFileDialog.FileName;
        }

        private void buttonExport_Click(object sender, RoutedEventArgs e)
        {
            // Without a saved or opened file the export goes to a fixed default path.
            if (SubprogramFilePath != null)
                fileOperations.FileSavedPath = SubprogramFilePath;
            else
                fileOperations.FileSavedPath = "C:\\MasterSwitch\\sin nombre.mss";
            try
            {
                fileOperations.ExportSubprogram();
            }
            catch (Exception exception)
            {
                dialogsWindow = new DialogsWindow("error", exception.Message);
                dialogsWindow.ShowDialog();
            }
        }

        #endregion
    }
}
