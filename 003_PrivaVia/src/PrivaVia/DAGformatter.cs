/*
 * Writes values into an outgoing stream in the layouts DAGdeformatter reads, mapping type ids
 * through the translator. m_balance counts object starts against ends, and Reset clears it along
 * with the stream.
 */
namespace PrivaVia
{
using System;

class DAGformatter : DAGstream
{
	protected int m_balance = 0;
	protected DAGtranslator m_translator = null;

	protected void fault_imbalance()
	{
		DAGlib.DAGFaultf("DAGformatter: imbalanced encoding detected");
	}

	public DAGformatter()
	{
	}

	public DAGformatter(DAGtranslator xlator)
	{
		m_translator = xlator;
	}

	public DAGformatter(DAGtranslator xlator, DAGstream orig)
		: base(orig)
	{
		m_translator = xlator;
	}

	public new void Reset()
	{
		m_balance = 0;
		base.Reset();
	}

	public void WriteHandshake(long connguid, DAGeCoderConstants opcode)
	{
		// Six 32-bit words plus a 40-byte block of the id and four zero reserves make the 64 bytes
		// ReadHandshake requires.
		WriteInt32(1164796740);
		WriteInt32(1145128737);
		WriteInt32(257);
		WriteInt32(257);
		WriteInt32((int)opcode);
		WriteInt32(40);
		WriteInt64(connguid);
		WriteInt64(0);		// reserve
		WriteInt64(0);		// reserve
		WriteInt64(0);		// reserve
		WriteInt64(0);		// reserve
	}

	public void Encode_object_start(int tID, int count)
	{
		m_balance++;
		WriteInt32(m_translator.TypeXlateOut(tID));
		WriteInt32(count);
	}

	public void Encode_object_end()
	{
		// More ends than starts throws through DAGFaultf.
		if (--m_balance < 0)
			fault_imbalance();
	}

	public int Data()
	{
		return Used();
	}

	public void Encode_boolean(DAG_boolean val)
	{
		WriteInt8((byte)((bool)val ? 1 : 0));
	}

	public void Encode_integer(DAG_integer val)
	{
		// Writes a 32-bit byte count carrying the value's sign, then the magnitude low byte first.
		// 300 gives 0x2C, 0x01 with count 2; -300 gives count -2; 0 writes no bytes and count 0.
		int i = 0;
		long l = (long)val;
		// long.MinValue stays negative after negation; the unsigned shift still ends the loop.
		if (l < 0)
			l = -l;
		// The count slot is reserved before the bytes and filled once their number is known, since
		// the reader takes the count first.
		int w = AllocateCount();
		while (l != 0) {
			WriteInt8((byte)(l & 0xff));
			l = (long)((ulong)l >> 8);
			i++;
		}
		if ((long)val < 0)
			i = -i;
		UpdateCount(w, i);
	}

	public void Encode_float(DAG_float val)
	{
		WriteInt64(BitConverter.DoubleToInt64Bits((double)val));
	}

	public void Encode_character(DAG_character val)
	{
		WriteInt32(0);
		WriteInt32((char)val);
	}

	public void Encode_string(DAG_string val)
	{
		// Format 2, the length in chars, a zero word, then the text.
		WriteInt8(2);
		WriteInt32(((string)val).Length);
		WriteInt32(0);
		WriteString((string)val);
	}

	public void Encode_date(DAG_date val)
	{
		WriteInt64((long)val);
	}

	public void Encode_duration(DAG_duration val)
	{
		WriteInt64((long)val);
	}

	public void Encode_data(DAG_data val)
	{
		WriteInt32(((byte[])val).Length);
		Write(((byte[])val), 0, ((byte[])val).Length);
	}

	public void Encode_set(DAG_set val)
	{
		// Casting through ulong keeps the full 64-bit pattern.
		WriteInt64((long)(ulong)val);
	}

	public void Encode_enum(DAG_enumeration val)
	{
		WriteInt64((long)(ulong)val);
	}

	public void Encode_exception(DAG_exception val)
	{
		WriteInt32(14);
		WriteInt32(val.id());
		Encode_string(val.Description());
	}

	public void Encode_object(int oID, int tID)
	{
		WriteInt32(tID);
		WriteInt32(oID);
	}
}
}
