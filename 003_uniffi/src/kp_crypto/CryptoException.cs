/*
 * Nested record types, each deriving from the outer record and carrying one description string, so
 * a caller can tell failures apart by matching on the nested type.
 */
namespace uniffi.kp_crypto {
    public record CryptoException()
    {
        /// <summary>
        /// Record equality compares the runtime type and then desc, so two instances of one case
        /// with equal text are equal, while different cases never are.
        /// </summary>
        public record Decryption(string desc) : CryptoException() { }
        public record Encryption(string desc) : CryptoException() { }
        public record Json(string desc) : CryptoException() { }
        public record AesKeyGeneration(string desc) : CryptoException() { }
        public record Hkdf(string desc) : CryptoException() { }
        public record Nonce(string desc) : CryptoException() { }
        public record RandomGenerator(string desc) : CryptoException() { }
        public record EcdhGeneratePrivateKey(string desc) : CryptoException() { }
        public record EcdhGeneratePublicKey(string desc) : CryptoException() { }
        public record EcdhGenerateSharedSecret(string desc) : CryptoException() { }
        public record EcdhDalekKeyGeneration(string desc) : CryptoException() { }
    }
}
