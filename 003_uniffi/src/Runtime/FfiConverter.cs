// Shared UniFFI runtime: converter base classes, the primitive converters, and the optional,
// sequence and map converters of primitives that crates use without a copy of their own.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace uniffi {

/// <summary>
/// A converter carries a value in two forms. Lift and Lower convert it to and from the form passed
/// directly as an argument or result. Read, Write and AllocationSize handle its form inside a
/// buffer, where it is nested in another value.
/// </summary>
public abstract class FfiConverter<CsType, FfiType> {
    public abstract CsType Lift(FfiType value);
    public abstract FfiType Lower(CsType value);
    public abstract CsType Read(BigEndianStream stream);
    /// <summary>
    /// This must be at least the number of bytes Write produces for the same value, because
    /// LowerIntoRustBuffer allocates exactly this much and the stream over that memory cannot grow.
    /// </summary>
    public abstract int AllocationSize(CsType value);
    public abstract void Write(CsType value, BigEndianStream stream);

    /// <summary>
    /// The buffer comes from the shared allocator and is filled by Write; len records the bytes
    /// actually written, which can be fewer than the capacity requested.
    /// </summary>
    public RustBuffer LowerIntoRustBuffer(CsType value) {
        var buffer = RustBufferAlloc.Alloc(AllocationSize(value));
        try {
            using (var stream = RustBuffer.OpenStream(buffer.data, buffer.capacity, FileAccess.Write)) {
                Write(value, new BigEndianStream(stream));
                // After Write, the position equals the number of bytes written; for example,
                // lowering an i32 here ends at position 4, so len becomes 4.
                buffer.len = (int)stream.Position;
            }
            return buffer;
        } catch {
            RustBufferAlloc.Free(buffer);
            throw;
        }
    }

    /// <summary>
    /// This method takes ownership of the buffer: the finally block frees it whether Read succeeds,
    /// throws, or leaves bytes unread.
    /// </summary>
    public CsType LiftFromRustBuffer(RustBuffer buffer) {
        try {
            var stream = RustBuffer.MemoryStream(buffer.data, buffer.len);
            var value = Read(stream);
            // A buffer must hold exactly one value; for example, a 10-byte buffer read as an i32
            // leaves Remaining at 6 and is refused with "junk remaining ... 6 bytes".
            if (stream.Remaining != 0) {
                throw new InternalException(String.Format("junk remaining in buffer after lifting: {0} bytes", stream.Remaining));
            }
            return value;
        } finally {
            RustBufferAlloc.Free(buffer);
        }
    }
}

/// <summary>
/// This is the base for compound types whose top-level form is a whole buffer: Lower allocates and
/// fills one, and Lift reads it back and frees it.
/// </summary>
public abstract class FfiConverterRustBuffer<CsType> : FfiConverter<CsType, RustBuffer> {
    public override CsType Lift(RustBuffer value) {
        return LiftFromRustBuffer(value);
    }
    public override RustBuffer Lower(CsType value) {
        return LowerIntoRustBuffer(value);
    }
}

// A converter whose FFI form equals its C# form.
public abstract class FfiConverterPassThrough<T> : FfiConverter<T, T> {
    /// <summary>
    /// Because Lift and Lower pass the value through unchanged, each subclass only supplies the
    /// buffer form: Read, Write and AllocationSize.
    /// </summary>
    public override T Lift(T value) => value;
    public override T Lower(T value) => value;
}

/// <summary>
/// The integer and double converters below differ only in width; each AllocationSize equals the
/// bytes its BigEndianStream call reads or writes.
/// </summary>
public class FfiConverterUInt8 : FfiConverterPassThrough<byte> {
    public static FfiConverterUInt8 INSTANCE = new FfiConverterUInt8();
    public override byte Read(BigEndianStream stream) => stream.ReadByte();
    public override int AllocationSize(byte value) => 1;
    public override void Write(byte value, BigEndianStream stream) => stream.WriteByte(value);
}

public class FfiConverterUInt16 : FfiConverterPassThrough<ushort> {
    public static FfiConverterUInt16 INSTANCE = new FfiConverterUInt16();
    public override ushort Read(BigEndianStream stream) => stream.ReadUShort();
    public override int AllocationSize(ushort value) => 2;
    public override void Write(ushort value, BigEndianStream stream) => stream.WriteUShort(value);
}

