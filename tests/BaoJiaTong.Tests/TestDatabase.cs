using System;
using System.IO;
using Dorvenix.BaoJiaTong.DAL;

namespace BaoJiaTong.Tests
{
    /// <summary>
    /// A fresh database for a test: a new temp folder with the shipped schema script
    /// (Data/BaoJiaTong.sql), and AccessHelper pointed at BaoJiaTong.mdb there.
    /// </summary>
    public static class TestDatabase
    {
        private static string upgradedFile;

        /// <summary>
        /// Returns the folder. upgraded: the database as the program has it after its first start
        /// (UpgradeTo_1 has run: version 1, one GT_Config row, the custom column tables);
        /// otherwise the shipped version 0, created from the script on the first call.
        /// </summary>
        public static string Create(bool upgraded = true)
        {
            string folder = Path.Combine(Path.GetTempPath(), "BaoJiaTong.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string bin = Path.GetDirectoryName(typeof(AccessHelper).Assembly.Location);
            File.Copy(Path.Combine(bin, "Data", "BaoJiaTong.sql"), Path.Combine(folder, "BaoJiaTong.sql"));
            string file = Path.Combine(folder, "BaoJiaTong.mdb");
            if (upgraded && upgradedFile == null)
            {
                upgradedFile = Path.Combine(Create(false), "BaoJiaTong.mdb");
                UpdateDataBaseHelper.UpgradeTo_1();
            }
            if (upgraded)
            {
                File.Copy(upgradedFile, file);
            }
            AccessHelper.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file;
            return folder;
        }
    }
}
