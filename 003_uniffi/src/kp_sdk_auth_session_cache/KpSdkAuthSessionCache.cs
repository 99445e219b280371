/*
 * Defines the cached authentication session record and the C# side of its native binding. The
 * binding has C-convention imports for buffer management and typed future handles, plus converters
 * that serialize the record into a byte stream. The first use of any static member of _UniFFILib
 * runs its static constructor. That constructor checks the native contract version and then
 * registers the buffer alloc and free entry points. A session crosses the boundary written field
 * by field (user id, email, then authentication method) and is read back in that same order, with
 * each optional string prefixed by a one-byte presence tag.
 */
using System;
using System.Runtime.InteropServices;

namespace uniffi.kp_sdk_auth_session_cache;

// Mint a basic `AuthenticationSession`
public record AuthenticationSession(
    // User identifier to cache and associate with the authentication session
    string? userId, 
    // User's email address to cache and associate with the authentication session
    string? email, 
    // The authentication method used for authentication session
    uniffi.kp_sdk_configuration.AuthenticationMethod authenticationMethod
);
/// <summary>
/// Holds every native entry point this binding imports, each declared with the C calling
/// convention. The static constructor below runs before any of them is first called through this
/// class, so a version mismatch surfaces before any buffer or future call reaches native code.
/// </summary>
static class _UniFFILib {
    /// <summary>
    /// Asks the native side for a new buffer of the given byte size. The status is passed by
    /// reference so the native side can write the outcome of the call back to the caller.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_auth_session_cache_rustbuffer_alloc(int size, ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Builds a native buffer from bytes supplied by the managed side, again reporting its outcome
    /// through the by-reference status.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_auth_session_cache_rustbuffer_from_bytes(ForeignBytes bytes, ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Releases a buffer; it is handed to RustBufferAlloc together with the allocator in
    /// uniffiBindAllocFunctions.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rustbuffer_free(RustBuffer buf, ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// The buffer argument is passed by value and cannot be updated in place, so the caller must
    /// continue with the buffer this returns.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_auth_session_cache_rustbuffer_reserve(RustBuffer buf, int additional, ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Takes a raw function pointer. If that pointer comes from a managed delegate, the delegate
    /// must stay reachable for as long as the native side may call it, or the garbage collector can
    /// reclaim it.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_continuation_callback_set(IntPtr callback);

    /// <summary>
    /// Each result type has four entry points sharing one future handle: poll takes the handle and
    /// a callback pointer, cancel and free take only the handle, and complete returns the value
    /// with a status. This u8 group sets the pattern repeated below for the signed, wider,
    /// floating, pointer, buffer and void groups.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_poll_u8(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_cancel_u8(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_free_u8(IntPtr handle);

    /// <summary>
    /// The managed return type must match the suffix, because the marshaller reads the native
    /// return value at the width declared here.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern byte ffi_kp_sdk_auth_session_cache_rust_future_complete_u8(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_poll_i8(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_cancel_i8(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_free_i8(IntPtr handle);

    /// <summary>
    /// Differs from the u8 group only in returning sbyte, so the same bit pattern 0xFF reads as -1
    /// here and as 255 there.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte ffi_kp_sdk_auth_session_cache_rust_future_complete_i8(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_poll_u16(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_cancel_u16(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_free_u16(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort ffi_kp_sdk_auth_session_cache_rust_future_complete_u16(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_poll_i16(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_cancel_i16(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_free_i16(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern short ffi_kp_sdk_auth_session_cache_rust_future_complete_i16(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_poll_u32(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_cancel_u32(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_free_u32(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_kp_sdk_auth_session_cache_rust_future_complete_u32(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_poll_i32(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_cancel_i32(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_free_i32(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern int ffi_kp_sdk_auth_session_cache_rust_future_complete_i32(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_poll_u64(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_cancel_u64(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_free_u64(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ulong ffi_kp_sdk_auth_session_cache_rust_future_complete_u64(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_poll_i64(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_cancel_i64(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_free_i64(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern long ffi_kp_sdk_auth_session_cache_rust_future_complete_i64(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_poll_f32(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_cancel_f32(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_free_f32(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern float ffi_kp_sdk_auth_session_cache_rust_future_complete_f32(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_poll_f64(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_cancel_f64(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_free_f64(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern double ffi_kp_sdk_auth_session_cache_rust_future_complete_f64(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_poll_pointer(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_cancel_pointer(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_free_pointer(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr ffi_kp_sdk_auth_session_cache_rust_future_complete_pointer(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_poll_rust_buffer(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_cancel_rust_buffer(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_free_rust_buffer(IntPtr handle);

    /// <summary>
    /// Compound results come back as a RustBuffer returned by value, the same kind of buffer that
    /// buffer-based converters such as those below read from.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_auth_session_cache_rust_future_complete_rust_buffer(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_poll_void(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_cancel_void(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_free_void(IntPtr handle);

