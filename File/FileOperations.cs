/*
 * Reads and writes ASCII text files with the .mss and .msa extensions, stores a one-byte language
 * setting, manages recovery copies under C:\MasterSwitch, and renders three PDF reports with
 * iTextSharp from SQLite data. The text file methods work only on the paths passed in and share no
 * state. The export methods read the public FileSavedPath or AudioProjectName properties, so
 * callers must set these before calling. Each export opens its own SQLite connection from a named
 * connection string in the application configuration, reads rows through the StoredProcedures
 * helpers, and disposes the connection before finishing the document. Recovery files for
 * subprograms are appended to and are cleared only by a separate delete pass, so the order of
 * those calls decides what a recovery file contains.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Configuration;
using System.Data.SQLite;
using System.IO;
using System.Text;
using DatabasesStoredProcedures = NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures;

namespace NordaTo.Quadaren.MasterSwitch.File
{
    /// <summary>
    /// Clase que gestiona los métodos y propiedades relacionados con archivos
    /// </summary>
    public class FileOperations
    {
        /// <summary>
        /// Used only inside ExportSubprogram, where its using statement assigns it and disposes it
        /// when the export ends. Outside that call it holds null or a disposed connection.
        /// </summary>
        private SQLiteConnection connectionSQLiteSubprogramsData;
        /// <summary>
        /// Used only inside ExportAnnualProgram, with the same lifetime as the subprograms
        /// connection: it is assigned and disposed within that one call.
        /// </summary>
        private SQLiteConnection connectionSQLiteAnnualProgramsData;
        /// <summary>
        /// Used only inside ExportAudioConfig, where it is assigned and disposed within the call.
        /// It holds no open connection between exports.
        /// </summary>
        private SQLiteConnection connectionSQLiteAudio;

        /// <summary>
        /// Propiedad que almacena la ruta de archivos
        /// </summary>
        public string FileSavedPath { get; set; }

        /// <summary>
        /// Propiedad que almacena el nombre del proyecto de audio actual
        /// </summary>
        public string AudioProjectName { get; set; }

        /// <summary>
        /// Constructor vacío
        /// </summary>
        public FileOperations()
        {

        }

        /// <summary>
        /// Método que guarda el idioma actual en el archivo settings/languageSettings.bin
        /// </summary>
        /// <param name="code"></param>
        public void SaveLanguageSettings(byte code)
        {
            // Every exception is swallowed, including one for a missing settings file, so the
            // caller gets no sign of whether the byte was stored.
            try
            {
                // FileMode.Open needs the file to exist already. The relative path resolves
                // against the process working directory. The stream is not truncated, so writing
                // one byte replaces only the first byte and leaves any later bytes in place.
                FileStream fs = new FileStream(@"settings\languageSettings.bin", FileMode.Open, FileAccess.Write);

                // Disposing the BinaryWriter also closes the FileStream it wraps, so no separate
                // close is needed.
                using (BinaryWriter sw = new BinaryWriter(fs))
                   sw.Write(code);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Método que carga el idioma desde el archivo settings/languageSettings.bin
        /// </summary>
        /// <returns></returns>
        public byte LoadLanguageSettings()
        {
            // Any failure returns 0. That covers a missing file, a file that cannot be opened, and
            // an empty file, where ReadByte throws EndOfStreamException.
            try
            {
                // Uses the same relative path as SaveLanguageSettings, so both depend on the same
                // working directory.
                FileStream fs = new FileStream(@"settings\languageSettings.bin", FileMode.Open, FileAccess.Read);

                // Only the first byte of the file is read. Disposing the reader closes the stream
                // before the value is returned.
                using (BinaryReader br = new BinaryReader(fs))
                   return br.ReadByte();
            }
            catch
            {
                // 0 is also the value a caller gets whenever the setting cannot be read, so it
                // cannot tell a stored 0 from a failure.
                return 0;
            }
        }

        #region Writing
        /// <summary>
        /// Método que escribe un subprograma en formato MasterSwitch Subprogram File
        /// </summary>
        /// <param name="subprogramName"></param>
        /// <param name="fileString"></param>
        public void WriteSubprogramFile(string subprogramName, string fileString)
        {
            // The extension check is case-sensitive. For example, "plan" becomes "plan.mss",
            // "plan.mss" stays as given, and "plan.MSS" becomes "plan.MSS.mss".
            if(!subprogramName.EndsWith(".mss"))
            {
                // FileMode.Create makes a new file or truncates an existing one, so earlier
                // content under that name is replaced entirely.
                FileStream fo = new FileStream(subprogramName + ".mss", FileMode.Create);

                // The text is encoded as ASCII, so any character outside the 0–127 range is stored
                // as '?'.
                fo.Write(System.Text.Encoding.ASCII.GetBytes(fileString), 0, fileString.Length);
                fo.Close();
            }
            else
            {
                // The name already ends in .mss, so it is used as the full path without change.
                FileStream fo = new FileStream(subprogramName, FileMode.Create);

                fo.Write(System.Text.Encoding.ASCII.GetBytes(fileString), 0, fileString.Length);
                fo.Close();
            }
        }

        /// <summary>
        /// Método que escribe una programación anual en formato MasterSwitch Annual Program File
        /// </summary>
        /// <param name="annualProgramName"></param>
        /// <param name="fileString"></param>
        public void WriteAnnualProgramFile(string annualProgramName, string fileString)
        {
            // Same rule as for subprograms, with .msa: "anual" becomes "anual.msa", and
            // "anual.msa" is kept. The match is case-sensitive.
            if (!annualProgramName.EndsWith(".msa"))
            {
                // FileMode.Create truncates any existing file of that name before the ASCII text
                // is written.
                FileStream fo = new FileStream(annualProgramName + ".msa", FileMode.Create);

                fo.Write(System.Text.Encoding.ASCII.GetBytes(fileString), 0, fileString.Length);
                fo.Close();
            }
            else
            {
                // The name already carries the extension and is used as given.
                FileStream fo = new FileStream(annualProgramName, FileMode.Create);

                fo.Write(System.Text.Encoding.ASCII.GetBytes(fileString), 0, fileString.Length);
                fo.Close();
            }
        }
        #endregion

        #region Opening
        /// <summary>
        /// Método que abre un subprograma en formato MasterSwitch Subprogram File
        /// </summary>
        /// <param name="filePath"></param>
        public string ReadSubprogramFile(string filePath)
        {
            // FileMode.Open throws FileNotFoundException for a missing path, and the exception
            // reaches the caller. The extension is not checked.
            FileStream fs = new FileStream(filePath, FileMode.Open);

            // The buffer is sized to the whole file so that the contents come back as one string.
            Byte[] fileByteArray = new byte[fs.Length];
            fs.Read(fileByteArray, 0, (int)fs.Length);
            fs.Close();

            // ASCII decoding turns any byte above 127 into '?', which matches the ASCII encoding
            // used when the file was written.
            return Encoding.ASCII.GetString(fileByteArray);
        }

        /// <summary>
        /// Método que abre una programación anual en formato MasterSwitch Annual Program File
        /// </summary>
        /// <param name="filePath"></param>
        public string ReadAnnualProgramFile(string filePath)
        {
            // Same steps as ReadSubprogramFile. The two methods differ only in name, and neither
            // checks the extension.
            FileStream fs = new FileStream(filePath, FileMode.Open);

            Byte[] fileByteArray = new byte[fs.Length];
            fs.Read(fileByteArray, 0, (int)fs.Length);
            fs.Close();

            return Encoding.ASCII.GetString(fileByteArray);
        }
        #endregion

        #region File recovery
        /// <summary>
        /// Método que remueve los posibles archivos de recuperación
        /// </summary>
        public void RemoveRecoveredFiles()
        {
            // Deletes the single annual recovery file, whose fixed path is the same one
            // WriteRecoveredAnnualProgramFile creates.
            if (System.IO.File.Exists(@"C:\MasterSwitch\programa anual recuperado.msa"))
                System.IO.File.Delete(@"C:\MasterSwitch\programa anual recuperado.msa");

            // The byte counter runs from 1 while below 33, so only subprogram recovery files
            // numbered 1 to 32 are removed. A file that WriteRecoveredSubprogramFile wrote under
            // any other name, such as "subprograma A recuperado.mss", stays on disk.
            for (byte counter = 1; counter < 33; counter++)
                if (System.IO.File.Exists(@"C:\MasterSwitch\subprograma " + Convert.ToString(counter) + " recuperado.mss"))
                    System.IO.File.Delete(@"C:\MasterSwitch\subprograma " + Convert.ToString(counter) + " recuperado.mss");            
        }

        /// <summary>
        /// Método que recupera un subprograma
        /// </summary>
        /// <param name="subprogramRecoveredName"></param>
        /// <param name="subprogramRecoveredString"></param>
        public void WriteRecoveredSubprogramFile(string subprogramRecoveredName, string subprogramRecoveredString)
        {
            // FileMode.Append creates the file if it is absent and otherwise writes at its end, so
            // repeated calls with the same name accumulate text until RemoveRecoveredFiles deletes
            // it. For example, the name "3" targets C:\MasterSwitch\subprograma 3 recuperado.mss.
            // The folder must exist, or FileStream throws DirectoryNotFoundException.
            FileStream fileStream= new FileStream(@"C:\MasterSwitch\subprograma " + subprogramRecoveredName + " recuperado.mss", FileMode.Append);
            fileStream.Write(System.Text.Encoding.ASCII.GetBytes(subprogramRecoveredString), 0, subprogramRecoveredString.Length);
            fileStream.Close();
        }

        /// <summary>
        /// Método que recupera una programación anual
        /// </summary>
        /// <param name="annualProgramRecoveredString"></param>
        public void WriteRecoveredAnnualProgramFile(string annualProgramRecoveredString)
        {
            // Unlike the subprogram recovery, FileMode.Create replaces any earlier content, so the
            // file holds only the text from the latest call.
            FileStream fileStream = new FileStream(@"C:\MasterSwitch\programa anual recuperado.msa", FileMode.Create);
            fileStream.Write(System.Text.Encoding.ASCII.GetBytes(annualProgramRecoveredString), 0, annualProgramRecoveredString.Length);
            fileStream.Close();
        }
        #endregion

        #region Printing
        /// <summary>
        /// Método que exporta los subprogramas en formato PDF
        /// </summary>
        public void ExportSubprogram()
        {
            // The page is A3 rotated to landscape, with 20-point margins on every side, which
            // gives the wide 68-column grid its page width.
            Document pdfSubprogramsExportDocument = new Document(PageSize.A3.Rotate(), 20, 20, 20, 20);
            // Output goes to FileSavedPath plus ".pdf", so FileSavedPath must be set first, and an
            // existing report of that name is overwritten. The writer binds the stream to the
            // document, which must then be opened before content is added.
            PdfWriter.GetInstance(pdfSubprogramsExportDocument, new FileStream(this.FileSavedPath + ".pdf", FileMode.Create));
            pdfSubprogramsExportDocument.Open();

            // Five-point Courier is the single font used for every header cell, data cell and
            // footer line in this report.
            var stylePdfSubprogramsExportDocument = new Font(iTextSharp.text.Font.COURIER, 5);

            // Counts the pages already closed with a footer. It is incremented just before each
            // footer so that the footer shows its own page number.
            byte numberOfPage = 0;

            // The header is its own one-row table. It is added once here and again after every
            // page break, so each page starts with the column labels.
            var pdfPTableExportSubprogramsHeader = new PdfPTable(68);
            pdfPTableExportSubprogramsHeader.WidthPercentage = 100;
            // Relative column widths, one entry per column in header order. SetWidths requires the
            // array length to equal the table's column count. The same array is reused for every
            // row table so that the data columns line up with the labels.
            float[] pglWidthsHeader = { 26, 26, 26, 26, 26, 26, 20, 20, 20, 20, 20, 20, 20, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 30, 30, 34, 30, 30, 30, 22, 22,
                22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 22, 30};
            pdfPTableExportSubprogramsHeader.SetWidths(pglWidthsHeader);
            // Each AddCell fills the next column from left to right, and the 68th cell completes
            // the row. The label order must match the reader columns 0 to 67 used in the loop
            // below.
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("ENC", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("APA", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("IMP", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("HORA", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("MIN", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("SEG", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("LU", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("MA", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("MI", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("JU", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("VI", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("SÁ", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("DO", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("V1", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("V2", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("V3", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("V4", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("V5", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("V6", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("V7", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("V8", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("V9", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("V10", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("V11", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("V12", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("V13", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("V14", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("V15", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("V16", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("DOMO", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("RONDA", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("PRESET", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("TEMP", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("TEMPA", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("TEMPB", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("Z1", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("Z2", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("Z3", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("Z4", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("Z5", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("Z6", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("Z7", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("Z8", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("Z9", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("Z10", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("Z11", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("Z12", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("Z13", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("Z14", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("Z15", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("Z16", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("M1", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("M2", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("M3", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("M4", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("M5", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("M6", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("M7", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("M8", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("M9", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("M10", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("M11", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("M12", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("M13", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("M14", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("M15", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("M16", stylePdfSubprogramsExportDocument)));
            pdfPTableExportSubprogramsHeader.AddCell(new PdfPCell(new Phrase("MENS", stylePdfSubprogramsExportDocument)));
            pdfSubprogramsExportDocument.Add(pdfPTableExportSubprogramsHeader);

            // Counts the rows written. The count drives the page break every 60 rows and is
            // printed as the total at the end.
            ushort numberOfOrders = 0;

            // The connection string comes from the configuration entry named
            // connectionStringSubprogramsData. If that entry is absent, the indexer returns null
            // and reading ConnectionString throws NullReferenceException before any row is
            // written.
            using (this.connectionSQLiteSubprogramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringSubprogramsData"].ConnectionString))
            {
                this.connectionSQLiteSubprogramsData.Open();
                // GetOrders builds the command on this open connection. Every row it returns must
                // have at least 68 columns that can be read as strings, because columns 0 to 67
                // are read with GetString.
                using (SQLiteDataReader sqliteDataReader = DatabasesStoredProcedures.SubprogramsData.GetOrders(this.connectionSQLiteSubprogramsData).ExecuteReader())
                    while (sqliteDataReader.Read())
                    {
                        // Each order becomes a separate one-row table with the shared widths. This
                        // lets the loop count rows and add the header again after each group of
                        // 60.
                        var pdfPTableExportSubprogram = new PdfPTable(68);
                        pdfPTableExportSubprogram.WidthPercentage = 100;
                        pdfPTableExportSubprogram.SetWidths(pglWidthsHeader);
                        // Column i of the query result goes into the i-th cell, under the i-th
                        // header label. For example, reader column 0 sits under "ENC" and column
                        // 67 under "MENS".
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(0), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(1), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(2), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(3), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(4), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(5), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(6), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(7), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(8), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(9), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(10), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(11), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(12), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(13), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(14), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(15), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(16), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(17), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(18), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(19), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(20), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(21), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(22), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(23), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(24), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(25), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(26), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(27), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(28), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(29), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(30), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(31), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(32), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(33), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(34), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(35), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(36), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(37), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(38), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(39), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(40), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(41), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(42), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(43), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(44), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(45), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(46), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(47), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(48), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(49), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(50), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(51), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(52), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(53), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(54), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(55), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(56), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(57), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(58), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(59), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(60), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(61), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(62), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(63), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(64), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(65), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(66), stylePdfSubprogramsExportDocument)));
                        pdfPTableExportSubprogram.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(67), stylePdfSubprogramsExportDocument)));
                        // The row table is added directly below the previous one, so the rows form
                        // one continuous grid under the header.
                        pdfSubprogramsExportDocument.Add(pdfPTableExportSubprogram);

                        numberOfOrders++;

                        // After every 60th row the page is closed with a footer and a new page
                        // begins. For example, rows 60 and 120 trigger the footers for pages 1 and
                        // 2.
                        if (numberOfOrders % 60 == 0)
                        {
                            numberOfPage++;

                            // Two blank paragraphs separate the last row of the page from the
                            // footer lines.
                            pdfSubprogramsExportDocument.Add(new Paragraph("\n", stylePdfSubprogramsExportDocument));
                            pdfSubprogramsExportDocument.Add(new Paragraph("\n", stylePdfSubprogramsExportDocument));
                            // The footer shows the output file name together with the page number
                            // just counted.
                            pdfSubprogramsExportDocument.Add(new Paragraph(this.FileSavedPath + ".pdf", stylePdfSubprogramsExportDocument));
                            pdfSubprogramsExportDocument.Add(new Paragraph("Página:" + numberOfPage, stylePdfSubprogramsExportDocument));

                            // NewPage starts a fresh page, and the header table added next gives
                            // that page its column labels.
                            pdfSubprogramsExportDocument.NewPage();

                            pdfSubprogramsExportDocument.Add(pdfPTableExportSubprogramsHeader);
                        }
                    }
            }

            // The last page gets its own footer, which adds the total order count. With 130
            // orders, the loop writes footers for pages 1 and 2, and this footer reads page 3 with
            // 130 orders. With exactly 120 orders, page 3 holds only the header and this footer.
            numberOfPage++;
            pdfSubprogramsExportDocument.Add(new Paragraph("\n", stylePdfSubprogramsExportDocument));
            pdfSubprogramsExportDocument.Add(new Paragraph("\n", stylePdfSubprogramsExportDocument));
            // The total counts every row read from GetOrders, not just those on the last page.
            pdfSubprogramsExportDocument.Add(new Paragraph("Número total de órdenes:" + numberOfOrders + ".", stylePdfSubprogramsExportDocument));
            pdfSubprogramsExportDocument.Add(new Paragraph(this.FileSavedPath + ".pdf", stylePdfSubprogramsExportDocument));
            pdfSubprogramsExportDocument.Add(new Paragraph("Página:" + numberOfPage, stylePdfSubprogramsExportDocument));

            // Closing the document finishes the PDF and releases the output file that PdfWriter
            // was given.
            pdfSubprogramsExportDocument.Close();
        }

        /// <summary>
        /// Método que exporta las programaciones anuales en formato PDF
        /// </summary>
        public void ExportAnnualProgram()
        {
            // The page is portrait A4 with 50-point margins. Output goes to FileSavedPath plus
            // ".pdf", overwriting an existing file, so FileSavedPath must be set before calling.
            Document pdfAnnualProgramExportPLocalationForm = new Document(PageSize.A4, 50, 50, 50, 50);
            PdfWriter.GetInstance(pdfAnnualProgramExportPLocalationForm, new FileStream(this.FileSavedPath + ".pdf", FileMode.Create));
            pdfAnnualProgramExportPLocalationForm.Open();

            var stylepdfAnnualProgramExportPLocalationForm = new Font(iTextSharp.text.Font.COURIER, 8);
            pdfAnnualProgramExportPLocalationForm.Add(new Paragraph("MASTERSWITCH - UDE", stylepdfAnnualProgramExportPLocalationForm));
            // The heading carries today's local date in dd/MM/yyyy form.
            pdfAnnualProgramExportPLocalationForm.Add(new Paragraph("PROGRAMACIÓN ANUAL EFECTUADA EL DÍA " + System.DateTime.Now.ToString("dd/MM/yyyy") + ".", stylepdfAnnualProgramExportPLocalationForm));
            // Cuts FileSavedPath at its first dot, so "plan.msa" prints as "plan". If there is no
            // dot, IndexOf returns -1, Remove throws ArgumentOutOfRangeException, and the catch
            // prints the whole path instead. A dot earlier in the path, such as one in a folder
            // name, cuts the name at that point.
            try
            {
                pdfAnnualProgramExportPLocalationForm.Add(new Paragraph("Nombre de la programación anual:" + this.FileSavedPath.Remove(this.FileSavedPath.IndexOf(".")), stylepdfAnnualProgramExportPLocalationForm));
            }
            catch
            {
                pdfAnnualProgramExportPLocalationForm.Add(new Paragraph("Nombre de la programación anual:" + this.FileSavedPath, stylepdfAnnualProgramExportPLocalationForm));
            }
            pdfAnnualProgramExportPLocalationForm.Add(new Paragraph("\n", stylepdfAnnualProgramExportPLocalationForm));
            pdfAnnualProgramExportPLocalationForm.Add(new Paragraph("\n", stylepdfAnnualProgramExportPLocalationForm));

            // A four-column table for id, name, start and end. The widths are relative, so the
            // name column takes 170 of the 320 parts.
            var pdfPTableExportAnnualProgramsHeader = new PdfPTable(4);
            pdfPTableExportAnnualProgramsHeader.WidthPercentage = 100;
            float[] pglWidthsHeader = { 30, 170, 60, 60 };
            pdfPTableExportAnnualProgramsHeader.SetWidths(pglWidthsHeader);
            pdfPTableExportAnnualProgramsHeader.AddCell(new PdfPCell(new Phrase("ID. SUB.", stylepdfAnnualProgramExportPLocalationForm)));
            pdfPTableExportAnnualProgramsHeader.AddCell(new PdfPCell(new Phrase("NOMBRE SUBPROGRAMA", stylepdfAnnualProgramExportPLocalationForm)));
            pdfPTableExportAnnualProgramsHeader.AddCell(new PdfPCell(new Phrase("FECHA INICIO", stylepdfAnnualProgramExportPLocalationForm)));
            pdfPTableExportAnnualProgramsHeader.AddCell(new PdfPCell(new Phrase("FECHA FIN", stylepdfAnnualProgramExportPLocalationForm)));
            pdfAnnualProgramExportPLocalationForm.Add(pdfPTableExportAnnualProgramsHeader);

            // Counts the subprogram rows for the summary line printed after the table.
            byte numberOfSubprograms = 0;

            // The connection string comes from the configuration entry named
            // connectionStringAnnualProgramsData. The connection is disposed at the end of this
            // block, before the footer is written.
            using (this.connectionSQLiteAnnualProgramsData = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAnnualProgramsData"].ConnectionString))
            {
                this.connectionSQLiteAnnualProgramsData.Open();
                // GetSubprograms supplies the rows. Each row needs at least four columns that can
                // be read as strings.
                using (SQLiteDataReader sqliteDataReader = DatabasesStoredProcedures.AnnualProgramsData.GetSubprograms(this.connectionSQLiteAnnualProgramsData).ExecuteReader())
                    while (sqliteDataReader.Read())
                    {
                        // Each subprogram gets its own one-row table with the header's width
                        // array, so its cells sit under the matching labels.
                        var pdfPTableExportAnnualProgramsData = new PdfPTable(4);
                        pdfPTableExportAnnualProgramsData.WidthPercentage = 100;
                        pdfPTableExportAnnualProgramsData.SetWidths(pglWidthsHeader);
                        pdfPTableExportAnnualProgramsData.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(0), stylepdfAnnualProgramExportPLocalationForm)));
                        pdfPTableExportAnnualProgramsData.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(1), stylepdfAnnualProgramExportPLocalationForm)));
                        // Only the first five characters of the start and end columns are printed.
                        // A value shorter than five characters makes Substring throw
                        // ArgumentOutOfRangeException, which propagates out of the export.
                        pdfPTableExportAnnualProgramsData.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(2).Substring(0, 5), stylepdfAnnualProgramExportPLocalationForm)));
                        pdfPTableExportAnnualProgramsData.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(3).Substring(0, 5), stylepdfAnnualProgramExportPLocalationForm)));
                        pdfAnnualProgramExportPLocalationForm.Add(pdfPTableExportAnnualProgramsData);

                        numberOfSubprograms++;
                    }
            }

            pdfAnnualProgramExportPLocalationForm.Add(new Paragraph("\n", stylepdfAnnualProgramExportPLocalationForm));
            pdfAnnualProgramExportPLocalationForm.Add(new Paragraph("\n", stylepdfAnnualProgramExportPLocalationForm));
            // The summary reports how many rows were read, followed by the full output path with
            // its ".pdf" extension.
            pdfAnnualProgramExportPLocalationForm.Add(new Paragraph("Número de subprogramas:" + numberOfSubprograms + ".", stylepdfAnnualProgramExportPLocalationForm));
            pdfAnnualProgramExportPLocalationForm.Add(new Paragraph("Guardado en archivo:" + this.FileSavedPath + ".pdf", stylepdfAnnualProgramExportPLocalationForm));

            // Closing the document finishes the PDF and releases the output stream.
            pdfAnnualProgramExportPLocalationForm.Close();
        }

        /// <summary>
        /// Método que exporta la configuración de audio de un proyecto de audio en formato PDF
        /// </summary>
        public void ExportAudioConfig()
        {
            // This report always goes to C:\MasterSwitch\audio.pdf and overwrites it each time.
            // FileSavedPath plays no part here, but the folder must exist.
            Document pdfAudioExportPLocalationForm = new Document(PageSize.A4, 50, 50, 50, 50);
            PdfWriter.GetInstance(pdfAudioExportPLocalationForm, new FileStream(@"C:\MasterSwitch\audio.pdf", FileMode.Create));
            pdfAudioExportPLocalationForm.Open();

            var stylepdfAudioExportPLocalationForm = new Font(iTextSharp.text.Font.COURIER, 8);
            pdfAudioExportPLocalationForm.Add(new Paragraph("MASTERSWITCH - UDE", stylepdfAudioExportPLocalationForm));
            pdfAudioExportPLocalationForm.Add(new Paragraph("PROGRAMACIÓN AUDIO EFECTUADA EL DÍA " + System.DateTime.Now.ToString("dd/MM/yyyy") + ".", stylepdfAudioExportPLocalationForm));
            // AudioProjectName appears in the heading and also selects the rows below, so it must
            // be set before calling.
            pdfAudioExportPLocalationForm.Add(new Paragraph("Nombre del proyecto: " + this.AudioProjectName, stylepdfAudioExportPLocalationForm));
            pdfAudioExportPLocalationForm.Add(new Paragraph("\n", stylepdfAudioExportPLocalationForm));
            pdfAudioExportPLocalationForm.Add(new Paragraph("\n", stylepdfAudioExportPLocalationForm));

            var pdfPTableAudioHeader = new PdfPTable(2);
            pdfPTableAudioHeader.WidthPercentage = 100;
            // Relative widths, so the ID column takes 40 of 540 parts and the audio column takes
            // the rest.
            float[] pglWidthsHeader = { 40, 500 };
            pdfPTableAudioHeader.SetWidths(pglWidthsHeader);
            pdfPTableAudioHeader.AddCell(new PdfPCell(new Phrase("ID.", stylepdfAudioExportPLocalationForm)));
            pdfPTableAudioHeader.AddCell(new PdfPCell(new Phrase("AUDIO", stylepdfAudioExportPLocalationForm)));
            pdfAudioExportPLocalationForm.Add(pdfPTableAudioHeader);

            // Counts the audio rows for the summary line after the table.
            byte numberOfAudios = 0;

            // The connection string comes from the configuration entry named
            // connectionStringAudio, and the connection is disposed when the block ends.
            using (this.connectionSQLiteAudio = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringAudio"].ConnectionString))
            {
                this.connectionSQLiteAudio.Open();

                // GetProjectData takes the project name and this connection. Column 0 of each
                // returned row is not printed, column 1 is read as a 32-bit integer and column 2
                // as text.
                using (SQLiteDataReader sqliteDataReader = DatabasesStoredProcedures.Audio.GetProjectData(this.AudioProjectName, this.connectionSQLiteAudio).ExecuteReader())
                    while (sqliteDataReader.Read())
                    {
                        var pdfPTableAudioData = new PdfPTable(2);
                        pdfPTableAudioData.WidthPercentage = 100;
                        pdfPTableAudioData.SetWidths(pglWidthsHeader);
                        // The integer from column 1 is turned into text for the ID cell, and
                        // column 2 fills the audio cell beside it.
                        pdfPTableAudioData.AddCell(new PdfPCell(new Phrase(Convert.ToString(sqliteDataReader.GetInt32(1)), stylepdfAudioExportPLocalationForm)));
                        pdfPTableAudioData.AddCell(new PdfPCell(new Phrase(sqliteDataReader.GetString(2), stylepdfAudioExportPLocalationForm)));
                        pdfAudioExportPLocalationForm.Add(pdfPTableAudioData);

                        numberOfAudios++;
                    }
            }

            pdfAudioExportPLocalationForm.Add(new Paragraph("\n", stylepdfAudioExportPLocalationForm));
            pdfAudioExportPLocalationForm.Add(new Paragraph("\n", stylepdfAudioExportPLocalationForm));
            pdfAudioExportPLocalationForm.Add(new Paragraph("Número de archivos:" + numberOfAudios + ".", stylepdfAudioExportPLocalationForm));
            // The saved-file line repeats the fixed output path, because this export never uses
            // FileSavedPath.
            pdfAudioExportPLocalationForm.Add(new Paragraph(@"Guardado en archivo:C:\MasterSwitch\audio.pdf", stylepdfAudioExportPLocalationForm));

            // Closing the document finishes the PDF and releases the fixed output file.
            pdfAudioExportPLocalationForm.Close();
        }
        #endregion
    }
}
