/*
 * Wraps two native objects, the ExpressAi client and a chat stream, in safe handles and exposes
 * their methods to C#. Each method lowers its arguments, calls a crate export through
 * RustCallWithError with the ExpressAiException converter, and lifts the returned value.
 * StartChatCompletion yields an ExpressAiChatStream. The caller then pulls ExpressAiStreamMessage
 * values one at a time with Next, collects them with ReadAllMessages, or stops the stream with
 * Cancel. The records ChatMessage, ExpressAiChatCredits, ExpressAiChatRequest and
 * ExpressAiChatResponse travel in RustBuffers whose converters write fields in declaration order.
 * Object converters carry only a pointer.
 */
using System;
using System.Collections.Generic;

namespace uniffi.kp_sdk_express_ai;

public class ExpressAi : FFIObject<ExpressAiSafeHandle>, IExpressAi
{
    /// <summary>
    /// A static constructor runs once, before the first instance is created or any static member is
    /// used. This makes uniffiBindAllocFunctions run before any call on an ExpressAi.
    /// </summary>
    static ExpressAi()
    {
        _UniFFILib.uniffiBindAllocFunctions();
    }

    public ExpressAi(ExpressAiSafeHandle pointer) : base(pointer)
    {
    }

    /// <summary>
    /// The subscription id is lowered as a string. A crate-side error comes back as an
    /// ExpressAiException through the converter passed first to RustCallWithError.
    /// </summary>
    public ExpressAiChatCredits FetchChatCredits(string subscriptionId) => FfiConverterTypeExpressAiChatCredits.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(
        FfiConverterTypeExpressAiException.INSTANCE,
        (ref RustCallStatus _status) =>
        _UniFFILib.uniffi_kp_sdk_express_ai_fn_method_expressai_fetch_chat_credits(GetHandle(),
            FfiConverterString.INSTANCE.Lower(subscriptionId), ref _status)
    ));

    /// <summary>
    /// Lowers the id and the request (model, then each message) and wraps the returned pointer in a
    /// new ExpressAiChatStream. The caller owns that stream and its native memory from this point.
    /// </summary>
    public ExpressAiChatStream StartChatCompletion(string subscriptionId, ExpressAiChatRequest request) => FfiConverterTypeExpressAiChatStream.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(
        FfiConverterTypeExpressAiException.INSTANCE,
        (ref RustCallStatus _status) =>
        _UniFFILib.uniffi_kp_sdk_express_ai_fn_method_expressai_start_chat_completion(GetHandle(),
            FfiConverterString.INSTANCE.Lower(subscriptionId), FfiConverterTypeExpressAiChatRequest.INSTANCE.Lower(request), ref _status)
    ));
}
internal class FfiConverterTypeExpressAi : FfiConverter<ExpressAi, ExpressAiSafeHandle>
{
    public static FfiConverterTypeExpressAi INSTANCE = new FfiConverterTypeExpressAi();

    /// <summary>
    /// Passes the handle the object already holds, so the object must stay alive until the native
    /// call returns.
    /// </summary>
    public override ExpressAiSafeHandle Lower(ExpressAi value)
    {
        return value.GetHandle();
    }

    public override ExpressAi Lift(ExpressAiSafeHandle value)
    {
        return new ExpressAi(value);
    }

    /// <summary>
    /// The wire form is the raw pointer as a big-endian i64. It is narrowed to nint and wrapped in
    /// a new safe handle, which the lifted object then owns.
    /// </summary>
    public override ExpressAi Read(BigEndianStream stream)
    {
        var value = stream.ReadLong();
        return Lift(new ExpressAiSafeHandle((nint)value));
    }

    /// <summary>
    /// Always 8 bytes, matching the single i64 that Write and Read move.
    /// </summary>
    public override int AllocationSize(ExpressAi value)
    {
        return 8;
    }

    public override void Write(ExpressAi value, BigEndianStream stream)
    {
        stream.WriteLong(Lower(value).DangerousGetRawFfiValue().ToInt64());
    }
}



public class ExpressAiChatStreamSafeHandle : FFISafeHandle 
{
    public ExpressAiChatStreamSafeHandle() : base() { }

    public ExpressAiChatStreamSafeHandle(nint pointer) : base(pointer)
    {
    }