    /// <summary>
    /// The void group still has a complete call, returning nothing, so a failure in a
    /// unit-returning future is reported only through the status argument.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_session_cache_rust_future_complete_void(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Returns the contract version the native library was built for. It takes no status argument
    /// and is the first native call the static constructor makes.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_kp_sdk_auth_session_cache_uniffi_contract_version();


    /// <summary>
    /// The version is checked before the alloc and free functions are registered, so a mismatched
    /// library never has its buffer functions installed. An exception here reaches callers wrapped
    /// in a TypeInitializationException, and later uses of the class fail again without re-running
    /// the check.
    /// </summary>
    static _UniFFILib() {
        uniffiCheckContractApiVersion();
        uniffiCheckApiChecksums();
        uniffiBindAllocFunctions();
    }
    private static void uniffiCheckContractApiVersion() {
        // The expected version is fixed in this binding: with 24 here, a library reporting 25
        // fails the comparison and throws, while one reporting 24 passes.
        var bindingsVersion = 24;
        var scaffoldingVersion = ffi_kp_sdk_auth_session_cache_uniffi_contract_version();
        if (bindingsVersion != scaffoldingVersion) {
            throw new UniffiContractVersionException($"uniffi.kp_sdk_auth_session_cache: uniffi bindings expected version `{bindingsVersion}`, library returned `{scaffoldingVersion}`");
        }
    }
    private static void uniffiCheckApiChecksums() {
    }

    public static void uniffiBindAllocFunctions() {
        // Passes this library's alloc and free imports to RustBufferAlloc as a pair. Unlike the
        // two checks, this method is public, so it can also be called outside the constructor.
        RustBufferAlloc.SetOnce(ffi_kp_sdk_auth_session_cache_rustbuffer_alloc, ffi_kp_sdk_auth_session_cache_rustbuffer_free);
    }
}

/// <summary>
/// Serializes AuthenticationSession as the plain concatenation of its three fields, with no length
/// or tag for the record itself. Read, AllocationSize and Write must therefore all walk the fields
/// in the same order.
/// </summary>
class FfiConverterTypeAuthenticationSession: FfiConverterRustBuffer<AuthenticationSession> {
    public static FfiConverterTypeAuthenticationSession INSTANCE = new FfiConverterTypeAuthenticationSession();


    /// <summary>
    /// C# evaluates arguments in the order they are written, even when named, so the stream is
    /// consumed as userId, then email, then authenticationMethod.
    /// </summary>
    public override AuthenticationSession Read(BigEndianStream stream) {
        return new AuthenticationSession(
            userId: FfiConverterOptionalString.INSTANCE.Read(stream),
            email: FfiConverterOptionalString.INSTANCE.Read(stream),
            authenticationMethod: uniffi.kp_sdk_configuration.FfiConverterTypeAuthenticationMethod.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Sums the three field sizes so a buffer can be sized before Write. For a session with both
    /// strings null, the total is 1 + 1 plus the method's size, because each null optional takes
    /// only its tag byte.
    /// </summary>
    public override int AllocationSize(AuthenticationSession value) {
        return 
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.userId) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.email) +
            uniffi.kp_sdk_configuration.FfiConverterTypeAuthenticationMethod.INSTANCE.AllocationSize(value.authenticationMethod);
    }

    /// <summary>
    /// Writes in the order Read expects. Swapping userId and email here would make each value read
    /// back into the other field, since both are optional strings and nothing in the bytes tells
    /// them apart.
    /// </summary>
    public override void Write(AuthenticationSession value, BigEndianStream stream) {
            FfiConverterOptionalString.INSTANCE.Write(value.userId, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.email, stream);
            uniffi.kp_sdk_configuration.FfiConverterTypeAuthenticationMethod.INSTANCE.Write(value.authenticationMethod, stream);
    }
}




/// <summary>
/// Encodes a nullable string as a one-byte tag, followed by the string's own encoding only when a
/// value is present.
/// </summary>
class FfiConverterOptionalString: FfiConverterRustBuffer<string?> {
    public static FfiConverterOptionalString INSTANCE = new FfiConverterOptionalString();

    public override string? Read(BigEndianStream stream) {
        // Only a tag of 0 means null; any other byte, not just 1, is treated as present, and the
        // string is read next.
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterString.INSTANCE.Read(stream);
    }

    public override int AllocationSize(string? value) {
        if (value == null) {
            // A null value is the tag byte alone.
            return 1;
        } else {
            // Present values add the tag byte to the string's own size. The cast changes nothing
            // at run time and only removes nullability for the compiler.
            return 1 + FfiConverterString.INSTANCE.AllocationSize((string)value);
        }
    }

    public override void Write(string? value, BigEndianStream stream) {
        if (value == null) {
            // Tag 0 with nothing after it matches the null branch in Read.
            stream.WriteByte(0);
        } else {
            // Tag 1 precedes the string so that Read's nonzero check takes the present branch.
            stream.WriteByte(1);
            FfiConverterString.INSTANCE.Write((string)value, stream);
        }
    }
}
