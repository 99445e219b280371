/*
 * Wraps a list of strings as an activation request and converts it by delegating entirely to the
 * string-sequence converter, so the payload's bytes are exactly that sequence with no header of
 * their own.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace uniffi.kp_sdk_identity_protection;

/// <summary>
/// Record equality compares the list by reference, not by its contents.
/// </summary>
public record ActivateProductsRequestPayload (
    List<string> srts
) {
    
}

class FfiConverterTypeActivateProductsRequestPayload: FfiConverterRustBuffer<ActivateProductsRequestPayload> {
    public static FfiConverterTypeActivateProductsRequestPayload INSTANCE = new FfiConverterTypeActivateProductsRequestPayload();

    public override ActivateProductsRequestPayload Read(BigEndianStream stream) {
        return new ActivateProductsRequestPayload(
            FfiConverterSequenceString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(ActivateProductsRequestPayload value) {
        return FfiConverterSequenceString.INSTANCE.AllocationSize(value.srts);
    }

    public override void Write(ActivateProductsRequestPayload value, BigEndianStream stream) {
        FfiConverterSequenceString.INSTANCE.Write(value.srts, stream);
    }
}