    /// <summary>
    /// The runtime calls this when the handle is disposed or finalized. It hands the pointer to the
    /// crate's free export so the native stream is released. The method reports success whatever
    /// status the call returns.
    /// </summary>
    protected override bool ReleaseHandle()
    {
        _UniffiHelpers.RustCall((ref RustCallStatus status) =>
        {
            _UniFFILib.uniffi_kp_sdk_express_ai_fn_free_expressaichatstream(handle, ref status);
        });
        return true;
    }
}


public class ExpressAiChatStream : FFIObject<ExpressAiChatStreamSafeHandle>, IExpressAiChatStream
{
    /// <summary>
    /// Makes uniffiBindAllocFunctions run before the first stream object is created, as for
    /// ExpressAi.
    /// </summary>
    static ExpressAiChatStream()
    {
        _UniFFILib.uniffiBindAllocFunctions();
    }

    public ExpressAiChatStream(ExpressAiChatStreamSafeHandle pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Goes through RustCall with no error converter, unlike Next and ReadAllMessages, so this call
    /// has no ExpressAiException path.
    /// </summary>
    public void Cancel() => _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
        _UniFFILib.uniffi_kp_sdk_express_ai_fn_method_expressaichatstream_cancel(GetHandle(),
             ref _status)
    );

    /// <summary>
    /// Each call lifts one message from the stream. It is either a Completion carrying optional
    /// delta text, finish reason and chunk JSON, or a Done with no fields.
    /// </summary>
    public ExpressAiStreamMessage Next() => FfiConverterTypeExpressAiStreamMessage.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(
        FfiConverterTypeExpressAiException.INSTANCE,
        (ref RustCallStatus _status) =>
        _UniFFILib.uniffi_kp_sdk_express_ai_fn_method_expressaichatstream_next(GetHandle(),
             ref _status)
    ));

    /// <summary>
    /// A null timeout is lowered as the single 0 byte of FfiConverterOptionalDuration. A value is
    /// lowered as a 1 byte followed by the duration.
    /// </summary>
    public ExpressAiChatResponse ReadAllMessages(TimeSpan? timeout) => FfiConverterTypeExpressAiChatResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(
        FfiConverterTypeExpressAiException.INSTANCE,
        (ref RustCallStatus _status) =>
        _UniFFILib.uniffi_kp_sdk_express_ai_fn_method_expressaichatstream_read_all_messages(GetHandle(),
            FfiConverterOptionalDuration.INSTANCE.Lower(timeout), ref _status)
    ));
}
internal class FfiConverterTypeExpressAiChatStream : FfiConverter<ExpressAiChatStream, ExpressAiChatStreamSafeHandle>
{
    public static FfiConverterTypeExpressAiChatStream INSTANCE = new FfiConverterTypeExpressAiChatStream();

    public override ExpressAiChatStreamSafeHandle Lower(ExpressAiChatStream value)
    {
        return value.GetHandle();
    }

    public override ExpressAiChatStream Lift(ExpressAiChatStreamSafeHandle value)
    {
        return new ExpressAiChatStream(value);
    }

    /// <summary>
    /// Reads the 8-byte pointer and gives it to a fresh safe handle. When that handle is released,
    /// its ReleaseHandle frees the native stream.
    /// </summary>
    public override ExpressAiChatStream Read(BigEndianStream stream)
    {
        var value = stream.ReadLong();
        return Lift(new ExpressAiChatStreamSafeHandle((nint)value));
    }

    public override int AllocationSize(ExpressAiChatStream value)
    {
        return 8;
    }

    public override void Write(ExpressAiChatStream value, BigEndianStream stream)
    {
        // Writes the raw pointer without transferring ownership; the safe handle still owns it.
        stream.WriteLong(Lower(value).DangerousGetRawFfiValue().ToInt64());
    }
}

public record ChatMessage (
    ExpressAiChatRole @role, 
    string @content
) : System.IEquatable<ChatMessage>
{
}
/// <summary>
/// Role comes first, then content. Read, AllocationSize and Write must keep this order or the
/// fields shift on the wire.
/// </summary>
internal class FfiConverterTypeChatMessage: FfiConverterRustBuffer<ChatMessage> {
    public static FfiConverterTypeChatMessage INSTANCE = new FfiConverterTypeChatMessage();

