/*
 * Records carry a token lookup's inputs, its result, location metadata and WireGuard credentials
 * across the native boundary, and a converter for each record reads, sizes and writes that
 * record's fields as a fixed sequence in a big-endian buffer. The buffer holds no field names or
 * tags, so the field order in Read, AllocationSize and Write must match each other and the native
 * side's layout. A search result holds optional metadata, which in turn holds optional
 * credentials. AllocationSize is built from the same per-field converters as Write, so both must
 * list exactly the same fields. TokenException has one variant, which wraps an SdkException.
 */
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using uniffi.kp_sdk_shared_types;
using uniffi.kp_sdk_error;
namespace uniffi.kp_token_lib {
    /// <summary>
    /// Every field is passed through an Optional converter, including the nullable flag and the
    /// credentials, so any of them may be null when crossing the boundary.
    /// </summary>
    public record TokenMetaData (
        string ip, 
        string locationId, 
        string country, 
        string continent, 
        string region, 
        string locationName, 
        bool? is2faActivated, 
        WireGuardAuthenticationDetails wireguardAuth
    );
    class FfiConverterTypeTokenMetaData: FfiConverterRustBuffer<TokenMetaData> {
        /// <summary>
        /// A single shared instance per record type; callers reach the converter through this
        /// static field rather than creating new ones.
        /// </summary>
        public static FfiConverterTypeTokenMetaData INSTANCE = new FfiConverterTypeTokenMetaData();

