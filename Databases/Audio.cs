namespace NordaTo.Quadaren.MasterSwitch.Databases
{
    using System.Data.SQLite;

    public static partial class StoredProcedures
    {
        /// <summary>
        /// Clase que almacena las consultas realizadas a las bases de datos relacionadas con el audio.
        /// </summary>
        public static class Audio
        {
            /// <summary>
            /// Función que añade un registro a la tabla denominada "audioSet".
            /// </summary>
            /// <param name="projectName">Nombre del proyecto.</param>
            /// <param name="audioNumber">Número del audio.</param>
            /// <param name="audioFile">Nombre del audio.</param>
            /// <param name="audioFilePath">Ruta del audio.</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Un nuevo registro en la tabla denominada "audioSet".</returns>
            public static SQLiteCommand AddRecord(string projectName, int audioNumber, string audioFile, string audioFilePath, SQLiteConnection connectionSQLite)
            {
                // audioNumber is bound as an integer, so the column keeps numeric order and the
                // ORDER BY in GetProjectData sorts numerically rather than as text.
                SQLiteCommand addRecord = new SQLiteCommand("INSERT INTO audioSet (projectName, audioNumber, audioFile, audioFilePath) VALUES (@projectName, @audioNumber, @audioFile, @audioFilePath)", connectionSQLite);
                addRecord.Parameters.AddWithValue("@projectName", projectName);
                addRecord.Parameters.AddWithValue("@audioNumber", audioNumber);
                addRecord.Parameters.AddWithValue("@audioFile", audioFile);
                addRecord.Parameters.AddWithValue("@audioFilePath", audioFilePath);
                return addRecord;
            }

            /// <summary>
            /// Función que devuelve el número de registros que se ubican en la tabla denominada "audioSet".
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>El número de registros que se ubican en la tabla denominada "audioSet".</returns>
            public static SQLiteCommand GetNumberProjects(SQLiteConnection connectionSQLite)
            {
                // This counts rows (audio entries) in the table, not distinct projects. A project
                // holding three audios adds 3 to the count.
                SQLiteCommand getNumberProjects = new SQLiteCommand("SELECT COUNT (*) FROM audioSet", connectionSQLite);
                return getNumberProjects;
            }

            /// <summary>
            /// Función que devuelve el número de los distintos audios que se ubican en la tabla denominada "audioSet" asociados a un proyecto concreto.
            /// </summary>
            /// <param name="projectName">Nombre del proyecto.</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>El número de los distintos audios que se ubican en la tabla denominada "audioSet" asociados a un proyecto concreto.</returns>
            public static SQLiteCommand GetNumberProjectsByName(string projectName, SQLiteConnection connectionSQLite)
            {
                // This counts the audio rows belonging to one project. A project name that is not
                // in the table gives 0.
                SQLiteCommand getNumberProjects = new SQLiteCommand("SELECT COUNT (*) FROM audioSet WHERE projectName=@projectName", connectionSQLite);
                getNumberProjects.Parameters.AddWithValue("@projectName", projectName);
                return getNumberProjects;
            }
            
            /// <summary>
            /// Función que devuelve todos los registros de la tabla denominada "audioSet" según el nombre de proyecto pasado como parámetro.
            /// </summary>
            /// <param name="projectName">Nombre del proyecto.</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Los registros del proyecto ordenados por número de audio.</returns>
            public static SQLiteCommand GetProjectData(string projectName, SQLiteConnection connectionSQLite)
            {
                // The sort is ascending by audioNumber. Rows that share the same number come back
                // in no fixed order.
                SQLiteCommand getProjectData = new SQLiteCommand("SELECT * FROM audioSet WHERE projectName=@projectName ORDER BY audioNumber ASC", connectionSQLite);
                getProjectData.Parameters.AddWithValue("@projectName", projectName);
                return getProjectData;
            }

            /// <summary>
            /// Función que devuelve los nombres de los distintos proyectos de la tabla denominada "audioSet".
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Los nombres de los distintos proyectos que se ubican en la tabla denominada "audioSet".</returns>
            public static SQLiteCommand GetProjects(SQLiteConnection connectionSQLite)
            {
                // DISTINCT returns each projectName once, however many audio rows that project
                // has.
                SQLiteCommand getProjects = new SQLiteCommand("SELECT DISTINCT projectName FROM audioSet", connectionSQLite);
                return getProjects;
            }
            
            /// <summary>
            /// Función que elimina los registros de la tabla denominada "audioSet" que tienen asociado un nombre de proyecto.
            /// </summary>
            /// <param name="projectName">Nombre del proyecto.</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>La tabla denominada "audioSet" sin los registros del proyecto correspondiente.</returns>
            public static SQLiteCommand RemoveProject(string projectName, SQLiteConnection connectionSQLite)
            {
                // This deletes every audio row of the project in one statement.
                SQLiteCommand removeProject = new SQLiteCommand("DELETE FROM audioSet WHERE projectName=@projectName", connectionSQLite);
                removeProject.Parameters.AddWithValue("@projectName", projectName);
                return removeProject;
            }
            
            /// <summary>
            /// Función que elimina un registro en la tabla denominada "audioSet".
            /// </summary>
            /// <param name="projectName">Nombre del proyecto.</param>
            /// <param name="audioNumber">Número del audio.</param>
            /// <param name="audioFile">Nombre del audio.</param>
            /// <param name="audioFilePath">Ruta del audio.</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>La tabla denominada "audioSet" sin el registro correspondiente.</returns>
            public static SQLiteCommand RemoveProjectData(string projectName, int audioNumber, string audioFile, string audioFilePath, SQLiteConnection connectionSQLite)
            {
                // All four values must match for a row to be removed. If two rows are identical,
                // both are deleted. A NULL in any of these columns never matches "=".
                SQLiteCommand removeProjectData = new SQLiteCommand("DELETE FROM audioSet WHERE projectName=@projectName AND audioNumber=@audioNumber AND audioFile=@audioFile AND audioFilePath=@audioFilePath", connectionSQLite);
                removeProjectData.Parameters.AddWithValue("@projectName", projectName);
                removeProjectData.Parameters.AddWithValue("@audioNumber", audioNumber);
                removeProjectData.Parameters.AddWithValue("@audioFile", audioFile);
                removeProjectData.Parameters.AddWithValue("@audioFilePath", audioFilePath);
                return removeProjectData;
            }

            /// <summary>
            /// Función que actualiza un registro en la tabla denominada "audioSet".
            /// </summary>
            /// <param name="projectName">Nombre del proyecto.</param>
            /// <param name="audioNumber">Número del audio.</param>
            /// <param name="audioFile">Nombre del audio.</param>
            /// <param name="audioFilePath">Ruta del audio.</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Un registro en la tabla denominada "audioSet" modificado.</returns>
            public static SQLiteCommand UpdateRecord(string projectName, int audioNumber, string audioFile, string audioFilePath, SQLiteConnection connectionSQLite)
            {
                // The row is located by projectName and audioNumber only, and only the file name
                // and path are rewritten. If several rows share that pair, all of them are
                // updated.
                SQLiteCommand updateRecord = new SQLiteCommand("UPDATE audioSet SET audioFile=@audioFile, audioFilePath=@audioFilePath WHERE projectName=@projectName AND audioNumber=@audioNumber", connectionSQLite);
                updateRecord.Parameters.AddWithValue("@projectName", projectName);
                updateRecord.Parameters.AddWithValue("@audioNumber", audioNumber);
                updateRecord.Parameters.AddWithValue("@audioFile", audioFile);
                updateRecord.Parameters.AddWithValue("@audioFilePath", audioFilePath);
                return updateRecord;
            }
        }
    }
}
