using System;
using System.IO;
using Com.QuariVik.DBConn;
using Com.QuariVik.Entity;
using Xunit;

namespace NetDvr.Tests
{
    /// <summary>
    /// A fresh NetDvr.mdb made from the shipped 005_Com/NetDvr.sql in its own temp folder, with
    /// |DataDirectory| pointed at that folder. DataDirectory is process-wide, so every test class
    /// that uses it joins the "Database" collection and they run one after another.
    /// </summary>
    sealed class TestDatabase : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "netdvr-db-" + Guid.NewGuid().ToString("N"));

        public TestDatabase()
        {
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, "NetDvr.mdb"), new byte[0]);
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            DataBaseService<Team>.ExecuteTsql(File.ReadAllText(Path.Combine(TestPaths.Root, "005_Com", "NetDvr.sql")));
        }

        public void Dispose()
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            Directory.Delete(folder, true);
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection
    {
    }
}
