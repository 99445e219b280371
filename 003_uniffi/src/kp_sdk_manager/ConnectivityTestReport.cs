/*
 * Holds the result of a connectivity test and converts it to and from a big-endian byte stream for
 * the uniffi boundary. The converter handles the five fields in declaration order, passing each to
 * that field type's own converter. Write and Read therefore produce and consume the same layout,
 * and AllocationSize gives the byte count Write needs.
 */
using System.Collections.Generic;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using uniffi;
using uniffi.kp_client;

namespace kp_sdk_manager {
/// <summary>
/// workingResolver may be null, and its optional converter encodes that absence.
/// </summary>
public record ConnectivityTestReport (
    bool configured, 
    string domain, 
    string url, 
    List<TierResult> tiers, 
    ProbeResolver? workingResolver
) {
    
}
internal class FfiConverterTypeConnectivityTestReport: FfiConverterRustBuffer<ConnectivityTestReport>
    {
        /// <summary>
        /// The converter holds no fields, so one shared instance can serve every call.
        /// </summary>
        public static FfiConverterTypeConnectivityTestReport INSTANCE = new FfiConverterTypeConnectivityTestReport();

        /// <summary>
        /// Fields are read in exactly the order Write emits them, because the stream holds no field
        /// names.
        /// </summary>
        public override ConnectivityTestReport Read(BigEndianStream stream)
        {
            return new ConnectivityTestReport(
                configured: FfiConverterBoolean.INSTANCE.Read(stream),
                domain: FfiConverterString.INSTANCE.Read(stream),
                url: FfiConverterString.INSTANCE.Read(stream),
                tiers: FfiConverterSequenceTypeTierResult.INSTANCE.Read(stream),
                workingResolver: FfiConverterOptionalTypeProbeResolver.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// Sums each field's encoded size so a buffer can be sized before Write runs, so it must
        /// cover the same fields as Write.
        /// </summary>
        public override int AllocationSize(ConnectivityTestReport value)
        {
            return 
                FfiConverterBoolean.INSTANCE.AllocationSize(value.configured) +
                FfiConverterString.INSTANCE.AllocationSize(value.domain) +
                FfiConverterString.INSTANCE.AllocationSize(value.url) +
                FfiConverterSequenceTypeTierResult.INSTANCE.AllocationSize(value.tiers) +
                FfiConverterOptionalTypeProbeResolver.INSTANCE.AllocationSize(value.workingResolver);
        }

        public override void Write(ConnectivityTestReport value, BigEndianStream stream)
        {
            FfiConverterBoolean.INSTANCE.Write(value.configured, stream);
            FfiConverterString.INSTANCE.Write(value.domain, stream);
            FfiConverterString.INSTANCE.Write(value.url, stream);
            FfiConverterSequenceTypeTierResult.INSTANCE.Write(value.tiers, stream);
            FfiConverterOptionalTypeProbeResolver.INSTANCE.Write(value.workingResolver, stream);
        }
    }


}
