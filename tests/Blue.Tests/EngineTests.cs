/*
 * Runs the engine inside the test process through the engine alias and drives it over a real
 * client connection. The tests cover session lookup, reconnecting, properties of each kind, string
 * arrays, volume definitions and engine-side errors. Each call to Session or TestEngine.Connect
 * starts a fresh engine on its own port, so a test begins with the values that the engine starts
 * from.
 */
extern alias engine;
using System;
using System.Linq;
using PrivaVia;
using PrivaVia.DAGns_rdagacc_api_client;
using PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG;
using Xunit;

namespace Blue.Tests
{
    public class EngineTests
    {
        static RSession Session()
        {
            // Starts a new engine and client on every call; only session 0 is asked for.
            return TestEngine.Connect().Types.RetrospectDirectEngineDAG.RMetaSession.Create().GetSession(0);
        }

        static string[] Names(RVolume[] volumes)
        {
            return volumes.Select(v => (string)v.Name).ToArray();
        }

        [Fact]
        public void ConnectingGivesTheEnginesOneSession()
        {
            var client = TestEngine.Connect();
            RMetaSession meta = client.Types.RetrospectDirectEngineDAG.RMetaSession.Create();
            RSession session = meta.GetSession(0);
            Assert.NotNull(session);
            // Any session index gives back the same client object, here 0 and 7.
            Assert.Same(session, client.Types.RetrospectDirectEngineDAG.RMetaSession.Create().GetSession(7));
            Assert.Equal("Monday", (string)session.DOWMonday);
        }

        [Fact]
        public void AClientReconnectsAndAStoppedEngineFaultsItsCalls()
        {
            // Start returns the port the system picked, and that port is reused for both connects.
            var address = new DAGaddress("127.0.0.1", TestEngine.Start());
            var client = new DAGclient_RetrospectDirectEngineDAG();
            client.Connect(address);
            RSession session = client.Types.RetrospectDirectEngineDAG.RMetaSession.Create().GetSession(0);
            // Connecting the same client again keeps proxies taken earlier usable.
            client.Connect(address);
            Assert.Equal("Monday", (string)session.DOWMonday);

            // After EndServing the engine is gone, so the next property write fails with
            // "connection closed".
            engine::RetrospectDirectEngine.RDAccess.EndServing();
            var e = Assert.ThrowsAny<Exception>(() => session.AutomaticScheduled = false);
            Assert.Contains("connection closed", e.Message);
        }

        [Fact]
        public void SessionPropertiesOfEachKindGetAndPut()
        {
            RSession session = Session();
            session.DOWMonday = "Lundi";
            Assert.Equal("Lundi", (string)session.DOWMonday);

            Assert.True((bool)session.AutomaticScheduled);
            session.AutomaticScheduled = false;
            Assert.False((bool)session.AutomaticScheduled);

            // The stored time is converted to local time before it is compared with a value of
            // Local kind. The value written next is UTC and reads back equal without any
            // conversion.
            Assert.Equal(new DateTime(2026, 12, 14, 22, 0, 0, DateTimeKind.Local), ((DateTime)session.BackupScheduleTime).ToLocalTime());
            var when = new DateTime(2027, 1, 2, 3, 4, 5, DateTimeKind.Utc);
            session.BackupScheduleTime = when;
            Assert.Equal(when, (DateTime)session.BackupScheduleTime);

            Assert.Equal(3L, (long)session.NumRestorePoints);
            // A negative value outside the 16-bit range shows that long properties round-trip with
            // their sign.
            session.NumRestorePoints = -70000;
            Assert.Equal(-70000L, (long)session.NumRestorePoints);
        }

        [Fact]
        public void StringArrayPropertyWholeByCountAndByElement()
        {
            RSession session = Session();
            Assert.Equal(2, session.BackupScheduleDays.Length);
            Assert.Equal("Wednesday", (string)session.BackupScheduleDays[1]);

            // Writing one element through the indexer changes the engine's copy, as reading the
            // whole array back shows.
            session.BackupScheduleDays[1] = "Friday";
            Assert.Equal(new[] { "Monday", "Friday" }, ((DAG_string[])session.BackupScheduleDays).Select(d => (string)d));

            // Assigning a whole array replaces both the length and the contents.
            session.BackupScheduleDays = new DAG_string[] { "Sunday", "Monday", "Tuesday" };
            Assert.Equal(3, session.BackupScheduleDays.Length);
            Assert.Equal("Tuesday", (string)session.BackupScheduleDays[2]);
        }

        [Fact]
        public void DefinedVolumesComeBackAsVolumeObjects()
        {
            RSession session = Session();
            RVolume[] sources = session.GetBackupSources();
            RVolume[] destinations = session.GetBackupDestinations();
            Assert.Equal(new[] { "E:" }, Names(destinations));
            Assert.Equal(1000000000000L, (long)destinations[0].TotalSize);

            // The first array passed becomes the backup sources and the second the destinations,
            // which is why E: and C: trade places afterwards.
            Assert.True((bool)session.DefineBackup(new DAG_1d_RVolume(destinations), new DAG_1d_RVolume(sources),
                new DAG_string[] { "Music" }, new DAG_string[] { "Friday" }, DateTime.UtcNow));
            Assert.Equal(new[] { "C:" }, Names(session.GetBackupDestinations()));
            Assert.Equal(new[] { "E:" }, Names(session.GetBackupSources()));
            Assert.Equal("Music", (string)session.BackupSelectors[0]);

            // A void call waits for the engine's answer too.
            Assert.Empty(session.GetDupeDestinations());
            session.DefineDupe(new DAG_1d_RVolume(sources), new DAG_1d_RVolume(destinations), true,
                new DAG_string[0], new DAG_string[] { "Sunday" }, DateTime.UtcNow);
            Assert.Equal(new[] { "E:" }, Names(session.GetDupeDestinations()));
            Assert.Equal(new[] { "Sunday" }, ((DAG_string[])session.DupeScheduleDays).Select(d => (string)d));
        }

        [Fact]
        public void EngineErrorsArriveAsDagExceptionsAndTheLicenceIsRefused()
        {
            RSession session = Session();
            // An engine-side failure reaches the client as a DAG_exception whose description names
            // the failed call.
            var e = Assert.Throws<DAG_exception>(() => session.GetMyDocuments());
            Assert.Contains("GetMyDocuments", e.Description());

            Assert.Equal("", (string)session.LicenseCode);
            // The licence code is refused, and the stored value stays empty afterwards.
            Assert.Throws<DAG_exception>(() => session.LicenseCode = "1234-5678");
            Assert.Equal("", (string)session.LicenseCode);
            Assert.False((bool)session.LicenseViolated);
        }
    }
}