public class FfiConverterUInt32 : FfiConverterPassThrough<uint> {
    public static FfiConverterUInt32 INSTANCE = new FfiConverterUInt32();
    public override uint Read(BigEndianStream stream) => stream.ReadUInt();
    public override int AllocationSize(uint value) => 4;
    public override void Write(uint value, BigEndianStream stream) => stream.WriteUInt(value);
}

public class FfiConverterUInt64 : FfiConverterPassThrough<ulong> {
    public static FfiConverterUInt64 INSTANCE = new FfiConverterUInt64();
    public override ulong Read(BigEndianStream stream) => stream.ReadULong();
    public override int AllocationSize(ulong value) => 8;
    public override void Write(ulong value, BigEndianStream stream) => stream.WriteULong(value);
}

public class FfiConverterInt32 : FfiConverterPassThrough<int> {
    public static FfiConverterInt32 INSTANCE = new FfiConverterInt32();
    public override int Read(BigEndianStream stream) => stream.ReadInt();
    public override int AllocationSize(int value) => 4;
    public override void Write(int value, BigEndianStream stream) => stream.WriteInt(value);
}

public class FfiConverterInt64 : FfiConverterPassThrough<long> {
    public static FfiConverterInt64 INSTANCE = new FfiConverterInt64();
    public override long Read(BigEndianStream stream) => stream.ReadLong();
    public override int AllocationSize(long value) => 8;
    public override void Write(long value, BigEndianStream stream) => stream.WriteLong(value);
}

public class FfiConverterDouble : FfiConverterPassThrough<double> {
    public static FfiConverterDouble INSTANCE = new FfiConverterDouble();
    public override double Read(BigEndianStream stream) => stream.ReadDouble();
    public override int AllocationSize(double value) => 8;
    public override void Write(double value, BigEndianStream stream) => stream.WriteDouble(value);
}

// bool travels as sbyte at the top level and as one byte inside buffers.
public class FfiConverterBoolean : FfiConverter<bool, sbyte> {
    public static FfiConverterBoolean INSTANCE = new FfiConverterBoolean();
    /// <summary>
    /// Any nonzero sbyte or byte reads as true, while Lower and Write only ever produce 0 or 1.
    /// </summary>
    public override bool Lift(sbyte value) => value != 0;
    public override sbyte Lower(bool value) => value ? (sbyte)1 : (sbyte)0;
    public override bool Read(BigEndianStream stream) => stream.ReadByte() != 0;
    public override int AllocationSize(bool value) => 1;
    public override void Write(bool value, BigEndianStream stream) => stream.WriteByte(value ? (byte)1 : (byte)0);
}

// A top-level string is a buffer of raw UTF-8; inside a buffer it is an i32 byte length and the bytes.
public class FfiConverterString : FfiConverter<string, RustBuffer> {
    public static FfiConverterString INSTANCE = new FfiConverterString();

    /// <summary>
    /// All len bytes are decoded as UTF-8 with no length prefix, and the buffer is freed even if
    /// decoding fails.
    /// </summary>
    public override string Lift(RustBuffer value) {
        try {
            var stream = RustBuffer.MemoryStream(value.data, value.len);
            return Encoding.UTF8.GetString(stream.ReadBytes(value.len));
        } finally {
            RustBufferAlloc.Free(value);
        }
    }

    /// <summary>
    /// The buffer is allocated at the exact UTF-8 byte count, and len is set only after the stream
    /// is closed; an empty string requests zero bytes and leaves len at 0.
    /// </summary>
    public override RustBuffer Lower(string value) {
        var bytes = Encoding.UTF8.GetBytes(value);
        var buffer = RustBufferAlloc.Alloc(bytes.Length);
        using (var stream = RustBuffer.OpenStream(buffer.data, buffer.capacity, FileAccess.Write)) {
            stream.Write(bytes, 0, bytes.Length);
        }
        buffer.len = bytes.Length;
        return buffer;
    }

