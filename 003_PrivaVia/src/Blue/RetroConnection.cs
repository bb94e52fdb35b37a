/*
 * Opens a DAG client to the engine at address and port in the constructor, then asks a newly
 * created RMetaSession for session 0 and keeps it. The licence properties, IsRegistered and
 * Register pass straight through to that session with nothing cached here. BlueMain and the
 * registration dialog read them through this class.
 */
namespace Blue
{
	using System;
	using PrivaVia;
	using PrivaVia.DAGns_rdagacc_api_client;
	using PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG;

	/// <summary>
	/// The program's connection to the backup engine: a DAG client and the engine's session.
	/// </summary>
	public class RetroConnection
	{
		DAGclient_RetrospectDirectEngineDAG client;
		internal RSession Session;

		public RetroConnection(string address, int port)
		{
			client = new DAGclient_RetrospectDirectEngineDAG();
			client.Connect(new DAGaddress(address, port));
			Session = client.Types.RetrospectDirectEngineDAG.RMetaSession.Create().GetSession(0);
		}

		public string LicenseCode
		{
			get { return Session.LicenseCode; }
		}

		public bool LicenseViolated
		{
			get { return Session.LicenseViolated; }
		}

		public bool IsRegistered
		{
			get { return Session.IsRegistered; }
			set { Session.IsRegistered = value; }
		}

		public bool Register(string text)
		{
			return Session.Register(text);
		}
	}
}
