using System;
using System.Runtime.CompilerServices;

#pragma warning disable 8625
namespace uniffi.kp_sdk_shared_types {
    internal class FfiConverterTypeEndpointConfiguration :
        FfiConverterRustBuffer<EndpointConfiguration> {
        public override EndpointConfiguration Read(BigEndianStream stream) {
            var value = stream.ReadInt();
            switch (value) {
                case 1:
                    return new EndpointConfiguration.Lightway(
                        FfiConverterTypeIpAddress.INSTANCE.Read(stream),
                        FfiConverterUInt16.INSTANCE.Read(stream),
                        FfiConverterTypeProtocolTransport.INSTANCE.Read(stream),
                        FfiConverterUInt16.INSTANCE.Read(stream),
                        FfiConverterString.INSTANCE.Read(stream),
                        FfiConverterTypeLightwayObfuscation.INSTANCE.Read(stream)
                        );
                case 2:
                    return new EndpointConfiguration.OpenVpn(
                        FfiConverterTypeIpAddress.INSTANCE.Read(stream),
                        FfiConverterUInt16.INSTANCE.Read(stream),
                        FfiConverterTypeProtocolTransport.INSTANCE.Read(stream),
                        FfiConverterUInt16.INSTANCE.Read(stream),
                        FfiConverterString.INSTANCE.Read(stream),
                        FfiConverterString.INSTANCE.Read(stream),
                        FfiConverterOptionalString.INSTANCE.Read(stream),
                        FfiConverterOptionalUInt64.INSTANCE.Read(stream)
                        );
                case 3:
                    return new EndpointConfiguration.WireGuard(
                        FfiConverterTypeIpAddress.INSTANCE.Read(stream),
                        FfiConverterUInt16.INSTANCE.Read(stream),
                        FfiConverterTypeIpAddress.INSTANCE.Read(stream),
                        FfiConverterUInt16.INSTANCE.Read(stream),
                        FfiConverterString.INSTANCE.Read(stream),
                        FfiConverterTypeWireguardObfuscation.INSTANCE.Read(stream)
                        );
                case 4:
                    return new EndpointConfiguration.HttpProxy(
                        FfiConverterString.INSTANCE.Read(stream),
                        FfiConverterString.INSTANCE.Read(stream),
                        FfiConverterUInt16.INSTANCE.Read(stream)
                        );
                case 5:
                    return new EndpointConfiguration.Unknown(
                        );
                default:
                    throw new InternalException(String.Format(
                        "invalid enum value '{0}' in FfiConverterTypeEndpointConfiguration.Read()", value));
            }
        }

        public override int AllocationSize(EndpointConfiguration value) {
            switch (value) {
                case EndpointConfiguration.Lightway variant_value:
                    return 4
                        + FfiConverterTypeIpAddress.INSTANCE.AllocationSize(variant_value.ip)
                        + FfiConverterUInt16.INSTANCE.AllocationSize(variant_value.port)
                        + FfiConverterTypeProtocolTransport.INSTANCE.AllocationSize(variant_value.transport)
                        + FfiConverterUInt16.INSTANCE.AllocationSize(variant_value.mtu)
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.certDn)
                        + FfiConverterTypeLightwayObfuscation.INSTANCE.AllocationSize(variant_value.obfuscation)
                        ;
                case EndpointConfiguration.OpenVpn variant_value:
                    return 4
                        + FfiConverterTypeIpAddress.INSTANCE.AllocationSize(variant_value.ip)
                        + FfiConverterUInt16.INSTANCE.AllocationSize(variant_value.port)
                        + FfiConverterTypeProtocolTransport.INSTANCE.AllocationSize(variant_value.transport)
                        + FfiConverterUInt16.INSTANCE.AllocationSize(variant_value.mtu)
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.certDn)
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.ovpnConfiguration)
                        + FfiConverterOptionalString.INSTANCE.AllocationSize(variant_value.ovpnConfigTemplate)
                        + FfiConverterOptionalUInt64.INSTANCE.AllocationSize(variant_value.xorValue)
                        ;
                case EndpointConfiguration.WireGuard variant_value:
                    return 4
                        + FfiConverterTypeIpAddress.INSTANCE.AllocationSize(variant_value.ip)
                        + FfiConverterUInt16.INSTANCE.AllocationSize(variant_value.port)
                        + FfiConverterTypeIpAddress.INSTANCE.AllocationSize(variant_value.authIp)
                        + FfiConverterUInt16.INSTANCE.AllocationSize(variant_value.authPort)
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.certDn)
                        + FfiConverterTypeWireguardObfuscation.INSTANCE.AllocationSize(variant_value.obfuscation)
                        ;
                case EndpointConfiguration.HttpProxy variant_value:
                    return 4
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.host)
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.certDn)
                        + FfiConverterUInt16.INSTANCE.AllocationSize(variant_value.port)
                        ;
                case EndpointConfiguration.Unknown variant_value:
                    return 4;
                default:
                    throw new InternalException(String.Format(
                        "invalid enum value '{0}' in FfiConverterTypeEndpointConfiguration.AllocationSize()", value));
            }
        }

        public override void Write(EndpointConfiguration value, BigEndianStream stream) {
            switch (value) {
                case EndpointConfiguration.Lightway variant_value:
                    stream.WriteInt(1);
                    FfiConverterTypeIpAddress.INSTANCE.Write(variant_value.ip, stream);
                    FfiConverterUInt16.INSTANCE.Write(variant_value.port, stream);
                    FfiConverterTypeProtocolTransport.INSTANCE.Write(variant_value.transport, stream);
                    FfiConverterUInt16.INSTANCE.Write(variant_value.mtu, stream);
                    FfiConverterString.INSTANCE.Write(variant_value.certDn, stream);
                    FfiConverterTypeLightwayObfuscation.INSTANCE.Write(variant_value.obfuscation, stream);
                    break;
                case EndpointConfiguration.OpenVpn variant_value:
                    stream.WriteInt(2);
                    FfiConverterTypeIpAddress.INSTANCE.Write(variant_value.ip, stream);
                    FfiConverterUInt16.INSTANCE.Write(variant_value.port, stream);
                    FfiConverterTypeProtocolTransport.INSTANCE.Write(variant_value.transport, stream);
                    FfiConverterUInt16.INSTANCE.Write(variant_value.mtu, stream);
                    FfiConverterString.INSTANCE.Write(variant_value.certDn, stream);
                    FfiConverterString.INSTANCE.Write(variant_value.ovpnConfiguration, stream);
                    FfiConverterOptionalString.INSTANCE.Write(variant_value.ovpnConfigTemplate, stream);
                    FfiConverterOptionalUInt64.INSTANCE.Write(variant_value.xorValue, stream);
                    break;
                case EndpointConfiguration.WireGuard variant_value:
                    stream.WriteInt(3);
                    FfiConverterTypeIpAddress.INSTANCE.Write(variant_value.ip, stream);
                    FfiConverterUInt16.INSTANCE.Write(variant_value.port, stream);
                    FfiConverterTypeIpAddress.INSTANCE.Write(variant_value.authIp, stream);
                    FfiConverterUInt16.INSTANCE.Write(variant_value.authPort, stream);
                    FfiConverterString.INSTANCE.Write(variant_value.certDn, stream);
                    FfiConverterTypeWireguardObfuscation.INSTANCE.Write(variant_value.obfuscation, stream);
                    break;
                case EndpointConfiguration.HttpProxy variant_value:
                    stream.WriteInt(4);
                    FfiConverterString.INSTANCE.Write(variant_value.host, stream);
                    FfiConverterString.INSTANCE.Write(variant_value.certDn, stream);
                    FfiConverterUInt16.INSTANCE.Write(variant_value.port, stream);
                    break;
                case EndpointConfiguration.Unknown variant_value:
                    stream.WriteInt(5);
                    break;
                default:
                    throw new InternalException(String.Format(
                        "invalid enum value '{0}' in FfiConverterTypeEndpointConfiguration.Write()", value));
            }
        }


        public static FfiConverterRustBuffer<EndpointConfiguration> INSTANCE = new FfiConverterTypeEndpointConfiguration();
    }
    internal class FfiConverterTypeIdentificationType : FfiConverterRustBuffer<IdentificationType> {
        public override IdentificationType Read(BigEndianStream stream) {
            var value = stream.ReadInt() - 1;
            if (Enum.IsDefined(typeof(IdentificationType), (int)value)) {
                return (IdentificationType)value;
            } else {
                throw new InternalException(String.Format(
                    "invalid enum value '{0}' in FfiConverterTypeIdentificationType.Read()", value));
            }
        }

        public override int AllocationSize(IdentificationType value) {
            return 4;
        }

        public override void Write(IdentificationType value, BigEndianStream stream) {
            stream.WriteInt((int)value + 1);
        }


        public static FfiConverterTypeIdentificationType INSTANCE = new FfiConverterTypeIdentificationType();
    }
#if false // IdpAlertType is built from IdpAlertTypeAndNetworkTypes.cs (the fuller copy, beside its converter)
    // <summary>
    // Represents different types of alerts in the system
    // </summary>
    public record IdpAlertType {
        
        public record AutoTitle() : IdpAlertType {
        }
        
        public record ChangeOfAddress() : IdpAlertType {
        }
        
        public record CourtRecord() : IdpAlertType {
        }
        
        public record DarkWeb() : IdpAlertType {
        }
        
        public record FinancialThreshold() : IdpAlertType {
        }
        
        public record HomeTitle() : IdpAlertType {
        }
        
        public record NonTraditionalFinance() : IdpAlertType {
        }
        
        public record SocialMedia() : IdpAlertType {
        }
        
        public record SocialSecurityNumber() : IdpAlertType {
        }
        
        public record TelecomFraud() : IdpAlertType {
        }
        
        public record NeighborhoodWatch() : IdpAlertType {
        }
        
        public record Unknown(
            string abbreviation) : IdpAlertType {
        }
    }
#endif
}
#pragma warning restore 8625
