/*
 * Encodes nullable values for RustBuffer-based transfer as one presence byte followed by the
 * value: 0 means absent, and 1 is followed by the inner value's own encoding. Each converter keeps
 * a shared INSTANCE. For the present case it defers to the matching non-optional converter for
 * bool, string or one of three record types. Read, AllocationSize and Write must therefore agree
 * byte for byte.
 */
using System.Runtime.CompilerServices;

#pragma warning disable 8625
#pragma warning disable 8632

namespace uniffi.kp_inapp_payments {
// FfiConverterOptionalBoolean
internal class FfiConverterOptionalBoolean: FfiConverterRustBuffer<bool?> {
    /// <summary>
    /// One shared converter serves every call. The class keeps no per-call state, so sharing it
    /// needs no locking.
    /// </summary>
    public static FfiConverterOptionalBoolean INSTANCE = new FfiConverterOptionalBoolean();

    public override bool? Read(BigEndianStream stream) {
        // Only a 0 tag means absent. Any other tag byte, not just 1, counts as present, and the
        // inner value is read next.
        if (stream.ReadByte() == (byte)0) {
            return null;
        }
        return FfiConverterBoolean.INSTANCE.Read(stream);
    }

    /// <summary>
    /// Counts the tag byte plus the inner size. A null value needs exactly 1 byte, and a present
    /// value needs 1 plus whatever FfiConverterBoolean reports.
    /// </summary>
    public override int AllocationSize(bool? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterBoolean.INSTANCE.AllocationSize((bool)value);
        }
    }

    /// <summary>
    /// Writes the same tag that Read checks, and exactly the byte count that AllocationSize
    /// returned. A null value writes a lone 0.
    /// </summary>
    public override void Write(bool? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte((byte)0);
        } else {
            stream.WriteByte((byte)1);
            FfiConverterBoolean.INSTANCE.Write((bool)value, stream);
        }
    }
}

// FfiConverterOptionalString
internal class FfiConverterOptionalString: FfiConverterRustBuffer<string?> {
    public static FfiConverterOptionalString INSTANCE = new FfiConverterOptionalString();

    /// <summary>
    /// A 0 tag ends the read after that single byte, leaving the stream positioned at the next
    /// field.
    /// </summary>
    public override string? Read(BigEndianStream stream) {
        if (stream.ReadByte() == (byte)0) {
            return null;
        }
        return FfiConverterString.INSTANCE.Read(stream);
    }

    public override int AllocationSize(string? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterString.INSTANCE.AllocationSize((string)value);
        }
    }

    /// <summary>
    /// An empty string is present, so it writes tag 1 plus its encoding and stays distinct from
    /// null, which writes only tag 0.
    /// </summary>
    public override void Write(string? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte((byte)0);
        } else {
            stream.WriteByte((byte)1);
            FfiConverterString.INSTANCE.Write((string)value, stream);
        }
    }
}

// FfiConverterOptionalTypeInAppAflyrBody
internal class FfiConverterOptionalTypeInAppAflyrBody: FfiConverterRustBuffer<InAppAflyrBody?> {
    public static FfiConverterOptionalTypeInAppAflyrBody INSTANCE = new FfiConverterOptionalTypeInAppAflyrBody();

    public override InAppAflyrBody? Read(BigEndianStream stream) {
        if (stream.ReadByte() == (byte)0) {
            return null;
        }
        return FfiConverterTypeInAppAflyrBody.INSTANCE.Read(stream);
    }

    public override int AllocationSize(InAppAflyrBody? value) {
        if (value == null) {
            return 1;
        } else {
            // Record types are passed straight through without a cast, while the bool? converter
            // has to unwrap its value with (bool)value.
            return 1 + FfiConverterTypeInAppAflyrBody.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(InAppAflyrBody? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte((byte)0);
        } else {
            stream.WriteByte((byte)1);
            FfiConverterTypeInAppAflyrBody.INSTANCE.Write(value, stream);
        }
    }
}

// FfiConverterOptionalTypeInAppCustomerDetailsBody
internal class FfiConverterOptionalTypeInAppCustomerDetailsBody: FfiConverterRustBuffer<InAppCustomerDetailsBody?> {
    public static FfiConverterOptionalTypeInAppCustomerDetailsBody INSTANCE = new FfiConverterOptionalTypeInAppCustomerDetailsBody();

    /// <summary>
    /// The layout is the same as for the other optionals: a 0 tag returns null, and any other tag
    /// reads a full InAppCustomerDetailsBody next.
    /// </summary>
    public override InAppCustomerDetailsBody? Read(BigEndianStream stream) {
        if (stream.ReadByte() == (byte)0) {
            return null;
        }
        return FfiConverterTypeInAppCustomerDetailsBody.INSTANCE.Read(stream);
    }

    public override int AllocationSize(InAppCustomerDetailsBody? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeInAppCustomerDetailsBody.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(InAppCustomerDetailsBody? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte((byte)0);
        } else {
            stream.WriteByte((byte)1);
            FfiConverterTypeInAppCustomerDetailsBody.INSTANCE.Write(value, stream);
        }
    }
}

// FfiConverterOptionalTypeInAppPaymentExtraData
internal class FfiConverterOptionalTypeInAppPaymentExtraData: FfiConverterRustBuffer<InAppPaymentExtraData?> {
    public static FfiConverterOptionalTypeInAppPaymentExtraData INSTANCE = new FfiConverterOptionalTypeInAppPaymentExtraData();

    /// <summary>
    /// Reads the tag and then, when it is present, a whole InAppPaymentExtraData in that record's
    /// own encoding.
    /// </summary>
    public override InAppPaymentExtraData? Read(BigEndianStream stream) {
        if (stream.ReadByte() == (byte)0) {
            return null;
        }
        return FfiConverterTypeInAppPaymentExtraData.INSTANCE.Read(stream);
    }

    public override int AllocationSize(InAppPaymentExtraData? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeInAppPaymentExtraData.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(InAppPaymentExtraData? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte((byte)0);
        } else {
            stream.WriteByte((byte)1);
            FfiConverterTypeInAppPaymentExtraData.INSTANCE.Write(value, stream);
        }
    }
}
} // namespace uniffi.kp_inapp_payments
