/*
 * Hosts the engine in the test process and hands out clients connected to it. Test parallelization
 * is turned off for the assembly, so tests that change process environment variables, static
 * encoders or the engine's serving state run one at a time.
 */
extern alias engine;
using System;
using System.IO;
using PrivaVia;
using PrivaVia.DAGns_rdagacc_api_client;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Blue.Tests
{
    /// <summary>
    /// Starts the engine's stand-in in the test's process, on a port the system picks.
    /// </summary>
    static class TestEngine
    {
        /// <summary>
        /// Port 0 lets the system choose, and the chosen port is returned. A null stateFile is
        /// passed on as null; any other name is placed in the test output folder.
        /// </summary>
        public static int Start(string stateFile = "engine.state", bool refuseRegistrations = false)
        {
            return engine::RetrospectDirectEngine.RDAccess.BeginServing("127.0.0.1", 0,
                stateFile == null ? null : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, stateFile), refuseRegistrations);
        }

        /// <summary>
        /// Every call starts another engine and connects a new client to it.
        /// </summary>
        public static DAGclient_RetrospectDirectEngineDAG Connect(string stateFile = "engine.state")
        {
            var client = new DAGclient_RetrospectDirectEngineDAG();
            client.Connect(new DAGaddress("127.0.0.1", Start(stateFile)));
            return client;
        }
    }
}
