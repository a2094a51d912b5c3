using System;
using System.IO;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Services.Constructor;
using Xunit;
using Proxy = Robotics.Proxy;

// The tests set OAKG_SAMPLES, which the simulated Oak G reads: they must not run side by side
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Oak_G.Tests
{
    /// <summary>
    /// A test with the simulated Oak G attached, reading three samples
    /// </summary>
    public abstract class OakGTest : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own temporary file.
        /// </summary>
        private readonly string _samples = Path.GetTempFileName();

        protected OakGTest()
        {
            // One sample per line, as "x y z".
            File.WriteAllLines(_samples, new[] { "1.5 -2.25 9.81", "0.001 0 -9.81", "3 4 5" });
            Environment.SetEnvironmentVariable("OAKG_SAMPLES", _samples);
        }

        public void Dispose()
        {
            // Cleared before the file is deleted, so no later service is left pointing at a
            // missing file.
            Environment.SetEnvironmentVariable("OAKG_SAMPLES", null);
            File.Delete(_samples);
        }

        /// <summary>
        /// The service as the host creates it, and a proxy port forwarded to it
        /// </summary>
        protected static Proxy.Oak_GOperations StartService()
        {
            // A new constructor port each time, so every call creates a separate service.
            CreateResponse created = Assert.IsType<CreateResponse>(Proxy.Contract.CreateService(new ConstructorPort()).Take());
            return DsspServiceBase.ServiceForwarder<Proxy.Oak_GOperations>(created.Service);
        }
    }
}
