using System;
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Tests that reach the database share the process's current directory (CConnection opens
    /// AVBilling.mdb there), so they run one at a time in this collection.
    /// </summary>
    [CollectionDefinition("Database", DisableParallelization = true)]
    public class DatabaseCollection
    {
    }

    /// <summary>
    /// A fresh database in a temp folder made the current directory: the Jet stand-in creates
    /// AVBilling.mdb there from the AVBilling.sql beside the program on the first connection.
    /// </summary>
    public sealed class TestDb : IDisposable
    {
        private readonly string m_strOldDirectory;

        public string Folder { get; private set; }

        public TestDb()
        {
            Folder = Path.Combine(Path.GetTempPath(), "avbtest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            m_strOldDirectory = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(Folder);
        }

        /// <summary>One value read through the program's own connection class.</summary>
        public object Scalar(string strSql)
        {
            RALDATEC.CConnection conn = new RALDATEC.CConnection();
            conn.Connect();
            conn.CreateSQLCommand(strSql);
            object value = conn.Command.ExecuteScalar();
            conn.DisConnect();
            return value;
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(m_strOldDirectory);
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
