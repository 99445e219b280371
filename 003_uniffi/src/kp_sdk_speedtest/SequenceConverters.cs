/*
 * Converts lists of glossary entries, protocol verdicts and measured candidates to and from the
 * serialized buffer format. Each list is a 4-byte signed count followed by every element in order,
 * each encoded by its matching single-element converter. AllocationSize must count exactly the
 * bytes Write emits, and Read consumes the elements from the same stream one after another.
 */
namespace uniffi.kp_sdk_speedtest {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using uniffi.kp_sdk_shared_types;
    using uniffi.kp_sdk_speedtest_types;

    internal class FfiConverterSequenceTypeGlossaryEntry: FfiConverterRustBuffer<List<GlossaryEntry>> {
        public static FfiConverterSequenceTypeGlossaryEntry INSTANCE = new FfiConverterSequenceTypeGlossaryEntry();

        public override List<GlossaryEntry> Read(BigEndianStream stream)
        {
            // Reads the count first. A negative count makes the List constructor throw
            // ArgumentOutOfRangeException before any element is read, and each element's Read
            // advances the shared stream, so the elements have to be read in order.
            var length = stream.ReadInt();
            var result = new List<GlossaryEntry>(length);
            for (int i = 0; i < length; i++) {
                result.Add(FfiConverterTypeGlossaryEntry.INSTANCE.Read(stream));
            }
            return result;
        }

        public override int AllocationSize(List<GlossaryEntry> value)
        {
            // A null list is sized as a bare count, matching Write, which emits a zero count for
            // it. A non-null list of three entries of 10 bytes each gives 4 + 30 = 34.
            if (value == null) {
                return 4;
            }
            var sizeForLength = 4;
            var sizeForItems = value.Select(item => FfiConverterTypeGlossaryEntry.INSTANCE.AllocationSize(item)).Sum();
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<GlossaryEntry> value, BigEndianStream stream)
        {
            // Null is written as an empty list, so a null value comes back from Read as an empty
            // list, not as null.
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            stream.WriteInt(value.Count);
            value.ForEach(item => {
                FfiConverterTypeGlossaryEntry.INSTANCE.Write(item, stream);
            });
        }
    }


    /// <summary>
    /// Uses the same count-then-elements layout as the glossary converter; only the element
    /// converter differs.
    /// </summary>
    internal class FfiConverterSequenceTypeProtocolVerdict: FfiConverterRustBuffer<List<ProtocolVerdict>> {
        public static FfiConverterSequenceTypeProtocolVerdict INSTANCE = new FfiConverterSequenceTypeProtocolVerdict();

        public override List<ProtocolVerdict> Read(BigEndianStream stream)
        {
            var length = stream.ReadInt();
            var result = new List<ProtocolVerdict>(length);
            for (int i = 0; i < length; i++) {
                result.Add(FfiConverterTypeProtocolVerdict.INSTANCE.Read(stream));
            }
            return result;
        }

        public override int AllocationSize(List<ProtocolVerdict> value)
        {
            if (value == null) {
                return 4;
            }
            var sizeForLength = 4;
            var sizeForItems = value.Select(item => FfiConverterTypeProtocolVerdict.INSTANCE.AllocationSize(item)).Sum();
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<ProtocolVerdict> value, BigEndianStream stream)
        {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            stream.WriteInt(value.Count);
            value.ForEach(item => {
                FfiConverterTypeProtocolVerdict.INSTANCE.Write(item, stream);
            });
        }
    }


    /// <summary>
    /// Uses the same layout and the same null handling as the two converters above, with
    /// FfiConverterTypeMeasuredCandidate encoding each element.
    /// </summary>
    internal class FfiConverterSequenceTypeMeasuredCandidate: FfiConverterRustBuffer<List<MeasuredCandidate>> {
        public static FfiConverterSequenceTypeMeasuredCandidate INSTANCE = new FfiConverterSequenceTypeMeasuredCandidate();

        public override List<MeasuredCandidate> Read(BigEndianStream stream)
        {
            var length = stream.ReadInt();
            var result = new List<MeasuredCandidate>(length);
            for (int i = 0; i < length; i++) {
                result.Add(FfiConverterTypeMeasuredCandidate.INSTANCE.Read(stream));
            }
            return result;
        }

        public override int AllocationSize(List<MeasuredCandidate> value)
        {
            if (value == null) {
                return 4;
            }
            var sizeForLength = 4;
            var sizeForItems = value.Select(item => FfiConverterTypeMeasuredCandidate.INSTANCE.AllocationSize(item)).Sum();
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<MeasuredCandidate> value, BigEndianStream stream)
        {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            stream.WriteInt(value.Count);
            value.ForEach(item => {
                FfiConverterTypeMeasuredCandidate.INSTANCE.Write(item, stream);
            });
        }
    }
}
