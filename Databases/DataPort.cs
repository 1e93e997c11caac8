namespace NordaTo.Quadaren.MasterSwitch.Databases
{
    using System.Data.SQLite;

    public static partial class StoredProcedures
    {
        /// <summary>
        /// Clase que almacena las consultas realizadas a las bases de datos relacionadas con el puerto de datos.
        /// </summary>
        public static class DataPort
        {
            /// <summary>
            /// Función que devuelve los registros de la tabla denominada "annualProgramFrame".
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Los registros de la tabla denominada "annualProgramFrame".</returns>
            public static SQLiteCommand GetAnnualProgramFrames(SQLiteConnection connectionSQLite)
            {
                // No ORDER BY is given, so frames come back in storage order as SQLite chooses.
                SQLiteCommand getAnnualProgramFrames = new SQLiteCommand("SELECT * FROM annualProgramFrame", connectionSQLite);
                return getAnnualProgramFrames;
            }

            /// <summary>
            /// Función que devuelve los registros de la tabla denominada "device".
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Los registros de la tabla denominada "device".</returns>
            public static SQLiteCommand GetDevice(SQLiteConnection connectionSQLite)
            {
                // This returns every stored device row. Callers expecting a single device must
                // decide which row to use.
                SQLiteCommand getDevice = new SQLiteCommand("SELECT * FROM device", connectionSQLite);
                return getDevice;
            }

            /// <summary>
            /// Función que devuelve el número de registros asociados al código de subprograma pasado como parámetro de la tabla denominada "returnedAnnualFrame"
            /// </summary>
            /// <param name="subprogramCode">Código de subprograma</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>El número de registros asociados al código de subprograma.</returns>
            public static SQLiteCommand GetNumberSubprogramsByCode(string subprogramCode, SQLiteConnection connectionSQLite)
            {
                // The code is bound as a string, so the comparison is exact text: "5" and "05" do
                // not match each other.
                SQLiteCommand getSubprogramsByCode = new SQLiteCommand("SELECT COUNT (*) FROM returnedAnnualFrame WHERE subprogram=@subprogramCode", connectionSQLite);
                getSubprogramsByCode.Parameters.AddWithValue("@subprogramCode", subprogramCode);
                return getSubprogramsByCode;
            }

            /// <summary>
            /// Función que devuelve los registros de la tabla denominada "subprogramFrame".
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Los registros de la tabla denominada "subprogramFrame".</returns>
            public static SQLiteCommand GetSubprogramFrames(SQLiteConnection connectionSQLite)
            {
                SQLiteCommand getSubprogramFrames = new SQLiteCommand("SELECT * FROM subprogramFrame", connectionSQLite);
                return getSubprogramFrames;
            }

            /// <summary>
            /// Función que devuelve los registros de la tabla denominada "returnedAnnualFrame" asociados al código de subprograma pasado como parámetro.
            /// </summary>
            /// <param name="subprogramCode">Código de subprograma.</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Los registros asociados al código de subprograma.</returns>
            public static SQLiteCommand GetSubprogramsByCode(string subprogramCode, SQLiteConnection connectionSQLite)
            {
                // Returns every day/month row assigned to this subprogram code, in no guaranteed
                // order.
                SQLiteCommand getSubprogramsByCode = new SQLiteCommand("SELECT * FROM returnedAnnualFrame WHERE subprogram=@subprogramCode", connectionSQLite);
                getSubprogramsByCode.Parameters.AddWithValue("@subprogramCode", subprogramCode);
                return getSubprogramsByCode;
            }

            /// <summary>
            /// Función que introduce un nuevo registro en la tabla denominada "annualProgramFrame".
            /// </summary>
            /// <param name="headboard">Cabecera de la trama.</param>
            /// <param name="deviceType">Tipo de dispositivo.</param>
            /// <param name="deviceIdentificator">Identificador de dispositivo.</param>
            /// <param name="orderNumber">Número de orden inicial a modificar (Normalmente es el "0").</param>
            /// <param name="subprogram">Subprograma a cambiar.</param>
            /// <param name="day1">Subprograma en el primer día de la luna en cuestión.</param>
            /// <param name="day2">Subprograma en el segundo día de la luna en cuestión.</param>
            /// <param name="day3">Subprograma en el tercer día de la luna en cuestión.</param>
            /// <param name="day4">Subprograma en el cuarto día de la luna en cuestión.</param>
            /// <param name="day5">Subprograma en el quinto día de la luna en cuestión.</param>
            /// <param name="day6">Subprograma en el sexto día de la luna en cuestión.</param>
            /// <param name="day7">Subprograma en el séptimo día de la luna en cuestión.</param>
            /// <param name="day8">Subprograma en el octavo día de la luna en cuestión.</param>
            /// <param name="day9">Subprograma en el noveno día de la luna en cuestión.</param>
            /// <param name="day10">Subprograma en el décimo día de la luna en cuestión.</param>
            /// <param name="day11">Subprograma en el día undécimo de la luna en cuestión.</param>
            /// <param name="day12">Subprograma en el día duodécimo de la luna en cuestión.</param>
            /// <param name="day13">Subprograma en el día decimotercero de la luna en cuestión.</param>
            /// <param name="day14">Subprograma en el día decimocuarto de la luna en cuestión.</param>
            /// <param name="day15">Subprograma en el día decimoquinto de la luna en cuestión.</param>
            /// <param name="day16">Subprograma en el día decimosexto de la luna en cuestión.</param>
            /// <param name="day17">Subprograma en el día decimoséptimo de la luna en cuestión.</param>
            /// <param name="day18">Subprograma en el día decimoctavo de la luna en cuestión.</param>
            /// <param name="day19">Subprograma en el día decimonoveno de la luna en cuestión.</param>
            /// <param name="day20">Subprograma en el día vigésimo de la luna en cuestión.</param>
            /// <param name="checksum">Comprobación del CRC de la trama.</param>
            /// <param name="endFrame">Identificador del final de la trama.</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Un nuevo registro en la tabla denominada "annualProgramFrame".</returns>
            public static SQLiteCommand InsertAnnualProgramFrame(int headboard, int deviceType, int deviceIdentificator, int orderNumber, int subprogram, 
                int day1, int day2, int day3, int day4, int day5, int day6, int day7, int day8, int day9, int day10,
                int day11, int day12, int day13, int day14, int day15, int day16, int day17, int day18, int day19, int day20,
                int checksum, int endFrame, SQLiteConnection connectionSQLite)
            {
                // The table holds 27 values: 5 header fields, 20 day slots (day1..day20) and 2
                // trailer fields. The column list and the VALUES list must stay in the same order.
                SQLiteCommand insertAnnualProgramFrame = new SQLiteCommand("INSERT INTO annualProgramFrame (" +
                    "headboard, deviceType, deviceIdentificator, orderNumber, subprogram, " +
                    "day1, day2, day3, day4, day5, day6, day7, day8, day9, day10, " +
                    "day11, day12, day13, day14, day15, day16, day17, day18, day19, day20, " +
                    "checksum, endFrame) " +
                    "VALUES (@headboard, @deviceType, @deviceIdentificator, @orderNumber, @subprogram, " +
                    "@day1, @day2, @day3, @day4, @day5, @day6, @day7, @day8, @day9, @day10, " +
                    "@day11, @day12, @day13, @day14, @day15, @day16, @day17, @day18, @day19, @day20, " +
                    "@checksum, @endFrame)", connectionSQLite);
                // Every value is an int, so each column is stored as an integer whatever type the
                // column declares.
                insertAnnualProgramFrame.Parameters.AddWithValue("@headboard", headboard);
                insertAnnualProgramFrame.Parameters.AddWithValue("@deviceType", deviceType);
                insertAnnualProgramFrame.Parameters.AddWithValue("@deviceIdentificator", deviceIdentificator);
                insertAnnualProgramFrame.Parameters.AddWithValue("@orderNumber", orderNumber);
                insertAnnualProgramFrame.Parameters.AddWithValue("@subprogram", subprogram);
                insertAnnualProgramFrame.Parameters.AddWithValue("@day1", day1);
                insertAnnualProgramFrame.Parameters.AddWithValue("@day2", day2);
                insertAnnualProgramFrame.Parameters.AddWithValue("@day3", day3);
                insertAnnualProgramFrame.Parameters.AddWithValue("@day4", day4);
                insertAnnualProgramFrame.Parameters.AddWithValue("@day5", day5);
                insertAnnualProgramFrame.Parameters.AddWithValue("@day6", day6);
                insertAnnualProgramFrame.Parameters.AddWithValue("@day7", day7);
                insertAnnualProgramFrame.Parameters.AddWithValue("@day8", day8);
                insertAnnualProgramFrame.Parameters.AddWithValue("@day9", day9);
                insertAnnualProgramFrame.Parameters.AddWithValue("@day10", day10);
                insertAnnualProgramFrame.Parameters.AddWithValue("@day11", day11);
                insertAnnualProgramFrame.Parameters.AddWithValue("@day12", day12);
                insertAnnualProgramFrame.Parameters.AddWithValue("@day13", day13);
                insertAnnualProgramFrame.Parameters.AddWithValue("@day14", day14);
                insertAnnualProgramFrame.Parameters.AddWithValue("@day15", day15);
                insertAnnualProgramFrame.Parameters.AddWithValue("@day16", day16);
                insertAnnualProgramFrame.Parameters.AddWithValue("@day17", day17);
                insertAnnualProgramFrame.Parameters.AddWithValue("@day18", day18);
                insertAnnualProgramFrame.Parameters.AddWithValue("@day19", day19);
                insertAnnualProgramFrame.Parameters.AddWithValue("@day20", day20);
                insertAnnualProgramFrame.Parameters.AddWithValue("@checksum", checksum);
                insertAnnualProgramFrame.Parameters.AddWithValue("@endFrame", endFrame);
                return insertAnnualProgramFrame;
            }

            /// <summary>
            /// Función que introduce un nuevo registro en la tabla denominada "device".
            /// </summary>
            /// <param name="deviceType">Tipo de dispositivo.</param>
            /// <param name="deviceIdentificator">Identificador de dispositivo.</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Un nuevo registro en la tabla denominada "device".</returns>
            public static SQLiteCommand InsertDevice(string deviceType, string deviceIdentificator, SQLiteConnection connectionSQLite)
            {
                // Type and identifier are bound here as strings, while the frame tables store the
                // same fields as ints.
                SQLiteCommand insertDevice = new SQLiteCommand("INSERT INTO device (deviceType, deviceIdentificator) VALUES (@deviceType, @deviceIdentificator)", connectionSQLite);
                insertDevice.Parameters.AddWithValue("@deviceType", deviceType);
                insertDevice.Parameters.AddWithValue("@deviceIdentificator", deviceIdentificator);
                return insertDevice;
            }

            /// <summary>
            /// Función que introduce un nuevo registro en la tabla denominada "returnedAnnualFrame".
            /// </summary>
            /// <param name="day">Fecha en el formato DD</param>
            /// <param name="month">Fecha en el formato MM</param>
            /// <param name="subprogram">Código del subprograma.</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Un nuevo registro en la tabla denominada "returnedAnnualFrame".</returns>
            public static SQLiteCommand InsertSubprogram(string day, string month, string subprogram, SQLiteConnection connectionSQLite)
            {
                // Day and month are kept as separate strings with no year. The same day/month may
                // be inserted more than once, since nothing here checks for duplicates.
                SQLiteCommand insertSubprogram = new SQLiteCommand("INSERT INTO returnedAnnualFrame (day, month, subprogram) VALUES (@day, @month, @subprogram)", connectionSQLite);
                insertSubprogram.Parameters.AddWithValue("@day", day);
                insertSubprogram.Parameters.AddWithValue("@month", month);
                insertSubprogram.Parameters.AddWithValue("@subprogram", subprogram);
                return insertSubprogram;
            }
            
            /// <summary>
            /// Función que introduce un nuevo registro en la tabla denominada "subprogramFrame".
            /// </summary>
            /// <param name="headboard">Cabecera de la trama.</param>
            /// <param name="deviceType">Tipo de dispositivo.</param>
            /// <param name="deviceIdentificator">Identificador de dispositivo.</param>
            /// <param name="orderNumber">Número de orden inicial a modificar (Normalmente es el "0").</param>
            /// <param name="subprogram">Subprograma a cambiar.</param>
            /// <param name="maneuver">Número de maniobra a definir.</param>
            /// <param name="pulseTime">Tiempo de pulso a definir.</param>
            /// <param name="week">Días de la semana seleccionados en formato escalar, siendo "0" que ninguno de los días está seleccionado.</param>
            /// <param name="hour">Hora en formato de 24 horas en formato hexadecimal.</param>
            /// <param name="minute">Minutos en formato de 60 minutos en formato hexadecimal.</param>
            /// <param name="relayH">. Palabra de 8 bits - 0 OFF, 1 ON. MSB - first relay to the left in the group</param>
            /// <param name="relayL">. Palabra de 8 bits - 0 OFF, 1 ON. MSB - first relay to the left in the group</param>
            /// <param name="messageH">. Hexadecimal</param>
            /// <param name="messageL">. Hexadecimal</param>
            /// <param name="zoneH">. Palabra de 8 bits - 0 OFF, 1 ON . MSB - first relay from the left in the group</param>
            /// <param name="zoneL">. Palabra de 8 bits - 0 OFF, 1 ON . MSB - first relay from the left in the group</param>
            /// <param name="round">. Tiempo (Nunca es inferior a 15 minutos) x 100</param>
            /// <param name="preset">. Hexadecimal</param>
            /// <param name="domoIdentificator">. Identificador del domo (De "0" a "13" hexadecimal).</param>
            /// <param name="temperatureA">. Rango de temperaturas de 0 a 255°C.</param>
            /// <param name="temperatureB">. Rango de temperaturas de 0 a 255°C.</param>
            /// <param name="reserve1">Reservado (Ver protocolo GC 5455 F - R2).</param>
            /// <param name="reserve2">Reservado (Ver protocolo GC 5455 F - R2).</param>
            /// <param name="reserve3">Reservado (Ver protocolo GC 5455 F - R2).</param>
            /// <param name="reserve4">Reservado (Ver protocolo GC 5455 F - R2).</param>
            /// <param name="checksum">Comprobación del CRC de la trama.</param>
            /// <param name="endFrame">Identificador del final de la trama.</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Un nuevo registro en la tabla denominada "subprogramFrame".</returns>
            public static SQLiteCommand InsertSubprogramFrame(int headboard, int deviceType, int deviceIdentificator, int orderNumber, int subprogram, int maneuver, int pulseTime, int week, int hour, int minute, int relayH,
                int relayL, int messageH, int messageL, int zoneH, int zoneL, int round, int preset, int domoIdentificator, int temperatureA, int temperatureB, int reserve1, int reserve2, int reserve3, int reserve4,
                int checksum, int endFrame, SQLiteConnection connectionSQLite)
            {
                // The column list and the VALUES list each have 27 entries in the same order;
                // adding a field means editing both lists and adding one more parameter. The tab
                // at the start of the second string keeps whitespace between the closing
                // parenthesis and VALUES once the two strings are joined.
                SQLiteCommand insertSubprogramFrame = new SQLiteCommand("INSERT INTO subprogramFrame (headboard, deviceType, deviceIdentificator, orderNumber, subprogram, maneuver, pulseTime, week, hour, minute, relayH, relayL, messageH, messageL, zoneH, zoneL, round, preset, domoIdentificator, temperatureA, temperatureB, reserve1, reserve2, reserve3, reserve4, checksum, endFrame)" + 
                    "\tVALUES (@headboard, @deviceType, @deviceIdentificator, @orderNumber, @subprogram, @maneuver, @pulseTime, @week, @hour, @minute, @relayH, @relayL, @messageH, @messageL, @zoneH, @zoneL, @round, @preset, @domoIdentificator, @temperatureA, @temperatureB, @reserve1, @reserve2, @reserve3, @reserve4, @checksum, @endFrame)", connectionSQLite);
                // All fields are bound as ints. The hexadecimal meaning given in the doc comments
                // refers to how the values are read, not to how they are stored.
                insertSubprogramFrame.Parameters.AddWithValue("@headboard", headboard);     
                insertSubprogramFrame.Parameters.AddWithValue("@deviceType", deviceType);
                insertSubprogramFrame.Parameters.AddWithValue("@deviceIdentificator", deviceIdentificator);
                insertSubprogramFrame.Parameters.AddWithValue("@orderNumber", orderNumber);
                insertSubprogramFrame.Parameters.AddWithValue("@subprogram", subprogram);
                insertSubprogramFrame.Parameters.AddWithValue("@maneuver", maneuver);
                insertSubprogramFrame.Parameters.AddWithValue("@pulseTime", pulseTime);
                insertSubprogramFrame.Parameters.AddWithValue("@week", week);
                insertSubprogramFrame.Parameters.AddWithValue("@hour", hour);
                insertSubprogramFrame.Parameters.AddWithValue("@minute", minute);
                insertSubprogramFrame.Parameters.AddWithValue("@relayH", relayH);
                insertSubprogramFrame.Parameters.AddWithValue("@relayL", relayL);
                insertSubprogramFrame.Parameters.AddWithValue("@messageH", messageH);
                insertSubprogramFrame.Parameters.AddWithValue("@messageL", messageL);
                insertSubprogramFrame.Parameters.AddWithValue("@zoneH", zoneH);
                insertSubprogramFrame.Parameters.AddWithValue("@zoneL", zoneL);
                insertSubprogramFrame.Parameters.AddWithValue("@round", round);
                insertSubprogramFrame.Parameters.AddWithValue("@preset", preset);
                insertSubprogramFrame.Parameters.AddWithValue("@domoIdentificator", domoIdentificator);
                insertSubprogramFrame.Parameters.AddWithValue("@temperatureA", temperatureA);
                insertSubprogramFrame.Parameters.AddWithValue("@temperatureB", temperatureB);
                insertSubprogramFrame.Parameters.AddWithValue("@reserve1", reserve1);
                insertSubprogramFrame.Parameters.AddWithValue("@reserve2", reserve2);
                insertSubprogramFrame.Parameters.AddWithValue("@reserve3", reserve3);
                insertSubprogramFrame.Parameters.AddWithValue("@reserve4", reserve4);
                insertSubprogramFrame.Parameters.AddWithValue("@checksum", checksum);
                insertSubprogramFrame.Parameters.AddWithValue("@endFrame", endFrame);
                return insertSubprogramFrame;
            }

            /// <summary>
            /// Función que elimina los registros de la tabla denominada "annualProgramFrame".
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>La tabla denominada "annualProgramFrame" vacía.</returns>
            public static SQLiteCommand RemoveAnnualProgramFrame(SQLiteConnection connectionSQLite)
            {
                // Empties the whole table. To replace a set of frames, run this before the new
                // inserts.
                SQLiteCommand removeAnnualProgramFrame = new SQLiteCommand("DELETE FROM annualProgramFrame", connectionSQLite);
                return removeAnnualProgramFrame;
            }

            /// <summary>
            /// Función que elimina los registros de la tabla denominada "device".
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>La tabla denominada "device" vacía.</returns>
            public static SQLiteCommand RemoveDevice(SQLiteConnection connectionSQLite)
            {
                // Deletes every device row with no condition.
                SQLiteCommand removeDevice = new SQLiteCommand("DELETE FROM device", connectionSQLite);
                return removeDevice;
            }

            /// <summary>
            /// Función que elimina los registros de la tabla denominada "returnedAnnualFrame".
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>La tabla denominada "returnedAnnualFrame" vacía.</returns>
            public static SQLiteCommand RemoveReturnedAnnualFrame(SQLiteConnection connectionSQLite)
            {
                // Deletes every day/subprogram assignment. RemoveSubprogramByCode deletes only the
                // rows of one code.
                SQLiteCommand removeReturnedAnnualFrame = new SQLiteCommand("DELETE FROM returnedAnnualFrame", connectionSQLite);
                return removeReturnedAnnualFrame;
            }

            /// <summary>
            /// Función que elimina los registros de la tabla denominada "returnedAnnualFrame" asociados a un subprograma.
            /// </summary>
            /// <param name="subprogramCode">Código identificador del subprograma.</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Los registros especificados eliminados de la tabla denominada "returnedAnnualFrame"</returns>
            public static SQLiteCommand RemoveSubprogramByCode(string subprogramCode, SQLiteConnection connectionSQLite)
            {
                // Removes all day/month rows of one subprogram code. An unknown code deletes
                // nothing.
                SQLiteCommand removeSubprogram = new SQLiteCommand("DELETE FROM returnedAnnualFrame WHERE subprogram=@subprogramCode", connectionSQLite);
                removeSubprogram.Parameters.AddWithValue("@subprogramCode", subprogramCode);
                return removeSubprogram;
            }

            /// <summary>
            /// Función que elimina los registros de la tabla denominada "subprogramFrame".
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>La tabla denominada "subprogramFrame" vacía.</returns>
            public static SQLiteCommand RemoveSubprogramFrame(SQLiteConnection connectionSQLite)
            {
                // Deletes every subprogramFrame row with no condition.
                SQLiteCommand removeSubprogramFrame = new SQLiteCommand("DELETE FROM subprogramFrame", connectionSQLite);
                return removeSubprogramFrame;
            }
        }   
    }
}