        /// <summary>
        /// C# evaluates arguments in the order they are written, even when they are named, so
        /// moving one of these lines changes which bytes fill which field.
        /// </summary>
        public override TokenMetaData Read(BigEndianStream stream) {
            return new TokenMetaData(
                ip: FfiConverterOptionalString.INSTANCE.Read(stream),
                locationId: FfiConverterOptionalString.INSTANCE.Read(stream),
                country: FfiConverterOptionalString.INSTANCE.Read(stream),
                continent: FfiConverterOptionalString.INSTANCE.Read(stream),
                region: FfiConverterOptionalString.INSTANCE.Read(stream),
                locationName: FfiConverterOptionalString.INSTANCE.Read(stream),
                is2faActivated: FfiConverterOptionalBoolean.INSTANCE.Read(stream),
                wireguardAuth: FfiConverterOptionalTypeWireGuardAuthenticationDetails.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// The total is the sum of each field's own size; for example, if the six strings report 10
        /// bytes each, the flag 2 and the credentials 1, the buffer is sized at 63 bytes.
        /// </summary>
        public override int AllocationSize(TokenMetaData value) {
            return 
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.ip) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.locationId) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.country) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.continent) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.region) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.locationName) +
                FfiConverterOptionalBoolean.INSTANCE.AllocationSize(value.is2faActivated) +
                FfiConverterOptionalTypeWireGuardAuthenticationDetails.INSTANCE.AllocationSize(value.wireguardAuth);
        }

        /// <summary>
        /// Writes in exactly the order Read consumes; writing a field that AllocationSize does not
        /// count would overrun the sized buffer.
        /// </summary>
        public override void Write(TokenMetaData value, BigEndianStream stream) {
            FfiConverterOptionalString.INSTANCE.Write(value.ip, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.locationId, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.country, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.continent, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.region, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.locationName, stream);
            FfiConverterOptionalBoolean.INSTANCE.Write(value.is2faActivated, stream);
            FfiConverterOptionalTypeWireGuardAuthenticationDetails.INSTANCE.Write(value.wireguardAuth, stream);
        }
    }

    /// <summary>
    /// forceRefresh is the only field written with a plain rather than an Optional converter, so it
    /// is always present in the buffer while the other three may be null.
    /// </summary>
    public record TokenSearchOptions (
        string subscriptionId, 
        string ipAddress, 
        EndpointConfiguration endpointConfiguration, 
        bool forceRefresh
    );
    class FfiConverterTypeTokenSearchOptions: FfiConverterRustBuffer<TokenSearchOptions> {
        public static FfiConverterTypeTokenSearchOptions INSTANCE = new FfiConverterTypeTokenSearchOptions();

        /// <summary>
        /// Reads the three optional fields first, then the required flag, matching Write.
        /// </summary>
        public override TokenSearchOptions Read(BigEndianStream stream) {
            return new TokenSearchOptions(
                subscriptionId: FfiConverterOptionalString.INSTANCE.Read(stream),
                ipAddress: FfiConverterOptionalString.INSTANCE.Read(stream),
                endpointConfiguration: FfiConverterOptionalTypeEndpointConfiguration.INSTANCE.Read(stream),
                forceRefresh: FfiConverterBoolean.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// Four field sizes are summed, mirroring the four writes below.
        /// </summary>
        public override int AllocationSize(TokenSearchOptions value) {
            return 
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.subscriptionId) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.ipAddress) +
                FfiConverterOptionalTypeEndpointConfiguration.INSTANCE.AllocationSize(value.endpointConfiguration) +
                FfiConverterBoolean.INSTANCE.AllocationSize(value.forceRefresh);
        }

        /// <summary>
        /// Changing the order here without changing Read and the native layout would shift every
        /// later field.
        /// </summary>
        public override void Write(TokenSearchOptions value, BigEndianStream stream) {
            FfiConverterOptionalString.INSTANCE.Write(value.subscriptionId, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.ipAddress, stream);
            FfiConverterOptionalTypeEndpointConfiguration.INSTANCE.Write(value.endpointConfiguration, stream);
            FfiConverterBoolean.INSTANCE.Write(value.forceRefresh, stream);
        }
    }

    /// <summary>
    /// subscriptionId and tokenMetaData go through Optional converters and may be null;
    /// rawTokenData and tokenName use plain converters and are always present.
    /// </summary>
    public record TokenSearchResult (
        string subscriptionId, 
        string rawTokenData, 
        TokenMetaData tokenMetaData, 
        TokenNames tokenName
    );
    class FfiConverterTypeTokenSearchResult: FfiConverterRustBuffer<TokenSearchResult> {
        public static FfiConverterTypeTokenSearchResult INSTANCE = new FfiConverterTypeTokenSearchResult();

        /// <summary>
        /// The metadata and its credentials are read in the middle of the result, so they must be
        /// consumed completely before tokenName is read.
        /// </summary>
        public override TokenSearchResult Read(BigEndianStream stream) {
            return new TokenSearchResult(
                subscriptionId: FfiConverterOptionalString.INSTANCE.Read(stream),
                rawTokenData: FfiConverterString.INSTANCE.Read(stream),
                tokenMetaData: FfiConverterOptionalTypeTokenMetaData.INSTANCE.Read(stream),
                tokenName: FfiConverterTypeTokenNames.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// The size of the nested metadata, credentials included, is counted through its Optional
        /// converter.
        /// </summary>
        public override int AllocationSize(TokenSearchResult value) {
            return 
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.subscriptionId) +
                FfiConverterString.INSTANCE.AllocationSize(value.rawTokenData) +
                FfiConverterOptionalTypeTokenMetaData.INSTANCE.AllocationSize(value.tokenMetaData) +
                FfiConverterTypeTokenNames.INSTANCE.AllocationSize(value.tokenName);
        }

        /// <summary>
        /// Field order: optional subscription, required raw token string, optional metadata, then
        /// the token name.
        /// </summary>
        public override void Write(TokenSearchResult value, BigEndianStream stream) {
            FfiConverterOptionalString.INSTANCE.Write(value.subscriptionId, stream);
            FfiConverterString.INSTANCE.Write(value.rawTokenData, stream);
            FfiConverterOptionalTypeTokenMetaData.INSTANCE.Write(value.tokenMetaData, stream);
            FfiConverterTypeTokenNames.INSTANCE.Write(value.tokenName, stream);
        }
    }

    /// <summary>
    /// All five strings are required on the wire, with no Optional wrapper, unlike the fields of
    /// the metadata that contains them.
    /// </summary>
    public record WireGuardAuthenticationDetails (
        string clientPublicKey, 
        string clientPrivateKey, 
        string serverPublicKey, 
        string psk, 
        string internalIp
    );
    class FfiConverterTypeWireGuardAuthenticationDetails: FfiConverterRustBuffer<WireGuardAuthenticationDetails> {
        public static FfiConverterTypeWireGuardAuthenticationDetails INSTANCE = new FfiConverterTypeWireGuardAuthenticationDetails();

        /// <summary>
        /// Reads the five strings in declaration order; the native side must write them in the same
        /// order.
        /// </summary>
        public override WireGuardAuthenticationDetails Read(BigEndianStream stream) {
            return new WireGuardAuthenticationDetails(
                clientPublicKey: FfiConverterString.INSTANCE.Read(stream),
                clientPrivateKey: FfiConverterString.INSTANCE.Read(stream),
                serverPublicKey: FfiConverterString.INSTANCE.Read(stream),
                psk: FfiConverterString.INSTANCE.Read(stream),
                internalIp: FfiConverterString.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// Five string sizes, one for each field that Write emits.
        /// </summary>
        public override int AllocationSize(WireGuardAuthenticationDetails value) {
            return 
                FfiConverterString.INSTANCE.AllocationSize(value.clientPublicKey) +
                FfiConverterString.INSTANCE.AllocationSize(value.clientPrivateKey) +
                FfiConverterString.INSTANCE.AllocationSize(value.serverPublicKey) +
                FfiConverterString.INSTANCE.AllocationSize(value.psk) +
                FfiConverterString.INSTANCE.AllocationSize(value.internalIp);
        }

        /// <summary>
        /// Same five-field order as Read.
        /// </summary>
        public override void Write(WireGuardAuthenticationDetails value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.clientPublicKey, stream);
            FfiConverterString.INSTANCE.Write(value.clientPrivateKey, stream);
            FfiConverterString.INSTANCE.Write(value.serverPublicKey, stream);
            FfiConverterString.INSTANCE.Write(value.psk, stream);
            FfiConverterString.INSTANCE.Write(value.internalIp, stream);
        }
    }






    /// <summary>
    /// A native error maps onto a nested subclass per variant, so callers can catch TokenException
    /// or one specific variant.
    /// </summary>
    public class TokenException: UniffiException {

        // Each variant is a nested class

        public class ExceptionDetails : TokenException {
            /// <summary>
            /// The wrapped SdkException; it is set only by the constructor below, but the field is
            /// public and can be reassigned.
            /// </summary>
            public uniffi.kp_sdk_error.SdkException source;

            /// <summary>
            /// Stores the given SdkException as this exception's source without checking it.
            /// </summary>
            public ExceptionDetails(uniffi.kp_sdk_error.SdkException source) {
                this.source = source;
            }
        }

}
}
