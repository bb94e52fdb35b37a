/*
 * A growable byte buffer with one cursor that reads and writes big-endian integers and UTF-16BE
 * strings, plus an abstract formatter built on it that writes tagged records describing types.
 * Every record is a tag int, a size int, a zero int and then its fields. For variable-length
 * records, a start call reserves the size slot and returns its position, and the matching end call
 * fills it in later. Start and end calls must therefore be paired and properly nested. m_mark is
 * shared by reads and writes, and m_used records how far valid data extends.
 */
namespace PrivaVia {

internal class DAGstream {
    const int bufferquant = 4096;

    /// <summary>
    /// Undoes the cursor move before reporting, so if DAGFaultf returns, the mark is left where it
    /// was before the rejected Advance.
    /// </summary>
    void advance_fail(int adjust) {
        m_mark -= adjust;
        DAGlib.DAGFaultf("DAGstream.Advance: invalid position");
    }

    void increase_buffer(int size) {
        // The required capacity is measured from the cursor and rounded up to a 4096 multiple:
        // mark 4000 plus size 200 gives 4200, which becomes 8192. An exact multiple still gains a
        // full quantum, so 4096 becomes 8192.
        size += m_mark;
        size = size + bufferquant - size % bufferquant;

        byte[] newbuffer = new byte[size];
        // Copies all the data, up to m_used, into the new buffer.
        System.Buffer.BlockCopy(m_buffer, 0, newbuffer, 0, m_used);
        m_buffer = newbuffer;
        m_bufsize = size;
    }

    /// <summary>
    /// One encoder is created lazily and shared by all instances; it is big-endian and emits no
    /// byte order mark.
    /// </summary>
    static System.Text.UnicodeEncoding uniEncoder = null;
    byte[] m_buffer;
    int m_bufsize;
    /// <summary>
    /// High-water mark of written data; reads and Position cannot go past it.
    /// </summary>
    int m_used;
    /// <summary>
    /// Cursor for both reading and writing; Advance keeps it within 0..m_used.
    /// </summary>
    int m_mark;

    public DAGstream() {
        m_bufsize = bufferquant;
        m_buffer = new byte[m_bufsize];
        m_used = m_mark = 0;
    }

    /// <summary>
    /// The new buffer has the same capacity as the source. All the source's data is copied.
    /// </summary>
    public DAGstream(DAGstream source) {
        m_bufsize = source.m_bufsize;
        m_buffer = new byte[m_bufsize];
        m_used = source.m_used;
        m_mark = source.m_mark;
        System.Buffer.BlockCopy(source.m_buffer, 0, m_buffer, 0, m_used);
    }

    public void Reset() {
        m_mark = m_used = 0;
    }

    /// <summary>
    /// Discards everything after the cursor.
    /// </summary>
    public void Truncate() {
        m_used = m_mark;
    }

    public int Mark() { return m_mark; }

    public void Rewind() {
        m_mark = 0;
    }

    /// <summary>
    /// Turns an absolute position into a relative move so that the same bounds check in Advance
    /// applies.
    /// </summary>
    public void Position(int point) {
        int adjust = point - m_mark;
        Advance(adjust);
    }

    public void Advance(int adjust) {
        m_mark += adjust;
        if(m_mark < 0 || m_mark > m_used)
            advance_fail(adjust);
    }

    public BufPointer Buffer() {
        return new BufPointer(m_buffer, 0);
    }

    public BufPointer Ptr() {
        return new BufPointer(m_buffer, m_mark);
    }

    public int Used() { return m_used; }

    public int Remaining() { return m_used - m_mark; }

    public void Read(byte[] data, int offset, int size) {
        int mark = m_mark;
        // The bounds are checked before copying, so an out-of-range read faults before any bytes
        // are taken from past m_used.
        Advance(size);
        System.Buffer.BlockCopy(m_buffer, mark, data, offset, size);
    }

    public string ReadString(int length) {
        if(uniEncoder == null)
            uniEncoder = new System.Text.UnicodeEncoding(true, false);
        int mark = m_mark;
        Advance(length);
        return uniEncoder.GetString(m_buffer, mark, length);
    }

