using System;
using System.IO;
using NordaTo.Quadaren.MasterSwitch.File;
using Xunit;
using static NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures;

namespace NordaTo.Quadaren.MasterSwitch.Tests
{
    public class FileTests
    {
        private static void AssertPdf(string path)
        {
            Assert.True(System.IO.File.Exists(path));
            Assert.StartsWith("%PDF", System.IO.File.ReadAllText(path).Substring(0, 4));
        }

        [Fact]
        public void ProgramFilesAreWrittenAndReadBack()
        {
            var files = new FileOperations();
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            string record = "10" + new string('0', 84);
            files.WriteSubprogramFile(Path.Combine(folder, "alumbrado"), record);
            files.WriteAnnualProgramFile(Path.Combine(folder, "anual.msa"), "01alumbrado.mss;01/03/2026;15/03/2026");
            Assert.Equal(record, files.ReadSubprogramFile(Path.Combine(folder, "alumbrado.mss")));
            Assert.Equal("01alumbrado.mss;01/03/2026;15/03/2026", files.ReadAnnualProgramFile(Path.Combine(folder, "anual.msa")));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void LanguageSettingIsSavedAndLoaded()
        {
            // The code names the file with a Windows path; here that name is a file of its own.
            const string settings = @"settings\languageSettings.bin";
            if (!System.IO.File.Exists(settings))
                System.IO.File.Copy(Path.Combine("settings", "languageSettings.bin"), settings);
            var files = new FileOperations();
            files.SaveLanguageSettings(2);
            Assert.Equal(2, files.LoadLanguageSettings());
            files.SaveLanguageSettings(1);
            Assert.Equal(1, files.LoadLanguageSettings());
        }

        [Fact]
        public void SubprogramAnnualProgramAndAudioPdfsAreWritten()
        {
            string[] o = new string[68];
            for (int i = 0; i < 68; i++)
                o[i] = "0";
            using (var connection = DatabasesTests.Open("connectionStringSubprogramsData"))
            {
                SubprogramsData.RemoveOrders(connection).ExecuteNonQuery();
                SubprogramsData.InsertOrder(o[0], o[1], o[2], o[3], o[4], o[5], o[6], o[7], o[8], o[9], o[10], o[11], o[12], o[13], o[14], o[15], o[16], o[17], o[18], o[19], o[20], o[21], o[22], o[23], o[24], o[25], o[26], o[27], o[28], o[29], o[30], o[31], o[32], o[33], o[34], o[35], o[36], o[37], o[38], o[39], o[40], o[41], o[42], o[43], o[44], o[45], o[46], o[47], o[48], o[49], o[50], o[51], o[52], o[53], o[54], o[55], o[56], o[57], o[58], o[59], o[60], o[61], o[62], o[63], o[64], o[65], o[66], o[67], connection).ExecuteNonQuery();
            }
            using (var connection = DatabasesTests.Open("connectionStringAnnualProgramsData"))
            {
                AnnualProgramsData.RemoveSubprograms(connection).ExecuteNonQuery();
                AnnualProgramsData.InsertSubprogram("01", "alumbrado.mss", "01/03/2026", "15/03/2026", connection).ExecuteNonQuery();
            }
            using (var connection = DatabasesTests.Open("connectionStringAudio"))
            {
                Audio.RemoveProject("avisos", connection).ExecuteNonQuery();
                Audio.AddRecord("avisos", 1, "apertura.mp3", "/a/apertura.mp3", connection).ExecuteNonQuery();
            }
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            var files = new FileOperations { FileSavedPath = path, AudioProjectName = "avisos" };
            files.ExportSubprogram();
            AssertPdf(path + ".pdf");
            files.ExportAnnualProgram();
            AssertPdf(path + ".pdf");
            // The audio report goes to a fixed Windows path, here a file of that name.
            files.ExportAudioConfig();
            AssertPdf(@"C:\MasterSwitch\audio.pdf");
            System.IO.File.Delete(path + ".pdf");
        }
    }
}
