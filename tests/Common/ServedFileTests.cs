using System;
using System.IO;
using X100.Tests.UpdateService;

namespace X100.Tests.Common
{
    /// <summary>
    /// Tests answered by UpdateService hosted in the test: the shipped data file (dataBase\name) is
    /// pointed at it for the test and put back after.
    /// </summary>
    public abstract class ServedFileTests : IDisposable
    {
        protected readonly UpdateServiceServer server;
        protected readonly string file;
        private readonly string before;

        protected ServedFileTests(string name, string xpath, string route)
        {
            AppBase.Ensure();
            file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dataBase", name);
            before = File.ReadAllText(file);
            server = new UpdateServiceServer();
            server.PointAt(file, xpath, route);
        }

        public virtual void Dispose()
        {
            File.WriteAllText(file, before);
            server.Dispose();
        }
    }
}
