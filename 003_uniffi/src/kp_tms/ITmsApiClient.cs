/*
 * Declares a client call that converts a token and its secret, with an optional Os value, into a
 * response.
 */
using System;
using System.Runtime.CompilerServices;
using System.Buffers.Binary;
using uniffi.kp_sdk_configuration;
using uniffi.kp_sdk_error;

namespace uniffi.kp_tms {
    // Interface for methods
    public interface ITmsApiClient
    {
        TmsConvertResponse Convert(string token, string tokenSecret, Os? os);
    }
}
