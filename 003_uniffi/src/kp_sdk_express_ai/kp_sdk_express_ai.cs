/*
 * Declares the native entry points for an express-AI chat client and its chat stream, and checks
 * on first use that the loaded native library matches these bindings. The static constructor of
 * _UniFFILib runs the first time any of its members is touched. It checks the contract version,
 * then one checksum per exported method, and only after both pass does it register the library's
 * buffer allocate and free functions with RustBufferAlloc. Methods on native objects take
 * SafeHandle subclasses, while the free functions take raw pointers because they are called from
 * ReleaseHandle. FfiConverterDuration converts a TimeSpan to and from a 12-byte
 * seconds-plus-nanoseconds record.
 */
namespace uniffi.kp_sdk_express_ai;

using System;
using System.Buffers;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// Every extern here binds to the same native library with the Cdecl convention. The RustCallStatus
/// parameter is passed by reference so the native side can write the outcome of the call into the
/// caller's struct.
/// </summary>
internal static class _UniFFILib {
  /// <summary>
  /// Takes a raw IntPtr rather than a SafeHandle because it is called from inside ReleaseHandle. At
  /// that point only the pointer value is available, and the handle is already being closed.
  /// </summary>
  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void uniffi_kp_sdk_express_ai_fn_free_expressai(IntPtr ptr, ref RustCallStatus _uniffi_out_err

  );

  /// <summary>
  /// Passing the receiver as a SafeHandle makes the marshaller add a reference for the length of
  /// the call, so the handle cannot be released while native code still uses the pointer. Arguments
  /// and the result cross the boundary as serialized RustBuffer bytes, not as managed strings or
  /// objects.
  /// </summary>
  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern RustBuffer uniffi_kp_sdk_express_ai_fn_method_expressai_fetch_chat_credits(ExpressAiSafeHandle ptr,
    RustBuffer subscription_id,
    ref RustCallStatus _uniffi_out_err
  );

  /// <summary>
  /// The marshaller wraps the returned native pointer in a new ExpressAiChatStreamSafeHandle. From
  /// then on, the stream's native lifetime is tied to that managed handle object.
  /// </summary>
  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern ExpressAiChatStreamSafeHandle uniffi_kp_sdk_express_ai_fn_method_expressai_start_chat_completion(ExpressAiSafeHandle ptr,
    RustBuffer subscription_id,
    RustBuffer request,
    ref RustCallStatus _uniffi_out_err
  );

