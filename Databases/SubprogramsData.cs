namespace NordaTo.Quadaren.MasterSwitch.Databases
{
    using System.Data.SQLite;

    public static partial class StoredProcedures
    {
        /// <summary>
        /// Clase que almacena las consultas realizadas a las bases de datos relacionadas con los subprogramas.
        /// </summary>
        public static class SubprogramsData
        {
            /// <summary>
            /// Función que devuelve cuántos registros tienen la misma hora y los mismos minutos pasados como parámetros.
            /// </summary>
            /// <param name="hour">Hora según el formato de 24 horas en formato hexadecimal.</param>
            /// <param name="minute">Minutos según el formato de 60 minutos en formato hexadecimal.</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>El número de registros con la misma hora y los mismos minutos de referencia.</returns>
            public static SQLiteCommand CheckCoincidence(string hour, string minute, SQLiteConnection connectionSQLite)
            {
                // Only hour and minute are compared; the seconds and the weekday columns are
                // ignored, so two orders on different days still count as a coincidence. Both
                // values are compared as exact text.
                SQLiteCommand checkCoincidence = new SQLiteCommand("SELECT COUNT (*) FROM orders WHERE hour=@hour AND minute=@minute", connectionSQLite);
                checkCoincidence.Parameters.AddWithValue("@hour", hour);
                checkCoincidence.Parameters.AddWithValue("@minute", minute);
                return checkCoincidence;
            }

            /// <summary>
            /// Función que devuelve el número de ordenes del subprograma.
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>El número de ordenes del subprograma.</returns>
            public static SQLiteCommand GetNumberOrders(SQLiteConnection connectionSQLite)
            {
                // Counts every order in the table, whatever device model it was written for.
                SQLiteCommand getNumberOrders = new SQLiteCommand("SELECT COUNT (*) FROM orders", connectionSQLite);
                return getNumberOrders;
            }

            /// <summary>
            /// Función que devuelve todas las ordenes del subprograma.
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Todas las ordenes del subprograma.</returns>
            public static SQLiteCommand GetOrders(SQLiteConnection connectionSQLite)
            {
                // Returns every column of every order with no ORDER BY, unlike the GetOrdersBy*
                // queries that follow.
                SQLiteCommand getOrders = new SQLiteCommand("SELECT * FROM orders", connectionSQLite);
                return getOrders;
            }


            /// <summary>
            /// Función que devuelve todas las ordenes del subprograma ordenadas de forma ASC (ascendente).
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Todas las ordenes del subprograma ordenadas de forma ASC (ascendente).</returns>
            public static SQLiteCommand GetOrdersByANG_T1(SQLiteConnection connectionSQLite)
            {
                // Each GetOrdersBy* query selects only the columns one model uses, in a fixed
                // order. Readers that index columns by position depend on that order. The sort
                // uses hour and then minute; ties, including orders that differ only in second,
                // come back in no fixed order. If hour and minute are stored as text, the sort is
                // alphabetical, so "9" comes after "10" unless the values are zero-padded.
                SQLiteCommand getOrders = new SQLiteCommand("SELECT orderOn, orderOff, pulse, hour, minute, second, mo, tu, we, th, fr, sa, su, v1, m1, m2, m3, m4, m5, m6, m7, m8, m9, m10, m11, m12, m13, m14, m15, m16 FROM orders ORDER BY hour ASC, minute ASC", connectionSQLite);
                return getOrders;
            }

            /// <summary>
            /// Función que devuelve todas las ordenes del subprograma ordenadas de forma ASC (ascendente).
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Todas las ordenes del subprograma ordenadas de forma ASC (ascendente).</returns>
            public static SQLiteCommand GetOrdersByDIGI_1617T(SQLiteConnection connectionSQLite)
            {
                // Selects 16 v, 16 m and 16 z columns after the 13 common ones, 61 columns in
                // total.
                SQLiteCommand getOrders = new SQLiteCommand("SELECT orderOn, orderOff, pulse, hour, minute, second, mo, tu, we, th, fr, sa, su, v1, v2, v3, v4, v5, v6, v7, v8, v9, v10, v11, v12, v13, v14, v15, v16, m1, m2, m3, m4, m5, m6, m7, m8, m9, m10, m11, m12, m13, m14, m15, m16, z1, z2, z3, z4, z5, z6, z7, z8, z9, z10, z11, z12, z13, z14, z15, z16 FROM orders ORDER BY hour ASC, minute ASC", connectionSQLite);
                return getOrders;
            }

            /// <summary>
            /// Función que devuelve todas las ordenes del subprograma ordenadas de forma ASC (ascendente).
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Todas las ordenes del subprograma ordenadas de forma ASC (ascendente).</returns>
            public static SQLiteCommand GetOrdersByDIGI_17T(SQLiteConnection connectionSQLite)
            {
                // Same as the DIGI_1617T query but without the z columns.
                SQLiteCommand getOrders = new SQLiteCommand("SELECT orderOn, orderOff, pulse, hour, minute, second, mo, tu, we, th, fr, sa, su, v1, v2, v3, v4, v5, v6, v7, v8, v9, v10, v11, v12, v13, v14, v15, v16, m1, m2, m3, m4, m5, m6, m7, m8, m9, m10, m11, m12, m13, m14, m15, m16 FROM orders ORDER BY hour ASC, minute ASC", connectionSQLite);
                return getOrders;
            }

            /// <summary>
            /// Función que devuelve todas las ordenes del subprograma ordenadas de forma ASC (ascendente).
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Todas las ordenes del subprograma ordenadas de forma ASC (ascendente).</returns>
            public static SQLiteCommand GetOrdersByDIGI_89T(SQLiteConnection connectionSQLite)
            {
                // Selects 8 v, 8 m and 8 z columns after the 13 common ones.
                SQLiteCommand getOrders = new SQLiteCommand("SELECT orderOn, orderOff, pulse, hour, minute, second, mo, tu, we, th, fr, sa, su, v1, v2, v3, v4, v5, v6, v7, v8, m1, m2, m3, m4, m5, m6, m7, m8, z1, z2, z3, z4, z5, z6, z7, z8 FROM orders ORDER BY hour ASC, minute ASC", connectionSQLite);
                return getOrders;
            }

            /// <summary>
            /// Función que devuelve todas las ordenes del subprograma ordenadas de forma ASC (ascendente).
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Todas las ordenes del subprograma ordenadas de forma ASC (ascendente).</returns>
            public static SQLiteCommand GetOrdersByDIGI_9T(SQLiteConnection connectionSQLite)
            {
                // Selects 8 v and 8 m columns, with no z columns.
                SQLiteCommand getOrders = new SQLiteCommand("SELECT orderOn, orderOff, pulse, hour, minute, second, mo, tu, we, th, fr, sa, su, v1, v2, v3, v4, v5, v6, v7, v8, m1, m2, m3, m4, m5, m6, m7, m8 FROM orders ORDER BY hour ASC, minute ASC", connectionSQLite);
                return getOrders;
            }

            /// <summary>
            /// Función que devuelve todas las ordenes del subprograma ordenadas de forma ASC (ascendente).
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Todas las ordenes del subprograma ordenadas de forma ASC (ascendente).</returns>
            public static SQLiteCommand GetOrdersByDM_250T(SQLiteConnection connectionSQLite)
            {
                // Selects no relay or zone columns, only domo, round and preset.
                SQLiteCommand getOrders = new SQLiteCommand("SELECT orderOn, orderOff, pulse, hour, minute, second, mo, tu, we, th, fr, sa, su, domo, round, preset FROM orders ORDER BY hour ASC, minute ASC", connectionSQLite);
                return getOrders;
            }

            /// <summary>
            /// Función que devuelve todas las ordenes del subprograma ordenadas de forma ASC (ascendente).
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Todas las ordenes del subprograma ordenadas de forma ASC (ascendente).</returns>
            public static SQLiteCommand GetOrdersByGM_163T(SQLiteConnection connectionSQLite)
            {
                // Selects only the m columns, with no v columns.
                SQLiteCommand getOrders = new SQLiteCommand("SELECT orderOn, orderOff, pulse, hour, minute, second, mo, tu, we, th, fr, sa, su, m1, m2, m3, m4, m5, m6, m7, m8, m9, m10, m11, m12, m13, m14, m15, m16 FROM orders ORDER BY hour ASC, minute ASC", connectionSQLite);
                return getOrders;
            }

            /// <summary>
            /// Función que devuelve todas las ordenes del subprograma ordenadas de forma ASC (ascendente).
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Todas las ordenes del subprograma ordenadas de forma ASC (ascendente).</returns>
            public static SQLiteCommand GetOrdersByGM_320T(SQLiteConnection connectionSQLite)
            {
                // The order here is v, z, m and then message; this differs from DIGI_1617T, which
                // selects m before z. Positional readers must follow the order for each model.
                SQLiteCommand getOrders = new SQLiteCommand("SELECT orderOn, orderOff, pulse, hour, minute, second, mo, tu, we, th, fr, sa, su, v1, v2, v3, v4, v5, v6, v7, v8, v9, v10, v11, v12, v13, v14, v15, v16, z1, z2, z3, z4, z5, z6, z7, z8, z9, z10, z11, z12, z13, z14, z15, z16, m1, m2, m3, m4, m5, m6, m7, m8, m9, m10, m11, m12, m13, m14, m15, m16, message FROM orders ORDER BY hour ASC, minute ASC", connectionSQLite);
                return getOrders;
            }

            /// <summary>
            /// Función que devuelve todas las ordenes del subprograma ordenadas de forma ASC (ascendente).
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Todas las ordenes del subprograma ordenadas de forma ASC (ascendente).</returns>
            public static SQLiteCommand GetOrdersByGM_483T(SQLiteConnection connectionSQLite)
            {
                // Like GM_320T, but round, preset, message and temp are added at the end.
                SQLiteCommand getOrders = new SQLiteCommand("SELECT orderOn, orderOff, pulse, hour, minute, second, mo, tu, we, th, fr, sa, su, v1, v2, v3, v4, v5, v6, v7, v8, v9, v10, v11, v12, v13, v14, v15, v16, z1, z2, z3, z4, z5, z6, z7, z8, z9, z10, z11, z12, z13, z14, z15, z16, m1, m2, m3, m4, m5, m6, m7, m8, m9, m10, m11, m12, m13, m14, m15, m16, round, preset, message, temp FROM orders ORDER BY hour ASC, minute ASC", connectionSQLite);
                return getOrders;
            }

            /// <summary>
            /// Función que devuelve todas las ordenes del subprograma ordenadas de forma ASC (ascendente).
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Todas las ordenes del subprograma ordenadas de forma ASC (ascendente).</returns>
            public static SQLiteCommand GetOrdersByMST_14(SQLiteConnection connectionSQLite)
            {
                // domo, round, preset and the three temperature columns sit between the v and z
                // columns, and there are no m columns.
                SQLiteCommand getOrders = new SQLiteCommand("SELECT orderOn, orderOff, pulse, hour, minute, second, mo, tu, we, th, fr, sa, su, v1, v2, v3, v4, v5, v6, v7, v8, v9, v10, v11, v12, v13, v14, v15, v16, domo, round, preset, temp, tempa, tempb, z1, z2, z3, z4, z5, z6, z7, z8, z9, z10, z11, z12, z13, z14, z15, z16, message FROM orders ORDER BY hour ASC, minute ASC", connectionSQLite);
                return getOrders;
            }

            /// <summary>
            /// Función que devuelve todas las ordenes del subprograma ordenadas de forma ASC (ascendente).
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Todas las ordenes del subprograma ordenadas de forma ASC (ascendente).</returns>
            public static SQLiteCommand GetOrdersByPLC_T16(SQLiteConnection connectionSQLite)
            {
                // Selects the 16 v columns only.
                SQLiteCommand getOrders = new SQLiteCommand("SELECT orderOn, orderOff, pulse, hour, minute, second, mo, tu, we, th, fr, sa, su, v1, v2, v3, v4, v5, v6, v7, v8, v9, v10, v11, v12, v13, v14, v15, v16 FROM orders ORDER BY hour ASC, minute ASC", connectionSQLite);
                return getOrders;
            }

            /// <summary>
            /// Función que devuelve todas las ordenes del subprograma ordenadas de forma ASC (ascendente).
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Todas las ordenes del subprograma ordenadas de forma ASC (ascendente).</returns>
            public static SQLiteCommand GetOrdersByPLC_T4(SQLiteConnection connectionSQLite)
            {
                // Selects the first 4 v columns only.
                SQLiteCommand getOrders = new SQLiteCommand("SELECT orderOn, orderOff, pulse, hour, minute, second, mo, tu, we, th, fr, sa, su, v1, v2, v3, v4  FROM orders ORDER BY hour ASC, minute ASC", connectionSQLite);
                return getOrders;
            }

            /// <summary>
            /// Función que devuelve todas las ordenes del subprograma ordenadas de forma ASC (ascendente).
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Todas las ordenes del subprograma ordenadas de forma ASC (ascendente).</returns>
            public static SQLiteCommand GetOrdersByPLC_T8(SQLiteConnection connectionSQLite)
            {
                // Selects the first 8 v columns only.
                SQLiteCommand getOrders = new SQLiteCommand("SELECT orderOn, orderOff, pulse, hour, minute, second, mo, tu, we, th, fr, sa, su, v1, v2, v3, v4, v5, v6, v7, v8 FROM orders ORDER BY hour ASC, minute ASC", connectionSQLite);
                return getOrders;
            }

            /// <summary>
            /// Función que devuelve todas las ordenes del subprograma ordenadas de forma ASC (ascendente).
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Todas las ordenes del subprograma ordenadas de forma ASC (ascendente).</returns>
            public static SQLiteCommand GetOrdersByTMP_T2(SQLiteConnection connectionSQLite)
            {
                // Selects v1, v2 and the two temperature ramp columns.
                SQLiteCommand getOrders = new SQLiteCommand("SELECT orderOn, orderOff, pulse, hour, minute, second, mo, tu, we, th, fr, sa, su, v1, v2, tempa, tempb FROM orders ORDER BY hour ASC, minute ASC", connectionSQLite);
                return getOrders;
            }

            /// <summary>
            /// Función que introduce un registro en la tabla denominada "orders"
            /// </summary>
            /// <param name="orderON"> Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="orderOFF">Palabra de 8 bits - 0 OFF, 1 ON.</param> <param name="pulse">Tiempo de pulso nunca inferior a 15 minutos.</param>
            /// <param name="hour">Hora según el formato de 24 horas.</param>
            /// <param name="minute"> Minutos en formato de sesenta minutos.</param>
            /// <param name="second">Segundos en formato de 60 segundos.</param>
            /// <param name="mo">Si está bien "0080" (hay que sumar el hexadecimal final) y si está mal "0000" - - Monday</param>
            /// <param name="tu">Si está bien "0040" (hay que sumar el hexadecimal final) y si está mal "0000" - Tuesday</param>
            /// <param name="we">Si está bien "0020" (hay que sumar el hexadecimal final) y si está mal "0000" - Wednesday</param>
            /// <param name="th">Si está bien "0010" (hay que sumar el hexadecimal final) y si está mal "0000" - Thursday</param>
            /// <param name="fr">Si está bien "0008" (hay que sumar el hexadecimal final) y si está mal "0000" - Friday</param>
            /// <param name="sa">Si está bien "0004" (hay que sumar el hexadecimal final) y si está mal "0000" - Saturday</param>
            /// <param name="su">Si está bien "0002" (hay que sumar el hexadecimal final) y si está mal "0000" - Sunday</param>
            /// <param name="v1"> Manda el estado para el relé "v1".</param>
            /// <param name="v2"> Manda el estado para el relé "v2".</param>
            /// <param name="v3"> Manda el estado para el relé "v3".</param>
            /// <param name="v4"> Manda el estado para el relé "v4".</param>
            /// <param name="v5"> Manda el estado para el relé "v5".</param>
            /// <param name="v6"> Manda el estado para el relé "v6".</param>
            /// <param name="v7"> Manda el estado para el relé "v7".</param>
            /// <param name="v8"> Manda el estado para el relé "v8".</param>
            /// <param name="v9"> Manda el estado para el relé "v9".</param>
            /// <param name="v10"> Manda el estado para el relé "v10".</param>
            /// <param name="v11"> Manda el estado para el relé "v11".</param>
            /// <param name="v12"> Manda el estado para el relé "v12".</param>
            /// <param name="v13"> Manda el estado para el relé "v13".</param>
            /// <param name="v14"> Manda el estado para el relé "v14".</param>
            /// <param name="v15"> Manda el estado para el relé "v15".</param>
            /// <param name="v16"> Manda el estado para el relé "v16".</param>
            /// <param name="domo">Programa el domo.</param>
            /// <param name="round">Programa el número de ronda.</param>
            /// <param name="preset">Programa el preset.</param>
            /// <param name="temp">Programa la sensibilidad de temperatura.</param>
            /// <param name="tempa">Programa rampa de aumento temperatura.</param>
            /// <param name="tempb">Programa rampa de disminución temperatura.</param>
            /// <param name="z1"> Manda el estado para la zona "z1".</param>
            /// <param name="z2"> Manda el estado para la zona "z2".</param>
            /// <param name="z3"> Manda el estado para la zona "z3".</param>
            /// <param name="z4"> Manda el estado para la zona "z4".</param>
            /// <param name="z5"> Manda el estado para la zona "z5".</param>
            /// <param name="z6"> Manda el estado para la zona "z6".</param>
            /// <param name="z7"> Manda el estado para la zona "z7".</param>
            /// <param name="z8"> Manda el estado para la zona "z8".</param>
            /// <param name="m1"> Manda el estado para la zona "m1".</param>
            /// <param name="m2"> Manda el estado para la zona "m2".</param>
            /// <param name="m3"> Manda el estado para la zona "m3".</param>
            /// <param name="m4"> Manda el estado para la zona "m4".</param>
            /// <param name="m5"> Manda el estado para la zona "m5".</param>
            /// <param name="m6"> Manda el estado para la zona "m6".</param>
            /// <param name="m7"> Manda el estado para la zona "m7".</param>
            /// <param name="m8"> Manda el estado para la zona "m8".</param>
            /// <param name="m9"> Manda el estado para la zona "m9".</param>
            /// <param name="m10"> Manda el estado para la zona "m10".</param>
            /// <param name="m11"> Manda el estado para la zona "m11".</param>
            /// <param name="m12"> Manda el estado para la zona "m12".</param>
            /// <param name="m13"> Manda el estado para la zona "m13".</param>
            /// <param name="m14"> Manda el estado para la zona "m14".</param>
            /// <param name="m15"> Manda el estado para la zona "m15".</param>
            /// <param name="m16"> Manda el estado para la zona "m16".</param>
            /// <param name="message"> Envía mensaje "8-16".</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>Un nuevo registro en la tabla denominada "orders".</returns>
            public static SQLiteCommand InsertOrder(string orderON, string orderOFF, string pulse, string hour, string minute, string second, string mo, string tu,
                string we, string th, string fr, string sa, string su, string v1, string v2, string v3, string v4, string v5, string v6, string v7, string v8, string v9,
                string v10, string v11, string v12, string v13, string v14, string v15, string v16, string domo, string round, string preset, string temp, string tempa,
                string tempb, string z1, string z2, string z3, string z4, string z5, string z6, string z7, string z8, string z9, string z10, string z11, string z12, 
                string z13, string z14, string z15, string z16, string m1, string m2, string m3,
                string m4, string m5, string m6, string m7, string m8, string m9, string m10, string m11, string m12, string m13, string m14, string m15, string m16,
                string message, SQLiteConnection connectionSQLite)
            {
                // Every model writes through this single command, so all 68 columns are always
                // written; models that do not use a column still have to supply a value for it.
                // The values are all strings, so they are stored as text, and the Remove and Check
                // queries compare them as text.
                SQLiteCommand insertOrder = new SQLiteCommand("INSERT INTO orders (orderOn, orderOff, pulse, hour, minute, second, mo, tu, we, th, fr, sa, su, v1, v2, v3, v4, v5, v6, v7, v8, v9, v10, v11, v12, v13, v14, v15, v16, domo, round, preset, temp, tempa, tempb, z1, z2, z3, z4, z5, z6, z7, z8, z9, z10, z11, z12, z13, z14, z15, z16, m1, m2, m3, m4, m5, m6, m7, m8, m9, m10, m11, m12, m13, m14, m15, m16, message) VALUES (@orderOn, @orderOff, @pulse, @hour, @minute, @second, @mo, @tu, @we, @th, @fr, @sa, @su, @v1, @v2, @v3, @v4, @v5, @v6, @v7, @v8, @v9, @v10, @v11, @v12, @v13, @v14, @v15, @v16, @domo, @round, @preset, @temp, @tempa, @tempb, @z1, @z2, @z3, @z4, @z5, @z6, @z7, @z8, @z9, @z10, @z11, @z12, @z13, @z14, @z15, @z16, @m1, @m2, @m3, @m4, @m5, @m6, @m7, @m8, @m9, @m10, @m11, @m12, @m13, @m14, @m15, @m16, @message)", connectionSQLite);
                insertOrder.Parameters.AddWithValue("@orderOn", orderON);
                insertOrder.Parameters.AddWithValue("@orderOff", orderOFF);
                insertOrder.Parameters.AddWithValue("@pulse", pulse);
                insertOrder.Parameters.AddWithValue("@hour", hour);
                insertOrder.Parameters.AddWithValue("@minute", minute);
                insertOrder.Parameters.AddWithValue("@second", second);
                insertOrder.Parameters.AddWithValue("@mo", mo);
                insertOrder.Parameters.AddWithValue("@tu", tu);
                insertOrder.Parameters.AddWithValue("@we", we);
                insertOrder.Parameters.AddWithValue("@th", th);
                insertOrder.Parameters.AddWithValue("@fr", fr);
                insertOrder.Parameters.AddWithValue("@sa", sa);
                insertOrder.Parameters.AddWithValue("@su", su);
                insertOrder.Parameters.AddWithValue("@v1", v1);
                insertOrder.Parameters.AddWithValue("@v2", v2);
                insertOrder.Parameters.AddWithValue("@v3", v3);
                insertOrder.Parameters.AddWithValue("@v4", v4);
                insertOrder.Parameters.AddWithValue("@v5", v5);
                insertOrder.Parameters.AddWithValue("@v6", v6);
                insertOrder.Parameters.AddWithValue("@v7", v7);
                insertOrder.Parameters.AddWithValue("@v8", v8);
                insertOrder.Parameters.AddWithValue("@v9", v9);
                insertOrder.Parameters.AddWithValue("@v10", v10);
                insertOrder.Parameters.AddWithValue("@v11", v11);
                insertOrder.Parameters.AddWithValue("@v12", v12);
                insertOrder.Parameters.AddWithValue("@v13", v13);
                insertOrder.Parameters.AddWithValue("@v14", v14);
                insertOrder.Parameters.AddWithValue("@v15", v15);
                insertOrder.Parameters.AddWithValue("@v16", v16);
                insertOrder.Parameters.AddWithValue("@domo", domo);
                insertOrder.Parameters.AddWithValue("@round", round);
                insertOrder.Parameters.AddWithValue("@preset", preset);
                insertOrder.Parameters.AddWithValue("@temp", temp);
                insertOrder.Parameters.AddWithValue("@tempa", tempa);
                insertOrder.Parameters.AddWithValue("@tempb", tempb);
                insertOrder.Parameters.AddWithValue("@z1", z1);
                insertOrder.Parameters.AddWithValue("@z2", z2);
                insertOrder.Parameters.AddWithValue("@z3", z3);
                insertOrder.Parameters.AddWithValue("@z4", z4);
                insertOrder.Parameters.AddWithValue("@z5", z5);
                insertOrder.Parameters.AddWithValue("@z6", z6);
                insertOrder.Parameters.AddWithValue("@z7", z7);
                insertOrder.Parameters.AddWithValue("@z8", z8);
                insertOrder.Parameters.AddWithValue("@z9", z9);
                insertOrder.Parameters.AddWithValue("@z10", z10);
                insertOrder.Parameters.AddWithValue("@z11", z11);
                insertOrder.Parameters.AddWithValue("@z12", z12);
                insertOrder.Parameters.AddWithValue("@z13", z13);
                insertOrder.Parameters.AddWithValue("@z14", z14);
                insertOrder.Parameters.AddWithValue("@z15", z15);
                insertOrder.Parameters.AddWithValue("@z16", z16);
                insertOrder.Parameters.AddWithValue("@m1", m1);
                insertOrder.Parameters.AddWithValue("@m2", m2);
                insertOrder.Parameters.AddWithValue("@m3", m3);
                insertOrder.Parameters.AddWithValue("@m4", m4);
                insertOrder.Parameters.AddWithValue("@m5", m5);
                insertOrder.Parameters.AddWithValue("@m6", m6);
                insertOrder.Parameters.AddWithValue("@m7", m7);
                insertOrder.Parameters.AddWithValue("@m8", m8);
                insertOrder.Parameters.AddWithValue("@m9", m9);
                insertOrder.Parameters.AddWithValue("@m10", m10);
                insertOrder.Parameters.AddWithValue("@m11", m11);
                insertOrder.Parameters.AddWithValue("@m12", m12);
                insertOrder.Parameters.AddWithValue("@m13", m13);
                insertOrder.Parameters.AddWithValue("@m14", m14);
                insertOrder.Parameters.AddWithValue("@m15", m15);
                insertOrder.Parameters.AddWithValue("@m16", m16);
                insertOrder.Parameters.AddWithValue("@message", message);
                return insertOrder;
            }

            /// <summary>
            /// Función que elimina un registro de la tabla denominada "orders" del angel_T1.
            /// </summary>
            /// <param name="orderON"> Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="orderOFF">Palabra de 8 bits - 0 OFF, 1 ON.</param> <param name="pulse">Tiempo de pulso nunca inferior a 15 minutos.</param>
            /// <param name="hour">Hora según el formato de 24 horas.</param>
            /// <param name="minute">Minutos en formato de sesenta minutos.</param>
            /// <param name="second">Segundos en formato de 60 segundos.</param>
            /// <param name="mo">Si está bien "0080" (hay que sumar el hexadecimal final) y si está mal "0000" - - Monday</param>
            /// <param name="tu">Si está bien "0040" (hay que sumar el hexadecimal final) y si está mal "0000" - Tuesday</param>
            /// <param name="we">Si está bien "0020" (hay que sumar el hexadecimal final) y si está mal "0000" - Wednesday</param>
            /// <param name="th">Si está bien "0010" (hay que sumar el hexadecimal final) y si está mal "0000" - Thursday</param>
            /// <param name="fr">Si está bien "0008" (hay que sumar el hexadecimal final) y si está mal "0000" - Friday</param>
            /// <param name="sa">Si está bien "0004" (hay que sumar el hexadecimal final) y si está mal "0000" - Saturday</param>
            /// <param name="su">Si está bien "0002" (hay que sumar el hexadecimal final) y si está mal "0000" - Sunday</param>
            /// <param name="v1"> Manda el estado para el relé "v1".</param>
            /// <param name="m1">Manda el estado para la zona "m1".</param>
            /// <param name="m2">Manda el estado para la zona "m2".</param>
            /// <param name="m3">Manda el estado para la zona "m3".</param>
            /// <param name="m4">Manda el estado para la zona "m4".</param>
            /// <param name="m5">Manda el estado para la zona "m5".</param>
            /// <param name="m6">Manda el estado para la zona "m6".</param>
            /// <param name="m7">Manda el estado para la zona "m7".</param>
            /// <param name="m8">Manda el estado para la zona "m8".</param>
            /// <param name="m9">Manda el estado para la zona "m9".</param>
            /// <param name="m10">Manda el estado para la zona "m10".</param>
            /// <param name="m11">Manda el estado para la zona "m11".</param>
            /// <param name="m12">Manda el estado para la zona "m12".</param>
            /// <param name="m13">Manda el estado para la zona "m13".</param>
            /// <param name="m14">Manda el estado para la zona "m14".</param>
            /// <param name="m15">Manda el estado para la zona "m15".</param>
            /// <param name="m16">Manda el estado para la zona "m16".</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>El registro especificado eliminado de la tabla denominada "orders".</returns>
            public static SQLiteCommand RemoveOrderFromANG_T1(string orderON, string orderOFF, string pulse, string hour, string minute, string second, string mo, string tu,
                string we, string th, string fr, string sa, string su, string v1, string m1, string m2, string m3,
                string m4, string m5, string m6, string m7, string m8, string m9, string m10, string m11, string m12, string m13, string m14, string m15, string m16,
                SQLiteConnection connectionSQLite)
            {
                // An order is identified by matching every column this model uses; columns that
                // are not listed are ignored. Identical orders are all deleted together. A NULL in
                // any compared column never matches "=", so such a row cannot be removed with this
                // command.
                SQLiteCommand removeOrder = new SQLiteCommand("DELETE FROM orders WHERE orderOn=@orderOn AND orderOff=@orderOff AND pulse=@pulse AND hour=@hour AND minute=@minute AND second=@second AND mo=@mo AND tu=@tu AND we=@we AND th=@th AND fr=@fr AND sa=@sa AND su=@su AND v1=@v1 AND m1=@m1 AND m2=@m2 AND m3=@m3 AND m4=@m4 AND m5=@m5 AND m6=@m6 AND m7=@m7 AND m8=@m8 AND m9=@m9 AND m10=@m10 AND m11=@m11 AND m12=@m12 AND m13=@m13 AND m14=@m14 AND m15=@m15 AND m16=@m16", connectionSQLite);
                removeOrder.Parameters.AddWithValue("@orderOn", orderON);
                removeOrder.Parameters.AddWithValue("@orderOff", orderOFF);
                removeOrder.Parameters.AddWithValue("@pulse", pulse);
                removeOrder.Parameters.AddWithValue("@hour", hour);
                removeOrder.Parameters.AddWithValue("@minute", minute);
                removeOrder.Parameters.AddWithValue("@second", second);
                removeOrder.Parameters.AddWithValue("@mo", mo);
                removeOrder.Parameters.AddWithValue("@tu", tu);
                removeOrder.Parameters.AddWithValue("@we", we);
                removeOrder.Parameters.AddWithValue("@th", th);
                removeOrder.Parameters.AddWithValue("@fr", fr);
                removeOrder.Parameters.AddWithValue("@sa", sa);
                removeOrder.Parameters.AddWithValue("@su", su);
                removeOrder.Parameters.AddWithValue("@v1", v1);
                removeOrder.Parameters.AddWithValue("@m1", m1);
                removeOrder.Parameters.AddWithValue("@m2", m2);
                removeOrder.Parameters.AddWithValue("@m3", m3);
                removeOrder.Parameters.AddWithValue("@m4", m4);
                removeOrder.Parameters.AddWithValue("@m5", m5);
                removeOrder.Parameters.AddWithValue("@m6", m6);
                removeOrder.Parameters.AddWithValue("@m7", m7);
                removeOrder.Parameters.AddWithValue("@m8", m8);
                removeOrder.Parameters.AddWithValue("@m9", m9);
                removeOrder.Parameters.AddWithValue("@m10", m10);
                removeOrder.Parameters.AddWithValue("@m11", m11);
                removeOrder.Parameters.AddWithValue("@m12", m12);
                removeOrder.Parameters.AddWithValue("@m13", m13);
                removeOrder.Parameters.AddWithValue("@m14", m14);
                removeOrder.Parameters.AddWithValue("@m15", m15);
                removeOrder.Parameters.AddWithValue("@m16", m16);
                return removeOrder;
            }

            /// <summary>
            /// Función que elimina un registro de la tabla denominada "orders" del DIGI_1617T.
            /// </summary>
            /// <param name="orderON">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="orderOFF">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="pulse">Tiempo de pulso nunca inferior a 15 minutos.</param>
            /// <param name="hour">Hora según el formato de 24 horas.</param>
            /// <param name="minute">Minutos en formato de sesenta minutos.</param>
            /// <param name="second">Segundos en formato de 60 segundos.</param>
            /// <param name="mo">Si está bien "0080" (hay que sumar el hexadecimal final) y si está mal "0000" - - Monday</param>
            /// <param name="tu">Si está bien "0040" (hay que sumar el hexadecimal final) y si está mal "0000" - Tuesday</param>
            /// <param name="we">Si está bien "0020" (hay que sumar el hexadecimal final) y si está mal "0000" - Wednesday</param>
            /// <param name="th">Si está bien "0010" (hay que sumar el hexadecimal final) y si está mal "0000" - Thursday</param>
            /// <param name="fr">Si está bien "0008" (hay que sumar el hexadecimal final) y si está mal "0000" - Friday</param>
            /// <param name="sa">Si está bien "0004" (hay que sumar el hexadecimal final) y si está mal "0000" - Saturday</param>
            /// <param name="su">Si está bien "0002" (hay que sumar el hexadecimal final) y si está mal "0000" - Sunday</param>
            /// <param name="v1"> Manda el estado para el relé "v1".</param>
            /// <param name="v2"> Manda el estado para el relé "v2".</param>
            /// <param name="v3"> Manda el estado para el relé "v3".</param>
            /// <param name="v4"> Manda el estado para el relé "v4".</param>
            /// <param name="v5"> Manda el estado para el relé "v5".</param>
            /// <param name="v6"> Manda el estado para el relé "v6".</param>
            /// <param name="v7"> Manda el estado para el relé "v7".</param>
            /// <param name="v8"> Manda el estado para el relé "v8".</param>
            /// <param name="v9"> Manda el estado para el relé "v9".</param>
            /// <param name="v10"> Manda el estado para el relé "v10".</param>
            /// <param name="v11"> Manda el estado para el relé "v11".</param>
            /// <param name="v12"> Manda el estado para el relé "v12".</param>
            /// <param name="v13"> Manda el estado para el relé "v13".</param>
            /// <param name="v14"> Manda el estado para el relé "v14".</param>
            /// <param name="v15"> Manda el estado para el relé "v15".</param>
            /// <param name="v16"> Manda el estado para el relé "v16".</param>
            /// <param name="m1">Manda el estado para la zona "m1".</param>
            /// <param name="m2">Manda el estado para la zona "m2".</param>
            /// <param name="m3">Manda el estado para la zona "m3".</param>
            /// <param name="m4">Manda el estado para la zona "m4".</param>
            /// <param name="m5">Manda el estado para la zona "m5".</param>
            /// <param name="m6">Manda el estado para la zona "m6".</param>
            /// <param name="m7">Manda el estado para la zona "m7".</param>
            /// <param name="m8">Manda el estado para la zona "m8".</param>
            /// <param name="m9">Manda el estado para la zona "m9".</param>
            /// <param name="m10">Manda el estado para la zona "m10".</param>
            /// <param name="m11">Manda el estado para la zona "m11".</param>
            /// <param name="m12">Manda el estado para la zona "m12".</param>
            /// <param name="m13">Manda el estado para la zona "m13".</param>
            /// <param name="m14">Manda el estado para la zona "m14".</param>
            /// <param name="m15">Manda el estado para la zona "m15".</param>
            /// <param name="m16">Manda el estado para la zona "m16".</param>
            /// <param name="z1">Manda el estado para la zona "z1".</param>
            /// <param name="z2">Manda el estado para la zona "z2".</param>
            /// <param name="z3">Manda el estado para la zona "z3".</param>
            /// <param name="z4">Manda el estado para la zona "z4".</param>
            /// <param name="z5">Manda el estado para la zona "z5".</param>
            /// <param name="z6">Manda el estado para la zona "z6".</param>
            /// <param name="z7">Manda el estado para la zona "z7".</param>
            /// <param name="z8">Manda el estado para la zona "z8".</param>
            /// <param name="z9">Manda el estado para la zona "z9".</param>
            /// <param name="z10">Manda el estado para la zona "z10".</param>
            /// <param name="z11">Manda el estado para la zona "z11".</param>
            /// <param name="z12">Manda el estado para la zona "z12".</param>
            /// <param name="z13">Manda el estado para la zona "z13".</param>
            /// <param name="z14">Manda el estado para la zona "z14".</param>
            /// <param name="z15">Manda el estado para la zona "z15".</param>
            /// <param name="z16">Manda el estado para la zona "z16".</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>El registro especificado eliminado de la tabla denominada "orders".</returns>
            public static SQLiteCommand RemoveOrderFromDIGI_1617T(string orderON, string orderOFF, string pulse, string hour, string minute, string second, string mo, string tu,
                string we, string th, string fr, string sa, string su, string v1, string v2, string v3, string v4, string v5, string v6, string v7, string v8, string v9,
                string v10, string v11, string v12, string v13, string v14, string v15, string v16, string m1, string m2, string m3, string m4, string m5, string m6,
                string m7, string m8, string m9, string m10, string m11, string m12, string m13, string m14, string m15, string m16, string z1, string z2, string z3, string z4,
                string z5, string z6, string z7, string z8, string z9, string z10, string z11, string z12, string z13, string z14, string z15, string z16, SQLiteConnection connectionSQLite)
            {
                // The match uses all 61 model columns: the 13 common ones plus 16 v, 16 m and 16
                // z. The same rules about duplicates and NULLs apply as for ANG_T1.
                SQLiteCommand removeOrder = new SQLiteCommand("DELETE FROM orders WHERE orderOn=@orderOn AND orderOff=@orderOff AND pulse=@pulse AND hour=@hour AND minute=@minute AND second=@second AND mo=@mo AND tu=@tu AND we=@we AND th=@th AND fr=@fr AND sa=@sa AND su=@su AND v1=@v1 AND v2=@v2 AND v3=@v3 AND v4=@v4 AND v5=@v5 AND v6=@v6 AND v7=@v7 AND v8=@v8 AND v9=@v9 AND v10=@v10 AND v11=@v11 AND v12=@v12 AND v13=@v13 AND v14=@v14 AND v15=@v15 AND v16=@v16 AND m1=@m1 AND m2=@m2 AND m3=@m3 AND m4=@m4 AND m5=@m5 AND m6=@m6 AND m7=@m7 AND m8=@m8 AND m9=@m9 AND m10=@m10 AND m11=@m11 AND m12=@m12 AND m13=@m13 AND m14=@m14 AND m15=@m15 AND m16=@m16 AND z1=@z1 AND z2=@z2 AND z3=@z3 AND z4=@z4 AND z5=@z5 AND z6=@z6 AND z7=@z7 AND z8=@z8 AND z9=@z9 AND z10=@z10 AND z11=@z11 AND z12=@z12 AND z13=@z13 AND z14=@z14 AND z15=@z15 AND z16=@z16", connectionSQLite);
                removeOrder.Parameters.AddWithValue("@orderOn", orderON);
                removeOrder.Parameters.AddWithValue("@orderOff", orderOFF);
                removeOrder.Parameters.AddWithValue("@pulse", pulse);
                removeOrder.Parameters.AddWithValue("@hour", hour);
                removeOrder.Parameters.AddWithValue("@minute", minute);
                removeOrder.Parameters.AddWithValue("@second", second);
                removeOrder.Parameters.AddWithValue("@mo", mo);
                removeOrder.Parameters.AddWithValue("@tu", tu);
                removeOrder.Parameters.AddWithValue("@we", we);
                removeOrder.Parameters.AddWithValue("@th", th);
                removeOrder.Parameters.AddWithValue("@fr", fr);
                removeOrder.Parameters.AddWithValue("@sa", sa);
                removeOrder.Parameters.AddWithValue("@su", su);
                removeOrder.Parameters.AddWithValue("@v1", v1);
                removeOrder.Parameters.AddWithValue("@v2", v2);
                removeOrder.Parameters.AddWithValue("@v3", v3);
                removeOrder.Parameters.AddWithValue("@v4", v4);
                removeOrder.Parameters.AddWithValue("@v5", v5);
                removeOrder.Parameters.AddWithValue("@v6", v6);
                removeOrder.Parameters.AddWithValue("@v7", v7);
                removeOrder.Parameters.AddWithValue("@v8", v8);
                removeOrder.Parameters.AddWithValue("@v9", v9);
                removeOrder.Parameters.AddWithValue("@v10", v10);
                removeOrder.Parameters.AddWithValue("@v11", v11);
                removeOrder.Parameters.AddWithValue("@v12", v12);
                removeOrder.Parameters.AddWithValue("@v13", v13);
                removeOrder.Parameters.AddWithValue("@v14", v14);
                removeOrder.Parameters.AddWithValue("@v15", v15);
                removeOrder.Parameters.AddWithValue("@v16", v16);
                removeOrder.Parameters.AddWithValue("@m1", m1);
                removeOrder.Parameters.AddWithValue("@m2", m2);
                removeOrder.Parameters.AddWithValue("@m3", m3);
                removeOrder.Parameters.AddWithValue("@m4", m4);
                removeOrder.Parameters.AddWithValue("@m5", m5);
                removeOrder.Parameters.AddWithValue("@m6", m6);
                removeOrder.Parameters.AddWithValue("@m7", m7);
                removeOrder.Parameters.AddWithValue("@m8", m8);
                removeOrder.Parameters.AddWithValue("@m9", m9);
                removeOrder.Parameters.AddWithValue("@m10", m10);
                removeOrder.Parameters.AddWithValue("@m11", m11);
                removeOrder.Parameters.AddWithValue("@m12", m12);
                removeOrder.Parameters.AddWithValue("@m13", m13);
                removeOrder.Parameters.AddWithValue("@m14", m14);
                removeOrder.Parameters.AddWithValue("@m15", m15);
                removeOrder.Parameters.AddWithValue("@m16", m16);
                removeOrder.Parameters.AddWithValue("@z1", z1);
                removeOrder.Parameters.AddWithValue("@z2", z2);
                removeOrder.Parameters.AddWithValue("@z3", z3);
                removeOrder.Parameters.AddWithValue("@z4", z4);
                removeOrder.Parameters.AddWithValue("@z5", z5);
                removeOrder.Parameters.AddWithValue("@z6", z6);
                removeOrder.Parameters.AddWithValue("@z7", z7);
                removeOrder.Parameters.AddWithValue("@z8", z8);
                removeOrder.Parameters.AddWithValue("@z9", z9);
                removeOrder.Parameters.AddWithValue("@z10", z10);
                removeOrder.Parameters.AddWithValue("@z11", z11);
                removeOrder.Parameters.AddWithValue("@z12", z12);
                removeOrder.Parameters.AddWithValue("@z13", z13);
                removeOrder.Parameters.AddWithValue("@z14", z14);
                removeOrder.Parameters.AddWithValue("@z15", z15);
                removeOrder.Parameters.AddWithValue("@z16", z16);
                return removeOrder;
            }

            /// <summary>
            /// Función que elimina un registro de la tabla denominada "orders" del DIGI_17T.
            /// </summary>
            /// <param name="orderON">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="orderOFF">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="pulse">Tiempo de pulso nunca inferior a 15 minutos.</param>
            /// <param name="hour">Hora según el formato de 24 horas.</param>
            /// <param name="minute">Minutos en formato de sesenta minutos.</param>
            /// <param name="second">Segundos en formato de 60 segundos.</param>
            /// <param name="mo">Si está bien "0080" (hay que sumar el hexadecimal final) y si está mal "0000" - - Monday</param>
            /// <param name="tu">Si está bien "0040" (hay que sumar el hexadecimal final) y si está mal "0000" - Tuesday</param>
            /// <param name="we">Si está bien "0020" (hay que sumar el hexadecimal final) y si está mal "0000" - Wednesday</param>
            /// <param name="th">Si está bien "0010" (hay que sumar el hexadecimal final) y si está mal "0000" - Thursday</param>
            /// <param name="fr">Si está bien "0008" (hay que sumar el hexadecimal final) y si está mal "0000" - Friday</param>
            /// <param name="sa">Si está bien "0004" (hay que sumar el hexadecimal final) y si está mal "0000" - Saturday</param>
            /// <param name="su">Si está bien "0002" (hay que sumar el hexadecimal final) y si está mal "0000" - Sunday</param>
            /// <param name="v1"> Manda el estado para el relé "v1".</param>
            /// <param name="v2"> Manda el estado para el relé "v2".</param>
            /// <param name="v3"> Manda el estado para el relé "v3".</param>
            /// <param name="v4"> Manda el estado para el relé "v4".</param>
            /// <param name="v5"> Manda el estado para el relé "v5".</param>
            /// <param name="v6"> Manda el estado para el relé "v6".</param>
            /// <param name="v7"> Manda el estado para el relé "v7".</param>
            /// <param name="v8"> Manda el estado para el relé "v8".</param>
            /// <param name="v9"> Manda el estado para el relé "v9".</param>
            /// <param name="v10"> Manda el estado para el relé "v10".</param>
            /// <param name="v11"> Manda el estado para el relé "v11".</param>
            /// <param name="v12"> Manda el estado para el relé "v12".</param>
            /// <param name="v13"> Manda el estado para el relé "v13".</param>
            /// <param name="v14"> Manda el estado para el relé "v14".</param>
            /// <param name="v15"> Manda el estado para el relé "v15".</param>
            /// <param name="v16"> Manda el estado para el relé "v16".</param>
            /// <param name="m1">Manda el estado para la zona "m1".</param>
            /// <param name="m2">Manda el estado para la zona "m2".</param>
            /// <param name="m3">Manda el estado para la zona "m3".</param>
            /// <param name="m4">Manda el estado para la zona "m4".</param>
            /// <param name="m5">Manda el estado para la zona "m5".</param>
            /// <param name="m6">Manda el estado para la zona "m6".</param>
            /// <param name="m7">Manda el estado para la zona "m7".</param>
            /// <param name="m8">Manda el estado para la zona "m8".</param>
            /// <param name="m9">Manda el estado para la zona "m9".</param>
            /// <param name="m10">Manda el estado para la zona "m10".</param>
            /// <param name="m11">Manda el estado para la zona "m11".</param>
            /// <param name="m12">Manda el estado para la zona "m12".</param>
            /// <param name="m13">Manda el estado para la zona "m13".</param>
            /// <param name="m14">Manda el estado para la zona "m14".</param>
            /// <param name="m15">Manda el estado para la zona "m15".</param>
            /// <param name="m16">Manda el estado para la zona "m16".</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>El registro especificado eliminado de la tabla denominada "orders".</returns>
            public static SQLiteCommand RemoveOrderFromDIGI_17T(string orderON, string orderOFF, string pulse, string hour, string minute, string second, string mo, string tu,
                string we, string th, string fr, string sa, string su, string v1, string v2, string v3, string v4, string v5, string v6, string v7, string v8, string v9,
                string v10, string v11, string v12, string v13, string v14, string v15, string v16, string m1, string m2, string m3, string m4, string m5, string m6, string m7,
                string m8, string m9, string m10, string m11, string m12, string m13, string m14, string m15, string m16, SQLiteConnection connectionSQLite)
            {
                // Matches the common columns plus 16 v and 16 m. The z columns are not compared,
                // so rows that differ only in z are deleted together.
                SQLiteCommand removeOrder = new SQLiteCommand("DELETE FROM orders WHERE orderOn=@orderOn AND orderOff=@orderOff AND pulse=@pulse AND hour=@hour AND minute=@minute AND second=@second AND mo=@mo AND tu=@tu AND we=@we AND th=@th AND fr=@fr AND sa=@sa AND su=@su AND v1=@v1 AND v2=@v2 AND v3=@v3 AND v4=@v4 AND v5=@v5 AND v6=@v6 AND v7=@v7 AND v8=@v8 AND v9=@v9 AND v10=@v10 AND v11=@v11 AND v12=@v12 AND v13=@v13 AND v14=@v14 AND v15=@v15 AND v16=@v16 AND m1=@m1 AND m2=@m2 AND m3=@m3 AND m4=@m4 AND m5=@m5 AND m6=@m6 AND m7=@m7 AND m8=@m8 AND m9=@m9 AND m10=@m10 AND m11=@m11 AND m12=@m12 AND m13=@m13 AND m14=@m14 AND m15=@m15 AND m16=@m16", connectionSQLite);
                removeOrder.Parameters.AddWithValue("@orderOn", orderON);
                removeOrder.Parameters.AddWithValue("@orderOff", orderOFF);
                removeOrder.Parameters.AddWithValue("@pulse", pulse);
                removeOrder.Parameters.AddWithValue("@hour", hour);
                removeOrder.Parameters.AddWithValue("@minute", minute);
                removeOrder.Parameters.AddWithValue("@second", second);
                removeOrder.Parameters.AddWithValue("@mo", mo);
                removeOrder.Parameters.AddWithValue("@tu", tu);
                removeOrder.Parameters.AddWithValue("@we", we);
                removeOrder.Parameters.AddWithValue("@th", th);
                removeOrder.Parameters.AddWithValue("@fr", fr);
                removeOrder.Parameters.AddWithValue("@sa", sa);
                removeOrder.Parameters.AddWithValue("@su", su);
                removeOrder.Parameters.AddWithValue("@v1", v1);
                removeOrder.Parameters.AddWithValue("@v2", v2);
                removeOrder.Parameters.AddWithValue("@v3", v3);
                removeOrder.Parameters.AddWithValue("@v4", v4);
                removeOrder.Parameters.AddWithValue("@v5", v5);
                removeOrder.Parameters.AddWithValue("@v6", v6);
                removeOrder.Parameters.AddWithValue("@v7", v7);
                removeOrder.Parameters.AddWithValue("@v8", v8);
                removeOrder.Parameters.AddWithValue("@v9", v9);
                removeOrder.Parameters.AddWithValue("@v10", v10);
                removeOrder.Parameters.AddWithValue("@v11", v11);
                removeOrder.Parameters.AddWithValue("@v12", v12);
                removeOrder.Parameters.AddWithValue("@v13", v13);
                removeOrder.Parameters.AddWithValue("@v14", v14);
                removeOrder.Parameters.AddWithValue("@v15", v15);
                removeOrder.Parameters.AddWithValue("@v16", v16);
                removeOrder.Parameters.AddWithValue("@m1", m1);
                removeOrder.Parameters.AddWithValue("@m2", m2);
                removeOrder.Parameters.AddWithValue("@m3", m3);
                removeOrder.Parameters.AddWithValue("@m4", m4);
                removeOrder.Parameters.AddWithValue("@m5", m5);
                removeOrder.Parameters.AddWithValue("@m6", m6);
                removeOrder.Parameters.AddWithValue("@m7", m7);
                removeOrder.Parameters.AddWithValue("@m8", m8);
                removeOrder.Parameters.AddWithValue("@m9", m9);
                removeOrder.Parameters.AddWithValue("@m10", m10);
                removeOrder.Parameters.AddWithValue("@m11", m11);
                removeOrder.Parameters.AddWithValue("@m12", m12);
                removeOrder.Parameters.AddWithValue("@m13", m13);
                removeOrder.Parameters.AddWithValue("@m14", m14);
                removeOrder.Parameters.AddWithValue("@m15", m15);
                removeOrder.Parameters.AddWithValue("@m16", m16);
                return removeOrder;
            }

            /// <summary>
            /// Función que elimina un registro de la tabla denominada "orders" del DIGI_89T.
            /// </summary>
            /// <param name="orderON">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="orderOFF">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="pulse">Tiempo de pulso nunca inferior a 15 minutos.</param>
            /// <param name="hour">Hora según el formato de 24 horas.</param>
            /// <param name="minute">Minutos en formato de sesenta minutos.</param>
            /// <param name="second">Segundos en formato de 60 segundos.</param>
            /// <param name="mo">Si está bien "0080" (hay que sumar el hexadecimal final) y si está mal "0000" - - Monday</param>
            /// <param name="tu">Si está bien "0040" (hay que sumar el hexadecimal final) y si está mal "0000" - Tuesday</param>
            /// <param name="we">Si está bien "0020" (hay que sumar el hexadecimal final) y si está mal "0000" - Wednesday</param>
            /// <param name="th">Si está bien "0010" (hay que sumar el hexadecimal final) y si está mal "0000" - Thursday</param>
            /// <param name="fr">Si está bien "0008" (hay que sumar el hexadecimal final) y si está mal "0000" - Friday</param>
            /// <param name="sa">Si está bien "0004" (hay que sumar el hexadecimal final) y si está mal "0000" - Saturday</param>
            /// <param name="su">Si está bien "0002" (hay que sumar el hexadecimal final) y si está mal "0000" - Sunday</param>
            /// <param name="v1"> Manda el estado para el relé "v1".</param>
            /// <param name="v2"> Manda el estado para el relé "v2".</param>
            /// <param name="v3"> Manda el estado para el relé "v3".</param>
            /// <param name="v4"> Manda el estado para el relé "v4".</param>
            /// <param name="v5"> Manda el estado para el relé "v5".</param>
            /// <param name="v6"> Manda el estado para el relé "v6".</param>
            /// <param name="v7"> Manda el estado para el relé "v7".</param>
            /// <param name="v8"> Manda el estado para el relé "v8".</param>
            /// <param name="m1">Manda el estado para la zona "m1".</param>
            /// <param name="m2">Manda el estado para la zona "m2".</param>
            /// <param name="m3">Manda el estado para la zona "m3".</param>
            /// <param name="m4">Manda el estado para la zona "m4".</param>
            /// <param name="m5">Manda el estado para la zona "m5".</param>
            /// <param name="m6">Manda el estado para la zona "m6".</param>
            /// <param name="m7">Manda el estado para la zona "m7".</param>
            /// <param name="m8">Manda el estado para la zona "m8".</param>
            /// <param name="z1">Manda el estado para la zona "z1".</param>
            /// <param name="z2">Manda el estado para la zona "z2".</param>
            /// <param name="z3">Manda el estado para la zona "z3".</param>
            /// <param name="z4">Manda el estado para la zona "z4".</param>
            /// <param name="z5">Manda el estado para la zona "z5".</param>
            /// <param name="z6">Manda el estado para la zona "z6".</param>
            /// <param name="z7">Manda el estado para la zona "z7".</param>
            /// <param name="z8">Manda el estado para la zona "z8".</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>El registro especificado eliminado de la tabla denominada "orders".</returns>
            public static SQLiteCommand RemoveOrderFromDIGI_89T(string orderON, string orderOFF, string pulse, string hour, string minute, string second, string mo, string tu,
                string we, string th, string fr, string sa, string su, string v1, string v2, string v3, string v4, string v5, string v6, string v7, string v8, string m1,
                string m2, string m3, string m4, string m5, string m6, string m7, string m8, string z1, string z2, string z3, string z4, string z5, string z6, string z7,
                string z8, SQLiteConnection connectionSQLite)
            {
                // Matches the common columns plus 8 v, 8 m and 8 z. Columns v9..v16, m9..m16 and
                // z9..z16 are not compared.
                SQLiteCommand removeOrder = new SQLiteCommand("DELETE FROM orders WHERE orderOn=@orderOn AND orderOff=@orderOff AND pulse=@pulse AND hour=@hour AND minute=@minute AND second=@second AND mo=@mo AND tu=@tu AND we=@we AND th=@th AND fr=@fr AND sa=@sa AND su=@su AND v1=@v1 AND v2=@v2 AND v3=@v3 AND v4=@v4 AND v5=@v5 AND v6=@v6 AND v7=@v7 AND v8=@v8 AND m1=@m1 AND m2=@m2 AND m3=@m3 AND m4=@m4 AND m5=@m5 AND m6=@m6 AND m7=@m7 AND m8=@m8 AND z1=@z1 AND z2=@z2 AND z3=@z3 AND z4=@z4 AND z5=@z5 AND z6=@z6 AND z7=@z7 AND z8=@z8", connectionSQLite);
                removeOrder.Parameters.AddWithValue("@orderOn", orderON);
                removeOrder.Parameters.AddWithValue("@orderOff", orderOFF);
                removeOrder.Parameters.AddWithValue("@pulse", pulse);
                removeOrder.Parameters.AddWithValue("@hour", hour);
                removeOrder.Parameters.AddWithValue("@minute", minute);
                removeOrder.Parameters.AddWithValue("@second", second);
                removeOrder.Parameters.AddWithValue("@mo", mo);
                removeOrder.Parameters.AddWithValue("@tu", tu);
                removeOrder.Parameters.AddWithValue("@we", we);
                removeOrder.Parameters.AddWithValue("@th", th);
                removeOrder.Parameters.AddWithValue("@fr", fr);
                removeOrder.Parameters.AddWithValue("@sa", sa);
                removeOrder.Parameters.AddWithValue("@su", su);
                removeOrder.Parameters.AddWithValue("@v1", v1);
                removeOrder.Parameters.AddWithValue("@v2", v2);
                removeOrder.Parameters.AddWithValue("@v3", v3);
                removeOrder.Parameters.AddWithValue("@v4", v4);
                removeOrder.Parameters.AddWithValue("@v5", v5);
                removeOrder.Parameters.AddWithValue("@v6", v6);
                removeOrder.Parameters.AddWithValue("@v7", v7);
                removeOrder.Parameters.AddWithValue("@v8", v8);
                removeOrder.Parameters.AddWithValue("@m1", m1);
                removeOrder.Parameters.AddWithValue("@m2", m2);
                removeOrder.Parameters.AddWithValue("@m3", m3);
                removeOrder.Parameters.AddWithValue("@m4", m4);
                removeOrder.Parameters.AddWithValue("@m5", m5);
                removeOrder.Parameters.AddWithValue("@m6", m6);
                removeOrder.Parameters.AddWithValue("@m7", m7);
                removeOrder.Parameters.AddWithValue("@m8", m8);
                removeOrder.Parameters.AddWithValue("@z1", z1);
                removeOrder.Parameters.AddWithValue("@z2", z2);
                removeOrder.Parameters.AddWithValue("@z3", z3);
                removeOrder.Parameters.AddWithValue("@z4", z4);
                removeOrder.Parameters.AddWithValue("@z5", z5);
                removeOrder.Parameters.AddWithValue("@z6", z6);
                removeOrder.Parameters.AddWithValue("@z7", z7);
                removeOrder.Parameters.AddWithValue("@z8", z8);
                return removeOrder;
            }

            /// <summary>
            /// Función que elimina un registro de la tabla denominada "orders" del DIGI_9T.
            /// </summary>
            /// <param name="orderON">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="orderOFF">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="pulse">Tiempo de pulso nunca inferior a 15 minutos.</param>
            /// <param name="hour">Hora según el formato de 24 horas.</param>
            /// <param name="minute">Minutos en formato de sesenta minutos.</param>
            /// <param name="second">Segundos en formato de 60 segundos.</param>
            /// <param name="mo">Si está bien "0080" (hay que sumar el hexadecimal final) y si está mal "0000" - - Monday</param>
            /// <param name="tu">Si está bien "0040" (hay que sumar el hexadecimal final) y si está mal "0000" - Tuesday</param>
            /// <param name="we">Si está bien "0020" (hay que sumar el hexadecimal final) y si está mal "0000" - Wednesday</param>
            /// <param name="th">Si está bien "0010" (hay que sumar el hexadecimal final) y si está mal "0000" - Thursday</param>
            /// <param name="fr">Si está bien "0008" (hay que sumar el hexadecimal final) y si está mal "0000" - Friday</param>
            /// <param name="sa">Si está bien "0004" (hay que sumar el hexadecimal final) y si está mal "0000" - Saturday</param>
            /// <param name="su">Si está bien "0002" (hay que sumar el hexadecimal final) y si está mal "0000" - Sunday</param>
            /// <param name="v1"> Manda el estado para el relé "v1".</param>
            /// <param name="v2"> Manda el estado para el relé "v2".</param>
            /// <param name="v3"> Manda el estado para el relé "v3".</param>
            /// <param name="v4"> Manda el estado para el relé "v4".</param>
            /// <param name="v5"> Manda el estado para el relé "v5".</param>
            /// <param name="v6"> Manda el estado para el relé "v6".</param>
            /// <param name="v7"> Manda el estado para el relé "v7".</param>
            /// <param name="v8"> Manda el estado para el relé "v8".</param>
            /// <param name="m1">Manda el estado para la zona "m1".</param>
            /// <param name="m2">Manda el estado para la zona "m2".</param>
            /// <param name="m3">Manda el estado para la zona "m3".</param>
            /// <param name="m4">Manda el estado para la zona "m4".</param>
            /// <param name="m5">Manda el estado para la zona "m5".</param>
            /// <param name="m6">Manda el estado para la zona "m6".</param>
            /// <param name="m7">Manda el estado para la zona "m7".</param>
            /// <param name="m8">Manda el estado para la zona "m8".</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>El registro especificado eliminado de la tabla denominada "orders".</returns>
            public static SQLiteCommand RemoveOrderFromDIGI_9T(string orderON, string orderOFF, string pulse, string hour, string minute, string second, string mo, string tu,
                string we, string th, string fr, string sa, string su, string v1, string v2, string v3, string v4, string v5, string v6, string v7, string v8, string m1,
                string m2, string m3, string m4, string m5, string m6, string m7, string m8, SQLiteConnection connectionSQLite)
            {
                // Matches the common columns plus 8 v and 8 m.
                SQLiteCommand removeOrder = new SQLiteCommand("DELETE FROM orders WHERE orderOn=@orderOn AND orderOff=@orderOff AND pulse=@pulse AND hour=@hour AND minute=@minute AND second=@second AND mo=@mo AND tu=@tu AND we=@we AND th=@th AND fr=@fr AND sa=@sa AND su=@su AND v1=@v1 AND v2=@v2 AND v3=@v3 AND v4=@v4 AND v5=@v5 AND v6=@v6 AND v7=@v7 AND v8=@v8 AND m1=@m1 AND m2=@m2 AND m3=@m3 AND m4=@m4 AND m5=@m5 AND m6=@m6 AND m7=@m7 AND m8=@m8", connectionSQLite);
                removeOrder.Parameters.AddWithValue("@orderOn", orderON);
                removeOrder.Parameters.AddWithValue("@orderOff", orderOFF);
                removeOrder.Parameters.AddWithValue("@pulse", pulse);
                removeOrder.Parameters.AddWithValue("@hour", hour);
                removeOrder.Parameters.AddWithValue("@minute", minute);
                removeOrder.Parameters.AddWithValue("@second", second);
                removeOrder.Parameters.AddWithValue("@mo", mo);
                removeOrder.Parameters.AddWithValue("@tu", tu);
                removeOrder.Parameters.AddWithValue("@we", we);
                removeOrder.Parameters.AddWithValue("@th", th);
                removeOrder.Parameters.AddWithValue("@fr", fr);
                removeOrder.Parameters.AddWithValue("@sa", sa);
                removeOrder.Parameters.AddWithValue("@su", su);
                removeOrder.Parameters.AddWithValue("@v1", v1);
                removeOrder.Parameters.AddWithValue("@v2", v2);
                removeOrder.Parameters.AddWithValue("@v3", v3);
                removeOrder.Parameters.AddWithValue("@v4", v4);
                removeOrder.Parameters.AddWithValue("@v5", v5);
                removeOrder.Parameters.AddWithValue("@v6", v6);
                removeOrder.Parameters.AddWithValue("@v7", v7);
                removeOrder.Parameters.AddWithValue("@v8", v8);
                removeOrder.Parameters.AddWithValue("@m1", m1);
                removeOrder.Parameters.AddWithValue("@m2", m2);
                removeOrder.Parameters.AddWithValue("@m3", m3);
                removeOrder.Parameters.AddWithValue("@m4", m4);
                removeOrder.Parameters.AddWithValue("@m5", m5);
                removeOrder.Parameters.AddWithValue("@m6", m6);
                removeOrder.Parameters.AddWithValue("@m7", m7);
                removeOrder.Parameters.AddWithValue("@m8", m8);
                return removeOrder;
            }

            /// <summary>
            /// Función que elimina un registro de la tabla denominada "orders" del DM_250T.
            /// </summary>
            /// <param name="orderON">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="orderOFF">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="pulse">Tiempo de pulso nunca inferior a 15 minutos.</param>
            /// <param name="hour">Hora según el formato de 24 horas.</param>
            /// <param name="minute">Minutos en formato de sesenta minutos.</param>
            /// <param name="second">Segundos en formato de 60 segundos.</param>
            /// <param name="mo">Si está bien "0080" (hay que sumar el hexadecimal final) y si está mal "0000" - - Monday</param>
            /// <param name="tu">Si está bien "0040" (hay que sumar el hexadecimal final) y si está mal "0000" - Tuesday</param>
            /// <param name="we">Si está bien "0020" (hay que sumar el hexadecimal final) y si está mal "0000" - Wednesday</param>
            /// <param name="th">Si está bien "0010" (hay que sumar el hexadecimal final) y si está mal "0000" - Thursday</param>
            /// <param name="fr">Si está bien "0008" (hay que sumar el hexadecimal final) y si está mal "0000" - Friday</param>
            /// <param name="sa">Si está bien "0004" (hay que sumar el hexadecimal final) y si está mal "0000" - Saturday</param>
            /// <param name="su">Si está bien "0002" (hay que sumar el hexadecimal final) y si está mal "0000" - Sunday</param>
            /// <param name="domo">Programa el domo.</param>
            /// <param name="round">Programa el número de ronda.</param>
            /// <param name="preset">Programa el preset.</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>El registro especificado eliminado de la tabla denominada "orders".</returns>
            public static SQLiteCommand RemoveOrderFromDM_250T(string orderON, string orderOFF, string pulse, string hour, string minute, string second, string mo, string tu,
                string we, string th, string fr, string sa, string su, string domo, string round, string preset, SQLiteConnection connectionSQLite)
            {
                // Matches the common columns plus domo, round and preset. The relay and zone
                // columns are not compared.
                SQLiteCommand removeOrder = new SQLiteCommand("DELETE FROM orders WHERE orderOn=@orderOn AND orderOff=@orderOff AND pulse=@pulse AND hour=@hour AND minute=@minute AND second=@second AND mo=@mo AND tu=@tu AND we=@we AND th=@th AND fr=@fr AND sa=@sa AND su=@su AND domo=@domo AND round=@round AND preset=@preset", connectionSQLite);
                removeOrder.Parameters.AddWithValue("@orderOn", orderON);
                removeOrder.Parameters.AddWithValue("@orderOff", orderOFF);
                removeOrder.Parameters.AddWithValue("@pulse", pulse);
                removeOrder.Parameters.AddWithValue("@hour", hour);
                removeOrder.Parameters.AddWithValue("@minute", minute);
                removeOrder.Parameters.AddWithValue("@second", second);
                removeOrder.Parameters.AddWithValue("@mo", mo);
                removeOrder.Parameters.AddWithValue("@tu", tu);
                removeOrder.Parameters.AddWithValue("@we", we);
                removeOrder.Parameters.AddWithValue("@th", th);
                removeOrder.Parameters.AddWithValue("@fr", fr);
                removeOrder.Parameters.AddWithValue("@sa", sa);
                removeOrder.Parameters.AddWithValue("@su", su);
                removeOrder.Parameters.AddWithValue("@domo", domo);
                removeOrder.Parameters.AddWithValue("@round", round);
                removeOrder.Parameters.AddWithValue("@preset", preset);
                return removeOrder;
            }

            /// <summary>
            /// Función que elimina un registro de la tabla denominada "orders" del GM_163T.
            /// </summary>
            /// <param name="orderON">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="orderOFF">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="pulse">Tiempo de pulso nunca inferior a 15 minutos.</param>
            /// <param name="hour">Hora según el formato de 24 horas.</param>
            /// <param name="minute">Minutos en formato de sesenta minutos.</param>
            /// <param name="second">Segundos en formato de 60 segundos.</param>
            /// <param name="mo">Si está bien "0080" (hay que sumar el hexadecimal final) y si está mal "0000" - - Monday</param>
            /// <param name="tu">Si está bien "0040" (hay que sumar el hexadecimal final) y si está mal "0000" - Tuesday</param>
            /// <param name="we">Si está bien "0020" (hay que sumar el hexadecimal final) y si está mal "0000" - Wednesday</param>
            /// <param name="th">Si está bien "0010" (hay que sumar el hexadecimal final) y si está mal "0000" - Thursday</param>
            /// <param name="fr">Si está bien "0008" (hay que sumar el hexadecimal final) y si está mal "0000" - Friday</param>
            /// <param name="sa">Si está bien "0004" (hay que sumar el hexadecimal final) y si está mal "0000" - Saturday</param>
            /// <param name="su">Si está bien "0002" (hay que sumar el hexadecimal final) y si está mal "0000" - Sunday</param>
            /// <param name="m1">Manda el estado para la zona "m1".</param>
            /// <param name="m2">Manda el estado para la zona "m2".</param>
            /// <param name="m3">Manda el estado para la zona "m3".</param>
            /// <param name="m4">Manda el estado para la zona "m4".</param>
            /// <param name="m5">Manda el estado para la zona "m5".</param>
            /// <param name="m6">Manda el estado para la zona "m6".</param>
            /// <param name="m7">Manda el estado para la zona "m7".</param>
            /// <param name="m8">Manda el estado para la zona "m8".</param>
            /// <param name="m9">Manda el estado para la zona "m9".</param>
            /// <param name="m10">Manda el estado para la zona "m10".</param>
            /// <param name="m11">Manda el estado para la zona "m11".</param>
            /// <param name="m12">Manda el estado para la zona "m12".</param>
            /// <param name="m13">Manda el estado para la zona "m13".</param>
            /// <param name="m14">Manda el estado para la zona "m14".</param>
            /// <param name="m15">Manda el estado para la zona "m15".</param>
            /// <param name="m16">Manda el estado para la zona "m16".</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>El registro especificado eliminado de la tabla denominada "orders".</returns>
            public static SQLiteCommand RemoveOrderFromGM_163T(string orderON, string orderOFF, string pulse, string hour, string minute, string second, string mo, string tu,
                string we, string th, string fr, string sa, string su, string m1, string m2, string m3, string m4, string m5, string m6,
                string m7, string m8, string m9, string m10, string m11, string m12, string m13, string m14, string m15, string m16, SQLiteConnection connectionSQLite)
            {
                // Matches the common columns plus the 16 m columns.
                SQLiteCommand removeOrder = new SQLiteCommand("DELETE FROM orders WHERE orderOn=@orderOn AND orderOff=@orderOff AND pulse=@pulse AND hour=@hour AND minute=@minute AND second=@second AND mo=@mo AND tu=@tu AND we=@we AND th=@th AND fr=@fr AND sa=@sa AND su=@su AND m1=@m1 AND m2=@m2 AND m3=@m3 AND m4=@m4 AND m5=@m5 AND m6=@m6 AND m7=@m7 AND m8=@m8 AND m9=@m9 AND m10=@m10 AND m11=@m11 AND m12=@m12 AND m13=@m13 AND m14=@m14 AND m15=@m15 AND m16=@m16", connectionSQLite);
                removeOrder.Parameters.AddWithValue("@orderOn", orderON);
                removeOrder.Parameters.AddWithValue("@orderOff", orderOFF);
                removeOrder.Parameters.AddWithValue("@pulse", pulse);
                removeOrder.Parameters.AddWithValue("@hour", hour);
                removeOrder.Parameters.AddWithValue("@minute", minute);
                removeOrder.Parameters.AddWithValue("@second", second);
                removeOrder.Parameters.AddWithValue("@mo", mo);
                removeOrder.Parameters.AddWithValue("@tu", tu);
                removeOrder.Parameters.AddWithValue("@we", we);
                removeOrder.Parameters.AddWithValue("@th", th);
                removeOrder.Parameters.AddWithValue("@fr", fr);
                removeOrder.Parameters.AddWithValue("@sa", sa);
                removeOrder.Parameters.AddWithValue("@su", su);
                removeOrder.Parameters.AddWithValue("@m1", m1);
                removeOrder.Parameters.AddWithValue("@m2", m2);
                removeOrder.Parameters.AddWithValue("@m3", m3);
                removeOrder.Parameters.AddWithValue("@m4", m4);
                removeOrder.Parameters.AddWithValue("@m5", m5);
                removeOrder.Parameters.AddWithValue("@m6", m6);
                removeOrder.Parameters.AddWithValue("@m7", m7);
                removeOrder.Parameters.AddWithValue("@m8", m8);
                removeOrder.Parameters.AddWithValue("@m9", m9);
                removeOrder.Parameters.AddWithValue("@m10", m10);
                removeOrder.Parameters.AddWithValue("@m11", m11);
                removeOrder.Parameters.AddWithValue("@m12", m12);
                removeOrder.Parameters.AddWithValue("@m13", m13);
                removeOrder.Parameters.AddWithValue("@m14", m14);
                removeOrder.Parameters.AddWithValue("@m15", m15);
                removeOrder.Parameters.AddWithValue("@m16", m16);
                return removeOrder;
            }

            /// <summary>
            /// Función que elimina un registro de la tabla denominada "orders" del GM_320T.
            /// </summary>
            /// <param name="orderON">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="orderOFF">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="pulse">Tiempo de pulso nunca inferior a 15 minutos.</param>
            /// <param name="hour">Hora según el formato de 24 horas.</param>
            /// <param name="minute">Minutos en formato de sesenta minutos.</param>
            /// <param name="second">Segundos en formato de 60 segundos.</param>
            /// <param name="mo">Si está bien "0080" (hay que sumar el hexadecimal final) y si está mal "0000" - - Monday</param>
            /// <param name="tu">Si está bien "0040" (hay que sumar el hexadecimal final) y si está mal "0000" - Tuesday</param>
            /// <param name="we">Si está bien "0020" (hay que sumar el hexadecimal final) y si está mal "0000" - Wednesday</param>
            /// <param name="th">Si está bien "0010" (hay que sumar el hexadecimal final) y si está mal "0000" - Thursday</param>
            /// <param name="fr">Si está bien "0008" (hay que sumar el hexadecimal final) y si está mal "0000" - Friday</param>
            /// <param name="sa">Si está bien "0004" (hay que sumar el hexadecimal final) y si está mal "0000" - Saturday</param>
            /// <param name="su">Si está bien "0002" (hay que sumar el hexadecimal final) y si está mal "0000" - Sunday</param>
            /// <param name="v1"> Manda el estado para el relé "v1".</param>
            /// <param name="v2"> Manda el estado para el relé "v2".</param>
            /// <param name="v3"> Manda el estado para el relé "v3".</param>
            /// <param name="v4"> Manda el estado para el relé "v4".</param>
            /// <param name="v5"> Manda el estado para el relé "v5".</param>
            /// <param name="v6"> Manda el estado para el relé "v6".</param>
            /// <param name="v7"> Manda el estado para el relé "v7".</param>
            /// <param name="v8"> Manda el estado para el relé "v8".</param>
            /// <param name="v9"> Manda el estado para el relé "v9".</param>
            /// <param name="v10"> Manda el estado para el relé "v10".</param>
            /// <param name="v11"> Manda el estado para el relé "v11".</param>
            /// <param name="v12"> Manda el estado para el relé "v12".</param>
            /// <param name="v13"> Manda el estado para el relé "v13".</param>
            /// <param name="v14"> Manda el estado para el relé "v14".</param>
            /// <param name="v15"> Manda el estado para el relé "v15".</param>
            /// <param name="v16"> Manda el estado para el relé "v16".</param>
            /// <param name="z1"> Manda el estado para la zona "z1".</param>
            /// <param name="z2"> Manda el estado para la zona "z2".</param>
            /// <param name="z3"> Manda el estado para la zona "z3".</param>
            /// <param name="z4"> Manda el estado para la zona "z4".</param>
            /// <param name="z5"> Manda el estado para la zona "z5".</param>
            /// <param name="z6"> Manda el estado para la zona "z6".</param>
            /// <param name="z7"> Manda el estado para la zona "z7".</param>
            /// <param name="z8"> Manda el estado para la zona "z8".</param>
            /// <param name="z9"> Manda el estado para la zona "z9".</param>
            /// <param name="z10"> Manda el estado para la zona "z10".</param>
            /// <param name="z11"> Manda el estado para la zona "z11".</param>
            /// <param name="z12"> Manda el estado para la zona "z12".</param>
            /// <param name="z13"> Manda el estado para la zona "z13".</param>
            /// <param name="z14"> Manda el estado para la zona "z14".</param>
            /// <param name="z15"> Manda el estado para la zona "z15".</param>
            /// <param name="z16"> Manda el estado para la zona "z16".</param>
            /// <param name="m1"> Manda el estado para la zona "m1".</param>
            /// <param name="m2"> Manda el estado para la zona "m2".</param>
            /// <param name="m3"> Manda el estado para la zona "m3".</param>
            /// <param name="m4"> Manda el estado para la zona "m4".</param>
            /// <param name="m5"> Manda el estado para la zona "m5".</param>
            /// <param name="m6"> Manda el estado para la zona "m6".</param>
            /// <param name="m7"> Manda el estado para la zona "m7".</param>
            /// <param name="m8"> Manda el estado para la zona "m8".</param>
            /// <param name="m9">Manda el estado para la zona "m9".</param>
            /// <param name="m10">Manda el estado para la zona "m10".</param>
            /// <param name="m11">Manda el estado para la zona "m11".</param>
            /// <param name="m12">Manda el estado para la zona "m12".</param>
            /// <param name="m13">Manda el estado para la zona "m13".</param>
            /// <param name="m14">Manda el estado para la zona "m14".</param>
            /// <param name="m15">Manda el estado para la zona "m15".</param>
            /// <param name="m16">Manda el estado para la zona "m16".</param>
            /// <param name="message">Envía mensaje "8-16".</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>El registro especificado eliminado de la tabla denominada "orders".</returns>
            public static SQLiteCommand RemoveOrderFromGM_320T(string orderON, string orderOFF, string pulse, string hour, string minute, string second, string mo, string tu,
                string we, string th, string fr, string sa, string su, string v1, string v2, string v3, string v4, string v5, string v6, string v7, string v8, string v9,
                string v10, string v11, string v12, string v13, string v14, string v15, string v16, string z1, string z2, string z3, string z4, string z5, string z6,
                string z7, string z8, string z9, string z10, string z11, string z12, string z13, string z14, string z15, string z16, string m1, string m2, string m3,
                string m4, string m5, string m6, string m7, string m8, string m9, string m10, string m11, string m12, 
                string m13, string m14, string m15, string m16, string message, SQLiteConnection connectionSQLite)
            {
                // Matches the common columns plus 16 v, 16 z, 16 m and message.
                SQLiteCommand removeOrder = new SQLiteCommand("DELETE FROM orders WHERE orderOn=@orderOn AND orderOff=@orderOff AND pulse=@pulse AND hour=@hour AND minute=@minute AND second=@second AND mo=@mo AND tu=@tu AND we=@we AND th=@th AND fr=@fr AND sa=@sa AND su=@su AND v1=@v1 AND v2=@v2 AND v3=@v3 AND v4=@v4 AND v5=@v5 AND v6=@v6 AND v7=@v7 AND v8=@v8 AND v9=@v9 AND v10=@v10 AND v11=@v11 AND v12=@v12 AND v13=@v13 AND v14=@v14 AND v15=@v15 AND v16=@v16 AND z1=@z1 AND z2=@z2 AND z3=@z3 AND z4=@z4 AND z5=@z5 AND z6=@z6 AND z7=@z7 AND z8=@z8 AND z9=@z9 AND z10=@z10 AND z11=@z11 AND z12=@z12 AND z13=@z13 AND z14=@z14 AND z15=@z15 AND z16=@z16 AND m1=@m1 AND m2=@m2 AND m3=@m3 AND m4=@m4 AND m5=@m5 AND m6=@m6 AND m7=@m7 AND m8=@m8 AND m9=@m9 AND m10=@m10 AND m11=@m11 AND m12=@m12 AND m13=@m13 AND m14=@m14 AND m15=@m15 AND m16=@m16 AND message=@message", connectionSQLite);
                removeOrder.Parameters.AddWithValue("@orderOn", orderON);
                removeOrder.Parameters.AddWithValue("@orderOff", orderOFF);
                removeOrder.Parameters.AddWithValue("@pulse", pulse);
                removeOrder.Parameters.AddWithValue("@hour", hour);
                removeOrder.Parameters.AddWithValue("@minute", minute);
                removeOrder.Parameters.AddWithValue("@second", second);
                removeOrder.Parameters.AddWithValue("@mo", mo);
                removeOrder.Parameters.AddWithValue("@tu", tu);
                removeOrder.Parameters.AddWithValue("@we", we);
                removeOrder.Parameters.AddWithValue("@th", th);
                removeOrder.Parameters.AddWithValue("@fr", fr);
                removeOrder.Parameters.AddWithValue("@sa", sa);
                removeOrder.Parameters.AddWithValue("@su", su);
                removeOrder.Parameters.AddWithValue("@v1", v1);
                removeOrder.Parameters.AddWithValue("@v2", v2);
                removeOrder.Parameters.AddWithValue("@v3", v3);
                removeOrder.Parameters.AddWithValue("@v4", v4);
                removeOrder.Parameters.AddWithValue("@v5", v5);
                removeOrder.Parameters.AddWithValue("@v6", v6);
                removeOrder.Parameters.AddWithValue("@v7", v7);
                removeOrder.Parameters.AddWithValue("@v8", v8);
                removeOrder.Parameters.AddWithValue("@v9", v9);
                removeOrder.Parameters.AddWithValue("@v10", v10);
                removeOrder.Parameters.AddWithValue("@v11", v11);
                removeOrder.Parameters.AddWithValue("@v12", v12);
                removeOrder.Parameters.AddWithValue("@v13", v13);
                removeOrder.Parameters.AddWithValue("@v14", v14);
                removeOrder.Parameters.AddWithValue("@v15", v15);
                removeOrder.Parameters.AddWithValue("@v16", v16);
                removeOrder.Parameters.AddWithValue("@z1", z1);
                removeOrder.Parameters.AddWithValue("@z2", z2);
                removeOrder.Parameters.AddWithValue("@z3", z3);
                removeOrder.Parameters.AddWithValue("@z4", z4);
                removeOrder.Parameters.AddWithValue("@z5", z5);
                removeOrder.Parameters.AddWithValue("@z6", z6);
                removeOrder.Parameters.AddWithValue("@z7", z7);
                removeOrder.Parameters.AddWithValue("@z8", z8);
                removeOrder.Parameters.AddWithValue("@z9", z9);
                removeOrder.Parameters.AddWithValue("@z10", z10);
                removeOrder.Parameters.AddWithValue("@z11", z11);
                removeOrder.Parameters.AddWithValue("@z12", z12);
                removeOrder.Parameters.AddWithValue("@z13", z13);
                removeOrder.Parameters.AddWithValue("@z14", z14);
                removeOrder.Parameters.AddWithValue("@z15", z15);
                removeOrder.Parameters.AddWithValue("@z16", z16);
                removeOrder.Parameters.AddWithValue("@m1", m1);
                removeOrder.Parameters.AddWithValue("@m2", m2);
                removeOrder.Parameters.AddWithValue("@m3", m3);
                removeOrder.Parameters.AddWithValue("@m4", m4);
                removeOrder.Parameters.AddWithValue("@m5", m5);
                removeOrder.Parameters.AddWithValue("@m6", m6);
                removeOrder.Parameters.AddWithValue("@m7", m7);
                removeOrder.Parameters.AddWithValue("@m8", m8);
                removeOrder.Parameters.AddWithValue("@m9", m9);
                removeOrder.Parameters.AddWithValue("@m10", m10);
                removeOrder.Parameters.AddWithValue("@m11", m11);
                removeOrder.Parameters.AddWithValue("@m12", m12);
                removeOrder.Parameters.AddWithValue("@m13", m13);
                removeOrder.Parameters.AddWithValue("@m14", m14);
                removeOrder.Parameters.AddWithValue("@m15", m15);
                removeOrder.Parameters.AddWithValue("@m16", m16);
                removeOrder.Parameters.AddWithValue("@message", message);
                return removeOrder;
            }

            /// <summary>
            /// Función que elimina un registro de la tabla denominada "orders" del GM_483T.
            /// </summary>
            /// <param name="orderON">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="orderOFF">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="pulse">Tiempo de pulso nunca inferior a 15 minutos.</param>
            /// <param name="hour">Hora según el formato de 24 horas.</param>
            /// <param name="minute">Minutos en formato de sesenta minutos.</param>
            /// <param name="second">Segundos en formato de 60 segundos.</param>
            /// <param name="mo">Si está bien "0080" (hay que sumar el hexadecimal final) y si está mal "0000" - - Monday</param>
            /// <param name="tu">Si está bien "0040" (hay que sumar el hexadecimal final) y si está mal "0000" - Tuesday</param>
            /// <param name="we">Si está bien "0020" (hay que sumar el hexadecimal final) y si está mal "0000" - Wednesday</param>
            /// <param name="th">Si está bien "0010" (hay que sumar el hexadecimal final) y si está mal "0000" - Thursday</param>
            /// <param name="fr">Si está bien "0008" (hay que sumar el hexadecimal final) y si está mal "0000" - Friday</param>
            /// <param name="sa">Si está bien "0004" (hay que sumar el hexadecimal final) y si está mal "0000" - Saturday</param>
            /// <param name="su">Si está bien "0002" (hay que sumar el hexadecimal final) y si está mal "0000" - Sunday</param>
            /// <param name="v1"> Manda el estado para el relé "v1".</param>
            /// <param name="v2"> Manda el estado para el relé "v2".</param>
            /// <param name="v3"> Manda el estado para el relé "v3".</param>
            /// <param name="v4"> Manda el estado para el relé "v4".</param>
            /// <param name="v5"> Manda el estado para el relé "v5".</param>
            /// <param name="v6"> Manda el estado para el relé "v6".</param>
            /// <param name="v7"> Manda el estado para el relé "v7".</param>
            /// <param name="v8"> Manda el estado para el relé "v8".</param>
            /// <param name="v9"> Manda el estado para el relé "v9".</param>
            /// <param name="v10"> Manda el estado para el relé "v10".</param>
            /// <param name="v11"> Manda el estado para el relé "v11".</param>
            /// <param name="v12"> Manda el estado para el relé "v12".</param>
            /// <param name="v13"> Manda el estado para el relé "v13".</param>
            /// <param name="v14"> Manda el estado para el relé "v14".</param>
            /// <param name="v15"> Manda el estado para el relé "v15".</param>
            /// <param name="v16"> Manda el estado para el relé "v16".</param>
            /// <param name="z1"> Manda el estado para la zona "z1".</param>
            /// <param name="z2"> Manda el estado para la zona "z2".</param>
            /// <param name="z3"> Manda el estado para la zona "z3".</param>
            /// <param name="z4"> Manda el estado para la zona "z4".</param>
            /// <param name="z5"> Manda el estado para la zona "z5".</param>
            /// <param name="z6"> Manda el estado para la zona "z6".</param>
            /// <param name="z7"> Manda el estado para la zona "z7".</param>
            /// <param name="z8"> Manda el estado para la zona "z8".</param>
            /// <param name="z9"> Manda el estado para la zona "z9".</param>
            /// <param name="z10"> Manda el estado para la zona "z10".</param>
            /// <param name="z11"> Manda el estado para la zona "z11".</param>
            /// <param name="z12"> Manda el estado para la zona "z12".</param>
            /// <param name="z13"> Manda el estado para la zona "z13".</param>
            /// <param name="z14"> Manda el estado para la zona "z14".</param>
            /// <param name="z15"> Manda el estado para la zona "z15".</param>
            /// <param name="z16"> Manda el estado para la zona "z16".</param>
            /// <param name="m1"> Manda el estado para la zona "m1".</param>
            /// <param name="m2"> Manda el estado para la zona "m2".</param>
            /// <param name="m3"> Manda el estado para la zona "m3".</param>
            /// <param name="m4"> Manda el estado para la zona "m4".</param>
            /// <param name="m5"> Manda el estado para la zona "m5".</param>
            /// <param name="m6"> Manda el estado para la zona "m6".</param>
            /// <param name="m7"> Manda el estado para la zona "m7".</param>
            /// <param name="m8"> Manda el estado para la zona "m8".</param>
            /// <param name="m9">Manda el estado para la zona "m9".</param>
            /// <param name="m10">Manda el estado para la zona "m10".</param>
            /// <param name="m11">Manda el estado para la zona "m11".</param>
            /// <param name="m12">Manda el estado para la zona "m12".</param>
            /// <param name="m13">Manda el estado para la zona "m13".</param>
            /// <param name="m14">Manda el estado para la zona "m14".</param>
            /// <param name="m15">Manda el estado para la zona "m15".</param>
            /// <param name="m16">Manda el estado para la zona "m16".</param>
            /// <param name="extraZone49">Manda el estado para la "Extra zona 1"</param>
            /// <param name="extraZone50">Manda el estado para la "Extra zona 2"</param>
            /// <param name="message">Envía mensaje "8-16".</param>
            /// <param name="temp">Programa la sensibilidad de temperatura.</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>El registro especificado eliminado de la tabla denominada "orders".</returns>
            public static SQLiteCommand RemoveOrderFromGM_483T(string orderON, string orderOFF, string pulse, string hour, string minute, string second, string mo, string tu,
                string we, string th, string fr, string sa, string su, string v1, string v2, string v3, string v4, string v5, string v6, string v7, string v8, string v9,
                string v10, string v11, string v12, string v13, string v14, string v15, string v16, string z1, string z2, string z3, string z4, string z5, string z6,
                string z7, string z8, string z9, string z10, string z11, string z12, string z13, string z14, string z15, string z16, string m1, string m2, string m3,
                string m4, string m5, string m6, string m7, string m8, string m9, string m10, string m11, string m12,
                string m13, string m14, string m15, string m16, string extraZone49, string extraZone50, string message, string temp, SQLiteConnection connectionSQLite)
            {
                // Here the round column is compared with extraZone49 and the preset column with
                // extraZone50. Callers must pass the values that were stored in round and preset.
                SQLiteCommand removeOrder = new SQLiteCommand("DELETE FROM orders WHERE orderOn=@orderOn AND orderOff=@orderOff AND pulse=@pulse AND hour=@hour AND minute=@minute AND second=@second AND mo=@mo AND tu=@tu AND we=@we AND th=@th AND fr=@fr AND sa=@sa AND su=@su AND v1=@v1 AND v2=@v2 AND v3=@v3 AND v4=@v4 AND v5=@v5 AND v6=@v6 AND v7=@v7 AND v8=@v8 AND v9=@v9 AND v10=@v10 AND v11=@v11 AND v12=@v12 AND v13=@v13 AND v14=@v14 AND v15=@v15 AND v16=@v16 AND z1=@z1 AND z2=@z2 AND z3=@z3 AND z4=@z4 AND z5=@z5 AND z6=@z6 AND z7=@z7 AND z8=@z8 AND z9=@z9 AND z10=@z10 AND z11=@z11 AND z12=@z12 AND z13=@z13 AND z14=@z14 AND z15=@z15 AND z16=@z16 AND m1=@m1 AND m2=@m2 AND m3=@m3 AND m4=@m4 AND m5=@m5 AND m6=@m6 AND m7=@m7 AND m8=@m8 AND m9=@m9 AND m10=@m10 AND m11=@m11 AND m12=@m12 AND m13=@m13 AND m14=@m14 AND m15=@m15 AND m16=@m16 AND round=@extraZone49 AND preset=@extraZone50 AND message=@message AND temp=@temp", connectionSQLite);
                removeOrder.Parameters.AddWithValue("@orderOn", orderON);
                removeOrder.Parameters.AddWithValue("@orderOff", orderOFF);
                removeOrder.Parameters.AddWithValue("@pulse", pulse);
                removeOrder.Parameters.AddWithValue("@hour", hour);
                removeOrder.Parameters.AddWithValue("@minute", minute);
                removeOrder.Parameters.AddWithValue("@second", second);
                removeOrder.Parameters.AddWithValue("@mo", mo);
                removeOrder.Parameters.AddWithValue("@tu", tu);
                removeOrder.Parameters.AddWithValue("@we", we);
                removeOrder.Parameters.AddWithValue("@th", th);
                removeOrder.Parameters.AddWithValue("@fr", fr);
                removeOrder.Parameters.AddWithValue("@sa", sa);
                removeOrder.Parameters.AddWithValue("@su", su);
                removeOrder.Parameters.AddWithValue("@v1", v1);
                removeOrder.Parameters.AddWithValue("@v2", v2);
                removeOrder.Parameters.AddWithValue("@v3", v3);
                removeOrder.Parameters.AddWithValue("@v4", v4);
                removeOrder.Parameters.AddWithValue("@v5", v5);
                removeOrder.Parameters.AddWithValue("@v6", v6);
                removeOrder.Parameters.AddWithValue("@v7", v7);
                removeOrder.Parameters.AddWithValue("@v8", v8);
                removeOrder.Parameters.AddWithValue("@v9", v9);
                removeOrder.Parameters.AddWithValue("@v10", v10);
                removeOrder.Parameters.AddWithValue("@v11", v11);
                removeOrder.Parameters.AddWithValue("@v12", v12);
                removeOrder.Parameters.AddWithValue("@v13", v13);
                removeOrder.Parameters.AddWithValue("@v14", v14);
                removeOrder.Parameters.AddWithValue("@v15", v15);
                removeOrder.Parameters.AddWithValue("@v16", v16);
                removeOrder.Parameters.AddWithValue("@z1", z1);
                removeOrder.Parameters.AddWithValue("@z2", z2);
                removeOrder.Parameters.AddWithValue("@z3", z3);
                removeOrder.Parameters.AddWithValue("@z4", z4);
                removeOrder.Parameters.AddWithValue("@z5", z5);
                removeOrder.Parameters.AddWithValue("@z6", z6);
                removeOrder.Parameters.AddWithValue("@z7", z7);
                removeOrder.Parameters.AddWithValue("@z8", z8);
                removeOrder.Parameters.AddWithValue("@z9", z9);
                removeOrder.Parameters.AddWithValue("@z10", z10);
                removeOrder.Parameters.AddWithValue("@z11", z11);
                removeOrder.Parameters.AddWithValue("@z12", z12);
                removeOrder.Parameters.AddWithValue("@z13", z13);
                removeOrder.Parameters.AddWithValue("@z14", z14);
                removeOrder.Parameters.AddWithValue("@z15", z15);
                removeOrder.Parameters.AddWithValue("@z16", z16);
                removeOrder.Parameters.AddWithValue("@m1", m1);
                removeOrder.Parameters.AddWithValue("@m2", m2);
                removeOrder.Parameters.AddWithValue("@m3", m3);
                removeOrder.Parameters.AddWithValue("@m4", m4);
                removeOrder.Parameters.AddWithValue("@m5", m5);
                removeOrder.Parameters.AddWithValue("@m6", m6);
                removeOrder.Parameters.AddWithValue("@m7", m7);
                removeOrder.Parameters.AddWithValue("@m8", m8);
                removeOrder.Parameters.AddWithValue("@m9", m9);
                removeOrder.Parameters.AddWithValue("@m10", m10);
                removeOrder.Parameters.AddWithValue("@m11", m11);
                removeOrder.Parameters.AddWithValue("@m12", m12);
                removeOrder.Parameters.AddWithValue("@m13", m13);
                removeOrder.Parameters.AddWithValue("@m14", m14);
                removeOrder.Parameters.AddWithValue("@m15", m15);
                removeOrder.Parameters.AddWithValue("@m16", m16);
                // These two values fill the @extraZone49 and @extraZone50 placeholders, which the
                // WHERE clause compares with the round and preset columns.
                removeOrder.Parameters.AddWithValue("@extraZone49", extraZone49);
                removeOrder.Parameters.AddWithValue("@extraZone50", extraZone50);
                removeOrder.Parameters.AddWithValue("@message", message);
                removeOrder.Parameters.AddWithValue("@temp", temp);
                return removeOrder;
            }

            /// <summary>
            /// Función que elimina un registro de la tabla denominada "orders" del MST_14.
            /// </summary>
            /// <param name="orderON">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="orderOFF">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="pulse">Tiempo de pulso nunca inferior a 15 minutos.</param>
            /// <param name="hour">Hora según el formato de 24 horas.</param>
            /// <param name="minute">Minutos en formato de sesenta minutos.</param>
            /// <param name="second">Segundos en formato de 60 segundos.</param>
            /// <param name="mo">Si está bien "0080" (hay que sumar el hexadecimal final) y si está mal "0000" - - Monday</param>
            /// <param name="tu">Si está bien "0040" (hay que sumar el hexadecimal final) y si está mal "0000" - Tuesday</param>
            /// <param name="we">Si está bien "0020" (hay que sumar el hexadecimal final) y si está mal "0000" - Wednesday</param>
            /// <param name="th">Si está bien "0010" (hay que sumar el hexadecimal final) y si está mal "0000" - Thursday</param>
            /// <param name="fr">Si está bien "0008" (hay que sumar el hexadecimal final) y si está mal "0000" - Friday</param>
            /// <param name="sa">Si está bien "0004" (hay que sumar el hexadecimal final) y si está mal "0000" - Saturday</param>
            /// <param name="su">Si está bien "0002" (hay que sumar el hexadecimal final) y si está mal "0000" - Sunday</param>
            /// <param name="v1"> Manda el estado para el relé "v1".</param>
            /// <param name="v2"> Manda el estado para el relé "v2".</param>
            /// <param name="v3"> Manda el estado para el relé "v3".</param>
            /// <param name="v4"> Manda el estado para el relé "v4".</param>
            /// <param name="v5"> Manda el estado para el relé "v5".</param>
            /// <param name="v6"> Manda el estado para el relé "v6".</param>
            /// <param name="v7"> Manda el estado para el relé "v7".</param>
            /// <param name="v8"> Manda el estado para el relé "v8".</param>
            /// <param name="v9"> Manda el estado para el relé "v9".</param>
            /// <param name="v10"> Manda el estado para el relé "v10".</param>
            /// <param name="v11"> Manda el estado para el relé "v11".</param>
            /// <param name="v12"> Manda el estado para el relé "v12".</param>
            /// <param name="v13"> Manda el estado para el relé "v13".</param>
            /// <param name="v14"> Manda el estado para el relé "v14".</param>
            /// <param name="v15"> Manda el estado para el relé "v15".</param>
            /// <param name="v16"> Manda el estado para el relé "v16".</param>
            /// <param name="domo">Programa el domo.</param>
            /// <param name="round">Programa el número de ronda.</param>
            /// <param name="preset">Programa el preset.</param>
            /// <param name="temp">Programa la sensibilidad de temperatura.</param>
            /// <param name="tempa">Programa rampa de aumento temperatura.</param>
            /// <param name="tempb">Programa rampa de disminución temperatura.</param>
            /// <param name="z1"> Manda el estado para la zona "z1".</param>
            /// <param name="z2"> Manda el estado para la zona "z2".</param>
            /// <param name="z3"> Manda el estado para la zona "z3".</param>
            /// <param name="z4"> Manda el estado para la zona "z4".</param>
            /// <param name="z5"> Manda el estado para la zona "z5".</param>
            /// <param name="z6"> Manda el estado para la zona "z6".</param>
            /// <param name="z7"> Manda el estado para la zona "z7".</param>
            /// <param name="z8"> Manda el estado para la zona "z8".</param>
            /// <param name="z9"> Manda el estado para la zona "z9".</param>
            /// <param name="z10"> Manda el estado para la zona "z10".</param>
            /// <param name="z11"> Manda el estado para la zona "z11".</param>
            /// <param name="z12"> Manda el estado para la zona "z12".</param>
            /// <param name="z13"> Manda el estado para la zona "z13".</param>
            /// <param name="z14"> Manda el estado para la zona "z14".</param>
            /// <param name="z15"> Manda el estado para la zona "z15".</param>
            /// <param name="z16"> Manda el estado para la zona "z16".</param>
            /// <param name="message">Envía mensaje "8-16".</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>El registro especificado eliminado de la tabla denominada "orders".</returns>
            public static SQLiteCommand RemoveOrderFromMST_14(string orderON, string orderOFF, string pulse, string hour, string minute, string second, string mo, string tu,
                string we, string th, string fr, string sa, string su, string v1, string v2, string v3, string v4, string v5, string v6, string v7, string v8, string v9,
                string v10, string v11, string v12, string v13, string v14, string v15, string v16, string domo, string round, string preset, string temp, string tempa,
                string tempb, string z1, string z2, string z3, string z4, string z5, string z6, string z7, string z8, string z9, string z10, string z11, string z12,
                string z13, string z14, string z15, string z16, string message, SQLiteConnection connectionSQLite)
            {
                // Matches the common columns, 16 v, domo, round, preset, temp, tempa, tempb, 16 z
                // and message. The m columns are not compared.
                SQLiteCommand removeOrder = new SQLiteCommand("DELETE FROM orders WHERE orderOn=@orderOn AND orderOff=@orderOff AND pulse=@pulse AND hour=@hour AND minute=@minute AND second=@second AND mo=@mo AND tu=@tu AND we=@we AND th=@th AND fr=@fr AND sa=@sa AND su=@su AND v1=@v1 AND v2=@v2 AND v3=@v3 AND v4=@v4 AND v5=@v5 AND v6=@v6 AND v7=@v7 AND v8=@v8 AND v9=@v9 AND v10=@v10 AND v11=@v11 AND v12=@v12 AND v13=@v13 AND v14=@v14 AND v15=@v15 AND v16=@v16 AND domo=@domo AND round=@round AND preset=@preset AND temp=@temp AND tempa=@tempa AND tempb=@tempb AND z1=@z1 AND z2=@z2 AND z3=@z3 AND z4=@z4 AND z5=@z5 AND z6=@z6 AND z7=@z7 AND z8=@z8 AND z9=@z9 AND z10=@z10 AND z11=@z11 AND z12=@z12 AND z13=@z13 AND z14=@z14 AND z15=@z15 AND z16=@z16 AND message=@message", connectionSQLite);
                removeOrder.Parameters.AddWithValue("@orderOn", orderON);
                removeOrder.Parameters.AddWithValue("@orderOff", orderOFF);
                removeOrder.Parameters.AddWithValue("@pulse", pulse);
                removeOrder.Parameters.AddWithValue("@hour", hour);
                removeOrder.Parameters.AddWithValue("@minute", minute);
                removeOrder.Parameters.AddWithValue("@second", second);
                removeOrder.Parameters.AddWithValue("@mo", mo);
                removeOrder.Parameters.AddWithValue("@tu", tu);
                removeOrder.Parameters.AddWithValue("@we", we);
                removeOrder.Parameters.AddWithValue("@th", th);
                removeOrder.Parameters.AddWithValue("@fr", fr);
                removeOrder.Parameters.AddWithValue("@sa", sa);
                removeOrder.Parameters.AddWithValue("@su", su);
                removeOrder.Parameters.AddWithValue("@v1", v1);
                removeOrder.Parameters.AddWithValue("@v2", v2);
                removeOrder.Parameters.AddWithValue("@v3", v3);
                removeOrder.Parameters.AddWithValue("@v4", v4);
                removeOrder.Parameters.AddWithValue("@v5", v5);
                removeOrder.Parameters.AddWithValue("@v6", v6);
                removeOrder.Parameters.AddWithValue("@v7", v7);
                removeOrder.Parameters.AddWithValue("@v8", v8);
                removeOrder.Parameters.AddWithValue("@v9", v9);
                removeOrder.Parameters.AddWithValue("@v10", v10);
                removeOrder.Parameters.AddWithValue("@v11", v11);
                removeOrder.Parameters.AddWithValue("@v12", v12);
                removeOrder.Parameters.AddWithValue("@v13", v13);
                removeOrder.Parameters.AddWithValue("@v14", v14);
                removeOrder.Parameters.AddWithValue("@v15", v15);
                removeOrder.Parameters.AddWithValue("@v16", v16);
                removeOrder.Parameters.AddWithValue("@domo", domo);
                removeOrder.Parameters.AddWithValue("@round", round);
                removeOrder.Parameters.AddWithValue("@preset", preset);
                removeOrder.Parameters.AddWithValue("@temp", temp);
                removeOrder.Parameters.AddWithValue("@tempa", tempa);
                removeOrder.Parameters.AddWithValue("@tempb", tempb);
                removeOrder.Parameters.AddWithValue("@z1", z1);
                removeOrder.Parameters.AddWithValue("@z2", z2);
                removeOrder.Parameters.AddWithValue("@z3", z3);
                removeOrder.Parameters.AddWithValue("@z4", z4);
                removeOrder.Parameters.AddWithValue("@z5", z5);
                removeOrder.Parameters.AddWithValue("@z6", z6);
                removeOrder.Parameters.AddWithValue("@z7", z7);
                removeOrder.Parameters.AddWithValue("@z8", z8);
                removeOrder.Parameters.AddWithValue("@z9", z9);
                removeOrder.Parameters.AddWithValue("@z10", z10);
                removeOrder.Parameters.AddWithValue("@z11", z11);
                removeOrder.Parameters.AddWithValue("@z12", z12);
                removeOrder.Parameters.AddWithValue("@z13", z13);
                removeOrder.Parameters.AddWithValue("@z14", z14);
                removeOrder.Parameters.AddWithValue("@z15", z15);
                removeOrder.Parameters.AddWithValue("@z16", z16);
                removeOrder.Parameters.AddWithValue("@message", message);
                return removeOrder;
            }

            /// <summary>
            /// Función que elimina un registro de la tabla denominada "orders" del PLC_T16.
            /// </summary>
            /// <param name="orderON">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="orderOFF">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="pulse">Tiempo de pulso nunca inferior a 15 minutos.</param>
            /// <param name="hour">Hora según el formato de 24 horas.</param>
            /// <param name="minute">Minutos en formato de sesenta minutos.</param>
            /// <param name="second">Segundos en formato de 60 segundos.</param>
            /// <param name="mo">Si está bien "0080" (hay que sumar el hexadecimal final) y si está mal "0000" - - Monday</param>
            /// <param name="tu">Si está bien "0040" (hay que sumar el hexadecimal final) y si está mal "0000" - Tuesday</param>
            /// <param name="we">Si está bien "0020" (hay que sumar el hexadecimal final) y si está mal "0000" - Wednesday</param>
            /// <param name="th">Si está bien "0010" (hay que sumar el hexadecimal final) y si está mal "0000" - Thursday</param>
            /// <param name="fr">Si está bien "0008" (hay que sumar el hexadecimal final) y si está mal "0000" - Friday</param>
            /// <param name="sa">Si está bien "0004" (hay que sumar el hexadecimal final) y si está mal "0000" - Saturday</param>
            /// <param name="su">Si está bien "0002" (hay que sumar el hexadecimal final) y si está mal "0000" - Sunday</param>
            /// <param name="v1"> Manda el estado para el relé "v1".</param>
            /// <param name="v2"> Manda el estado para el relé "v2".</param>
            /// <param name="v3"> Manda el estado para el relé "v3".</param>
            /// <param name="v4"> Manda el estado para el relé "v4".</param>
            /// <param name="v5"> Manda el estado para el relé "v5".</param>
            /// <param name="v6"> Manda el estado para el relé "v6".</param>
            /// <param name="v7"> Manda el estado para el relé "v7".</param>
            /// <param name="v8"> Manda el estado para el relé "v8".</param>
            /// <param name="v9"> Manda el estado para el relé "v9".</param>
            /// <param name="v10"> Manda el estado para el relé "v10".</param>
            /// <param name="v11"> Manda el estado para el relé "v11".</param>
            /// <param name="v12"> Manda el estado para el relé "v12".</param>
            /// <param name="v13"> Manda el estado para el relé "v13".</param>
            /// <param name="v14"> Manda el estado para el relé "v14".</param>
            /// <param name="v15"> Manda el estado para el relé "v15".</param>
            /// <param name="v16"> Manda el estado para el relé "v16".</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>El registro especificado eliminado de la tabla denominada "orders".</returns>
            public static SQLiteCommand RemoveOrderFromPLC_T16(string orderON, string orderOFF, string pulse, string hour, string minute, string second, string mo, string tu,
                string we, string th, string fr, string sa, string su, string v1, string v2, string v3, string v4, string v5, string v6, string v7, string v8, string v9,
                string v10, string v11, string v12, string v13, string v14, string v15, string v16, SQLiteConnection connectionSQLite)
            {
                // Matches the common columns plus the 16 v columns.
                SQLiteCommand removeOrder = new SQLiteCommand("DELETE FROM orders WHERE orderOn=@orderOn AND orderOff=@orderOff AND pulse=@pulse AND hour=@hour AND minute=@minute AND second=@second AND mo=@mo AND tu=@tu AND we=@we AND th=@th AND fr=@fr AND sa=@sa AND su=@su AND v1=@v1 AND v2=@v2 AND v3=@v3 AND v4=@v4 AND v5=@v5 AND v6=@v6 AND v7=@v7 AND v8=@v8 AND v9=@v9 AND v10=@v10 AND v11=@v11 AND v12=@v12 AND v13=@v13 AND v14=@v14 AND v15=@v15 AND v16=@v16", connectionSQLite);
                removeOrder.Parameters.AddWithValue("@orderOn", orderON);
                removeOrder.Parameters.AddWithValue("@orderOff", orderOFF);
                removeOrder.Parameters.AddWithValue("@pulse", pulse);
                removeOrder.Parameters.AddWithValue("@hour", hour);
                removeOrder.Parameters.AddWithValue("@minute", minute);
                removeOrder.Parameters.AddWithValue("@second", second);
                removeOrder.Parameters.AddWithValue("@mo", mo);
                removeOrder.Parameters.AddWithValue("@tu", tu);
                removeOrder.Parameters.AddWithValue("@we", we);
                removeOrder.Parameters.AddWithValue("@th", th);
                removeOrder.Parameters.AddWithValue("@fr", fr);
                removeOrder.Parameters.AddWithValue("@sa", sa);
                removeOrder.Parameters.AddWithValue("@su", su);
                removeOrder.Parameters.AddWithValue("@v1", v1);
                removeOrder.Parameters.AddWithValue("@v2", v2);
                removeOrder.Parameters.AddWithValue("@v3", v3);
                removeOrder.Parameters.AddWithValue("@v4", v4);
                removeOrder.Parameters.AddWithValue("@v5", v5);
                removeOrder.Parameters.AddWithValue("@v6", v6);
                removeOrder.Parameters.AddWithValue("@v7", v7);
                removeOrder.Parameters.AddWithValue("@v8", v8);
                removeOrder.Parameters.AddWithValue("@v9", v9);
                removeOrder.Parameters.AddWithValue("@v10", v10);
                removeOrder.Parameters.AddWithValue("@v11", v11);
                removeOrder.Parameters.AddWithValue("@v12", v12);
                removeOrder.Parameters.AddWithValue("@v13", v13);
                removeOrder.Parameters.AddWithValue("@v14", v14);
                removeOrder.Parameters.AddWithValue("@v15", v15);
                removeOrder.Parameters.AddWithValue("@v16", v16);
                return removeOrder;
            }

            /// <summary>
            /// Función que elimina un registro de la tabla denominada "orders" del PLC_T4.
            /// </summary>
            /// <param name="orderON">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="orderOFF">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="pulse">Tiempo de pulso nunca inferior a 15 minutos.</param>
            /// <param name="hour">Hora según el formato de 24 horas.</param>
            /// <param name="minute">Minutos en formato de sesenta minutos.</param>
            /// <param name="second">Segundos en formato de 60 segundos.</param>
            /// <param name="mo">Si está bien "0080" (hay que sumar el hexadecimal final) y si está mal "0000" - - Monday</param>
            /// <param name="tu">Si está bien "0040" (hay que sumar el hexadecimal final) y si está mal "0000" - Tuesday</param>
            /// <param name="we">Si está bien "0020" (hay que sumar el hexadecimal final) y si está mal "0000" - Wednesday</param>
            /// <param name="th">Si está bien "0010" (hay que sumar el hexadecimal final) y si está mal "0000" - Thursday</param>
            /// <param name="fr">Si está bien "0008" (hay que sumar el hexadecimal final) y si está mal "0000" - Friday</param>
            /// <param name="sa">Si está bien "0004" (hay que sumar el hexadecimal final) y si está mal "0000" - Saturday</param>
            /// <param name="su">Si está bien "0002" (hay que sumar el hexadecimal final) y si está mal "0000" - Sunday</param>
            /// <param name="v1"> Manda el estado para el relé "v1".</param>
            /// <param name="v2"> Manda el estado para el relé "v2".</param>
            /// <param name="v3"> Manda el estado para el relé "v3".</param>
            /// <param name="v4"> Manda el estado para el relé "v4".</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>El registro especificado eliminado de la tabla denominada "orders".</returns>
            public static SQLiteCommand RemoveOrderFromPLC_T4(string orderON, string orderOFF, string pulse, string hour, string minute, string second, string mo, string tu,
                string we, string th, string fr, string sa, string su, string v1, string v2, string v3, string v4, SQLiteConnection connectionSQLite)
            {
                // Matches the common columns plus v1..v4. Any other columns of the row may hold
                // anything.
                SQLiteCommand removeOrder = new SQLiteCommand("DELETE FROM orders WHERE orderOn=@orderOn AND orderOff=@orderOff AND pulse=@pulse AND hour=@hour AND minute=@minute AND second=@second AND mo=@mo AND tu=@tu AND we=@we AND th=@th AND fr=@fr AND sa=@sa AND su=@su AND v1=@v1 AND v2=@v2 AND v3=@v3 AND v4=@v4", connectionSQLite);
                removeOrder.Parameters.AddWithValue("@orderOn", orderON);
                removeOrder.Parameters.AddWithValue("@orderOff", orderOFF);
                removeOrder.Parameters.AddWithValue("@pulse", pulse);
                removeOrder.Parameters.AddWithValue("@hour", hour);
                removeOrder.Parameters.AddWithValue("@minute", minute);
                removeOrder.Parameters.AddWithValue("@second", second);
                removeOrder.Parameters.AddWithValue("@mo", mo);
                removeOrder.Parameters.AddWithValue("@tu", tu);
                removeOrder.Parameters.AddWithValue("@we", we);
                removeOrder.Parameters.AddWithValue("@th", th);
                removeOrder.Parameters.AddWithValue("@fr", fr);
                removeOrder.Parameters.AddWithValue("@sa", sa);
                removeOrder.Parameters.AddWithValue("@su", su);
                removeOrder.Parameters.AddWithValue("@v1", v1);
                removeOrder.Parameters.AddWithValue("@v2", v2);
                removeOrder.Parameters.AddWithValue("@v3", v3);
                removeOrder.Parameters.AddWithValue("@v4", v4);
                return removeOrder;
            }

            /// <summary>
            /// Función que elimina un registro de la tabla denominada "orders" del PLC_T8.
            /// </summary>
            /// <param name="orderON">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="orderOFF">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="pulse">Tiempo de pulso nunca inferior a 15 minutos.</param>
            /// <param name="hour">Hora según el formato de 24 horas.</param>
            /// <param name="minute">Minutos en formato de sesenta minutos.</param>
            /// <param name="second">Segundos en formato de 60 segundos.</param>
            /// <param name="mo">Si está bien "0080" (hay que sumar el hexadecimal final) y si está mal "0000" - - Monday</param>
            /// <param name="tu">Si está bien "0040" (hay que sumar el hexadecimal final) y si está mal "0000" - Tuesday</param>
            /// <param name="we">Si está bien "0020" (hay que sumar el hexadecimal final) y si está mal "0000" - Wednesday</param>
            /// <param name="th">Si está bien "0010" (hay que sumar el hexadecimal final) y si está mal "0000" - Thursday</param>
            /// <param name="fr">Si está bien "0008" (hay que sumar el hexadecimal final) y si está mal "0000" - Friday</param>
            /// <param name="sa">Si está bien "0004" (hay que sumar el hexadecimal final) y si está mal "0000" - Saturday</param>
            /// <param name="su">Si está bien "0002" (hay que sumar el hexadecimal final) y si está mal "0000" - Sunday</param>
            /// <param name="v1"> Manda el estado para el relé "v1".</param>
            /// <param name="v2"> Manda el estado para el relé "v2".</param>
            /// <param name="v3"> Manda el estado para el relé "v3".</param>
            /// <param name="v4"> Manda el estado para el relé "v4".</param>
            /// <param name="v5"> Manda el estado para el relé "v5".</param>
            /// <param name="v6"> Manda el estado para el relé "v6".</param>
            /// <param name="v7"> Manda el estado para el relé "v7".</param>
            /// <param name="v8"> Manda el estado para el relé "v8".</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>El registro especificado eliminado de la tabla denominada "orders".</returns>
            public static SQLiteCommand RemoveOrderFromPLC_T8(string orderON, string orderOFF, string pulse, string hour, string minute, string second, string mo, string tu,
                string we, string th, string fr, string sa, string su, string v1, string v2, string v3, string v4, string v5, string v6, string v7, string v8, SQLiteConnection connectionSQLite)
            {
                // Matches the common columns plus v1..v8.
                SQLiteCommand removeOrder = new SQLiteCommand("DELETE FROM orders WHERE orderOn=@orderOn AND orderOff=@orderOff AND pulse=@pulse AND hour=@hour AND minute=@minute AND second=@second AND mo=@mo AND tu=@tu AND we=@we AND th=@th AND fr=@fr AND sa=@sa AND su=@su AND v1=@v1 AND v2=@v2 AND v3=@v3 AND v4=@v4 AND v5=@v5 AND v6=@v6 AND v7=@v7 AND v8=@v8", connectionSQLite);
                removeOrder.Parameters.AddWithValue("@orderOn", orderON);
                removeOrder.Parameters.AddWithValue("@orderOff", orderOFF);
                removeOrder.Parameters.AddWithValue("@pulse", pulse);
                removeOrder.Parameters.AddWithValue("@hour", hour);
                removeOrder.Parameters.AddWithValue("@minute", minute);
                removeOrder.Parameters.AddWithValue("@second", second);
                removeOrder.Parameters.AddWithValue("@mo", mo);
                removeOrder.Parameters.AddWithValue("@tu", tu);
                removeOrder.Parameters.AddWithValue("@we", we);
                removeOrder.Parameters.AddWithValue("@th", th);
                removeOrder.Parameters.AddWithValue("@fr", fr);
                removeOrder.Parameters.AddWithValue("@sa", sa);
                removeOrder.Parameters.AddWithValue("@su", su);
                removeOrder.Parameters.AddWithValue("@v1", v1);
                removeOrder.Parameters.AddWithValue("@v2", v2);
                removeOrder.Parameters.AddWithValue("@v3", v3);
                removeOrder.Parameters.AddWithValue("@v4", v4);
                removeOrder.Parameters.AddWithValue("@v5", v5);
                removeOrder.Parameters.AddWithValue("@v6", v6);
                removeOrder.Parameters.AddWithValue("@v7", v7);
                removeOrder.Parameters.AddWithValue("@v8", v8);
                return removeOrder;
            }

            /// <summary>
            /// Función que elimina un registro de la tabla denominada "orders" del TMP_T2.
            /// </summary>
            /// <param name="orderON">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="orderOFF">Palabra de 8 bits - 0 OFF, 1 ON.</param>
            /// <param name="pulse">Tiempo de pulso nunca inferior a 15 minutos.</param>
            /// <param name="hour">Hora según el formato de 24 horas.</param>
            /// <param name="minute">Minutos en formato de sesenta minutos.</param>
            /// <param name="second">Segundos en formato de 60 segundos.</param>
            /// <param name="mo">Si está bien "0080" (hay que sumar el hexadecimal final) y si está mal "0000" - - Monday</param>
            /// <param name="tu">Si está bien "0040" (hay que sumar el hexadecimal final) y si está mal "0000" - Tuesday</param>
            /// <param name="we">Si está bien "0020" (hay que sumar el hexadecimal final) y si está mal "0000" - Wednesday</param>
            /// <param name="th">Si está bien "0010" (hay que sumar el hexadecimal final) y si está mal "0000" - Thursday</param>
            /// <param name="fr">Si está bien "0008" (hay que sumar el hexadecimal final) y si está mal "0000" - Friday</param>
            /// <param name="sa">Si está bien "0004" (hay que sumar el hexadecimal final) y si está mal "0000" - Saturday</param>
            /// <param name="su">Si está bien "0002" (hay que sumar el hexadecimal final) y si está mal "0000" - Sunday</param>
            /// <param name="v1"> Manda el estado para el relé "v1".</param>
            /// <param name="v2"> Manda el estado para el relé "v2".</param>
            /// <param name="tempa">Programa rampa de aumento temperatura.</param>
            /// <param name="tempb">Programa rampa de disminución temperatura.</param>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>El registro especificado eliminado de la tabla denominada "orders".</returns>
            public static SQLiteCommand RemoveOrderFromTMP_T2(string orderON, string orderOFF, string pulse, string hour, string minute, string second, string mo, string tu,
                string we, string th, string fr, string sa, string su, string v1, string v2, string tempa, string tempb, SQLiteConnection connectionSQLite)
            {
                // Matches the common columns plus v1, v2, tempa and tempb.
                SQLiteCommand removeOrder = new SQLiteCommand("DELETE FROM orders WHERE orderOn=@orderOn AND orderOff=@orderOff AND pulse=@pulse AND hour=@hour AND minute=@minute AND second=@second AND mo=@mo AND tu=@tu AND we=@we AND th=@th AND fr=@fr AND sa=@sa AND su=@su AND v1=@v1 AND v2=@v2 AND tempa=@tempa AND tempb=@tempb", connectionSQLite);
                removeOrder.Parameters.AddWithValue("@orderOn", orderON);
                removeOrder.Parameters.AddWithValue("@orderOff", orderOFF);
                removeOrder.Parameters.AddWithValue("@pulse", pulse);
                removeOrder.Parameters.AddWithValue("@hour", hour);
                removeOrder.Parameters.AddWithValue("@minute", minute);
                removeOrder.Parameters.AddWithValue("@second", second);
                removeOrder.Parameters.AddWithValue("@mo", mo);
                removeOrder.Parameters.AddWithValue("@tu", tu);
                removeOrder.Parameters.AddWithValue("@we", we);
                removeOrder.Parameters.AddWithValue("@th", th);
                removeOrder.Parameters.AddWithValue("@fr", fr);
                removeOrder.Parameters.AddWithValue("@sa", sa);
                removeOrder.Parameters.AddWithValue("@su", su);
                removeOrder.Parameters.AddWithValue("@v1", v1);
                removeOrder.Parameters.AddWithValue("@v2", v2);
                removeOrder.Parameters.AddWithValue("@tempa", tempa);
                removeOrder.Parameters.AddWithValue("@tempb", tempb);
                return removeOrder;
            }

            /// <summary>
            /// Función que elimina los registros de la tabla denominada "orders".
            /// </summary>
            /// <param name="connectionSQLite">Conexión con la base de datos.</param>
            /// <returns>La tabla denominada "orders" vacía.</returns>
            public static SQLiteCommand RemoveOrders(SQLiteConnection connectionSQLite)
            {
                // Empties the whole "orders" table, clearing the orders of every model at once.
                SQLiteCommand removeAllOrders = new SQLiteCommand("DELETE FROM orders", connectionSQLite);
                return removeAllOrders;
            }
        }   
    }
}
