// The engine's stand-in: what the native engine does when Module1.OutRemoteServe asks it to serve
// DAG clients. It serves a small engine state (see EngineState) over the DAG wire.
using System;
using System.Configuration;
using System.Threading;

namespace RetrospectDirectEngine
{
    public static class RDAccess
    {
        static EngineServer server;
        static EngineState state;

        /// <summary>
        /// Serves at the address and port of the settings (EngineAddress, EnginePort), from the
        /// state file named on the command line; --refuse-registrations makes Register answer
        /// false.
        /// </summary>
        public static void BeginServing()
        {
            string stateFile = null;
            bool refuse = false;
            string[] args = Environment.GetCommandLineArgs();
            for (int i = 1; i < args.Length; i++)
                if (args[i] == "--refuse-registrations")
                    refuse = true;
                else
                    stateFile = args[i];
            BeginServing(ConfigurationManager.AppSettings["EngineAddress"], int.Parse(ConfigurationManager.AppSettings["EnginePort"]), stateFile, refuse);
        }

        /// <summary>
        /// Returns the port served, which the system picks when port is 0.
        /// </summary>
        public static int BeginServing(string address, int port, string stateFile, bool refuseRegistrations)
        {
            EndServing();
            state = new EngineState(stateFile);
            state.RefuseRegistrations = refuseRegistrations;
            server = new EngineServer(state, address, port);
            return server.Port;
        }

        public static void EndServing()
        {
            if (server != null)
                server.Stop();
            server = null;
        }

        /// <summary>
        /// The licence as a licence server would have granted it. Nothing in the stand-in calls
        /// this: only a test's own call sets a licence; MinValue means no expiry.
        /// </summary>
        public static void SetLicense(string code, bool violated, DateTime expiresOn)
        {
            lock (state)
            {
                state.Session.Values["LicenseCode"] = code;
                state.Session.Values["LicenseViolated"] = violated;
                state.Session.Values["LicenseExpiresOn"] = expiresOn == DateTime.MinValue ? 0L : expiresOn.ToFileTime();
            }
        }

        /// <summary>
        /// The text of the last registration the engine received.
        /// </summary>
        public static string LastRegistration
        {
            get { lock (state) return state.LastRegistration; }
        }
    }

    /// <summary>
    /// Stands in for the native engine's start: serves until the process is stopped.
    /// </summary>
    internal static class EngineMain
    {
        static void Main()
        {
            RDAccess.BeginServing();
            Console.WriteLine("engine stand-in: serving DAG clients");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
