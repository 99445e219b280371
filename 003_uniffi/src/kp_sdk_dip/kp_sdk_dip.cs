/*
 * Defines the dedicated-address location records and converts them, their lists and two enums to
 * and from the SDK's big-endian buffer. Each record converter reads fields in the same order its
 * Write emits them, and its AllocationSize sums the same fields, so the three methods must change
 * together. Lists are a four-byte count followed by each item through the element converter. Enums
 * travel as their ordinal plus one and are checked on the way back in.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using System.Buffers.Binary;
using uniffi.kp_sdk_error;

namespace uniffi.kp_sdk_dip {
    /// <summary>
    /// Field order here is the wire order used by the converter below; the last two fields are
    /// unsigned 32-bit values.
    /// </summary>
    public record DtsdipLocationsItem(
        string id, 
        string country, 
        string continent, 
        string region, 
        string name, 
        uint availableIps, 
        uint totalIps) {
        
    }
    
    class FfiConverterTypeDTSDIPLocationsItem: FfiConverterRustBuffer<DtsdipLocationsItem> {
        public static FfiConverterTypeDTSDIPLocationsItem INSTANCE = new FfiConverterTypeDTSDIPLocationsItem();

        /// <summary>
        /// Arguments are evaluated left to right, so the five strings and two uints are taken from
        /// the stream in record-field order.
        /// </summary>
        public override DtsdipLocationsItem Read(BigEndianStream stream) {
            return new DtsdipLocationsItem(
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterUInt32.INSTANCE.Read(stream),
                FfiConverterUInt32.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// Sums each field's size in the same order Write uses, so the buffer is sized to fit
        /// exactly.
        /// </summary>
        public override int AllocationSize(DtsdipLocationsItem value) {
            return 
                FfiConverterString.INSTANCE.AllocationSize(value.id) +
                FfiConverterString.INSTANCE.AllocationSize(value.country) +
                FfiConverterString.INSTANCE.AllocationSize(value.continent) +
                FfiConverterString.INSTANCE.AllocationSize(value.region) +
                FfiConverterString.INSTANCE.AllocationSize(value.name) +
                FfiConverterUInt32.INSTANCE.AllocationSize(value.availableIps) +
                FfiConverterUInt32.INSTANCE.AllocationSize(value.totalIps);
        }

        public override void Write(DtsdipLocationsItem value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.id, stream);
            FfiConverterString.INSTANCE.Write(value.country, stream);
            FfiConverterString.INSTANCE.Write(value.continent, stream);
            FfiConverterString.INSTANCE.Write(value.region, stream);
            FfiConverterString.INSTANCE.Write(value.name, stream);
            FfiConverterUInt32.INSTANCE.Write(value.availableIps, stream);
            FfiConverterUInt32.INSTANCE.Write(value.totalIps, stream);
        }
    }




    /// <summary>
    /// Wraps the location list. A null list is written as an empty one, so it reads back as an
    /// empty list rather than null.
    /// </summary>
    public record DtsdipLocationsResponse(
        List<DtsdipLocationsItem> locations) {
        
    }
    
    class FfiConverterTypeDTSDIPLocationsResponse: FfiConverterRustBuffer<DtsdipLocationsResponse> {
        public static FfiConverterTypeDTSDIPLocationsResponse INSTANCE = new FfiConverterTypeDTSDIPLocationsResponse();

        public override DtsdipLocationsResponse Read(BigEndianStream stream) {
            return new DtsdipLocationsResponse(
                FfiConverterSequenceTypeDTSDIPLocationsItem.INSTANCE.Read(stream)
            );
        }

        public override int AllocationSize(DtsdipLocationsResponse value) {
            return 
                FfiConverterSequenceTypeDTSDIPLocationsItem.INSTANCE.AllocationSize(value.locations);
        }

        public override void Write(DtsdipLocationsResponse value, BigEndianStream stream) {
            // Writes only the list, so the response's wire form is exactly the list's.
            FfiConverterSequenceTypeDTSDIPLocationsItem.INSTANCE.Write(value.locations, stream);
        }
    }




    class FfiConverterTypeDTSGetProtocolConfigurationsResponse: FfiConverterRustBuffer<DtsGetProtocolConfigurationsResponse> {
        public static FfiConverterTypeDTSGetProtocolConfigurationsResponse INSTANCE = new FfiConverterTypeDTSGetProtocolConfigurationsResponse();

        /// <summary>
        /// The response holds one list, lightway, and hands it entirely to that list's sequence
        /// converter.
        /// </summary>
        public override DtsGetProtocolConfigurationsResponse Read(BigEndianStream stream) {
            return new DtsGetProtocolConfigurationsResponse(
                FfiConverterSequenceTypeDipLightwayConfiguration.INSTANCE.Read(stream)
            );
        }

        public override int AllocationSize(DtsGetProtocolConfigurationsResponse value) {
            return 
                FfiConverterSequenceTypeDipLightwayConfiguration.INSTANCE.AllocationSize(value.lightway);
        }

        public override void Write(DtsGetProtocolConfigurationsResponse value, BigEndianStream stream) {
            FfiConverterSequenceTypeDipLightwayConfiguration.INSTANCE.Write(value.lightway, stream);
        }
    }



    class FfiConverterTypeDIPHealthStatus: FfiConverterRustBuffer<DipHealthStatus> {
        public static FfiConverterTypeDIPHealthStatus INSTANCE = new FfiConverterTypeDIPHealthStatus();

        public override DipHealthStatus Read(BigEndianStream stream) {
            // The wire value is the ordinal plus one. Subtracting one and checking Enum.IsDefined
            // turns a zero or out-of-range tag into an InternalException instead of an unnamed
            // enum value.
            int value = stream.ReadInt() - 1;
            if (Enum.IsDefined(typeof(DipHealthStatus), value)) {
                return (DipHealthStatus)value;
            } else {
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeDIPHealthStatus.Read()", value));
            }
        }

        public override int AllocationSize(DipHealthStatus value) {
            // Every enum takes a fixed four-byte integer.
            return 4;
        }

        public override void Write(DipHealthStatus value, BigEndianStream stream) {
            // Example: the member with ordinal 0 is written as 1, which Read maps back to 0.
            stream.WriteInt((int)value + 1);
        }
    }



    class FfiConverterTypeDipIPVersion: FfiConverterRustBuffer<DipIpVersion> {
        public static FfiConverterTypeDipIPVersion INSTANCE = new FfiConverterTypeDipIPVersion();

        public override DipIpVersion Read(BigEndianStream stream) {
            // Same offset-by-one rule as the health status: wire 1 becomes ordinal 0, and wire 0
            // becomes -1, which is not defined and throws.
            int value = stream.ReadInt() - 1;
            if (Enum.IsDefined(typeof(DipIpVersion), value)) {
                return (DipIpVersion)value;
            } else {
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeDipIPVersion.Read()", value));
            }
        }

        public override int AllocationSize(DipIpVersion value) {
            return 4;
        }

        public override void Write(DipIpVersion value, BigEndianStream stream) {
            stream.WriteInt((int)value + 1);
        }
    }



    class FfiConverterSequenceTypeDTSDIPLocationsItem: FfiConverterRustBuffer<List<DtsdipLocationsItem>> {
        public static FfiConverterSequenceTypeDTSDIPLocationsItem INSTANCE = new FfiConverterSequenceTypeDTSDIPLocationsItem();
        
        public override List<DtsdipLocationsItem> Read(BigEndianStream stream) {
            // The count comes first. A negative count makes the List constructor throw
            // ArgumentOutOfRangeException, and a large one preallocates that capacity before any
            // item is read.
            var length = stream.ReadInt();
            var result = new List<DtsdipLocationsItem>(length);
            for (int i = 0; i < length; i++) {
                result.Add(FfiConverterTypeDTSDIPLocationsItem.INSTANCE.Read(stream));
            }
            return result;
        }

        public override int AllocationSize(List<DtsdipLocationsItem> value) {
            const int sizeForLength = 4;
            // Null costs only the four-byte count, which matches Write emitting a count of 0 and
            // no items.
            if (value == null) {
                return sizeForLength;
            }

            // Example: two items of 30 and 40 bytes give 4 + 70 = 74.
            var sizeForItems = value.Select(item => FfiConverterTypeDTSDIPLocationsItem.INSTANCE.AllocationSize(item)).Sum();
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<DtsdipLocationsItem> value, BigEndianStream stream) {
            // Null is written as an empty list, so Read on the other side always gets a list,
            // never null.
            if (value == null) {
                stream.WriteInt(0);
                return;
            }

            // The count is written before any item so Read can size the list before decoding.
            stream.WriteInt(value.Count);
            value.ForEach(item => {
                FfiConverterTypeDTSDIPLocationsItem.INSTANCE.Write(item, stream);
            });
        }
    }


    class FfiConverterSequenceTypeIpAddrUniFFI: FfiConverterRustBuffer<List<string>> {
        public static FfiConverterSequenceTypeIpAddrUniFFI INSTANCE = new FfiConverterSequenceTypeIpAddrUniFFI();
        
        public override List<string> Read(BigEndianStream stream) {
            // Same layout as the location list, but each element is a string read through the
            // string converter.
            var length = stream.ReadInt();
            var result = new List<string>(length);
            for (int i = 0; i < length; i++) {
                result.Add(FfiConverterString.INSTANCE.Read(stream));
            }
            return result;
        }

        public override int AllocationSize(List<string> value) {
            const int sizeForLength = 4;
            // Null takes four bytes, just as Write emits only a zero count for it.
            if (value == null) {
                return sizeForLength;
            }

            var sizeForItems = value.Select(item => FfiConverterString.INSTANCE.AllocationSize(item)).Sum();
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<string> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }

            stream.WriteInt(value.Count);
            // Items follow in list order, each written by the string converter with no separator
            // between them.
            value.ForEach(item => {
                FfiConverterString.INSTANCE.Write(item, stream);
            });
        }
    }

}
