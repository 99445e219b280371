/*
 * Defines an error type with a single fetch-failure variant and converts it to and from a
 * big-endian byte stream. Write emits an integer tag followed by the variant's fields, Read
 * consumes them in that same order, and AllocationSize reports how many bytes Write will produce.
 */
namespace uniffi.kp_sdk_shared_types;

public record DashboardError {
    public DashboardError() { }
    public record FetchError(
        ushort? statusCode,
        string errorCode,
        string? message
    ) : DashboardError();

}

class FfiConverterTypeDashboardError : FfiConverterRustBuffer<DashboardError> {
    public static FfiConverterRustBuffer<DashboardError> INSTANCE = new FfiConverterTypeDashboardError();

    /// <summary>
    /// The tag is read first; fields must then be read in exactly the order Write emits them:
    /// status code, error code, message.
    /// </summary>
    public override DashboardError Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        switch (value) {
            case 1: return new DashboardError.FetchError(
                FfiConverterOptionalUInt16.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream)
                );
            // Any tag other than 1 is rejected with an exception rather than guessed.
            default:
                throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeDashboardError.Read()");
        }
    }

    public override int AllocationSize(DashboardError value) {
        switch (value) {
            case DashboardError.FetchError variant_value: {
                    // The 4 covers the integer tag; the rest is each field converter's own size,
                    // summed.
                    return 4
                        + FfiConverterOptionalUInt16.INSTANCE.AllocationSize(variant_value.statusCode)
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.errorCode)
                        + FfiConverterOptionalString.INSTANCE.AllocationSize(variant_value.message)
                    ;
                }
            default:
                throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeDashboardError.AllocationSize()");
        }
    }

    public override void Write(DashboardError value, BigEndianStream stream) {
        switch (value) {
            case DashboardError.FetchError variant_value: {
                    // This tag must match the case Read switches on.
                    stream.WriteInt(1);
                    FfiConverterOptionalUInt16.INSTANCE.Write(variant_value.statusCode, stream);
                    FfiConverterString.INSTANCE.Write(variant_value.errorCode, stream);
                    FfiConverterOptionalString.INSTANCE.Write(variant_value.message, stream);
                    break;
                }
            default:
                throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeDashboardError.Write()");
        }
    }
}