  /// <summary>
  /// Frees a chat-stream object by raw pointer, for the same reason as the ExpressAi free function
  /// above.
  /// </summary>
  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void uniffi_kp_sdk_express_ai_fn_free_expressaichatstream(IntPtr ptr, ref RustCallStatus _uniffi_out_err

  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void uniffi_kp_sdk_express_ai_fn_method_expressaichatstream_cancel(ExpressAiChatStreamSafeHandle ptr,
    ref RustCallStatus _uniffi_out_err
  );

  /// <summary>
  /// Each call returns a fresh RustBuffer holding the serialized result of one step of the stream.
  /// </summary>
  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern RustBuffer uniffi_kp_sdk_express_ai_fn_method_expressaichatstream_next(ExpressAiChatStreamSafeHandle ptr,
    ref RustCallStatus _uniffi_out_err
  );

  /// <summary>
  /// The timeout is not a primitive. It arrives as a serialized RustBuffer, like the other
  /// structured arguments.
  /// </summary>
  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern RustBuffer uniffi_kp_sdk_express_ai_fn_method_expressaichatstream_read_all_messages(ExpressAiChatStreamSafeHandle ptr,
    RustBuffer timeout,
    ref RustCallStatus _uniffi_out_err
  );

  /// <summary>
  /// These four buffer functions manage RustBuffer memory that belongs to the native side. Memory
  /// allocated here must be released through the matching free function, not by the managed
  /// runtime.
  /// </summary>
  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern RustBuffer ffi_kp_sdk_express_ai_rustbuffer_alloc(
    int size,
    ref RustCallStatus _uniffi_out_err
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern RustBuffer ffi_kp_sdk_express_ai_rustbuffer_from_bytes(
    ForeignBytes bytes,
    ref RustCallStatus _uniffi_out_err
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rustbuffer_free(
    RustBuffer buf,
    ref RustCallStatus _uniffi_out_err
  );

  /// <summary>
  /// The buffer goes in by value and a RustBuffer comes back. Callers should continue with the
  /// returned value rather than the one they passed in.
  /// </summary>
  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern RustBuffer ffi_kp_sdk_express_ai_rustbuffer_reserve(
    RustBuffer buf,
    int additional,
    ref RustCallStatus _uniffi_out_err
  );
  /// <summary>
  /// Registers one native-callable function pointer used by the future machinery below. If that
  /// pointer comes from a managed delegate, the delegate must stay reachable for as long as native
  /// code may call it.
  /// </summary>
  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_continuation_callback_set(
    IntPtr callback
  );

  /// <summary>
  /// Each result type has a quartet of future functions: poll, cancel, free and complete. Only
  /// complete takes a status and returns a value, typed by the suffix. In this case it is a byte
  /// for u8.
  /// </summary>
  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_poll_u8(
    IntPtr handle,
    IntPtr uniffiCallback
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_cancel_u8(
    IntPtr handle
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_free_u8(
    IntPtr handle
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern byte ffi_kp_sdk_express_ai_rust_future_complete_u8(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_poll_i8(
    IntPtr handle,
    IntPtr uniffiCallback
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_cancel_i8(
    IntPtr handle
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_free_i8(
    IntPtr handle
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern sbyte ffi_kp_sdk_express_ai_rust_future_complete_i8(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_poll_u16(
    IntPtr handle,
    IntPtr uniffiCallback
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_cancel_u16(
    IntPtr handle
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_free_u16(
    IntPtr handle
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern ushort ffi_kp_sdk_express_ai_rust_future_complete_u16(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_poll_i16(
    IntPtr handle,
    IntPtr uniffiCallback
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_cancel_i16(
    IntPtr handle
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_free_i16(
    IntPtr handle
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern short ffi_kp_sdk_express_ai_rust_future_complete_i16(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_poll_u32(
    IntPtr handle,
    IntPtr uniffiCallback
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_cancel_u32(
    IntPtr handle
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_free_u32(
    IntPtr handle
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern uint ffi_kp_sdk_express_ai_rust_future_complete_u32(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_poll_i32(
    IntPtr handle,
    IntPtr uniffiCallback
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_cancel_i32(
    IntPtr handle
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_free_i32(
    IntPtr handle
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern int ffi_kp_sdk_express_ai_rust_future_complete_i32(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_poll_u64(
    IntPtr handle,
    IntPtr uniffiCallback
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_cancel_u64(
    IntPtr handle
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_free_u64(
    IntPtr handle
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern ulong ffi_kp_sdk_express_ai_rust_future_complete_u64(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_poll_i64(
    IntPtr handle,
    IntPtr uniffiCallback
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_cancel_i64(
    IntPtr handle
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_free_i64(
    IntPtr handle
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern long ffi_kp_sdk_express_ai_rust_future_complete_i64(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_poll_f32(
    IntPtr handle,
    IntPtr uniffiCallback
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_cancel_f32(
    IntPtr handle
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_free_f32(
    IntPtr handle
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern float ffi_kp_sdk_express_ai_rust_future_complete_f32(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_poll_f64(
    IntPtr handle,
    IntPtr uniffiCallback
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_cancel_f64(
    IntPtr handle
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_free_f64(
    IntPtr handle
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern double ffi_kp_sdk_express_ai_rust_future_complete_f64(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );

  /// <summary>
  /// The pointer variant returns a raw IntPtr from complete. Wrapping it in a handle is left to the
  /// caller.
  /// </summary>
  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_poll_pointer(
    IntPtr handle,
    IntPtr uniffiCallback
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_cancel_pointer(
    IntPtr handle
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_free_pointer(
    IntPtr handle
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern IntPtr ffi_kp_sdk_express_ai_rust_future_complete_pointer(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_poll_rust_buffer(
    IntPtr handle,
    IntPtr uniffiCallback
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_cancel_rust_buffer(
    IntPtr handle
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_free_rust_buffer(
    IntPtr handle
  );

  /// <summary>
  /// The rust_buffer variant returns a serialized buffer from complete, which the caller then owns.
  /// </summary>
  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern RustBuffer ffi_kp_sdk_express_ai_rust_future_complete_rust_buffer(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_poll_void(
    IntPtr handle,
    IntPtr uniffiCallback
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_cancel_void(
    IntPtr handle
  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_free_void(
    IntPtr handle
  );

  /// <summary>
  /// The void variant has a complete call that returns nothing and reports only through the status
  /// struct.
  /// </summary>
  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_sdk_express_ai_rust_future_complete_void(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );

  /// <summary>
  /// Each checksum function takes no arguments and returns a ushort. uniffiCheckApiChecksums
  /// compares it against a constant baked into these bindings.
  /// </summary>
  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern ushort uniffi_kp_sdk_express_ai_checksum_method_expressai_fetch_chat_credits(

  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern ushort uniffi_kp_sdk_express_ai_checksum_method_expressai_start_chat_completion(

  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern ushort uniffi_kp_sdk_express_ai_checksum_method_expressaichatstream_cancel(

  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern ushort uniffi_kp_sdk_express_ai_checksum_method_expressaichatstream_next(

  );

  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern ushort uniffi_kp_sdk_express_ai_checksum_method_expressaichatstream_read_all_messages(

  );

  /// <summary>
  /// Returns the contract version the native library was built for. uniffiCheckContractApiVersion
  /// compares it first.
  /// </summary>
  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern uint ffi_kp_sdk_express_ai_uniffi_contract_version(
  );

  /// <summary>
  /// The order matters: version, then checksums, then allocator binding. Allocator functions are
  /// only registered with a library that has passed both checks. An exception thrown here leaves
  /// the type unusable, because later accesses raise TypeInitializationException.
  /// </summary>
  static _UniFFILib() {
    
    uniffiCheckContractApiVersion();
    uniffiCheckApiChecksums();

    
    uniffiBindAllocFunctions();
  }

    /// <summary>
    /// Compares the native contract version with 24, the value these bindings expect. Any other
    /// value throws before a single method checksum is read.
    /// </summary>
    private static void uniffiCheckContractApiVersion() {
    var scaffolding_contract_version = ffi_kp_sdk_express_ai_uniffi_contract_version();
    if (24 != scaffolding_contract_version) {
      throw new UniffiContractVersionException(String.Format("uniffi.kp_sdk_express_ai: uniffi bindings expected version `24`, library returned `{0}`", scaffolding_contract_version));
    }
  }

  /// <summary>
  /// Each block queries one method's checksum and throws UniffiContractChecksumException on the
  /// first mismatch, naming that function and the value the library returned. The checks after a
  /// failing one never run.
  /// </summary>
  private static void uniffiCheckApiChecksums() {
    {
      var checksum = uniffi_kp_sdk_express_ai_checksum_method_expressai_fetch_chat_credits();
      if (checksum != 25329) {
        throw new UniffiContractChecksumException(String.Format("uniffi.kp_sdk_express_ai: uniffi bindings expected function `uniffi_kp_sdk_express_ai_checksum_method_expressai_fetch_chat_credits` checksum `25329`, library returned `{0}`", checksum));
      }
    }
    {
      var checksum = uniffi_kp_sdk_express_ai_checksum_method_expressai_start_chat_completion();
      if (checksum != 28297) {
        throw new UniffiContractChecksumException(String.Format("uniffi.kp_sdk_express_ai: uniffi bindings expected function `uniffi_kp_sdk_express_ai_checksum_method_expressai_start_chat_completion` checksum `28297`, library returned `{0}`", checksum));
      }
    }
    {
      var checksum = uniffi_kp_sdk_express_ai_checksum_method_expressaichatstream_cancel();
      if (checksum != 2514) {
        throw new UniffiContractChecksumException(String.Format("uniffi.kp_sdk_express_ai: uniffi bindings expected function `uniffi_kp_sdk_express_ai_checksum_method_expressaichatstream_cancel` checksum `2514`, library returned `{0}`", checksum));
      }
    }
    {
      var checksum = uniffi_kp_sdk_express_ai_checksum_method_expressaichatstream_next();
      if (checksum != 34092) {
        throw new UniffiContractChecksumException(String.Format("uniffi.kp_sdk_express_ai: uniffi bindings expected function `uniffi_kp_sdk_express_ai_checksum_method_expressaichatstream_next` checksum `34092`, library returned `{0}`", checksum));
      }
    }
    {
      var checksum = uniffi_kp_sdk_express_ai_checksum_method_expressaichatstream_read_all_messages();
      if (checksum != 46011) {
        throw new UniffiContractChecksumException(String.Format("uniffi.kp_sdk_express_ai: uniffi bindings expected function `uniffi_kp_sdk_express_ai_checksum_method_expressaichatstream_read_all_messages` checksum `46011`, library returned `{0}`", checksum));
      }
    }
  }
    
  /// <summary>
  /// Passes the native allocate and free functions to RustBufferAlloc.SetOnce. This lets code that
  /// builds RustBuffers allocate and release them through this library.
  /// </summary>
  public static void uniffiBindAllocFunctions() {
    RustBufferAlloc.SetOnce(ffi_kp_sdk_express_ai_rustbuffer_alloc, ffi_kp_sdk_express_ai_rustbuffer_free);
  }
}

/// <summary>
/// Serializes TimeSpan as an unsigned 64-bit whole-second count followed by an unsigned 32-bit
/// nanosecond remainder, read and written through BigEndianStream.
/// </summary>
class FfiConverterDuration: FfiConverterRustBuffer<TimeSpan> {
    /// <summary>
    /// A TimeSpan tick is 100 nanoseconds. This constant converts between the nanosecond field and
    /// ticks.
    /// </summary>
    const uint NanosecondsPerTick = 100;

    /// <summary>
    /// Reads the seconds before the nanoseconds, the same order Write uses. For example, seconds=2
    /// and nanoseconds=500 give 2 × 10,000,000 + 500 / 100 = 20,000,005 ticks.
    /// </summary>
    public override TimeSpan Read(BigEndianStream stream) {
        ulong seconds = stream.ReadULong();
        uint nanoseconds = stream.ReadUInt();
        // Integer division drops sub-tick precision, so 50 nanoseconds become 0 ticks.
        // Convert.ToInt64 throws OverflowException if the summed value exceeds Int64.MaxValue.
        return new TimeSpan(Convert.ToInt64((seconds * TimeSpan.TicksPerSecond) + (nanoseconds / NanosecondsPerTick)));
    }

    public override int AllocationSize(TimeSpan value) {
        // The size is fixed at 12 bytes for every value: 8 for the seconds field plus 4 for the
        // nanoseconds field written by Write.
        return 12;
    }

    /// <summary>
    /// For 20,000,005 ticks, the seconds field is 20,000,005 / 10,000,000 = 2 and the nanoseconds
    /// field is 5 × 100 = 500, so Read restores the same value. A negative TimeSpan yields negative
    /// quotients, which Convert.ToUInt64 and Convert.ToUInt32 reject with OverflowException.
    /// </summary>
    public override void Write(TimeSpan value, BigEndianStream stream) {
        stream.WriteULong(Convert.ToUInt64(value.Ticks / TimeSpan.TicksPerSecond));
        stream.WriteUInt(Convert.ToUInt32((value.Ticks % TimeSpan.TicksPerSecond) * NanosecondsPerTick));
    }

    /// <summary>
    /// The converter holds no instance fields, so this single shared instance serves every
    /// conversion.
    /// </summary>
    public static FfiConverterDuration INSTANCE = new FfiConverterDuration();
}

/// <summary>
/// Owns one native ExpressAi object pointer. Releasing the handle, whether through Dispose or
/// finalization, frees the native object through the free function.
/// </summary>
public class ExpressAiSafeHandle : FFISafeHandle {
    /// <summary>
    /// A parameterless constructor is what the P/Invoke marshaller needs when it creates a
    /// SafeHandle for a pointer returned from native code.
    /// </summary>
    public ExpressAiSafeHandle() : base() { }
    public ExpressAiSafeHandle(IntPtr pointer) : base(pointer) { }

    /// <summary>
    /// The runtime calls this once, when the handle is closed. It passes the stored pointer to the
    /// native free function through _UniffiHelpers.RustCall.
    /// </summary>
    protected override bool ReleaseHandle() {
        _UniffiHelpers.RustCall((ref RustCallStatus status) => {
            _UniFFILib.uniffi_kp_sdk_express_ai_fn_free_expressai(handle, ref status);
        });

        // Always reports success to SafeHandle, whatever the native free call wrote into its
        // status.
        return true;
    }
}
