#pragma warning disable 105
using System;
using System.Buffers;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using uniffi.express_ai;
using uniffi.kp_sdk_express_ai;
using uniffi.kp_sdk;
#pragma warning restore 105



#pragma warning disable 1591



namespace uniffi.kp_sdk_express_ai {
// Declaration and FfiConverters
public record ExpressAiStreamMessage {
    
    /// <summary>
    /// Tag 1. All three fields are optional, so a Completion with nothing set still writes three
    /// absent flags.
    /// </summary>
    public record Completion(
        string? deltaText, ExpressAiFinishReason? finishReason, string? chunkJson
    ): ExpressAiStreamMessage() {
        
    }
    
    /// <summary>
    /// Tag 2, carrying no data.
    /// </summary>
    public record Done(
        
    ): ExpressAiStreamMessage() {
        
    }
    

}

internal class FfiConverterTypeExpressAiStreamMessage : FfiConverterRustBuffer<ExpressAiStreamMessage> {
    /// <summary>
    /// Typed as the base converter, so callers see only Read, Write and AllocationSize.
    /// </summary>
    public static FfiConverterRustBuffer<ExpressAiStreamMessage> INSTANCE = new FfiConverterTypeExpressAiStreamMessage();

    
    /// <summary>
    /// The tag selects the variant. Completion then reads delta text, finish reason and chunk JSON
    /// in that order. Done reads nothing more.
    /// </summary>
    public override ExpressAiStreamMessage Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        switch (value) {
            case 1: return new ExpressAiStreamMessage.Completion(
                FfiConverterOptionalString.INSTANCE.Read(stream),
                FfiConverterOptionalTypeExpressAiFinishReason.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream)
                );
            case 2: return new ExpressAiStreamMessage.Done(
                );
            default: throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeExpressAiStreamMessage.Read()");
        }
    }

    
    /// <summary>
    /// For example, a Done takes 4 bytes, and a Completion with all three fields null takes 4 + 1 +
    /// 1 + 1 = 7.
    /// </summary>
    public override int AllocationSize(ExpressAiStreamMessage value) {
        switch (value) {
            case ExpressAiStreamMessage.Completion(var deltaText, var finishReason, var chunkJson):
                return 4
                    + FfiConverterOptionalString.INSTANCE.AllocationSize(deltaText)
                    + FfiConverterOptionalTypeExpressAiFinishReason.INSTANCE.AllocationSize(finishReason)
                    + FfiConverterOptionalString.INSTANCE.AllocationSize(chunkJson);
            case ExpressAiStreamMessage.Done: return 4;
            default: throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeExpressAiStreamMessage.AllocationSize()");
        }
    }

    /// <summary>
    /// The tags written here must match the cases in Read: 1 for Completion and 2 for Done.
    /// </summary>
    public override void Write(ExpressAiStreamMessage value, BigEndianStream stream) {
        switch (value) {
            case ExpressAiStreamMessage.Completion(var deltaText, var finishReason, var chunkJson):
                stream.WriteInt(1);
                FfiConverterOptionalString.INSTANCE.Write(deltaText, stream);
                FfiConverterOptionalTypeExpressAiFinishReason.INSTANCE.Write(finishReason, stream);
                FfiConverterOptionalString.INSTANCE.Write(chunkJson, stream);
                break;
            case ExpressAiStreamMessage.Done:
                stream.WriteInt(2);
                break;
            default: throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeExpressAiStreamMessage.Write()");
        }
    }
}



// Helper function for writing nullable types.
internal class FfiConverterOptionalString: FfiConverterRustBuffer<string?> {
    public static FfiConverterOptionalString INSTANCE = new FfiConverterOptionalString();

    /// <summary>
    /// Only a 0 flag byte means absent. Any other byte value is taken as present and a string is
    /// read after it.
    /// </summary>
    public override string? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterString.INSTANCE.Read(stream);
    }

    /// <summary>
    /// Null takes just the 1 flag byte. Otherwise the size is 1 plus the string converter's size.
    /// </summary>
    public override int AllocationSize(string? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterString.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(string? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterString.INSTANCE.Write(value, stream);
        }
    }
}


// Helper function for writing nullable types.
internal class FfiConverterOptionalDuration: FfiConverterRustBuffer<TimeSpan?> {
    public static FfiConverterOptionalDuration INSTANCE = new FfiConverterOptionalDuration();

    /// <summary>
    /// Uses the same flag-byte scheme as the optional string. A present value is read through
    /// FfiConverterDuration.
    /// </summary>
    public override TimeSpan? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterDuration.INSTANCE.Read(stream);
    }

    public override int AllocationSize(TimeSpan? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterDuration.INSTANCE.AllocationSize(value.Value);
        }
    }

    public override void Write(TimeSpan? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterDuration.INSTANCE.Write(value.Value, stream);
        }
    }
}


// Helper function for writing nullable types.
internal class FfiConverterOptionalTypeExpressAiFinishReason: FfiConverterRustBuffer<ExpressAiFinishReason?> {
    public static FfiConverterOptionalTypeExpressAiFinishReason INSTANCE = new FfiConverterOptionalTypeExpressAiFinishReason();

    /// <summary>
    /// The same scheme again, with the finish-reason converter reading the value after a non-zero
    /// flag.
    /// </summary>
    public override ExpressAiFinishReason? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeExpressAiFinishReason.INSTANCE.Read(stream);
    }

    public override int AllocationSize(ExpressAiFinishReason? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeExpressAiFinishReason.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(ExpressAiFinishReason? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeExpressAiFinishReason.INSTANCE.Write(value, stream);
        }
    }
}



// Helper function for writing arrays.
internal class FfiConverterSequenceTypeChatMessage: FfiConverterRustBuffer<List<ChatMessage>> {
    public static FfiConverterSequenceTypeChatMessage INSTANCE = new FfiConverterSequenceTypeChatMessage();

    

    /// <summary>
    /// The count is read first and used as the list's initial capacity. A negative count makes the
    /// List constructor throw ArgumentOutOfRangeException.
    /// </summary>
    public override List<ChatMessage> Read(BigEndianStream stream) {
        var len = stream.ReadInt();
        var list = new List<ChatMessage>(len);
        for (var i = 0; i < len; i++) {
            list.Add(FfiConverterTypeChatMessage.INSTANCE.Read(stream));
        }

        return list;
    }

    /// <summary>
    /// An empty or null list takes 4 bytes for the count alone. Otherwise the size is 4 plus the
    /// sum of each message's size.
    /// </summary>
    public override int AllocationSize(List<ChatMessage> value) {
        var sizeForLength = 4;

        if (value == null) {
            return sizeForLength;
        }

        var sizeForItems = value.Select(item => FfiConverterTypeChatMessage.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    /// <summary>
    /// A null list is written as count 0, so it reads back as an empty list rather than null.
    /// </summary>
    public override void Write(List<ChatMessage> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        value.ForEach(item => FfiConverterTypeChatMessage.INSTANCE.Write(item, stream));
    }
}
}
