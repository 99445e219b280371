// Converter of CryptoException (SdkException.DipCryptoException's payload): an i32 tag, 1-based in
// declaration order, then the variant's desc string.
namespace uniffi.kp_crypto {
    using System;

    /// <summary>
    /// Maps each CryptoException variant to an i32 tag followed by its desc string. Read's switch
    /// and TagAndDesc must give every variant the same tag; if they differ, a value written by one
    /// side is read back as another variant.
    /// </summary>
    internal class FfiConverterTypeCryptoException : FfiConverterRustBuffer<CryptoException> {
        public static FfiConverterTypeCryptoException INSTANCE = new FfiConverterTypeCryptoException();

        /// <summary>
        /// Reads the 4-byte tag first, then exactly one string for every known tag. A tag of 0, a
        /// negative tag or one above 11 throws InternalException before any more bytes are read.
        /// </summary>
        public override CryptoException Read(BigEndianStream stream) {
            var value = stream.ReadInt();
            switch (value) {
                case 1: return new CryptoException.Decryption(FfiConverterString.INSTANCE.Read(stream));
                case 2: return new CryptoException.Encryption(FfiConverterString.INSTANCE.Read(stream));
                case 3: return new CryptoException.Json(FfiConverterString.INSTANCE.Read(stream));
                case 4: return new CryptoException.AesKeyGeneration(FfiConverterString.INSTANCE.Read(stream));
                case 5: return new CryptoException.Hkdf(FfiConverterString.INSTANCE.Read(stream));
                case 6: return new CryptoException.Nonce(FfiConverterString.INSTANCE.Read(stream));
                case 7: return new CryptoException.RandomGenerator(FfiConverterString.INSTANCE.Read(stream));
                case 8: return new CryptoException.EcdhGeneratePrivateKey(FfiConverterString.INSTANCE.Read(stream));
                case 9: return new CryptoException.EcdhGeneratePublicKey(FfiConverterString.INSTANCE.Read(stream));
                case 10: return new CryptoException.EcdhGenerateSharedSecret(FfiConverterString.INSTANCE.Read(stream));
                case 11: return new CryptoException.EcdhDalekKeyGeneration(FfiConverterString.INSTANCE.Read(stream));
                default: throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeCryptoException.Read()", value));
            }
        }

        /// <summary>
        /// Goes through TagAndDesc like Write does, so an unmapped subclass fails here, before any
        /// buffer is sized or written. The 4 is the i32 tag that Write puts before the string.
        /// </summary>
        public override int AllocationSize(CryptoException value) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(TagAndDesc(value).desc);
        }

        /// <summary>
        /// Tag first, then desc: the same order that Read expects.
        /// </summary>
        public override void Write(CryptoException value, BigEndianStream stream) {
            var (tag, desc) = TagAndDesc(value);
            stream.WriteInt(tag);
            FfiConverterString.INSTANCE.Write(desc, stream);
        }

        /// <summary>
        /// Shared by AllocationSize and Write so both use one mapping. For example,
        /// EcdhGeneratePublicKey gives (9, its desc). Type patterns never match null, so a null
        /// value also falls through to the throwing default.
        /// </summary>
        static (int tag, string desc) TagAndDesc(CryptoException value) {
            switch (value) {
                case CryptoException.Decryption v: return (1, v.desc);
                case CryptoException.Encryption v: return (2, v.desc);
                case CryptoException.Json v: return (3, v.desc);
                case CryptoException.AesKeyGeneration v: return (4, v.desc);
                case CryptoException.Hkdf v: return (5, v.desc);
                case CryptoException.Nonce v: return (6, v.desc);
                case CryptoException.RandomGenerator v: return (7, v.desc);
                case CryptoException.EcdhGeneratePrivateKey v: return (8, v.desc);
                case CryptoException.EcdhGeneratePublicKey v: return (9, v.desc);
                case CryptoException.EcdhGenerateSharedSecret v: return (10, v.desc);
                case CryptoException.EcdhDalekKeyGeneration v: return (11, v.desc);
                default: throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeCryptoException.Write()", value));
            }
        }
    }
}