    public override string Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        return Encoding.UTF8.GetString(stream.ReadBytes(length));
    }

    /// <summary>
    /// This counts UTF-8 bytes, not characters: "é" takes 2 bytes, so its size is 4 + 2 = 6.
    /// </summary>
    public override int AllocationSize(string value) => 4 + Encoding.UTF8.GetByteCount(value);

    /// <summary>
    /// The string is encoded again here instead of reusing the count from AllocationSize, so both
    /// must use the same encoding for the sizes to agree.
    /// </summary>
    public override void Write(string value, BigEndianStream stream) {
        var bytes = Encoding.UTF8.GetBytes(value);
        stream.WriteInt(bytes.Length);
        stream.WriteBytes(bytes);
    }
}

public class FfiConverterByteArray : FfiConverterRustBuffer<byte[]> {
    public static FfiConverterByteArray INSTANCE = new FfiConverterByteArray();
    /// <summary>
    /// The layout matches an in-buffer string: first an i32 length, then that many bytes.
    /// </summary>
    public override byte[] Read(BigEndianStream stream) => stream.ReadBytes(stream.ReadInt());
    /// <summary>
    /// For example, {1, 2, 3} is written as 00 00 00 03 01 02 03, which is 4 + 3 = 7 bytes, both at
    /// top level through LowerIntoRustBuffer and when nested.
    /// </summary>
    public override int AllocationSize(byte[] value) => 4 + value.Length;
    public override void Write(byte[] value, BigEndianStream stream) {
        stream.WriteInt(value.Length);
        stream.WriteBytes(value);
    }
}

// Optional = one byte 0 (null) or 1 followed by the value in its inner converter's form.
public abstract class FfiConverterOptionalReference<T, F> : FfiConverterRustBuffer<T?> where T : class {
    /// <summary>
    /// This is the converter for the wrapped type; it is used only when the flag byte says a value
    /// follows.
    /// </summary>
    readonly FfiConverter<T, F> inner;
    protected FfiConverterOptionalReference(FfiConverter<T, F> inner) {
        this.inner = inner;
    }
    public override T? Read(BigEndianStream stream) {
        // Any nonzero flag byte means a value is present, not only 1.
        return stream.ReadByte() == 0 ? null : inner.Read(stream);
    }
    public override int AllocationSize(T? value) {
        return value == null ? 1 : 1 + inner.AllocationSize(value);
    }
    public override void Write(T? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            inner.Write(value, stream);
        }
    }
}

/// <summary>
/// Value types need a separate class because T? on a struct is Nullable&lt;T&gt;, which must be
/// unwrapped with .Value before the inner converter sees it; on a class, T? is only an annotation.
/// </summary>
public abstract class FfiConverterOptionalValue<T, F> : FfiConverterRustBuffer<T?> where T : struct {
    readonly FfiConverter<T, F> inner;
    protected FfiConverterOptionalValue(FfiConverter<T, F> inner) {
        this.inner = inner;
    }
    public override T? Read(BigEndianStream stream) {
        return stream.ReadByte() == 0 ? null : inner.Read(stream);
    }
    public override int AllocationSize(T? value) {
        // For example, an optional int holding 5 takes 1 + 4 = 5 bytes, written as 01 00 00 00 05;
        // null takes the single byte 00.
        return value == null ? 1 : 1 + inner.AllocationSize(value.Value);
    }
    public override void Write(T? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            inner.Write(value.Value, stream);
        }
    }
}

public class FfiConverterOptionalString : FfiConverterOptionalReference<string, RustBuffer> {
    public static FfiConverterOptionalString INSTANCE = new FfiConverterOptionalString();
    /// <summary>
    /// The constructor is private, so INSTANCE is the only instance; it wraps the string
    /// converter's in-buffer form, which has a length prefix.
    /// </summary>
    FfiConverterOptionalString() : base(FfiConverterString.INSTANCE) {}
}

public class FfiConverterOptionalInt32 : FfiConverterOptionalValue<int, int> {
    public static FfiConverterOptionalInt32 INSTANCE = new FfiConverterOptionalInt32();
    FfiConverterOptionalInt32() : base(FfiConverterInt32.INSTANCE) {}
}

