/*
 * Models JWT error cases as a base record with nested positional record subtypes, one per case,
 * told apart by type matching.
 */
using System;
using System.Runtime;
#pragma warning disable 419, 1573, 1591



namespace uniffi.mirofen {
/// <summary>
/// Record equality compares runtime type as well as fields, so two cases with the same description
/// are unequal.
/// </summary>
public record JwtException : IEquatable<JwtException>   {
    

    public JwtException() { }

    
    /// <summary>
    /// Only these first three cases also carry the raw token data.
    /// </summary>
    public record InvalidJson(String desc, String rawTokenData) : JwtException {
        
    }

    public record TokenExpired(String desc, String rawTokenData) : JwtException {
        
    }

    public record TokenValidationFailed(String desc, String rawTokenData) : JwtException {
        
    }

    public record InvalidRsaKeyType(String desc) : JwtException {
        
    }

    public record Base64Decoding(String desc) : JwtException {
        
    }

    public record RsaPublicKeyParsing(String desc) : JwtException {
        
    }

    public record KidNotFound(String desc) : JwtException {
        
    }

    public record DecodingKeyGenerationFailure(String desc) : JwtException {
        
    }

    public record StorageProviderFailure(String desc) : JwtException {
        
    }

    public record InvalidUrl(String desc) : JwtException {
        
    }
}



}
