/*
 * Defines two result unions, each holding either a success payload or a DashboardError, and the
 * converters that move them through a BigEndianStream. Each Write emits a 4-byte integer tag, 1
 * for Ok or 2 for Error, followed by the payload written by that payload type's own converter.
 * Read consumes the tag first and uses it to choose the converter for the remaining bytes.
 * AllocationSize adds the same 4 tag bytes to the payload's size. The tag values and the
 * tag-then-payload order must match across Read, Write and AllocationSize for a value to
 * round-trip.
 */
using System;

namespace uniffi.kp_sdk_identity_protection {
/// <summary>
/// Base of the union: a value is either Ok with the progress data or Error with the dashboard
/// error.
/// </summary>
public record DataRemovalProgressResult {
    public record Ok(uniffi.kp_sdk_shared_types.DataRemovalProgress data) : DataRemovalProgressResult
    {}

    public record Error(uniffi.kp_sdk_shared_types.DashboardError error) : DataRemovalProgressResult
    {}}

class FfiConverterTypeDataRemovalProgressResult: FfiConverterRustBuffer<DataRemovalProgressResult> {
    /// <summary>
    /// A single shared converter instance that callers use rather than constructing new ones.
    /// </summary>
    public static FfiConverterRustBuffer<DataRemovalProgressResult> INSTANCE = new FfiConverterTypeDataRemovalProgressResult();

    public override DataRemovalProgressResult Read(BigEndianStream stream)
    {
        // The tag is read before anything else, so the stream must be positioned at the start of
        // an encoded value.
        var value = stream.ReadInt();
        switch(value) {
            // Tag 1 means the Ok payload follows and is decoded by the shared progress converter.
            case 1: return new DataRemovalProgressResult.Ok(
                uniffi.kp_sdk_shared_types.FfiConverterTypeDataRemovalProgress.INSTANCE.Read(stream)
                );
            case 2: return new DataRemovalProgressResult.Error(
                uniffi.kp_sdk_shared_types.FfiConverterTypeDashboardError.INSTANCE.Read(stream)
                );
            // Any tag other than 1 or 2, including 0, throws, and the stream stays just past the 4
            // tag bytes.
            default:
                throw new InternalException(String.Format(
                    "invalid enum value '{0}' in FfiConverterTypeDataRemovalProgressResult.Read()", value));
        }
    }

    public override int AllocationSize(DataRemovalProgressResult value)
    {
        // Cases are chosen by the runtime variant type, and a null value matches neither case, so
        // it reaches default and throws.
        switch(value) {
            case DataRemovalProgressResult.Ok variant_value:
                // The size is the tag plus the payload, so an Ok whose payload needs 20 bytes
                // gives 24.
                return 4
                    + uniffi.kp_sdk_shared_types.FfiConverterTypeDataRemovalProgress.INSTANCE.AllocationSize(variant_value.data)
                ;
            case DataRemovalProgressResult.Error variant_value:
                return 4
                    + uniffi.kp_sdk_shared_types.FfiConverterTypeDashboardError.INSTANCE.AllocationSize(variant_value.error)
                ;
            default:
                throw new InternalException(String.Format(
                    "invalid enum value '{0}' in FfiConverterTypeDataRemovalProgressResult.AllocationSize()", value));
        }
    }

    public override void Write(DataRemovalProgressResult value, BigEndianStream stream)
    {
        switch(value) {
            case DataRemovalProgressResult.Ok variant_value:
                // The tag goes first because Read expects it before the payload bytes.
                stream.WriteInt(1);
                uniffi.kp_sdk_shared_types.FfiConverterTypeDataRemovalProgress.INSTANCE.Write(variant_value.data, stream);
                break;
            case DataRemovalProgressResult.Error variant_value:
                stream.WriteInt(2);
                uniffi.kp_sdk_shared_types.FfiConverterTypeDashboardError.INSTANCE.Write(variant_value.error, stream);
                break;
            default:
                throw new InternalException(String.Format(
                    "invalid enum value '{0}' in FfiConverterTypeDataRemovalProgressResult.Write()", value));
        }
    }
}
/// <summary>
/// Same two-variant shape as above, but the success payload is FinancialAccountsStatus from this
/// namespace.
/// </summary>
public record FinancialAccountsStatusResult {
    public record Ok(FinancialAccountsStatus data) : FinancialAccountsStatusResult
    {}

    public record Error(uniffi.kp_sdk_shared_types.DashboardError error) : FinancialAccountsStatusResult
    {}}

class FfiConverterTypeFinancialAccountsStatusResult: FfiConverterRustBuffer<FinancialAccountsStatusResult> {
    public static FfiConverterRustBuffer<FinancialAccountsStatusResult> INSTANCE = new FfiConverterTypeFinancialAccountsStatusResult();

    public override FinancialAccountsStatusResult Read(BigEndianStream stream)
    {
        // As above, the tag decides the variant, and only 1 and 2 are accepted.
        var value = stream.ReadInt();
        switch(value) {
            case 1: return new FinancialAccountsStatusResult.Ok(
                FfiConverterTypeFinancialAccountsStatus.INSTANCE.Read(stream)
                );
            case 2: return new FinancialAccountsStatusResult.Error(
                uniffi.kp_sdk_shared_types.FfiConverterTypeDashboardError.INSTANCE.Read(stream)
                );
            default:
                throw new InternalException(String.Format(
                    "invalid enum value '{0}' in FfiConverterTypeFinancialAccountsStatusResult.Read()", value));
        }
    }

    public override int AllocationSize(FinancialAccountsStatusResult value)
    {
        // Null and any value that is neither variant fall through to the throwing default.
        switch(value) {
            case FinancialAccountsStatusResult.Ok variant_value:
                return 4
                    + FfiConverterTypeFinancialAccountsStatus.INSTANCE.AllocationSize(variant_value.data)
                ;
            case FinancialAccountsStatusResult.Error variant_value:
                return 4
                    + uniffi.kp_sdk_shared_types.FfiConverterTypeDashboardError.INSTANCE.AllocationSize(variant_value.error)
                ;
            default:
                throw new InternalException(String.Format(
                    "invalid enum value '{0}' in FfiConverterTypeFinancialAccountsStatusResult.AllocationSize()", value));
        }
    }

    public override void Write(FinancialAccountsStatusResult value, BigEndianStream stream)
    {
        switch(value) {
            case FinancialAccountsStatusResult.Ok variant_value:
                // Writing tag 1 and then the status payload mirrors the order Read decodes.
                stream.WriteInt(1);
                FfiConverterTypeFinancialAccountsStatus.INSTANCE.Write(variant_value.data, stream);
                break;
            case FinancialAccountsStatusResult.Error variant_value:
                // Error values share tag 2 and the same DashboardError converter as the progress
                // result.
                stream.WriteInt(2);
                uniffi.kp_sdk_shared_types.FfiConverterTypeDashboardError.INSTANCE.Write(variant_value.error, stream);
                break;
            default:
                throw new InternalException(String.Format(
                    "invalid enum value '{0}' in FfiConverterTypeFinancialAccountsStatusResult.Write()", value));
        }
    }
}
}
