/*
 * Defines the brand and certificate-selection enums and converts each to and from a four-byte
 * big-endian integer. Both converters write the ordinal plus one and subtract one on read,
 * rejecting any result that is not a declared member.
 */
using System;
using System.Runtime.CompilerServices;
using System.Buffers.Binary;

namespace uniffi.kp_sdk_configuration {
    public enum Brand {
        
        ZentaVik,
        BrabeZa,
        GalvaVik
    }
    
    class FfiConverterTypeBrand: FfiConverterRustBuffer<Brand> {
        public static FfiConverterTypeBrand INSTANCE = new FfiConverterTypeBrand();

        public override Brand Read(BigEndianStream stream) {
            // Example: wire 3 gives ordinal 2, GalvaVik. Wire 0 gives -1 and wire 4 gives 3;
            // neither is defined, so both throw.
            int value = stream.ReadInt() - 1;
            if (Enum.IsDefined(typeof(Brand), value)) {
                return (Brand)value;
            } else {
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeBrand.Read()", value));
            }
        }

        public override int AllocationSize(Brand value) {
            return 4;
        }

        public override void Write(Brand value, BigEndianStream stream) {
            // Adding one keeps the wire values at 1 to 3, matching the subtraction in Read.
            stream.WriteInt((int)value + 1);
        }
    }



    /// <summary>
    /// Declaration order sets the wire value, so reordering Production, Staging and Testing changes
    /// what each one reads as.
    /// </summary>
    public enum WireGuardAuthServiceHttpsCertificate {
        
        Production,
        Staging,
        Testing
    }
    
    class FfiConverterTypeWireGuardAuthServiceHTTPSCertificate: FfiConverterRustBuffer<WireGuardAuthServiceHttpsCertificate> {
        public static FfiConverterTypeWireGuardAuthServiceHTTPSCertificate INSTANCE = new FfiConverterTypeWireGuardAuthServiceHTTPSCertificate();

        public override WireGuardAuthServiceHttpsCertificate Read(BigEndianStream stream) {
            // Same plus-one rule: wire 1 is Production and wire 3 is Testing.
            int value = stream.ReadInt() - 1;
            if (Enum.IsDefined(typeof(WireGuardAuthServiceHttpsCertificate), value)) {
                return (WireGuardAuthServiceHttpsCertificate)value;
            } else {
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeWireGuardAuthServiceHTTPSCertificate.Read()", value));
            }
        }

        public override int AllocationSize(WireGuardAuthServiceHttpsCertificate value) {
            return 4;
        }

        public override void Write(WireGuardAuthServiceHttpsCertificate value, BigEndianStream stream) {
            stream.WriteInt((int)value + 1);
        }
    }

}
