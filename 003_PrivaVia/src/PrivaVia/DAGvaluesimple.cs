/*
 * Wraps plain values as DAGvalue objects that convert implicitly to and from their CLR types.
 * Static _encode and _decode route each type through its DAGformatter and DAGdeformatter method.
 * Default constructors leave the CLR default value.
 */
using System;

namespace PrivaVia
{
class DAG_boolean : DAGvalue
{
	/// <summary>
	/// Sent as one byte, 1 or 0; any nonzero byte decodes as true.
	/// </summary>
	private bool m_value;

	public DAG_boolean() {}
	public DAG_boolean(bool arg) { m_value = arg; }

	public static void _encode(DAGformatter dfout, DAG_boolean obj)
	{
		dfout.Encode_boolean(obj);
	}

	public static void _decode(DAGdeformatter ddin, out DAG_boolean obj)
	{
		obj = ddin.Decode_boolean();
	}

	/// <summary>
	/// Converting a null wrapper throws NullReferenceException.
	/// </summary>
	public static implicit operator bool(DAG_boolean _rhs)
	{
		return _rhs.m_value;
	}

	public static implicit operator DAG_boolean(bool _rhs)
	{
		return new DAG_boolean(_rhs);
	}

	public override string ToString()
	{
		return m_value.ToString();
	}
}
}

namespace PrivaVia
{
class DAG_integer : DAGvalue
{
	/// <summary>
	/// Held as a long; Encode_integer writes it as a signed byte count followed by the magnitude.
	/// </summary>
	private long m_value;

	public DAG_integer() {}
	public DAG_integer(long val) { m_value = val; }

	public static void _encode(DAGformatter dfout, DAG_integer obj)
	{
		dfout.Encode_integer(obj);
	}

	public static void _decode(DAGdeformatter ddin, out DAG_integer obj)
	{
		obj = ddin.Decode_integer();
	}

	/// <summary>
	/// Conversion to the CLR type reads m_value directly, and the reverse builds a new wrapper each
	/// time.
	/// </summary>
	public static implicit operator long(DAG_integer _rhs)
	{
		return _rhs.m_value;
	}

	public static implicit operator DAG_integer(long _rhs)
	{
		return new DAG_integer(_rhs);
	}

	public override string ToString()
	{
		return m_value.ToString();
	}
}
}

namespace PrivaVia
{
class DAG_float : DAGvalue
{
	/// <summary>
	/// Sent as its 64-bit IEEE 754 pattern, so the exact bits round-trip.
	/// </summary>
	private double m_value;

	public DAG_float() {}
	public DAG_float(double val) { m_value = val; }

	public static void _encode(DAGformatter dfout, DAG_float obj)
	{
		dfout.Encode_float(obj);
	}

	public static void _decode(DAGdeformatter ddin, out DAG_float obj)
	{
		obj = ddin.Decode_float();
	}

	public static implicit operator double(DAG_float _rhs)
	{
		return _rhs.m_value;
	}

	public static implicit operator DAG_float(double _rhs)
	{
		return new DAG_float(_rhs);
	}

	public override string ToString()
	{
		return m_value.ToString();
	}
}
}

namespace PrivaVia
{
class DAG_character : DAGvalue
{
	/// <summary>
	/// Sent as a zero format word followed by a 32-bit code.
	/// </summary>
	private char m_value;

	public DAG_character() {}
	public DAG_character(char val) { m_value = val; }

	public static void _encode(DAGformatter dfout, DAG_character obj)
	{
		dfout.Encode_character(obj);
	}

	public static void _decode(DAGdeformatter ddin, out DAG_character obj)
	{
		obj = ddin.Decode_character();
	}

	public static implicit operator char(DAG_character _rhs)
	{
		return _rhs.m_value;
	}

	public static implicit operator DAG_character(char _rhs)
	{
		return new DAG_character(_rhs);
	}

	public override string ToString()
	{
		return m_value.ToString();
	}
}
}

namespace PrivaVia
{
class DAG_string : DAGvalue
{
	/// <summary>
	/// Encode_string reads Length, so it needs a non-null value.
	/// </summary>
	private string m_value;

	public DAG_string() {}
	public DAG_string(string val) { m_value = val; }

	public static void _encode(DAGformatter dfout, DAG_string obj)
	{
		dfout.Encode_string(obj);
	}

	public static void _decode(DAGdeformatter ddin, out DAG_string obj)
	{
		obj = ddin.Decode_string();
	}

	public static implicit operator string(DAG_string _rhs)
	{
		return _rhs.m_value;
	}

	public static implicit operator DAG_string(string _rhs)
	{
		return new DAG_string(_rhs);
	}

	public override string ToString()
	{
		// A null string prints as empty.
		return m_value ?? "";
	}
}
}

namespace PrivaVia
{
class DAG_date : DAGvalue
{
	/// <summary>
	/// Sent as a Windows file time through the long conversions below.
	/// </summary>
	private DateTime m_value;

	public DAG_date() {}
	public DAG_date(DateTime val) { m_value = val; }

	public static void _encode(DAGformatter dfout, DAG_date obj)
	{
		dfout.Encode_date(obj);
	}

	public static void _decode(DAGdeformatter ddin, out DAG_date obj)
	{
		obj = ddin.Decode_date();
	}

	public static implicit operator DateTime(DAG_date _rhs)
	{
		return _rhs.m_value;
	}

	public static implicit operator DAG_date(DateTime _rhs)
	{
		return new DAG_date(_rhs);
	}

	public static implicit operator DAG_date(long _rhs)
	{
		// FromFileTime gives local time, so ToUniversalTime keeps stored dates in UTC.
		return new DAG_date(DateTime.FromFileTime(_rhs).ToUniversalTime());
	}

	public static implicit operator long(DAG_date _rhs)
	{
		// ToFileTime throws for dates before the file-time range, such as the default
		// DateTime.MinValue.
		return _rhs.m_value.ToFileTime();
	}

	public override string ToString()
	{
		return m_value.ToString();
	}
}
}
