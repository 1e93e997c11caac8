namespace NordaTo.Quadaren.MasterSwitch.Databases
{
    using System.Data.SQLite;

    public static partial class StoredProcedures
    {
        /// <summary>
        /// Clase que almacena las consultas realizadas a las bases de datos relacionadas con la programación anual.
        /// </summary>
        public static class AnnualProgramsData
        {
            /// <summary>
            /// Función que devuelve el número de los registros de la tabla denominada "subprograms".
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>El número de los registros de la tabla denominada "subprograms".</returns>
            public static SQLiteCommand GetNumberSubprograms(SQLiteConnection connectionSQLite)
            {
                // The command is only built here and never run; the caller opens the connection,
                // runs it with ExecuteScalar and disposes it. COUNT(*) always returns one row, so
                // an empty table yields 0 rather than no result.
                SQLiteCommand getNumberSubprograms = new SQLiteCommand("SELECT COUNT (*) FROM subprograms", connectionSQLite);
                return getNumberSubprograms;
            }

            /// <summary>
            /// Función que devuelve un registro en concreto de la tabla denominada "subprograms" según el identificador único del subprograma y las fechas pasadas como parámetro.
            /// </summary>
            /// <param name="id">Identificador único del subprograma.</param>
            /// <param name="startDate">Fecha de inicio del subprograma en el formato DD/MM/YYYY.</param>
            /// <param name="endDate">Fecha de fin del subprograma en el formato DD/MM/YYYY.</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Un registro en concreto de la tabla denominada "subprograms".</returns>
            public static SQLiteCommand GetSubprogramByDates(string id, string startDate, string endDate, SQLiteConnection connectionSQLite)
            {
                // The Id and both dates must all match exactly. The dates are bound as text, so
                // "1/3/2024" will not match a stored "01/03/2024".
                SQLiteCommand getSubprogramByDates = new SQLiteCommand("SELECT * FROM subprograms WHERE Id=@Id AND startDate=@startDate AND endDate=@endDate", connectionSQLite);
                // Parameters bind by name, so the order of these AddWithValue calls does not have
                // to follow the order of the placeholders in the SQL.
                getSubprogramByDates.Parameters.AddWithValue("@Id", id);
                // Rows inserted through InsertSubprogramName carry no dates. A NULL date never
                // satisfies "=", so this query cannot find those rows.
                getSubprogramByDates.Parameters.AddWithValue("@startDate", startDate);
                getSubprogramByDates.Parameters.AddWithValue("@endDate", endDate);
                return getSubprogramByDates;
            }

            /// <summary>
            /// Función que devuelve un registro en concreto de la tabla denominada "subprograms" según su identificador único.
            /// </summary>
            /// <param name="id">Identificador único del subprograma.</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Un registro en concreto de la tabla denominada "subprograms".</returns>
            public static SQLiteCommand GetSubprogramById(string id, SQLiteConnection connectionSQLite)
            {
                // If more than one row shares the Id, every one of them is returned. Callers that
                // read only the first row see just one of them.
                SQLiteCommand getSubprogramById = new SQLiteCommand("SELECT * FROM subprograms WHERE Id=@Id", connectionSQLite);
                getSubprogramById.Parameters.AddWithValue("@Id", id);
                return getSubprogramById;
            }

            /// <summary>
            /// Función que devuelve todos los registros de la tabla denominada "subprograms".
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Todos los registros de la tabla denominada "subprograms".</returns>
            public static SQLiteCommand GetSubprograms(SQLiteConnection connectionSQLite)
            {
                // No ORDER BY is given, so rows come back in whatever order SQLite chooses.
                // Callers must not rely on it being insertion order.
                SQLiteCommand getSubprograms = new SQLiteCommand("SELECT * FROM subprograms", connectionSQLite);
                return getSubprograms;
            }

            /// <summary>
            /// Función que introduce un nuevo registro en la tabla denominada "subprograms".
            /// </summary>
            /// <param name="id">Identificador único del subprograma.</param>
            /// <param name="subprogramName">Nombre del subprograma.</param>
            /// <param name="startDate">Fecha de inicio del subprograma en el formato DD/MM/YYYY.</param>
            /// <param name="endDate">Fecha de fin del subprograma en el formato DD/MM/YYYY.</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Un nuevo registro en la tabla denominada "subprograms".</returns>
            public static SQLiteCommand InsertSubprogram(string id, string subprogramName, string startDate, string endDate, SQLiteConnection connectionSQLite)
            {
                // Nothing here checks whether the Id is already in the table. Whether a repeated
                // Id fails or adds a second row depends on the table's own constraints.
                SQLiteCommand insertSubprogram = new SQLiteCommand("INSERT INTO subprograms (Id, subprogramName, startDate, endDate) VALUES (@Id, @subprogramName, @startDate, @endDate)", connectionSQLite);
                insertSubprogram.Parameters.AddWithValue("@Id", id);
                insertSubprogram.Parameters.AddWithValue("@subprogramName", subprogramName);
                insertSubprogram.Parameters.AddWithValue("@startDate", startDate);
                insertSubprogram.Parameters.AddWithValue("@endDate", endDate);
                return insertSubprogram;
            }

            /// <summary>
            /// Función que introduce un nuevo registro en la tabla denominada "subprograms". Este subprograma no tiene ni fecha de inicio ni fecha de fin asociadas.
            /// </summary>
            /// <param name="id">Identificador único del subprograma.</param>
            /// <param name="subprogramName">Nombre del subprograma.</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Un nuevo registro en la tabla denominada "subprograms".</returns>
            public static SQLiteCommand InsertSubprogramName(string id, string subprogramName, SQLiteConnection connectionSQLite)
            {
                // startDate and endDate are left out of the column list, so they get the table's
                // declared default, which is NULL unless the schema says otherwise.
                SQLiteCommand insertSubprogram = new SQLiteCommand("INSERT INTO subprograms (Id, subprogramName) VALUES (@Id, @subprogramName)", connectionSQLite);
                insertSubprogram.Parameters.AddWithValue("@Id", id);
                insertSubprogram.Parameters.AddWithValue("@subprogramName", subprogramName);
                return insertSubprogram;
            }

            /// <summary>
            /// Función que elimina un determinado subprograma de la tabla denominada "subprograms" según su identificador único.
            /// </summary>
            /// <param name="id">Identificador único del subprograma.</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>El subprograma especificado eliminado de la tabla denominada "subprograms".</returns>
            public static SQLiteCommand RemoveSubprogramById(string id, SQLiteConnection connectionSQLite)
            {
                // Every row with this Id is deleted, whatever its dates. Running the command on an
                // Id that is not present deletes nothing and raises no error.
                SQLiteCommand removeSubprogram = new SQLiteCommand("DELETE FROM subprograms WHERE Id=@Id", connectionSQLite);
                removeSubprogram.Parameters.AddWithValue("@Id", id);
                return removeSubprogram;
            }

            /// <summary>
            /// Función que elimina todos los subprogramas de la tabla denominada "subprograms".
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>La tabla denominada "subprograms" vacía.</returns>
            public static SQLiteCommand RemoveSubprograms(SQLiteConnection connectionSQLite)
            {
                // Without a WHERE clause this empties the whole "subprograms" table.
                // ExecuteNonQuery returns the number of rows that were removed.
                SQLiteCommand removeSubprograms = new SQLiteCommand("DELETE FROM subprograms", connectionSQLite);
                return removeSubprograms;
            }
            
            /// <summary>
            /// Función que modifica un subprograma de la tabla denominada "subprograms". El nombre y el identificador únicos del subprograma a modificar no varían pero si las fechas de inicio y fin.
            /// </summary>
            /// <param name="id">Identificador único del subprograma.</param>
            /// <param name="subprogramName">Nombre del subprograma.</param>
            /// <param name="startDate">Fecha de inicio del subprograma en el formato DD/MM/YYYY.</param>
            /// <param name="endDate">Fecha de fin del subprograma en el formato DD/MM/YYYY.</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>El subprograma modificado en la tabla denominada "subprograms".</returns>
            public static SQLiteCommand UpdateSubprogram(string id, string subprogramName, string startDate, string endDate, SQLiteConnection connectionSQLite)
            {
                // Only the dates change. Both Id and subprogramName must match for a row to be
                // updated; if the name differs, nothing is updated and no error is raised. The
                // column is written as "startdate", which works because SQLite treats column names
                // without regard to case.
                SQLiteCommand updateSubprogram = new SQLiteCommand("UPDATE subprograms SET startdate=@startDate, endDate=@endDate WHERE Id=@Id AND subprogramName=@subprogramName", connectionSQLite);
                updateSubprogram.Parameters.AddWithValue("@Id", id);
                updateSubprogram.Parameters.AddWithValue("@subprogramName", subprogramName);
                updateSubprogram.Parameters.AddWithValue("@startDate", startDate);
                updateSubprogram.Parameters.AddWithValue("@endDate", endDate);
                return updateSubprogram;
            }
        }
    }
}
