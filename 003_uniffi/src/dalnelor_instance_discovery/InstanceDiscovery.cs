/*
 * Defines immutable records that are exchanged with the native core during instance discovery,
 * along with converters that lay them out in its big-endian byte buffer. Each converter reads the
 * fields in declaration order and sizes a value by summing its fields' sizes. It then writes the
 * same fields in the same order, so Read, AllocationSize, Write and the native side must agree
 * field by field. Nested values are handled by the converters of their field types, for example
 * the endpoint's location by the shared types converter and the proxy list by the sequence
 * converter.
 */
using System.Runtime.CompilerServices;

#pragma warning disable 8625

#nullable enable

namespace uniffi.dalnelor_instance_discovery
{
    /// <summary>
    /// A single test target: its location, address and a proxy that may be null. The optional
    /// converter carries that absence across the boundary.
    /// </summary>
    public record InstanceTestEndpoint(
        uniffi.dalnelor_shared_types.ServerLocation location, string ip, ProxyConfig? proxyConfig)
    {
    }

    class FfiConverterTypeInstanceTestEndpoint : FfiConverterRustBuffer<InstanceTestEndpoint>
    {
        /// <summary>
        /// The one shared, stateless instance through which callers reach this converter.
        /// </summary>
        public static FfiConverterTypeInstanceTestEndpoint INSTANCE = new FfiConverterTypeInstanceTestEndpoint();

