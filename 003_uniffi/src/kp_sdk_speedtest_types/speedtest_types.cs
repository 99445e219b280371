/*
 * Converts nullable values and a list of ranked candidates to and from a big-endian byte stream
 * that crosses the FFI boundary. Each optional converter handles one element type. It writes a
 * one-byte tag (0 when null, 1 when present) and then, if present, the value as encoded by that
 * type's own converter. Read checks the tag before delegating, and AllocationSize counts the same
 * bytes so buffers can be sized before writing. The sequence converter writes a 4-byte count and
 * then each element. Read, AllocationSize and Write must agree byte for byte, or the next value in
 * the stream is decoded from the wrong offset.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using NotNullWhenAttribute = System.Diagnostics.CodeAnalysis.NotNullWhenAttribute;

namespace uniffi.kp_sdk_speedtest_types;

/// <summary>
/// Example: null is the single byte 0. true is byte 1 followed by the boolean's own encoding.
/// </summary>
internal class FfiConverterOptionalBoolean : FfiConverterRustBuffer<bool?> {
    /// <summary>
    /// Shared singleton, so callers and other converters reuse one instance instead of allocating
    /// per call.
    /// </summary>
    public static FfiConverterOptionalBoolean INSTANCE = new FfiConverterOptionalBoolean();

    public override bool? Read(BigEndianStream stream) {
        // Only a zero tag means null; any other tag byte is taken as present, so a stray nonzero
        // tag still leads to an inner read.
        if (stream.ReadByte() == (byte)0) {
            return null;
        }
        return FfiConverterBoolean.INSTANCE.Read(stream);
    }

    public override int AllocationSize(bool? value) {
        if (value == null) {
            return 1;
        } else {
            // Tag byte plus the inner size. This must match what Write emits for the same value.
            return 1 + FfiConverterBoolean.INSTANCE.AllocationSize((bool)value);
        }
    }

    public override void Write(bool? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            // The tag has to come before the value, because Read inspects it first to decide
            // whether anything else follows.
            stream.WriteByte(1);
            FfiConverterBoolean.INSTANCE.Write((bool)value, stream);
        }
    }
}








/// <summary>
/// Same tag-then-value layout as the boolean case, with the DistanceResult converter supplying the
/// inner bytes.
/// </summary>
internal class FfiConverterOptionalTypeDistanceResult: FfiConverterRustBuffer<DistanceResult?> {
    public static FfiConverterOptionalTypeDistanceResult INSTANCE = new FfiConverterOptionalTypeDistanceResult();

    public override DistanceResult? Read(BigEndianStream stream) {
        if (stream.ReadByte() == (byte)0) {
            return null;
        }
        return FfiConverterTypeDistanceResult.INSTANCE.Read(stream);
    }

    public override int AllocationSize(DistanceResult? value) {
        if (value == null) {
            return 1;
        } else {
            // The cast drops the nullable annotation so the non-optional converter can be called;
            // null was already handled by the branch above.
            return 1 + FfiConverterTypeDistanceResult.INSTANCE.AllocationSize((DistanceResult)value);
        }
    }

    public override void Write(DistanceResult? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeDistanceResult.INSTANCE.Write((DistanceResult)value, stream);
        }
    }
}




/// <summary>
/// Optional HttpTestResultDetails. A null value costs one byte and a present one costs one byte
/// plus its inner encoding.
/// </summary>
internal class FfiConverterOptionalTypeHttpTestResultDetails: FfiConverterRustBuffer<HttpTestResultDetails?> {
    public static FfiConverterOptionalTypeHttpTestResultDetails INSTANCE = new FfiConverterOptionalTypeHttpTestResultDetails();

    public override HttpTestResultDetails? Read(BigEndianStream stream) {
        if (stream.ReadByte() == (byte)0) {
            return null;
        }
        return FfiConverterTypeHttpTestResultDetails.INSTANCE.Read(stream);
    }

    public override int AllocationSize(HttpTestResultDetails? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeHttpTestResultDetails.INSTANCE.AllocationSize((HttpTestResultDetails)value);
        }
    }

    public override void Write(HttpTestResultDetails? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeHttpTestResultDetails.INSTANCE.Write((HttpTestResultDetails)value, stream);
        }
    }
}




/// <summary>
/// Optional PingMetrics, laid out the same way: tag byte then inner encoding.
/// </summary>
internal class FfiConverterOptionalTypePingMetrics: FfiConverterRustBuffer<PingMetrics?> {
    public static FfiConverterOptionalTypePingMetrics INSTANCE = new FfiConverterOptionalTypePingMetrics();

    public override PingMetrics? Read(BigEndianStream stream) {
        if (stream.ReadByte() == (byte)0) {
            return null;
        }
        return FfiConverterTypePingMetrics.INSTANCE.Read(stream);
    }

    public override int AllocationSize(PingMetrics? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypePingMetrics.INSTANCE.AllocationSize((PingMetrics)value);
        }
    }

    public override void Write(PingMetrics? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypePingMetrics.INSTANCE.Write((PingMetrics)value, stream);
        }
    }
}




/// <summary>
/// Optional TestResult, using the same tag-then-value layout as the other optional converters.
/// </summary>
internal class FfiConverterOptionalTypeTestResult: FfiConverterRustBuffer<TestResult?> {
    public static FfiConverterOptionalTypeTestResult INSTANCE = new FfiConverterOptionalTypeTestResult();

    public override TestResult? Read(BigEndianStream stream) {
        if (stream.ReadByte() == (byte)0) {
            return null;
        }
        return FfiConverterTypeTestResult.INSTANCE.Read(stream);
    }

    public override int AllocationSize(TestResult? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeTestResult.INSTANCE.AllocationSize((TestResult)value);
        }
    }

    public override void Write(TestResult? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeTestResult.INSTANCE.Write((TestResult)value, stream);
        }
    }
}




/// <summary>
/// Optional ResultType. The inner bytes come from the ResultType converter.
/// </summary>
internal class FfiConverterOptionalTypeResultType: FfiConverterRustBuffer<ResultType?> {
    public static FfiConverterOptionalTypeResultType INSTANCE = new FfiConverterOptionalTypeResultType();

    public override ResultType? Read(BigEndianStream stream) {
        if (stream.ReadByte() == (byte)0) {
            return null;
        }
        return FfiConverterTypeResultType.INSTANCE.Read(stream);
    }

    public override int AllocationSize(ResultType? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeResultType.INSTANCE.AllocationSize((ResultType)value);
        }
    }

    public override void Write(ResultType? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeResultType.INSTANCE.Write((ResultType)value, stream);
        }
    }
}




/// <summary>
/// Optional error value whose type and inner converter live in the kp_sdk_error namespace, so both
/// are referenced by full name.
/// </summary>
internal class FfiConverterOptionalTypeSdkException: FfiConverterRustBuffer<uniffi.kp_sdk_error.SdkException?> {
    public static FfiConverterOptionalTypeSdkException INSTANCE = new FfiConverterOptionalTypeSdkException();

    public override uniffi.kp_sdk_error.SdkException? Read(BigEndianStream stream) {
        if (stream.ReadByte() == (byte)0) {
            return null;
        }
        return uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Read(stream);
    }

    public override int AllocationSize(uniffi.kp_sdk_error.SdkException? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.AllocationSize((uniffi.kp_sdk_error.SdkException)value);
        }
    }

    public override void Write(uniffi.kp_sdk_error.SdkException? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Write((uniffi.kp_sdk_error.SdkException)value, stream);
        }
    }
}







/// <summary>
/// List of RankedCandidate, encoded as a 4-byte element count followed by each element in order.
/// </summary>
internal class FfiConverterSequenceTypeRankedCandidate: FfiConverterRustBuffer<List<RankedCandidate>> {
    public static FfiConverterSequenceTypeRankedCandidate INSTANCE = new FfiConverterSequenceTypeRankedCandidate();

    public override List<RankedCandidate> Read(BigEndianStream stream) {
        // The count prefix is a 4-byte big-endian int. Example: a prefix of 3 causes exactly three
        // element reads. A negative count makes the List constructor throw
        // ArgumentOutOfRangeException.
        var length = stream.ReadInt();
        // Capacity is preset to the known count so Add never has to grow the list.
        var result = new List<RankedCandidate>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeRankedCandidate.INSTANCE.Read(stream));
        }
        return result;
    }

    public override int AllocationSize(List<RankedCandidate> value) {
        // Four bytes for the count prefix, which is present even when the list is empty.
        var sizeForLength = 4;
        // A null list is sized as an empty one, which matches Write emitting only a zero count for
        // null.
        if (value == null) {
            return sizeForLength;
        }

        // Each item is measured separately because encoded sizes can differ per item. Example:
        // items of 10 and 12 bytes give 4 + 22 = 26.
        var sizeForItems = value.Sum(item => FfiConverterTypeRankedCandidate.INSTANCE.AllocationSize(item));
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<RankedCandidate> value, BigEndianStream stream) {
        // Null is written as count 0, so on reading it comes back as an empty list rather than
        // null.
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        // The count goes first, since Read uses it to know how many elements to consume.
        stream.WriteInt(value.Count);
        value.ForEach(item => {
            FfiConverterTypeRankedCandidate.INSTANCE.Write(item, stream);
        });
    }
}