    public override ChatMessage Read(BigEndianStream stream) {
        return new ChatMessage(
            @role: FfiConverterTypeExpressAiChatRole.INSTANCE.Read(stream),
            @content: FfiConverterString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(ChatMessage value) {
        return FfiConverterTypeExpressAiChatRole.INSTANCE.AllocationSize(value.@role)
            + FfiConverterString.INSTANCE.AllocationSize(value.@content);
    }

    public override void Write(ChatMessage value, BigEndianStream stream) {
        FfiConverterTypeExpressAiChatRole.INSTANCE.Write(value.@role, stream);
        FfiConverterString.INSTANCE.Write(value.@content, stream);
    }
}

public record ExpressAiChatCredits (
    long @remaining, 
    long @allowance
) : System.IEquatable<ExpressAiChatCredits>
{
}
/// <summary>
/// Remaining comes first, then allowance, each through the Int64 converter.
/// </summary>
internal class FfiConverterTypeExpressAiChatCredits: FfiConverterRustBuffer<ExpressAiChatCredits> {
    public static FfiConverterTypeExpressAiChatCredits INSTANCE = new FfiConverterTypeExpressAiChatCredits();

    public override ExpressAiChatCredits Read(BigEndianStream stream) {
        return new ExpressAiChatCredits(
            @remaining: FfiConverterInt64.INSTANCE.Read(stream),
            @allowance: FfiConverterInt64.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(ExpressAiChatCredits value) {
        return FfiConverterInt64.INSTANCE.AllocationSize(value.@remaining)
            + FfiConverterInt64.INSTANCE.AllocationSize(value.@allowance);
    }

    public override void Write(ExpressAiChatCredits value, BigEndianStream stream) {
        FfiConverterInt64.INSTANCE.Write(value.@remaining, stream);
        FfiConverterInt64.INSTANCE.Write(value.@allowance, stream);
    }
}

public record ExpressAiChatRequest (
    string @model, 
    List<ChatMessage> @messages
) : System.IEquatable<ExpressAiChatRequest>
{
}
/// <summary>
/// The model string comes first, then the message list. The list is a count followed by each
/// ChatMessage in turn.
/// </summary>
internal class FfiConverterTypeExpressAiChatRequest: FfiConverterRustBuffer<ExpressAiChatRequest> {
    public static FfiConverterTypeExpressAiChatRequest INSTANCE = new FfiConverterTypeExpressAiChatRequest();

    public override ExpressAiChatRequest Read(BigEndianStream stream) {
        return new ExpressAiChatRequest(
            @model: FfiConverterString.INSTANCE.Read(stream),
            @messages: FfiConverterSequenceTypeChatMessage.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(ExpressAiChatRequest value) {
        return FfiConverterString.INSTANCE.AllocationSize(value.@model)
            + FfiConverterSequenceTypeChatMessage.INSTANCE.AllocationSize(value.@messages);
    }

    public override void Write(ExpressAiChatRequest value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.@model, stream);
        FfiConverterSequenceTypeChatMessage.INSTANCE.Write(value.@messages, stream);
    }
}

public record ExpressAiChatResponse (
    string @text, 
    ExpressAiFinishReason? @finishReason
) : System.IEquatable<ExpressAiChatResponse>
{
}
/// <summary>
/// The text comes first, then the finish reason. The finish reason is optional, so it starts with a
/// 0 or 1 flag byte.
/// </summary>
internal class FfiConverterTypeExpressAiChatResponse: FfiConverterRustBuffer<ExpressAiChatResponse> {
    public static FfiConverterTypeExpressAiChatResponse INSTANCE = new FfiConverterTypeExpressAiChatResponse();

    public override ExpressAiChatResponse Read(BigEndianStream stream) {
        return new ExpressAiChatResponse(
            @text: FfiConverterString.INSTANCE.Read(stream),
            @finishReason: FfiConverterOptionalTypeExpressAiFinishReason.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(ExpressAiChatResponse value) {
        return FfiConverterString.INSTANCE.AllocationSize(value.@text)
            + FfiConverterOptionalTypeExpressAiFinishReason.INSTANCE.AllocationSize(value.@finishReason);
    }

    public override void Write(ExpressAiChatResponse value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.@text, stream);
        FfiConverterOptionalTypeExpressAiFinishReason.INSTANCE.Write(value.@finishReason, stream);
    }
}
