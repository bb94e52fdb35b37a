/*
 * Pairs a byte array with an offset into it as one value.
 */
namespace PrivaVia
{
struct BufPointer {
	public byte[] buffer;
	public int offset;
	public BufPointer(byte[] buf, int off) {
		this.buffer = buf;  this.offset = off;
	}
}
}