        /// <summary>
        /// Named arguments only map values to parameters, and evaluation still follows the written
        /// order (location, then ip, then proxyConfig), which keeps the stream position correct.
        /// </summary>
        override public InstanceTestEndpoint Read(BigEndianStream stream)
        {
            return new InstanceTestEndpoint(
                location: uniffi.dalnelor_shared_types.FfiConverterTypeServerLocation.INSTANCE.Read(stream),
                ip: FfiConverterString.INSTANCE.Read(stream),
                proxyConfig: FfiConverterOptionalTypeProxyConfig.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// Adds up each field's encoded size so a buffer can be allocated before Write runs. A null
        /// proxyConfig still contributes whatever the optional converter reports for absence.
        /// </summary>
        override public int AllocationSize(InstanceTestEndpoint value)
        {
            return (
                uniffi.dalnelor_shared_types.FfiConverterTypeServerLocation.INSTANCE.AllocationSize(value.location) + 
                FfiConverterString.INSTANCE.AllocationSize(value.ip) +
                FfiConverterOptionalTypeProxyConfig.INSTANCE.AllocationSize(value.proxyConfig)
            );
        }

        /// <summary>
        /// This order must mirror Read exactly, because swapping two lines would shift every later
        /// field as the native side reads it.
        /// </summary>
        override public void Write(InstanceTestEndpoint value, BigEndianStream stream)
        {
            uniffi.dalnelor_shared_types.FfiConverterTypeServerLocation.INSTANCE.Write(value.location, stream);
            FfiConverterString.INSTANCE.Write(value.ip, stream);
            FfiConverterOptionalTypeProxyConfig.INSTANCE.Write(value.proxyConfig, stream);
        }
    }





    /// <summary>
    /// Latency figures held as unsigned 32-bit values, plus a float packet loss percentage.
    /// </summary>
    public record PingTestResultDetails(
        uint min, uint max, uint avg, uint median, uint p90, uint jitter, float packetLossPercent)
    {
    }

    class FfiConverterTypePingTestResultDetails : FfiConverterRustBuffer<PingTestResultDetails>
    {
        public static FfiConverterTypePingTestResultDetails INSTANCE = new FfiConverterTypePingTestResultDetails();

        override public PingTestResultDetails Read(BigEndianStream stream)
        {
            return new PingTestResultDetails(
                min: FfiConverterUInt32.INSTANCE.Read(stream),
                max: FfiConverterUInt32.INSTANCE.Read(stream),
                avg: FfiConverterUInt32.INSTANCE.Read(stream),
                median: FfiConverterUInt32.INSTANCE.Read(stream),
                p90: FfiConverterUInt32.INSTANCE.Read(stream),
                jitter: FfiConverterUInt32.INSTANCE.Read(stream),
                packetLossPercent: FfiConverterFloat.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// Each UInt32 and each float takes four bytes, so every value sizes to 7 × 4 = 28 bytes
        /// whatever its contents.
        /// </summary>
        override public int AllocationSize(PingTestResultDetails value)
        {
            return (
                FfiConverterUInt32.INSTANCE.AllocationSize(value.min) + 
                FfiConverterUInt32.INSTANCE.AllocationSize(value.max) + 
                FfiConverterUInt32.INSTANCE.AllocationSize(value.avg) + 
                FfiConverterUInt32.INSTANCE.AllocationSize(value.median) + 
                FfiConverterUInt32.INSTANCE.AllocationSize(value.p90) + 
                FfiConverterUInt32.INSTANCE.AllocationSize(value.jitter) + 
                FfiConverterFloat.INSTANCE.AllocationSize(value.packetLossPercent)
            );
        }

        /// <summary>
        /// The six integers come first and packetLossPercent last, matching Read. All seven fields
        /// are plain values, so there is no null case.
        /// </summary>
        override public void Write(PingTestResultDetails value, BigEndianStream stream)
        {
            FfiConverterUInt32.INSTANCE.Write(value.min, stream);
            FfiConverterUInt32.INSTANCE.Write(value.max, stream);
            FfiConverterUInt32.INSTANCE.Write(value.avg, stream);
            FfiConverterUInt32.INSTANCE.Write(value.median, stream);
            FfiConverterUInt32.INSTANCE.Write(value.p90, stream);
            FfiConverterUInt32.INSTANCE.Write(value.jitter, stream);
            FfiConverterFloat.INSTANCE.Write(value.packetLossPercent, stream);
        }
    }



    /// <summary>
    /// A proxy address and its credentials, held as three non-nullable strings, unlike the optional
    /// proxy on an endpoint.
    /// </summary>
    public record ProxyConfig(
        string proxyUrl, string proxyUsername, string proxyPassword)
    {
    }

    class FfiConverterTypeProxyConfig : FfiConverterRustBuffer<ProxyConfig>
    {
        public static FfiConverterTypeProxyConfig INSTANCE = new FfiConverterTypeProxyConfig();

        /// <summary>
        /// Each string has a varying encoded length, so every read advances the stream by a
        /// different amount, and the order URL, username, password cannot change.
        /// </summary>
        override public ProxyConfig Read(BigEndianStream stream)
        {
            return new ProxyConfig(
                proxyUrl: FfiConverterString.INSTANCE.Read(stream),
                proxyUsername: FfiConverterString.INSTANCE.Read(stream),
                proxyPassword: FfiConverterString.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// The size grows with the string contents, so it has to be recomputed for each value
        /// rather than cached.
        /// </summary>
        override public int AllocationSize(ProxyConfig value)
        {
            return (
                FfiConverterString.INSTANCE.AllocationSize(value.proxyUrl) + 
                FfiConverterString.INSTANCE.AllocationSize(value.proxyUsername) + 
                FfiConverterString.INSTANCE.AllocationSize(value.proxyPassword)
            );
        }

        override public void Write(ProxyConfig value, BigEndianStream stream)
        {
            FfiConverterString.INSTANCE.Write(value.proxyUrl, stream);
            FfiConverterString.INSTANCE.Write(value.proxyUsername, stream);
            FfiConverterString.INSTANCE.Write(value.proxyPassword, stream);
        }
    }



    /// <summary>
    /// Wraps the list so the proxies travel across the boundary as one record.
    /// </summary>
    public record ProxyList(
        System.Collections.Generic.List<ProxyConfig> proxies)
    {
    }

    class FfiConverterTypeProxyList: FfiConverterRustBuffer<ProxyList> {
        public static FfiConverterTypeProxyList INSTANCE = new FfiConverterTypeProxyList();

        /// <summary>
        /// The whole record is exactly one sequence, with no header of its own ahead of it.
        /// </summary>
        override public ProxyList Read(BigEndianStream stream) {
            return new ProxyList(
                proxies: FfiConverterSequenceTypeProxyConfig.INSTANCE.Read(stream)
                );
        }

        override public int AllocationSize(ProxyList value) {
            return (
                FfiConverterSequenceTypeProxyConfig.INSTANCE.AllocationSize(value.proxies)
            );
        }

        /// <summary>
        /// The proxies parameter is non-nullable, so a null list is not expected here.
        /// </summary>
        override public void Write(ProxyList value, BigEndianStream stream)
        {
            FfiConverterSequenceTypeProxyConfig.INSTANCE.Write(value.proxies, stream);
        }
    }



    /// <summary>
    /// A plain value record of nine floats, whose record type gives it field-by-field equality and
    /// copying.
    /// </summary>
    public record RatingAlgorithmWeights(
        float medianWeight, float p90Weight, float averageWeight, float packetLossRatingWeight, float jitterRatingWeight, float latencyRatingWeight, float overallPingRatingWeight, float overallDownloadRatingWeight, float overallDistanceRatingWeight)
    {
    }

}
