/*
 * Reads values from a received stream in the layouts DAGformatter writes, mapping incoming type
 * ids through the translator given at construction. Each method consumes its bytes at the current
 * position, so calls must follow the write order.
 */
namespace PrivaVia
{
using System;

class DAGdeformatter : DAGstream
{
	private int m_balance = 0;
	protected DAGtranslator m_translator = null;

	private void fault_imbalance()
	{
		/*nothing*/
	}

	public DAGdeformatter()
	{
		m_translator = null;
	}

	public DAGdeformatter(DAGtranslator xlator)
	{
		m_translator = xlator;
	}

	public DAGdeformatter(DAGtranslator xlator, DAGstream orig)
		: base(orig)
	{
		m_translator = xlator;
	}

	public DAGeCoderConstants ReadHandshake(out long connguidp)
	{
		connguidp = 0;		// clear
		// A handshake is 64 bytes: six 32-bit words plus a 40-byte block holding the 64-bit id and
		// four reserve words. A stream that is too short or has wrong leading words returns 0.
		if (Used() < 64
			|| ReadInt32() != 1164796740
			|| ReadInt32() != 1145128737)
			return 0;
		int vers = ReadInt32();
		int vvva = ReadInt32();
		// A vers above 257 or a vvva below 257 is rejected; WriteHandshake sends 257 for both,
		// which passes.
		if (vers > 257 || vvva < 257)
			return DAGeCoderConstants.DAGkCoderInitOpRespondReject;	// incompatible
		DAGeCoderConstants opcode = (DAGeCoderConstants)ReadInt32();
		int datalim = ReadSizeNext();
		connguidp = ReadInt64();
		Position(datalim);	// skip reserve
		return opcode;
	}

	public DAGeOperation QueryOp()
	{
		if (Remaining() == 0)
			return DAGeOperation.DAGkOpNothing;
		DAGeOperation opcode = (DAGeOperation)ReadInt32();
		return opcode;
	}

	public void Decode_object_start(int tID, out int countp)
	{
		m_balance++;
		int rawtid = m_translator.TypeXlateIn(ReadInt32());
		// DAGFaultf throws when the translated type is not the expected one.
		if (rawtid != tID) {
			DAGlib.DAGFaultf("DAGdeformatter.Decode_object_start: expected type {0} but got {1}", tID, rawtid);
		}
		countp = ReadInt32();
	}

	public void Decode_object_start(int tID)
	{
		int countp;
		Decode_object_start(tID, out countp);
	}

	public void Decode_object_end()
	{
		if (--m_balance < 0)
			fault_imbalance();
	}

	public DAG_boolean Decode_boolean()
	{
		int b;
		// Any nonzero byte reads as true.
		if (ReadInt8() == 0)
			b = 0;
		else
			b = 1;
		return (DAG_boolean)(b != 0);
	}

	public DAG_integer Decode_integer()
	{
		int rawct = ReadInt32();
		bool negative = false;
		int i;
		long l = 0;

		// The count's sign is the value's sign. Count -2 with bytes 0x2C, 0x01 (low byte first)
		// gives 300, which is negated to -300. Count 0 yields 0, and a count over 8 bytes throws.
		if (rawct < 0) {
			rawct = -rawct;
			negative = true;
		}
		if (rawct > sizeof(long)) {
			DAGlib.DAGFaultf("DAGdeformatter.Decode_integer: integer too large for this implementation ({0} vs {1})",
					rawct , sizeof(long));
		}

		for (i = 0; i < rawct; i++) {
			l |= ((long)ReadInt8() << (i * 8));
		}
		if (negative) {
			l = -l;
		}
		return (DAG_integer)l;
	}

	public DAG_float Decode_float()
	{
		return (DAG_float)(BitConverter.Int64BitsToDouble(ReadInt64()));
	}

	public DAG_character Decode_character()
	{
		ReadInt32();		// format
		return (DAG_character)(char)ReadInt32();
	}

	public DAG_string Decode_string()
	{
		DAGeCoderConstants format = (DAGeCoderConstants)ReadInt8();
		int i, ct = ReadInt32();
		ReadInt32();
		// Word format reads ct chars' worth of bytes in one go; the other formats read one char
		// per byte or per 32-bit word.
		if (format == DAGeCoderConstants.DAGkCoderStringWords)
			return (DAG_string)ReadString(ct * sizeof(char));
		char[] chars = new char[ct];
		for (i = 0; i < ct; i++)
			if (format == DAGeCoderConstants.DAGkCoderStringBytes)
				chars[i] = (char)ReadInt8();
			else
				chars[i] = (char)ReadInt32();
		return (DAG_string)new string(chars, 0, ct);
	}

	public DAG_date Decode_date()
	{
		// The 64-bit value is a Windows file time, turned into a UTC DateTime.
		return (DAG_date)(DateTime.FromFileTime(ReadInt64()).ToUniversalTime());
	}

	public DAG_duration Decode_duration()
	{
		return (DAG_duration)(ReadInt64());
	}

	public DAG_data Decode_data()
	{
		int ct = ReadInt32();
		byte[] bytes = new byte[ct];
		Read(bytes, 0, ct);
		return (DAG_data)bytes;
	}

	public DAG_set Decode_set()
	{
		return (DAG_set)(ulong)ReadInt64();
	}

	public DAG_enumeration Decode_enum()
	{
		return (DAG_enumeration)(ulong)ReadInt64();
	}

	public bool Decode_exception(out DAG_exception exc)
	{
		// Only peeks, so when the next word is not 14 the stream is left in place for the normal
		// reply.
		if (PeekInt32() != 14) {
			exc = null;
			return false;
		}

		ReadInt32();	// consume op
		int id = ReadInt32();
		string errstr = Decode_string();
		exc = new DAG_exception(errstr, id);
		return true;
	}

	public DAG_object Decode_object()
	{
		int tid = m_translator.TypeXlateIn(ReadInt32());
		int oid = ReadInt32();
		return new DAG_object(oid, tid);
	}
}
}
