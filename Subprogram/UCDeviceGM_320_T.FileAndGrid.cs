/*
 * Reads the subprogram text held in RecoveredSubprogramFileContent, cuts it into 86-character
 * records and inserts each one as an order row in the SQLite subprograms database, then reloads
 * the order grid from that database. RecoverFileData hands off to UpdateDataGridSubprogramData on
 * both success and failure, so the grid always shows whatever rows the database holds afterwards.
 * The refresh also sets the shared topEvents flag and the enabled state of buttonInsert from the
 * stored order count, then calls RewritePreasignedHeaders. Both methods reassign the shared
 * connectionSQLiteSubprogramsData field to a fresh connection and dispose it before returning.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

// Su custom library "Databases"
using NordaTo.Quadaren.MasterSwitch.Dialogs;         // integra en si mismo varias ventanas emergentes de notificacion
using NordaTo.Quadaren.MasterSwitch.Databases;       // Para utilizar la base de datos SQLite.

namespace NordaTo.Quadaren.MasterSwitch.Subprogram
{
    /// <summary>
    /// Lógica de interacción para UCDeviceGM_320_T.xaml
    /// </summary>
    public partial class UCDeviceGM_320_T : UserControl
    {
        // Recupera la informacion desde el archivo abierto, y la guarda en la base de datos
        void RecoverFileData()
        {
            // Any exception in the loop, such as a missing connection string, a database error or
            // a record cut short, abandons the remaining records and goes to the error dialog.
            // Rows inserted before the failure stay in the database, because each insert is
            // committed on its own connection.
            try 
            {
                // Each pass reads the record starting at offset i, for example 0, 86, 172. An
                // empty string runs no passes and still reaches the success dialog. If the length
                // is not a multiple of 86, Substring on the last partial record throws
                // ArgumentOutOfRangeException, and that record is not inserted.
                for (uint i = 0; i < RecoveredSubprogramFileContent.Length; i += 86) //El incremento de 86 es la longitud de cada renlgón.
                {
                    // A new connection is opened and disposed for every record, so no transaction
                    // spans the whole file.
                    connectionSQLiteSubprogramsData = new SQLiteConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionStringSubprogramsData"].ConnectionString);
                    // Because the using statement wraps the field, the field still refers to the
                    // disposed connection once the block ends.
                    using (connectionSQLiteSubprogramsData)   // Nos lleva de manera implícita a llamar al método connection.Dispose()
                    {
                        connectionSQLiteSubprogramsData.Open();
                        // Each argument is a fixed-width slice at a fixed offset within the
                        // record; the widths sum to 86, ending with the 5-character slice at
                        // offsets 81 to 85. For the second record (i = 86), the 3-character slice
                        // passed as percentVoltage is read from characters 120 to 122. The
                        // argument order must match InsertOrder's parameter order, because every
                        // value is passed as a plain string.
                        StoredProcedures.SubprogramsData.InsertOrder(
                            RecoveredSubprogramFileContent.Substring((int)i, 1),   // typeOrder
                            RecoveredSubprogramFileContent.Substring(1 + (int)i, 1),   // activeSubOrders
                            RecoveredSubprogramFileContent.Substring(2 + (int)i, 1),   // totalExecutions
                            RecoveredSubprogramFileContent.Substring(3 + (int)i, 2),   // secondLeft
                            RecoveredSubprogramFileContent.Substring(5 + (int)i, 2),   // minuteLeft
                            RecoveredSubprogramFileContent.Substring(7 + (int)i, 2),   // hourLeft
                            RecoveredSubprogramFileContent.Substring(9 + (int)i, 1),   // dayWeekLeft
                            RecoveredSubprogramFileContent.Substring(10 + (int)i, 1),   // dayMonthLeft
                            RecoveredSubprogramFileContent.Substring(11 + (int)i, 1),   // OutputRelay1
                            RecoveredSubprogramFileContent.Substring(12 + (int)i, 1),   // OutputRelay2
                            RecoveredSubprogramFileContent.Substring(13 + (int)i, 1),   // OutputRelay3
                            RecoveredSubprogramFileContent.Substring(14 + (int)i, 1),   // OutputRelay4
                            RecoveredSubprogramFileContent.Substring(15 + (int)i, 1),   // OutputRelay5
                            RecoveredSubprogramFileContent.Substring(16 + (int)i, 1),   // OutputRelay6
                            RecoveredSubprogramFileContent.Substring(17 + (int)i, 1),   // OutputRelay7
                            RecoveredSubprogramFileContent.Substring(18 + (int)i, 1),   // OutputRelay8
                            RecoveredSubprogramFileContent.Substring(19 + (int)i, 1),   // OutputRelay9
                            RecoveredSubprogramFileContent.Substring(20 + (int)i, 1),   // OutputRelay10
                            RecoveredSubprogramFileContent.Substring(21 + (int)i, 1),   // OutputRelay11
                            RecoveredSubprogramFileContent.Substring(22 + (int)i, 1),   // OutputRelay12
                            RecoveredSubprogramFileContent.Substring(23 + (int)i, 1),   // OutputRelay13
                            RecoveredSubprogramFileContent.Substring(24 + (int)i, 1),   // OutputRelay14
                            RecoveredSubprogramFileContent.Substring(25 + (int)i, 1),   // OutputRelay15
                            RecoveredSubprogramFileContent.Substring(26 + (int)i, 1),   // OutputRelay16
                            RecoveredSubprogramFileContent.Substring(27 + (int)i, 1),   // OutputRelay17
                            RecoveredSubprogramFileContent.Substring(28 + (int)i, 1),   // OutputRelay18
                            RecoveredSubprogramFileContent.Substring(29 + (int)i, 1),   // OutputRelay19
                            RecoveredSubprogramFileContent.Substring(30 + (int)i, 1),   // OutputRelay20
                            RecoveredSubprogramFileContent.Substring(31 + (int)i, 1),   // OutputRelay21
                            RecoveredSubprogramFileContent.Substring(32 + (int)i, 2),   // minuteRepeat
                            RecoveredSubprogramFileContent.Substring(34 + (int)i, 3),   // percentVoltage
                            RecoveredSubprogramFileContent.Substring(37 + (int)i, 3),   // percentCurrent
                            RecoveredSubprogramFileContent.Substring(40 + (int)i, 1),   // verificateV2
                            RecoveredSubprogramFileContent.Substring(41 + (int)i, 4),   // voltageTest
                            RecoveredSubprogramFileContent.Substring(45 + (int)i, 4),   // currentTest
                            RecoveredSubprogramFileContent.Substring(49 + (int)i, 1),   // InputRelay1
                            RecoveredSubprogramFileContent.Substring(50 + (int)i, 1),   // InputRelay2
                            RecoveredSubprogramFileContent.Substring(51 + (int)i, 1),   // InputRelay3
                            RecoveredSubprogramFileContent.Substring(52 + (int)i, 1),   // InputRelay4
                            RecoveredSubprogramFileContent.Substring(53 + (int)i, 1),   // InputRelay5
                            RecoveredSubprogramFileContent.Substring(54 + (int)i, 1),   // InputRelay6
                            RecoveredSubprogramFileContent.Substring(55 + (int)i, 1),   // InputRelay7
                            RecoveredSubprogramFileContent.Substring(56 + (int)i, 1),   // InputRelay8
                            RecoveredSubprogramFileContent.Substring(57 + (int)i, 1),   // InputRelay9
                            RecoveredSubprogramFileContent.Substring(58 + (int)i, 1),   // InputRelay10
                            RecoveredSubprogramFileContent.Substring(59 + (int)i, 1),   // InputRelay11
                            RecoveredSubprogramFileContent.Substring(60 + (int)i, 1),   // InputRelay12
                            RecoveredSubprogramFileContent.Substring(61 + (int)i, 1),   // InputRelay13
                            RecoveredSubprogramFileContent.Substring(62 + (int)i, 1),   // InputRelay14
                            RecoveredSubprogramFileContent.Substring(63 + (int)i, 1),   // InputRelay15
                            RecoveredSubprogramFileContent.Substring(64 + (int)i, 1),   // InputRelay16
                            RecoveredSubprogramFileContent.Substring(65 + (int)i, 1),   // InputRelay17
                            RecoveredSubprogramFileContent.Substring(66 + (int)i, 1),   // InputRelay18
                            RecoveredSubprogramFileContent.Substring(67 + (int)i, 1),   // InputRelay19
                            RecoveredSubprogramFileContent.Substring(68 + (int)i, 1),   // InputRelay20
                            RecoveredSubprogramFileContent.Substring(69 + (int)i, 1),   // InputRelay21
                            RecoveredSubprogramFileContent.Substring(70 + (int)i, 1),   // InputRelay22
                            RecoveredSubprogramFileContent.Substring(71 + (int)i, 1),   // InputRelay23
                            RecoveredSubprogramFileContent.Substring(72 + (int)i, 1),   // InputRelay24
                            RecoveredSubprogramFileContent.Substring(73 + (int)i, 1),   // InputRelay25
                            RecoveredSubprogramFileContent.Substring(74 + (int)i, 1),   // InputRelay26
                            RecoveredSubprogramFileContent.Substring(75 + (int)i, 1),   // InputRelay27
                            RecoveredSubprogramFileContent.Substring(76 + (int)i, 1),   // InputRelay28
                            RecoveredSubprogramFileContent.Substring(77 + (int)i, 1),   // InputRelay29
                            RecoveredSubprogramFileContent.Substring(78 + (int)i, 1),   // InputRelay30
                            RecoveredSubprogramFileContent.Substring(79 + (int)i, 1),   // InputRelay31
                            RecoveredSubprogramFileContent.Substring(80 + (int)i, 1),   // InputRelay32
                            RecoveredSubprogramFileContent.Substring(81 + (int)i, 5),
                            connectionSQLiteSubprogramsData
                        ).ExecuteNonQuery();
                    }
                }
                // Reached only when every record has been inserted. This dialog is placed at
                // screen coordinates 300,300.
                dialogsWindow = new DialogsWindow("information", (string)FindResource("Subprogram_information11") + "\n" + (string)FindResource("Subprogram_information12"));
                dialogsWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                dialogsWindow.Left = 300;
                dialogsWindow.Top = 300;
                dialogsWindow.ShowDialog();
            }
            catch
            {
                // The error dialog is modal, so EventCloseGeneralUserControl is raised only after
                // the user closes it.
                dialogsWindow = new DialogsWindow("error", (string)FindResource("Subprogram_error11") + "\n" + (string)FindResource("Subprogram_error12"));
                dialogsWindow.ShowDialog();
                EventCloseGeneralUserControl.Invoke();

            }
            // Runs after both the success and the error paths, so the grid reflects whatever rows
            // were committed.
            UpdateDataGridSubprogramData();
        }

        /// <summary>
        /// Rebinds the order grid from the database and recomputes topEvents and the state of
        /// buttonInsert from the stored order count.
        /// </summary>
        void UpdateDataGridSubprogramData()
        {
            connectionSQLiteSubprogramsData = new SQLiteConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionStringSubprogramsData"].ConnectionString);
            using (connectionSQLiteSubprogramsData)   // Nos lleva de manera implícita a llamar al método connection.Dispose()
            {
                connectionSQLiteSubprogramsData.Open();
                // The command from GetOrdersByGM_320T runs on the connection opened just above;
                // the adapter uses it only to read.
                SQLiteDataAdapter adapter = new SQLiteDataAdapter(StoredProcedures.SubprogramsData.GetOrdersByGM_320T(connectionSQLiteSubprogramsData));
                DataSet set = new DataSet();
                // The grid receives the whole DataSet as its DataContext, so it reaches the rows
                // through the table name linkDataOrders.
                adapter.Fill(set, "linkDataOrders");
                dataGridSubprogramData.DataContext = set;
                //--------------------------------------------------------------------- TOP ORDERS -----------------------------------------------------------------------------------
                if (Convert.ToUInt16(StoredProcedures.SubprogramsData.GetNumberOrders(connectionSQLiteSubprogramsData).ExecuteScalar()) == 1440)
                {
                    // The branch is taken only when the count returned by GetNumberOrders is
                    // exactly 1440; any other count, larger or smaller, goes to the else branch. A
                    // scalar too large for UInt16 makes Convert throw, and nothing in this method
                    // catches it.
                    topEvents = true;     // habilitado el levantamiento del pulso de inicializado a 1 seg.
                    // The else branch resets only topEvents, so once buttonInsert is disabled
                    // here, this method never re-enables it.
                    buttonInsert.IsEnabled = false;
                    dialogsWindow = new DialogsWindow("warning", (string)FindResource("Subprogram_warning11") + "\n" + (string)FindResource("Subprogram_warning12"));
                    dialogsWindow.ShowDialog();
                }
                else
                    topEvents = false;

            }
            // Runs after the connection has been disposed and the grid has been rebound, so it
            // sees the freshly loaded data.
            RewritePreasignedHeaders();
        }

    }
}