    public int ReadInt8() {
        Advance(1);
        // The byte is widened without sign extension, so the result is 0..255.
        return m_buffer[m_mark - 1];
    }


    public int PeekInt8() {
        int val = ReadInt8();
        Advance(-1);
        return val;
    }


    public int ReadInt16() {
        Advance(2);
        // Big-endian: bytes 0x01 0x02 give 258. The result is not sign-extended, so 0xFF 0xFF
        // gives 65535.
        return m_buffer[m_mark - 2] << 8 | m_buffer[m_mark - 1];
    }


    public int PeekInt16() {
        int val = ReadInt16();
        Advance(-2);
        return val;
    }


    public int ReadInt32() {
        Advance(4);
        // Shifting the top byte into bit 31 makes values with the high bit set come out negative,
        // so the 32-bit sign is preserved.
        return m_buffer[m_mark - 4] << 24 | m_buffer[m_mark - 3] << 16 | m_buffer[m_mark - 2] << 8 | m_buffer[m_mark - 1];
    }


    public int PeekInt32() {
        int val = ReadInt32();
        Advance(-4);
        return val;
    }


    public long ReadInt64() {
        // Casting through uint stops the low word from sign-extending: a low word of -1 becomes
        // 0xFFFFFFFF instead of setting all 64 bits. The high word is read first, matching
        // WriteInt64.
        ulong hi = (uint)ReadInt32();
        ulong lo = (uint)ReadInt32();

        return (long)(hi << 32 | lo);
    }


    public long PeekInt64() {
        long val = ReadInt64();
        Advance(-8);
        return val;
    }


    public void Allocate(int size) {
        // The buffer grows only when the write would go past the current capacity.
        if(m_mark + size > m_bufsize) {
            increase_buffer(size);
        }
    }

    /// <summary>
    /// Reserves length bytes at the cursor, moves past them and returns a pointer to the start, so
    /// the caller fills in the bytes afterwards.
    /// </summary>
    public BufPointer WritePtr(int length) {
        if(m_bufsize - m_mark < length)
            Allocate(length);
        int mark = m_mark;
        m_mark += length;
        if(m_used < m_mark)
            m_used = m_mark;
        return new BufPointer(m_buffer, mark);
    }

    public void Write(byte[] data, int offset, int size) {
        if(m_bufsize - m_mark < size)
            Allocate(size);
        System.Buffer.BlockCopy(data, offset, m_buffer, m_mark, size);
        m_mark += size;
        if(m_used < m_mark)
            m_used = m_mark;
    }

    public void WriteString(string str) {
        if(uniEncoder == null)
            uniEncoder = new System.Text.UnicodeEncoding(true, false);
        // Two bytes per UTF-16 code unit. No length prefix is written, so a reader must already
        // know the byte count that ReadString expects.
        int length = uniEncoder.GetByteCount(str);
        if(m_bufsize - m_mark < length)
            Allocate(length);
        uniEncoder.GetBytes(str, 0, str.Length, m_buffer, m_mark);
        m_mark += length;
        if(m_used < m_mark)
            m_used = m_mark;
    }

    /// <summary>
    /// Shared reserve step for the fixed-size writers. It returns where the value's bytes start.
    /// </summary>
    private int write_value(int size) {
        if(m_bufsize - m_mark < size)
            Allocate(size);
        int mark = m_mark;
        m_mark += size;
        if(m_used < m_mark)
            m_used = m_mark;
        return mark;
    }

    public void WriteInt8(byte val) {
        int mark = write_value(1);
        m_buffer[mark] = val;
    }

    public void WriteInt16(short val) {
        int mark = write_value(2);
        // High byte first, the order ReadInt16 expects.
        m_buffer[mark] = (byte)(val >> 8);
        m_buffer[mark + 1] = (byte)val;
    }

    public void WriteInt32(int val) {
        int mark = write_value(4);
        m_buffer[mark] = (byte)(val >> 24);
        m_buffer[mark + 1] = (byte)(val >> 16);
        m_buffer[mark + 2] = (byte)(val >> 8);
        m_buffer[mark + 3] = (byte)val;
    }