public class FfiConverterOptionalUInt64 : FfiConverterOptionalValue<ulong, ulong> {
    public static FfiConverterOptionalUInt64 INSTANCE = new FfiConverterOptionalUInt64();
    FfiConverterOptionalUInt64() : base(FfiConverterUInt64.INSTANCE) {}
}

// Sequence = i32 count, then each item in its inner converter's form (a null list is written as empty).
public abstract class FfiConverterSequence<T, F> : FfiConverterRustBuffer<List<T>> {
    readonly FfiConverter<T, F> inner;
    protected FfiConverterSequence(FfiConverter<T, F> inner) {
        this.inner = inner;
    }
    public override List<T> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        // The count read from the stream sets the list's initial capacity before any item is read.
        var result = new List<T>(length);
        for (int i = 0; i < length; i++) {
            result.Add(inner.Read(stream));
        }
        return result;
    }
    /// <summary>
    /// This must match Write case by case: a null list counts only its 4-byte count, matching the
    /// zero written for it. For example, ["a", "bc"] takes 4 + (4 + 1) + (4 + 2) = 15 bytes.
    /// </summary>
    public override int AllocationSize(List<T> value) {
        int size = 4;
        if (value == null) {
            return size;
        }
        foreach (var item in value) {
            size += inner.AllocationSize(item);
        }
        return size;
    }
    public override void Write(List<T> value, BigEndianStream stream) {
        // A null list goes on the wire as count 0, so Read returns it as an empty list, not null.
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        foreach (var item in value) {
            inner.Write(item, stream);
        }
    }
}

// Flat enum = i32 ordinal + 1; a value the enum does not declare is refused.
public class FfiConverterEnum<T> : FfiConverterRustBuffer<T> where T : struct, Enum {
    public override T Read(BigEndianStream stream) {
        // On the wire the value is the ordinal plus one, so the member with value 0 travels as 1.
        // Read removes the offset before the check; for example, wire value 3 gives 2, which is
        // refused if T declares no member with value 2.
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(T), value)) {
            throw new InternalException(String.Format("invalid enum value '{0}' in {1}.Read()", value, GetType().Name));
        }
        return (T)Enum.ToObject(typeof(T), value);
    }
    public override int AllocationSize(T value) => 4;
    /// <summary>
    /// Convert.ToInt32 gives the member's numeric value, which is increased by one to match Read.
    /// </summary>
    public override void Write(T value, BigEndianStream stream) => stream.WriteInt(Convert.ToInt32(value) + 1);
}

public class FfiConverterSequenceString : FfiConverterSequence<string, RustBuffer> {
    public static FfiConverterSequenceString INSTANCE = new FfiConverterSequenceString();
    FfiConverterSequenceString() : base(FfiConverterString.INSTANCE) {}
}

public class FfiConverterDictionaryStringString : FfiConverterRustBuffer<Dictionary<string, string>> {
    public static FfiConverterDictionaryStringString INSTANCE = new FfiConverterDictionaryStringString();
    public override Dictionary<string, string> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        // Each entry is a key string followed by its value string. If a key repeats, the later
        // value replaces the earlier one, so the dictionary can hold fewer entries than the count
        // read.
        var result = new Dictionary<string, string>(length);
        for (int i = 0; i < length; i++) {
            var key = FfiConverterString.INSTANCE.Read(stream);
            result[key] = FfiConverterString.INSTANCE.Read(stream);
        }
        return result;
    }
    public override int AllocationSize(Dictionary<string, string> value) {
        int size = 4;
        if (value == null) {
            return size;
        }
        foreach (var entry in value) {
            // The size sums the in-buffer size of every key and value, each a 4-byte length plus
            // its UTF-8 bytes; for example, {"a": "bc"} gives 4 + 5 + 6 = 15.
            size += FfiConverterString.INSTANCE.AllocationSize(entry.Key) + FfiConverterString.INSTANCE.AllocationSize(entry.Value);
        }
        return size;
    }
    public override void Write(Dictionary<string, string> value, BigEndianStream stream) {
        // As with sequences, a null dictionary is written as count 0 and read back as an empty
        // dictionary.
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        foreach (var entry in value) {
            FfiConverterString.INSTANCE.Write(entry.Key, stream);
            FfiConverterString.INSTANCE.Write(entry.Value, stream);
        }
    }
}
}
