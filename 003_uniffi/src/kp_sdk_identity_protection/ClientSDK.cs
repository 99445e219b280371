/*
 * Converts values to and from a flat byte stream shared with native code, and exposes one native
 * call. Optional converters write a one-byte presence tag and then, when a value is present, the
 * bytes of the wrapped type's own converter. Sequence converters write a 4-byte item count and
 * then each item in list order. Each converter pairs Read, Write and AllocationSize, and
 * AllocationSize returns exactly the number of bytes Write emits. Converters reach one another
 * through their static INSTANCE fields, so an optional list of strings goes through the optional
 * converter, then the string-sequence converter, then the string converter for each item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
#pragma warning disable 168

namespace uniffi.kp_sdk_identity_protection {
    /// <summary>
    /// Wraps the Address converter so that a null Address keeps its meaning across the boundary
    /// instead of needing a sentinel value.
    /// </summary>
    class FfiConverterOptionalTypeAddress: FfiConverterRustBuffer<Address?> {
        /// <summary>
        /// Only a tag byte of 0 means absent. Any other tag value, not just 1, counts as present,
        /// and the Address read begins at the very next byte.
        /// </summary>
        public override Address? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterTypeAddress.INSTANCE.Read(stream);
        }

        /// <summary>
        /// Adds one tag byte to the inner converter's size. For example, if the Address converter
        /// reports 30 bytes the result is 31, and for null the result is 1, which matches the
        /// single byte Write emits.
        /// </summary>
        public override int AllocationSize(Address? value) {
            if (value == null) {
                return 1;
            } else {
                return 1 + FfiConverterTypeAddress.INSTANCE.AllocationSize(value);
            }
        }

        /// <summary>
        /// The tag must come before the payload because Read uses it to decide whether to read
        /// more. Without the tag, Read would take the first payload byte as the tag and misalign
        /// every field after it.
        /// </summary>
        public override void Write(Address? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterTypeAddress.INSTANCE.Write(value, stream);
            }
        }

        /// <summary>
        /// Shared instance reached by other converters and callers. The class has no instance
        /// fields, so one object serves every call.
        /// </summary>
        public static FfiConverterOptionalTypeAddress INSTANCE = new FfiConverterOptionalTypeAddress();
    }

    /// <summary>
    /// Uses the same tag-then-payload layout as the Address wrapper, with the BrokerCatalogEntry
    /// converter as the inner converter. FfiConverterSequenceTypeBrokerCatalogEntry uses that same
    /// inner converter for its items, so both share one encoding per entry.
    /// </summary>
    class FfiConverterOptionalTypeBrokerCatalogEntry: FfiConverterRustBuffer<BrokerCatalogEntry?> {
        public override BrokerCatalogEntry? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterTypeBrokerCatalogEntry.INSTANCE.Read(stream);
        }

        /// <summary>
        /// The size of a present entry depends entirely on the inner converter. This method adds
        /// only the tag byte.
        /// </summary>
        public override int AllocationSize(BrokerCatalogEntry? value) {
            if (value == null) {
                return 1;
            } else {
                return 1 + FfiConverterTypeBrokerCatalogEntry.INSTANCE.AllocationSize(value);
            }
        }

        public override void Write(BrokerCatalogEntry? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterTypeBrokerCatalogEntry.INSTANCE.Write(value, stream);
            }
        }

        public static FfiConverterOptionalTypeBrokerCatalogEntry INSTANCE = new FfiConverterOptionalTypeBrokerCatalogEntry();
    }

    /// <summary>
    /// Optional wrapper over the NeighborhoodWatchAddress converter, with the same one-byte tag
    /// rule as the other optional converters here.
    /// </summary>
    class FfiConverterOptionalTypeNeighborhoodWatchAddress: FfiConverterRustBuffer<NeighborhoodWatchAddress?> {
        public override NeighborhoodWatchAddress? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterTypeNeighborhoodWatchAddress.INSTANCE.Read(stream);
        }

        public override int AllocationSize(NeighborhoodWatchAddress? value) {
            if (value == null) {
                return 1;
            } else {
                return 1 + FfiConverterTypeNeighborhoodWatchAddress.INSTANCE.AllocationSize(value);
            }
        }

        /// <summary>
        /// Writes exactly 1 for a present value rather than any other nonzero byte, and any nonzero
        /// byte passes the tag check in Read.
        /// </summary>
        public override void Write(NeighborhoodWatchAddress? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterTypeNeighborhoodWatchAddress.INSTANCE.Write(value, stream);
            }
        }

        public static FfiConverterOptionalTypeNeighborhoodWatchAddress INSTANCE = new FfiConverterOptionalTypeNeighborhoodWatchAddress();
    }

    /// <summary>
    /// Optional wrapper over the StructuredRemovalInstructions converter.
    /// </summary>
    class FfiConverterOptionalTypeStructuredRemovalInstructions: FfiConverterRustBuffer<StructuredRemovalInstructions?> {
        /// <summary>
        /// An absent value consumes exactly one byte, so after a null the stream sits just past the
        /// tag, ready for the next field.
        /// </summary>
        public override StructuredRemovalInstructions? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterTypeStructuredRemovalInstructions.INSTANCE.Read(stream);
        }

        public override int AllocationSize(StructuredRemovalInstructions? value) {
            if (value == null) {
                return 1;
            } else {
                return 1 + FfiConverterTypeStructuredRemovalInstructions.INSTANCE.AllocationSize(value);
            }
        }

        public override void Write(StructuredRemovalInstructions? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterTypeStructuredRemovalInstructions.INSTANCE.Write(value, stream);
            }
        }

        public static FfiConverterOptionalTypeStructuredRemovalInstructions INSTANCE = new FfiConverterOptionalTypeStructuredRemovalInstructions();
    }

    /// <summary>
    /// Keeps a null list distinct from an empty one. Null is the single byte 0, while an empty list
    /// is tag 1 followed by a zero count, five bytes in all. FfiConverterSequenceString alone
    /// cannot make this distinction because it writes null as a count of 0.
    /// </summary>
    class FfiConverterOptionalSequenceString: FfiConverterRustBuffer<List<string>?> {
        public override List<string>? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterSequenceString.INSTANCE.Read(stream);
        }

        /// <summary>
        /// Example: null gives 1; an empty list gives 1 + 4 = 5; two strings sized 6 and 9 give 1 +
        /// 4 + 15 = 20.
        /// </summary>
        public override int AllocationSize(List<string>? value) {
            if (value == null) {
                return 1;
            } else {
                return 1 + FfiConverterSequenceString.INSTANCE.AllocationSize(value);
            }
        }

        public override void Write(List<string>? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterSequenceString.INSTANCE.Write(value, stream);
            }
        }

        public static FfiConverterOptionalSequenceString INSTANCE = new FfiConverterOptionalSequenceString();
    }

    /// <summary>
    /// Optional wrapper over the FreeScanName list converter, so a null list reads back as null. A
    /// direct call to FfiConverterSequenceTypeFreeScanName would turn null into an empty list.
    /// </summary>
    class FfiConverterOptionalSequenceTypeFreeScanName: FfiConverterRustBuffer<List<FreeScanName>?> {
        public override List<FreeScanName>? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterSequenceTypeFreeScanName.INSTANCE.Read(stream);
        }

        public override int AllocationSize(List<FreeScanName>? value) {
            if (value == null) {
                return 1;
            } else {
                return 1 + FfiConverterSequenceTypeFreeScanName.INSTANCE.AllocationSize(value);
            }
        }

        /// <summary>
        /// A present but empty list still writes tag 1 and then a count of 0, so it reads back as
        /// an empty list and not as null.
        /// </summary>
        public override void Write(List<FreeScanName>? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterSequenceTypeFreeScanName.INSTANCE.Write(value, stream);
            }
        }

        public static FfiConverterOptionalSequenceTypeFreeScanName INSTANCE = new FfiConverterOptionalSequenceTypeFreeScanName();
    }

    /// <summary>
    /// The wrapped type and its converter come from the kp_sdk_shared_types namespace.
    /// AllocationSize and Write hand the inner converter value.Value rather than the nullable value
    /// itself.
    /// </summary>
    class FfiConverterOptionalTypeAlertBureau: FfiConverterRustBuffer<uniffi.kp_sdk_shared_types.AlertBureau?> {
        public override uniffi.kp_sdk_shared_types.AlertBureau? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return uniffi.kp_sdk_shared_types.FfiConverterTypeAlertBureau.INSTANCE.Read(stream);
        }

        public override int AllocationSize(uniffi.kp_sdk_shared_types.AlertBureau? value) {
            if (value == null) {
                return 1;
            } else {
                // value.Value is reached only on the branch after the null check, so it is never
                // read from an absent value.
                return 1 + uniffi.kp_sdk_shared_types.FfiConverterTypeAlertBureau.INSTANCE.AllocationSize(value.Value);
            }
        }

        public override void Write(uniffi.kp_sdk_shared_types.AlertBureau? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                uniffi.kp_sdk_shared_types.FfiConverterTypeAlertBureau.INSTANCE.Write(value.Value, stream);
            }
        }

        public static FfiConverterOptionalTypeAlertBureau INSTANCE = new FfiConverterOptionalTypeAlertBureau();
    }

    /// <summary>
    /// Optional wrapper over the shared-types ArraySupportedCountry converter, unwrapped with
    /// .Value the same way as the AlertBureau wrapper.
    /// </summary>
    class FfiConverterOptionalTypeArraySupportedCountry: FfiConverterRustBuffer<uniffi.kp_sdk_shared_types.ArraySupportedCountry?> {
        public override uniffi.kp_sdk_shared_types.ArraySupportedCountry? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return uniffi.kp_sdk_shared_types.FfiConverterTypeArraySupportedCountry.INSTANCE.Read(stream);
        }

        public override int AllocationSize(uniffi.kp_sdk_shared_types.ArraySupportedCountry? value) {
            if (value == null) {
                return 1;
            } else {
                return 1 + uniffi.kp_sdk_shared_types.FfiConverterTypeArraySupportedCountry.INSTANCE.AllocationSize(value.Value);
            }
        }

        public override void Write(uniffi.kp_sdk_shared_types.ArraySupportedCountry? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                // The payload follows the tag with nothing in between, so Read can hand the stream
                // straight to the inner converter after one byte.
                uniffi.kp_sdk_shared_types.FfiConverterTypeArraySupportedCountry.INSTANCE.Write(value.Value, stream);
            }
        }

        public static FfiConverterOptionalTypeArraySupportedCountry INSTANCE = new FfiConverterOptionalTypeArraySupportedCountry();
    }

    /// <summary>
    /// Encodes a list of strings as a 4-byte count followed by each string in list order, each one
    /// written by FfiConverterString.
    /// </summary>
    class FfiConverterSequenceString: FfiConverterRustBuffer<List<string>> {
        public override List<string> Read(BigEndianStream stream) {
            // The count is read first and used as the list's starting capacity. A negative count
            // makes the List constructor throw ArgumentOutOfRangeException before any item is
            // read.
            var length = stream.ReadInt();
            var result = new List<string>(length);
            // Items follow one another with no separators, so each string's own encoding must mark
            // where it ends for the next read to start correctly.
            for (int i = 0; i < length; i++) {
                result.Add(FfiConverterString.INSTANCE.Read(stream));
            }
            return result;
        }

        /// <summary>
        /// Null is sized as 4 bytes because Write still emits a count for it.
        /// </summary>
        public override int AllocationSize(List<string> value) {
            var sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }

            // Enumerable.Sum over int uses checked arithmetic, so a total above int.MaxValue
            // throws OverflowException instead of wrapping. Example: strings sized 8, 12 and 5
            // give 4 + 25 = 29.
            var size = value.Sum(item => FfiConverterString.INSTANCE.AllocationSize(item));
            return sizeForLength + size;
        }

        public override void Write(List<string> value, BigEndianStream stream) {
            // A null list is written as count 0 and therefore reads back as an empty list, not
            // null. Use FfiConverterOptionalSequenceString when null must survive.
            if (value == null) {
                stream.WriteInt(0);
            } else {
                // The count goes before the items so Read knows how many to take. It is taken from
                // value.Count at this moment, so the list must not change while it is being
                // written, or the count and the items would disagree.
                stream.WriteInt(value.Count);
                value.ForEach(item => {
                    FfiConverterString.INSTANCE.Write(item, stream);
                });
            }
        }

        public static FfiConverterSequenceString INSTANCE = new FfiConverterSequenceString();
    }

    /// <summary>
    /// Uses the same count-then-items layout as the string list, with each item encoded by the
    /// BrokerCatalogEntry converter.
    /// </summary>
    class FfiConverterSequenceTypeBrokerCatalogEntry: FfiConverterRustBuffer<List<BrokerCatalogEntry>> {
        public override List<BrokerCatalogEntry> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            var result = new List<BrokerCatalogEntry>(length);
            for (int i = 0; i < length; i++) {
                result.Add(FfiConverterTypeBrokerCatalogEntry.INSTANCE.Read(stream));
            }
            return result;
        }

        public override int AllocationSize(List<BrokerCatalogEntry> value) {
            var sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }

            // Each entry's size comes from the inner converter, so entries may differ in length.
            // The total is only known after every entry has been sized.
            var size = value.Sum(item => FfiConverterTypeBrokerCatalogEntry.INSTANCE.AllocationSize(item));
            return sizeForLength + size;
        }

        public override void Write(List<BrokerCatalogEntry> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
            } else {
                stream.WriteInt(value.Count);
                value.ForEach(item => {
                    FfiConverterTypeBrokerCatalogEntry.INSTANCE.Write(item, stream);
                });
            }
        }

        public static FfiConverterSequenceTypeBrokerCatalogEntry INSTANCE = new FfiConverterSequenceTypeBrokerCatalogEntry();
    }

    /// <summary>
    /// List converter for BrokerFinding items, using the 4-byte count prefix shared by every
    /// sequence converter here.
    /// </summary>
    class FfiConverterSequenceTypeBrokerFinding: FfiConverterRustBuffer<List<BrokerFinding>> {
        public override List<BrokerFinding> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            var result = new List<BrokerFinding>(length);
            for (int i = 0; i < length; i++) {
                result.Add(FfiConverterTypeBrokerFinding.INSTANCE.Read(stream));
            }
            return result;
        }

        public override int AllocationSize(List<BrokerFinding> value) {
            var sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }

            var size = value.Sum(item => FfiConverterTypeBrokerFinding.INSTANCE.AllocationSize(item));
            return sizeForLength + size;
        }

        /// <summary>
        /// Null and empty lists produce identical bytes, a lone zero count, so a reader cannot tell
        /// which one was sent.
        /// </summary>
        public override void Write(List<BrokerFinding> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
            } else {
                stream.WriteInt(value.Count);
                value.ForEach(item => {
                    FfiConverterTypeBrokerFinding.INSTANCE.Write(item, stream);
                });
            }
        }

        public static FfiConverterSequenceTypeBrokerFinding INSTANCE = new FfiConverterSequenceTypeBrokerFinding();
    }

    /// <summary>
    /// List order is preserved in both directions: Write walks the list front to back and Read
    /// appends items in the order they appear.
    /// </summary>
    class FfiConverterSequenceTypeCreditScoreItem: FfiConverterRustBuffer<List<CreditScoreItem>> {
        public override List<CreditScoreItem> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            var result = new List<CreditScoreItem>(length);
            for (int i = 0; i < length; i++) {
                result.Add(FfiConverterTypeCreditScoreItem.INSTANCE.Read(stream));
            }
            return result;
        }

        /// <summary>
        /// An empty list and a null list both size to 4, matching the single count that Write emits
        /// for each.
        /// </summary>
        public override int AllocationSize(List<CreditScoreItem> value) {
            var sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }

            var size = value.Sum(item => FfiConverterTypeCreditScoreItem.INSTANCE.AllocationSize(item));
            return sizeForLength + size;
        }

        public override void Write(List<CreditScoreItem> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
            } else {
                stream.WriteInt(value.Count);
                value.ForEach(item => {
                    FfiConverterTypeCreditScoreItem.INSTANCE.Write(item, stream);
                });
            }
        }

        public static FfiConverterSequenceTypeCreditScoreItem INSTANCE = new FfiConverterSequenceTypeCreditScoreItem();
    }

    /// <summary>
    /// List converter for DataBrokerScan items.
    /// </summary>
    class FfiConverterSequenceTypeDataBrokerScan: FfiConverterRustBuffer<List<DataBrokerScan>> {
        public override List<DataBrokerScan> Read(BigEndianStream stream) {
            // Read never returns null. A count of 0 yields an empty list and leaves the stream
            // just past the 4-byte count.
            var length = stream.ReadInt();
            var result = new List<DataBrokerScan>(length);
            for (int i = 0; i < length; i++) {
                result.Add(FfiConverterTypeDataBrokerScan.INSTANCE.Read(stream));
            }
            return result;
        }

        public override int AllocationSize(List<DataBrokerScan> value) {
            var sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }

            var size = value.Sum(item => FfiConverterTypeDataBrokerScan.INSTANCE.AllocationSize(item));
            return sizeForLength + size;
        }

        public override void Write(List<DataBrokerScan> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
            } else {
                stream.WriteInt(value.Count);
                value.ForEach(item => {
                    FfiConverterTypeDataBrokerScan.INSTANCE.Write(item, stream);
                });
            }
        }

        public static FfiConverterSequenceTypeDataBrokerScan INSTANCE = new FfiConverterSequenceTypeDataBrokerScan();
    }

    /// <summary>
    /// List converter for FreeScanAddress items.
    /// </summary>
    class FfiConverterSequenceTypeFreeScanAddress: FfiConverterRustBuffer<List<FreeScanAddress>> {
        public override List<FreeScanAddress> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            var result = new List<FreeScanAddress>(length);
            for (int i = 0; i < length; i++) {
                result.Add(FfiConverterTypeFreeScanAddress.INSTANCE.Read(stream));
            }
            return result;
        }

        public override int AllocationSize(List<FreeScanAddress> value) {
            var sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }

            var size = value.Sum(item => FfiConverterTypeFreeScanAddress.INSTANCE.AllocationSize(item));
            return sizeForLength + size;
        }

        /// <summary>
        /// Each item is written through the same inner converter that Read uses, so the two
        /// directions stay symmetric item by item.
        /// </summary>
        public override void Write(List<FreeScanAddress> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
            } else {
                stream.WriteInt(value.Count);
                value.ForEach(item => {
                    FfiConverterTypeFreeScanAddress.INSTANCE.Write(item, stream);
                });
            }
        }

        public static FfiConverterSequenceTypeFreeScanAddress INSTANCE = new FfiConverterSequenceTypeFreeScanAddress();
    }

    /// <summary>
    /// Used both directly and as the inner converter of
    /// FfiConverterOptionalSequenceTypeFreeScanName, so any change to this layout also changes that
    /// wrapper's bytes.
    /// </summary>
    class FfiConverterSequenceTypeFreeScanName: FfiConverterRustBuffer<List<FreeScanName>> {
        public override List<FreeScanName> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            var result = new List<FreeScanName>(length);
            for (int i = 0; i < length; i++) {
                result.Add(FfiConverterTypeFreeScanName.INSTANCE.Read(stream));
            }
            return result;
        }

        public override int AllocationSize(List<FreeScanName> value) {
            var sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }

            // Example: two names sized 10 and 14 give 4 + 24 = 28 here, and 29 once the optional
            // wrapper adds its tag.
            var size = value.Sum(item => FfiConverterTypeFreeScanName.INSTANCE.AllocationSize(item));
            return sizeForLength + size;
        }

        public override void Write(List<FreeScanName> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
            } else {
                stream.WriteInt(value.Count);
                value.ForEach(item => {
                    FfiConverterTypeFreeScanName.INSTANCE.Write(item, stream);
                });
            }
        }

        public static FfiConverterSequenceTypeFreeScanName INSTANCE = new FfiConverterSequenceTypeFreeScanName();
    }

    /// <summary>
    /// List converter for MonitorCategoryCount items.
    /// </summary>
    class FfiConverterSequenceTypeMonitorCategoryCount: FfiConverterRustBuffer<List<MonitorCategoryCount>> {
        public override List<MonitorCategoryCount> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            var result = new List<MonitorCategoryCount>(length);
            for (int i = 0; i < length; i++) {
                result.Add(FfiConverterTypeMonitorCategoryCount.INSTANCE.Read(stream));
            }
            return result;
        }

        public override int AllocationSize(List<MonitorCategoryCount> value) {
            var sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }

            var size = value.Sum(item => FfiConverterTypeMonitorCategoryCount.INSTANCE.AllocationSize(item));
            return sizeForLength + size;
        }

        public override void Write(List<MonitorCategoryCount> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
            } else {
                stream.WriteInt(value.Count);
                value.ForEach(item => {
                    FfiConverterTypeMonitorCategoryCount.INSTANCE.Write(item, stream);
                });
            }
        }

        public static FfiConverterSequenceTypeMonitorCategoryCount INSTANCE = new FfiConverterSequenceTypeMonitorCategoryCount();
    }

    /// <summary>
    /// List converter for NeighborhoodWatchMonitor items.
    /// </summary>
    class FfiConverterSequenceTypeNeighborhoodWatchMonitor: FfiConverterRustBuffer<List<NeighborhoodWatchMonitor>> {
        public override List<NeighborhoodWatchMonitor> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            var result = new List<NeighborhoodWatchMonitor>(length);
            for (int i = 0; i < length; i++) {
                result.Add(FfiConverterTypeNeighborhoodWatchMonitor.INSTANCE.Read(stream));
            }
            return result;
        }

        public override int AllocationSize(List<NeighborhoodWatchMonitor> value) {
            var sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }

            var size = value.Sum(item => FfiConverterTypeNeighborhoodWatchMonitor.INSTANCE.AllocationSize(item));
            return sizeForLength + size;
        }

        public override void Write(List<NeighborhoodWatchMonitor> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
            } else {
                stream.WriteInt(value.Count);
                value.ForEach(item => {
                    FfiConverterTypeNeighborhoodWatchMonitor.INSTANCE.Write(item, stream);
                });
            }
        }

        public static FfiConverterSequenceTypeNeighborhoodWatchMonitor INSTANCE = new FfiConverterSequenceTypeNeighborhoodWatchMonitor();
    }

    /// <summary>
    /// List converter for SupportedVersionRule items.
    /// </summary>
    class FfiConverterSequenceTypeSupportedVersionRule: FfiConverterRustBuffer<List<SupportedVersionRule>> {
        public override List<SupportedVersionRule> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            var result = new List<SupportedVersionRule>(length);
            for (int i = 0; i < length; i++) {
                result.Add(FfiConverterTypeSupportedVersionRule.INSTANCE.Read(stream));
            }
            return result;
        }

        public override int AllocationSize(List<SupportedVersionRule> value) {
            var sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }

            // A rule whose inner converter reports a size different from what it writes would make
            // this total disagree with the bytes Write emits.
            var size = value.Sum(item => FfiConverterTypeSupportedVersionRule.INSTANCE.AllocationSize(item));
            return sizeForLength + size;
        }

        public override void Write(List<SupportedVersionRule> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
            } else {
                stream.WriteInt(value.Count);
                value.ForEach(item => {
                    FfiConverterTypeSupportedVersionRule.INSTANCE.Write(item, stream);
                });
            }
        }

        public static FfiConverterSequenceTypeSupportedVersionRule INSTANCE = new FfiConverterSequenceTypeSupportedVersionRule();
    }

    /// <summary>
    /// The item type and its converter come from the kp_sdk_shared_types namespace. Unlike the two
    /// optional shared-type wrappers, each item is passed to the inner converter as it is, without
    /// .Value.
    /// </summary>
    class FfiConverterSequenceTypeAlertListItem: FfiConverterRustBuffer<List<uniffi.kp_sdk_shared_types.AlertListItem>> {
        public override List<uniffi.kp_sdk_shared_types.AlertListItem> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            var result = new List<uniffi.kp_sdk_shared_types.AlertListItem>(length);
            for (int i = 0; i < length; i++) {
                result.Add(uniffi.kp_sdk_shared_types.FfiConverterTypeAlertListItem.INSTANCE.Read(stream));
            }
            return result;
        }

        public override int AllocationSize(List<uniffi.kp_sdk_shared_types.AlertListItem> value) {
            var sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }

            // Example: three items sized 12 each give 4 + 36 = 40.
            var size = value.Sum(item => uniffi.kp_sdk_shared_types.FfiConverterTypeAlertListItem.INSTANCE.AllocationSize(item));
            return sizeForLength + size;
        }

        public override void Write(List<uniffi.kp_sdk_shared_types.AlertListItem> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
            } else {
                stream.WriteInt(value.Count);
                value.ForEach(item => {
                    uniffi.kp_sdk_shared_types.FfiConverterTypeAlertListItem.INSTANCE.Write(item, stream);
                });
            }
        }

        public static FfiConverterSequenceTypeAlertListItem INSTANCE = new FfiConverterSequenceTypeAlertListItem();
    }


    /// <summary>
    /// Entry points into the native library for this module. Its one method lowers its argument to
    /// native form and makes the call inside _UniffiHelpers.RustCall.
    /// </summary>
    public static class KpSdkIdentityProtectionMethods {
        /// <summary>
        /// Passes a function address, given as a raw 64-bit unsigned number, to the native init
        /// function called below. Nothing in this method checks the address before sending it on.
        /// The method returns nothing to the caller.
        /// </summary>
        public static void InitFreeScanDartPostCobject(ulong postCObjectFnAddr) { 
            // The address is lowered through FfiConverterUInt64 before the call. The status is
            // passed by ref as the last argument so the native function can write its outcome into
            // it.
            _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
    _UniFFILib.uniffi_kp_sdk_identity_protection_fn_func_init_free_scan_dart_post_cobject(
        FfiConverterUInt64.INSTANCE.Lower(postCObjectFnAddr), ref _status)
);
        
        }
    }
}