    public void WriteInt64(long val) {
        // Written as high then low 32-bit halves, matching ReadInt64.
        int hi = (int)(val >> 32);
        int lo = (int)val;
        WriteInt32(hi);
        WriteInt32(lo);
    }

    public const int kSizeHeaderSize = 8;
    public const int kSizeInt32Size = 4;

    public int AllocateSize() {
        int mark = Mark();
        WriteInt32(0);
        return mark;
    }

    /// <summary>
    /// The stored size excludes the 4-byte size field itself: with the slot at 100 and the cursor
    /// at 140, it writes 36. The cursor then returns to the end of the data.
    /// </summary>
    public void UpdateSize(int sizeMark) {
        int next = Mark();
        Position(sizeMark);
        WriteInt32(next - sizeMark - 4);
        Position(next);
    }

    /// <summary>
    /// Returns the absolute position just after the sized block, the inverse of UpdateSize.
    /// </summary>
    public int ReadSizeNext() {
        int size = ReadInt32();
        return size + m_mark;
    }

    public int AllocateCount() {
        int mark = Mark();
        WriteInt32(0);
        return mark;
    }

    /// <summary>
    /// Backfills a count slot reserved by AllocateCount, then puts the cursor back at the end.
    /// </summary>
    public void UpdateCount(int countMark, int count) {
        int next = Mark();
        Position(countMark);
        WriteInt32(count);
        Position(next);
    }

    public int ReadCount() {
        return ReadInt32();
    }

}

/// <summary>
/// Subclasses implement ExportTypes by calling these protected record writers in nested start/end
/// order.
/// </summary>
internal abstract class DAGtypeFormatter : DAGstream {

    public abstract void ExportTypes();

    protected void writeNames(string[] table) {
        // The name table is tag 15, then a size, a zero, a name count, and for each name its
        // length followed by one byte per character.
        WriteInt32(15);
        int stringsMark = AllocateSize();
        WriteInt32(0);
        WriteInt32(table.Length);
        for(int i = 0; i < table.Length; ++i) {
            int length = table[i].Length;
            WriteInt32(length);
            for(int j = 0; j < length; j++) {
                char c = table[i][j];
                // Each character must fit in one byte. The write below keeps only the low byte.
                DAGlib.DAGAssert((c & 255) == c);
                WriteInt8((byte)(c & 255));
            }
        }
        UpdateSize(stringsMark);
    }

    /// <summary>
    /// The returned mark must be passed to endTypes once all namespace records have been written.
    /// </summary>
    protected int startTypes(int nscount) {
        WriteInt32(16);
        int sizeMark = AllocateSize();
        WriteInt32(0);
        WriteInt32(nscount);
        return sizeMark;
    }

    protected void endTypes(int size) {
        UpdateSize(size);
    }

    /// <summary>
    /// The returned mark is passed to endNS after the namespace's type records.
    /// </summary>
    protected int startNS(int nte, int typecount) {
        WriteInt32(50);
        int sizeMark = AllocateSize();
        WriteInt32(0);
        WriteInt32(nte);
        WriteInt32(typecount);
        return sizeMark;
    }

    protected void endNS(int size) {
        UpdateSize(size);
    }

    /// <summary>
    /// A fixed-size record tagged with the caller's wkt value. A size of 12 covers the zero, tID
    /// and dimensions ints that follow the size field.
    /// </summary>
    protected void builtin(int wkt, int tID, int dimensions) {
        WriteInt32(wkt);
        WriteInt32(kSizeInt32Size * 3);
        WriteInt32(0);
        WriteInt32(tID);
        WriteInt32(dimensions);
    }

    /// <summary>
    /// Item records follow before endEnumeration.
    /// </summary>
    protected int startEnumeration(int tID, int nte, int dimensions, int itemcount) {
        WriteInt32(51);
        int sizeMark = AllocateSize();
        WriteInt32(0);
        WriteInt32(tID);
        WriteInt32(nte);
        WriteInt32(dimensions);
        WriteInt32(itemcount);
        return sizeMark;
    }

