// Shared UniFFI runtime: big-endian reader/writer over a buffer, the wire form of every converter.
using System;
using System.Buffers.Binary;
using System.IO;

namespace uniffi {

/// <summary>
/// Every multi-byte value is written and read most significant byte first, so WriteInt(258) puts
/// the bytes 00 00 01 02 on the stream and ReadInt turns them back into 258; all converters use
/// this byte order inside buffers.
/// </summary>
public class BigEndianStream {
    readonly Stream stream;

    public BigEndianStream(Stream stream) {
        this.stream = stream;
    }

    /// <summary>
    /// This is the number of bytes between the current position and the end of the stream.
    /// LiftFromRustBuffer checks it after a Read and refuses a buffer with bytes left over, so the
    /// stream must report its Length.
    /// </summary>
    internal long Remaining => stream.Length - stream.Position;

    /// <summary>
    /// Stream.ReadExactly fills all count bytes or throws at the end of the stream, so a short
    /// buffer fails instead of yielding a partly zeroed value.
    /// </summary>
    byte[] ReadExactly(int count) {
        var bytes = new byte[count];
        stream.ReadExactly(bytes, 0, count);
        return bytes;
    }

    /// <summary>
    /// The base stream's ReadByte returns -1 at the end of the data; this becomes an
    /// InternalException instead of being cast to 255.
    /// </summary>
    public byte ReadByte() {
        int value = stream.ReadByte();
        if (value < 0) {
            throw new InternalException("BigEndianStream: read past the end of the buffer");
        }
        return (byte)value;
    }
    public ushort ReadUShort() => BinaryPrimitives.ReadUInt16BigEndian(ReadExactly(2));
    public int ReadInt() => BinaryPrimitives.ReadInt32BigEndian(ReadExactly(4));
    public uint ReadUInt() => BinaryPrimitives.ReadUInt32BigEndian(ReadExactly(4));
    public long ReadLong() => BinaryPrimitives.ReadInt64BigEndian(ReadExactly(8));
    public ulong ReadULong() => BinaryPrimitives.ReadUInt64BigEndian(ReadExactly(8));
    public float ReadFloat() => BinaryPrimitives.ReadSingleBigEndian(ReadExactly(4));
    public double ReadDouble() => BinaryPrimitives.ReadDoubleBigEndian(ReadExactly(8));
    public byte[] ReadBytes(int length) => ReadExactly(length);

    public void WriteByte(byte value) => stream.WriteByte(value);
    /// <summary>
    /// Each writer encodes into a stack buffer of exactly the value's width and writes it in one
    /// call, with no heap array per value.
    /// </summary>
    public void WriteUShort(ushort value) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16BigEndian(b, value); stream.Write(b); }
    public void WriteInt(int value) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32BigEndian(b, value); stream.Write(b); }
    public void WriteUInt(uint value) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteUInt32BigEndian(b, value); stream.Write(b); }
    public void WriteLong(long value) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64BigEndian(b, value); stream.Write(b); }
    public void WriteULong(ulong value) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteUInt64BigEndian(b, value); stream.Write(b); }
    public void WriteFloat(float value) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteSingleBigEndian(b, value); stream.Write(b); }
    public void WriteDouble(double value) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteDoubleBigEndian(b, value); stream.Write(b); }
    public void WriteBytes(byte[] value) => stream.Write(value, 0, value.Length);
}
}
