/*
 * Checks the DAG wire format end to end: values written with DAGformatter or a raw DAGstream are
 * read back through a DAGdeformatter after a rewind, and raw bytes are compared where the layout
 * matters. The tests cover integers, two-byte strings, dates, the 64-byte handshake, and the
 * exported type table with its translator. They also cover how a stream behaves when it is copied,
 * grown or read past its end.
 */
using System;
using PrivaVia;
using PrivaVia.DAGns_rdagacc_api_client;
using PrivaVia.DAGns_rdagacc_api_client.DAGns_RetrospectDirectEngineDAG;
using Xunit;

namespace Blue.Tests
{
    public class DagWireTests
    {
        /// <summary>
        /// Wraps a finished stream for reading, with the first constructor argument passed as null.
        /// Rewind puts the read position back at 0; without it, reads would start where writing
        /// stopped.
        /// </summary>
        static DAGdeformatter ReadBack(DAGstream written)
        {
            var d = new DAGdeformatter(null, written);
            d.Rewind();
            return d;
        }

        [Fact]
        public void IntegersTravelAsSignAndLittleEndianMagnitude()
        {
            var f = new DAGformatter();
            f.Encode_integer(-300);
            f.Encode_integer(0);
            f.Encode_integer(long.MaxValue);
            f.Encode_integer(long.MinValue);
            var d = ReadBack(f);
            // PeekInt32 does not consume anything, because the following Decode_integer still
            // returns -300 from the same position.
            Assert.Equal(-2, d.PeekInt32());
            Assert.Equal(-300L, (long)d.Decode_integer());
            Assert.Equal(0, d.PeekInt32());
            Assert.Equal(0L, (long)d.Decode_integer());
            Assert.Equal(long.MaxValue, (long)d.Decode_integer());
            Assert.Equal(long.MinValue, (long)d.Decode_integer());
            // A Remaining of zero shows that the four values took exactly the bytes that were
            // written, with nothing left over.
            Assert.Equal(0, d.Remaining());

            // The backing array can be longer than the data, so only the first six bytes are
            // compared: a four-byte sign word for -300, then 300 in two bytes, low byte first.
            byte[] bytes = f.Buffer().buffer;
            Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF, 0xFE, 0x2C, 0x01 }, new ArraySegment<byte>(bytes, 0, 6));
        }

        [Fact]
        public void StringsAreBigEndianWhetherReadOrWrittenFirst()
        {
            // The encoder is shared and made by whichever call comes first: start with a read.
            typeof(DAGstream).GetField("uniEncoder", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            // Builds by hand the same layout that Encode_string writes: one Int8 and two Int32
            // values, then big-endian two-byte characters. 1 + 4 + 4 = 9, which is why the
            // formatter's characters are checked at offset 9.
            var raw = new DAGstream();
            raw.WriteInt8(2);
            raw.WriteInt32(2);
            raw.WriteInt32(0);
            raw.Write(new byte[] { 0, (byte)'L', 0, (byte)'i' }, 0, 4);
            Assert.Equal("Li", (string)ReadBack(raw).Decode_string());

            var f = new DAGformatter();
            f.Encode_string("LicenseCode");
            Assert.Equal(new byte[] { 0, (byte)'L', 0, (byte)'i' }, new ArraySegment<byte>(f.Buffer().buffer, 9, 4));
            Assert.Equal("LicenseCode", (string)ReadBack(f).Decode_string());
            // A default DAG_string converts to an empty string rather than null.
            Assert.Equal("", new DAG_string().ToString());
        }

        [Fact]
        public void DatesTravelAsFileTime()
        {
            // A UTC time is used so that ToFileTimeUtc and the decoded value compare without a
            // local-offset shift.
            var when = new DateTime(2026, 12, 14, 10, 30, 0, DateTimeKind.Utc);
            var f = new DAGformatter();
            f.Encode_date(when);
            var d = ReadBack(f);
            Assert.Equal(when.ToFileTimeUtc(), d.PeekInt64());
            DateTime back = d.Decode_date();
            Assert.Equal(when, back);
        }

        [Fact]
        public void HandshakeAcceptsRejectsNewerVersionsAndRefusesStrangers()
        {
            var f = new DAGformatter();
            f.WriteHandshake(77, DAGeCoderConstants.DAGkCoderInitOpRespondAccept);
            // The handshake always takes 64 bytes, whatever values are passed in.
            Assert.Equal(64, f.Used());
            long guid;
            Assert.Equal(DAGeCoderConstants.DAGkCoderInitOpRespondAccept, ReadBack(f).ReadHandshake(out guid));
            Assert.Equal(77, guid);

            var newer = new DAGformatter();
            newer.WriteHandshake(77, DAGeCoderConstants.DAGkCoderInitOpRespondAccept);
            // Overwrites one Int32 at offset 8 and then moves back to 64, so the read-back still
            // sees a full-length handshake. This single change turns Accept into Reject.
            newer.Position(8);
            newer.WriteInt32(258);
            newer.Position(64);
            Assert.Equal(DAGeCoderConstants.DAGkCoderInitOpRespondReject, ReadBack(newer).ReadHandshake(out guid));

            var stranger = new DAGformatter();
            stranger.WriteHandshake(77, DAGeCoderConstants.DAGkCoderInitOpRespondAccept);
            // A changed first Int32 makes ReadHandshake return 0 rather than Accept or Reject, and
            // an empty formatter gives 0 as well.
            stranger.Position(0);
            stranger.WriteInt32(0x12345678);
            stranger.Position(64);
            Assert.Equal((DAGeCoderConstants)0, ReadBack(stranger).ReadHandshake(out guid));
            Assert.Equal((DAGeCoderConstants)0, ReadBack(new DAGformatter()).ReadHandshake(out guid));
        }

        [Fact]
        public void ExportedTypeTableImportsSoEveryLocalTypeTranslates()
        {
            var exported = new DAGtypeFormatter_RetrospectDirectEngineDAG();
            exported.WriteInit(true, true);
            exported.ExportTypes();
            var read = new DAGtypeDeformatter();
            // Only the bytes up to Used() are copied, because the exported buffer can be larger
            // than the data in it.
            read.Write(exported.Buffer().buffer, 0, exported.Used());
            read.Rewind();
            bool typesIn, typesOut;
            read.ReadInit(out typesIn, out typesOut);
            Assert.True(typesOut);
            var tables = new DAGdynabase();
            read.ReadTypes(tables);
            // Remaining is zero, so ReadTypes consumed the whole export, including the init flags
            // that ReadInit read first.
            Assert.Equal(0, read.Remaining());

            var client = new DAGclient_RetrospectDirectEngineDAG();
            var translator = new DAGtranslator_RetrospectDirectEngineDAG(client.Types);
            // Importing the table into a translator built on a fresh client's Types is what makes
            // the local types and members exist, as checked below.
            translator.ImportTypes(tables);

            int count = 0;
            for (var ns = tables.Namespaces(); !ns.Done(); ns.Next())
                for (var t = ns.Now().Children(); !t.Done(); t.Next(), count++)
                {
                    // Each type ID must map to itself going out, and each member ID must map to
                    // itself coming in.
                    Assert.Equal(t.Now().TypeID(), translator.TypeXlateOut(t.Now().TypeID()));
                    for (var member = t.Now().Children(); !member.Done(); member.Next())
                        Assert.Equal(member.Now().TypeID(), translator.TypeXlateIn(member.Now().TypeID()));
                }
            // The count is the total number of types over every namespace in the table.
            Assert.Equal(11 + 19, count);
            Assert.True(client.Types.RetrospectDirectEngineDAG.RSession._Exists());
            Assert.True(client.Types.RetrospectDirectEngineDAG.RSession.Register._Exists());
            Assert.Equal("RVolume", client.Types.RetrospectDirectEngineDAG.RVolume._name);
            // An ID that is not in the imported table throws rather than passing through
            // unchanged.
            Assert.Throws<Exception>(() => translator.TypeXlateOut(999999));
        }

        [Fact]
        public void AStreamKeepsItsDataWhenCopiedOrGrownAfterARewind()
        {
            var s = new DAGstream();
            s.WriteInt32(258);
            s.Rewind();
            // A deformatter built over the rewound stream reads the value, and this does not move
            // the stream's own position: the next ReadInt32 on s still starts at 0.
            Assert.Equal(258, new DAGdeformatter(null, s).ReadInt32());
            // Growing the buffer after the rewind keeps both the written bytes and the read
            // position.
            s.Allocate(5000);
            Assert.Equal(258, s.ReadInt32());
        }

        [Fact]
        public void ALocalArrayTakesTheElementsOfTheArrayAssignedToIt()
        {
            var volumes = new RVolume[0];
            var local = new DAG_1d_RVolume(new RVolume[1]);
            local._Set(new DAG_1d_RVolume(volumes));
            // Assert.Same shows that _Set takes the assigned array instance itself, not a copy of
            // its elements.
            Assert.Same(volumes, (RVolume[])local);
        }

        [Fact]
        public void ReadingPastTheEndFaultsAndKeepsThePosition()
        {
            var s = new DAGstream();
            s.WriteInt16(258);
            s.Rewind();
            // Only two bytes were written, so a four-byte read fails.
            var e = Assert.Throws<Exception>(() => s.ReadInt32());
            Assert.Contains("invalid position", e.Message);
            // The failed read leaves the mark at 0, so the two-byte value can still be read
            // afterwards.
            Assert.Equal(0, s.Mark());
            Assert.Equal(258, s.ReadInt16());
        }
    }
}