    protected void endEnumeration(int size) {
        UpdateSize(size);
    }

    protected int startSet(int tID, int nte, int dimensions, int itemcount) {
        WriteInt32(52);
        int sizeMark = AllocateSize();
        WriteInt32(0);
        WriteInt32(tID);
        WriteInt32(nte);
        WriteInt32(dimensions);
        WriteInt32(itemcount);
        return sizeMark;
    }

    protected void endSet(int size) {
        UpdateSize(size);
    }

    /// <summary>
    /// Field, property and method records follow before endClass.
    /// </summary>
    protected int startClass(int tID, int nte, int dimensions, int fieldcount) {
        WriteInt32(54);
        int sizeMark = AllocateSize();
        WriteInt32(0);
        WriteInt32(tID);
        WriteInt32(nte);
        WriteInt32(dimensions);
        WriteInt32(fieldcount);
        return sizeMark;
    }

    protected void endClass(int size) {
        UpdateSize(size);
    }

    protected int startStructure(int tID, int nte, int dimensions, int fieldcount) {
        WriteInt32(53);
        int sizeMark = AllocateSize();
        WriteInt32(0);
        WriteInt32(tID);
        WriteInt32(nte);
        WriteInt32(dimensions);
        WriteInt32(fieldcount);
        return sizeMark;
    }

    protected void endStructure(int size) {
        UpdateSize(size);
    }

    protected void item(int tID, int nte, long ivalue) {
        WriteInt32(55);
        // A size of 20: the zero, tID and nte ints, plus the 8-byte value.
        WriteInt32(8 + kSizeInt32Size * 3);
        WriteInt32(0);
        WriteInt32(tID);
        WriteInt32(nte);
        WriteInt64(ivalue);
    }

    protected void valfield(int tID, int nte, int flg, int typeTypeID, int dimensions) {
        WriteInt32(56);
        // A size of 24 for the six ints after the size field.
        WriteInt32(kSizeInt32Size * 6);
        WriteInt32(0);
        WriteInt32(tID);
        WriteInt32(nte);
        WriteInt32(flg);
        WriteInt32(typeTypeID);
        WriteInt32(dimensions);
    }

    protected void property(int tID, int nte, int flg, int typeTypeID, int dimensions) {
        WriteInt32(57);
        WriteInt32(kSizeInt32Size * 6);
        WriteInt32(0);
        WriteInt32(tID);
        WriteInt32(nte);
        WriteInt32(flg);
        WriteInt32(typeTypeID);
        WriteInt32(dimensions);
    }

    /// <summary>
    /// The parmcount parameter records must be written before endMethod backfills the size.
    /// </summary>
    protected int startMethod(int tID, int nte, int flg, int parmcount, int retTypeID, int dimensions) {
        WriteInt32(58);
        int sizeMark = AllocateSize();
        WriteInt32(0);
        WriteInt32(tID);
        WriteInt32(nte);
        WriteInt32(flg);
        WriteInt32(parmcount);
        WriteInt32(retTypeID);
        WriteInt32(dimensions);
        return sizeMark;
    }

    protected void endMethod(int size) {
        UpdateSize(size);
    }


    protected void parameter(int tID, int nte, int flg, int dimensions) {
        WriteInt32(59);
        // A size of 20 for the five ints that follow.
        WriteInt32(kSizeInt32Size * 5);
        WriteInt32(0);
        WriteInt32(tID);
        WriteInt32(nte);
        WriteInt32(flg);
        WriteInt32(dimensions);
    }


    /// <summary>
    /// Tag 17 with a size of 8, covering the flag word and a trailing zero. Each bool adds one
    /// coder flag.
    /// </summary>
    public void WriteInit(bool typeout, bool typein) {
        WriteInt32(17);
        WriteInt32(kSizeInt32Size * 2);
        DAGeCoderConstants flg = 0;
        if(typeout)
            flg |= DAGeCoderConstants.DAGkCoderStringBytes;
        if(typein)
            flg |= DAGeCoderConstants.DAGkCoderStringWords;
        WriteInt32((int)flg);
        WriteInt32(0);
    }

}

}
