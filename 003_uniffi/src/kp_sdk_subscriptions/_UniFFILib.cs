/*
 * Declares the native entry points that the kp_sdk_subscriptions bindings call in the
 * kp_sdk_manager library, and checks once that the loaded library matches them. The declarations
 * fall into four groups: subscription methods, buffer allocation and release, asynchronous-future
 * calls with one set per result type, and zero-argument checksum functions. Subscription methods
 * take a SubscriptionsSafeHandle and RustBuffer arguments and return a RustBuffer. The static
 * constructor runs before any member of the class is first used, so no call goes through
 * _UniFFILib until the contract version and all ten method checksums have matched and the buffer
 * allocator has been given its alloc and free entry points. A mismatch throws from that
 * constructor, and the class stays unusable for the rest of the process.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

namespace uniffi.kp_sdk_subscriptions {
    /// <summary>
    /// Apart from the static constructor and its helpers, this class holds only P/Invoke
    /// declarations. Every extern uses the Cdecl calling convention and the same library name,
    /// which the runtime resolves to the platform's file name (for example libkp_sdk_manager.so on
    /// Linux). Each extern with a ref RustCallStatus parameter reports failure through that status
    /// instead of throwing across the native boundary, so a caller must check the status before it
    /// trusts a return value.
    /// </summary>
    internal static class _UniFFILib {
        /// <summary>
        /// Releases the native Subscriptions object behind a raw pointer. Unlike the method entries
        /// below, it takes an IntPtr rather than a SubscriptionsSafeHandle, so it can be called
        /// with the bare pointer. Once this has run, that pointer must not be passed to any other
        /// call.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void uniffi_kp_sdk_subscriptions_fn_free_subscriptions(
            IntPtr ptr,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// The code and the challenge each cross the boundary as a serialized RustBuffer rather
        /// than as .NET strings, so the caller lowers them first. The result also comes back
        /// serialized in a RustBuffer, and that buffer is only meaningful when _uniffi_out_err
        /// reports success.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_kp_sdk_subscriptions_fn_method_subscriptions_confirm_account_deletion(
            SubscriptionsSafeHandle ptr,
            RustBuffer code,
            RustBuffer challenge,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// deletionType is declared as a RustBuffer, not as a plain enum or int parameter, so the
        /// caller must serialize it into the layout the native side reads.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_kp_sdk_subscriptions_fn_method_subscriptions_create_account_deletion(
            SubscriptionsSafeHandle ptr,
            RustBuffer deletionType,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes only the handle. The status comes back serialized in a RustBuffer, which the
        /// caller reads and then releases through ffi_kp_sdk_subscriptions_rustbuffer_free.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_kp_sdk_subscriptions_fn_method_subscriptions_get_account_deletion_status(
            SubscriptionsSafeHandle ptr,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Has the same shape as the status call: the handle goes in and a serialized RustBuffer
        /// comes out. The force-refresh entry below differs only by its flag argument.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_kp_sdk_subscriptions_fn_method_subscriptions_get_all_entitlements(
            SubscriptionsSafeHandle ptr,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// forceRefresh is declared as sbyte, not bool, so a .NET bool has to be turned into a byte
        /// value (for example 1 or 0) before this call. The marshaller does not do that conversion
        /// for this parameter.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_kp_sdk_subscriptions_fn_method_subscriptions_get_all_entitlements_force_refresh(
            SubscriptionsSafeHandle ptr,
            sbyte forceRefresh,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// subscriptionId is a RustBuffer rather than a string, so the caller lowers the id before
        /// the call, just as it does for the other id-taking entries below.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_kp_sdk_subscriptions_fn_method_subscriptions_get_subscription_details(
            SubscriptionsSafeHandle ptr,
            RustBuffer subscriptionId,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes the same single lowered subscriptionId as the details call and returns its result
        /// serialized in one RustBuffer.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_kp_sdk_subscriptions_fn_method_subscriptions_get_subscription_entitlements(
            SubscriptionsSafeHandle ptr,
            RustBuffer subscriptionId,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// A whole collection of entitlement names travels in a single RustBuffer rather than as a
        /// marshalled array. The caller serializes the list, and the native side returns the
        /// matching ids serialized the same way.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_kp_sdk_subscriptions_fn_method_subscriptions_get_subscription_ids_for_entitlements(
            SubscriptionsSafeHandle ptr,
            RustBuffer entitlementNames,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes the same lowered subscriptionId as the entitlement calls above and returns the
        /// names serialized in a RustBuffer.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_kp_sdk_subscriptions_fn_method_subscriptions_list_entitlement_names(
            SubscriptionsSafeHandle ptr,
            RustBuffer subscriptionId,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Needs no arguments beyond the handle, and like the other subscription methods it returns
        /// a serialized RustBuffer.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_kp_sdk_subscriptions_fn_method_subscriptions_list_subscriptions(
            SubscriptionsSafeHandle ptr,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Allocates a native buffer of size bytes. It is paired with rustbuffer_free in
        /// uniffiBindAllocFunctions, so buffers created on the .NET side come from the same native
        /// library that later frees them.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer ffi_kp_sdk_subscriptions_rustbuffer_alloc(
            int size,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Builds a RustBuffer from the bytes described by a ForeignBytes value. The returned
        /// buffer belongs to the native allocator and is released through rustbuffer_free like any
        /// other.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer ffi_kp_sdk_subscriptions_rustbuffer_from_bytes(
            ForeignBytes bytes,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Returns a buffer to the native allocator. After this call, nothing may read that
        /// buffer's contents.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rustbuffer_free(
            RustBuffer buf,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Asks for additional bytes of room and returns a RustBuffer. The caller continues with
        /// the returned value, not with the one it passed in.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer ffi_kp_sdk_subscriptions_rustbuffer_reserve(
            RustBuffer buf,
            int additional,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Registers a single native-callable function pointer, used when a polled future can make
        /// progress. It takes no future handle, so the registration applies to the library as a
        /// whole rather than to one future.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_continuation_callback_set(
            IntPtr callback
        );
        /// <summary>
        /// The u8 family is the first of several sets of four calls that share one pattern and
        /// differ only in the type that complete returns. poll asks the future to make progress and
        /// signals through uniffiCallback. complete fetches the result, or reports an error in
        /// _uniffi_out_err. cancel asks the future to stop. free releases the handle and comes
        /// last.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_poll_u8(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        /// <summary>
        /// Cancel takes no status argument, so it reports nothing back. The handle still has to be
        /// freed afterwards with the matching free call.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_cancel_u8(
            IntPtr handle
        );
        /// <summary>
        /// Releases the future handle, after which that handle must not be polled, completed or
        /// cancelled again.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_free_u8(
            IntPtr handle
        );
        /// <summary>
        /// The byte it returns only means something when _uniffi_out_err reports success. The
        /// status has to be checked before the value is used.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte ffi_kp_sdk_subscriptions_rust_future_complete_u8(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_poll_i8(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_cancel_i8(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_free_i8(
            IntPtr handle
        );
        /// <summary>
        /// The i8 family returns sbyte, the same type the forceRefresh flag uses, so a future whose
        /// result is a flag would come back through this family.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern sbyte ffi_kp_sdk_subscriptions_rust_future_complete_i8(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_poll_u16(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_cancel_u16(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_free_u16(
            IntPtr handle
        );
        /// <summary>
        /// The u16 family follows the same poll, complete, cancel and free order. Only the ushort
        /// result type differs.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort ffi_kp_sdk_subscriptions_rust_future_complete_u16(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_poll_i16(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_cancel_i16(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_free_i16(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern short ffi_kp_sdk_subscriptions_rust_future_complete_i16(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_poll_u32(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_cancel_u32(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_free_u32(
            IntPtr handle
        );
        /// <summary>
        /// The u32 family returns uint. The same status check applies before the value is used.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint ffi_kp_sdk_subscriptions_rust_future_complete_u32(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_poll_i32(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_cancel_i32(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_free_i32(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ffi_kp_sdk_subscriptions_rust_future_complete_i32(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_poll_u64(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_cancel_u64(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_free_u64(
            IntPtr handle
        );
        /// <summary>
        /// The 64-bit families return ulong and long directly, so no buffer is involved and nothing
        /// is left to free beyond the future handle.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ulong ffi_kp_sdk_subscriptions_rust_future_complete_u64(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_poll_i64(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_cancel_i64(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_free_i64(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern long ffi_kp_sdk_subscriptions_rust_future_complete_i64(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_poll_f32(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_cancel_f32(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_free_f32(
            IntPtr handle
        );
        /// <summary>
        /// The floating-point families return float and double. As in every family, the result
        /// counts only if the status reports success.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern float ffi_kp_sdk_subscriptions_rust_future_complete_f32(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_poll_f64(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_cancel_f64(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_free_f64(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern double ffi_kp_sdk_subscriptions_rust_future_complete_f64(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// The pointer family's poll has the same signature as the others. Only its complete call
        /// differs.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_poll_pointer(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_cancel_pointer(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_free_pointer(
            IntPtr handle
        );
        /// <summary>
        /// Returns a raw IntPtr, not a SafeHandle, so wrapping and later releasing the native
        /// object it refers to is left to the caller.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr ffi_kp_sdk_subscriptions_rust_future_complete_pointer(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_poll_rust_buffer(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_cancel_rust_buffer(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_free_rust_buffer(
            IntPtr handle
        );
        /// <summary>
        /// Returns a RustBuffer that needs the same handling as the synchronous method results:
        /// check the status, read the contents, then release the buffer through rustbuffer_free.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer ffi_kp_sdk_subscriptions_rust_future_complete_rust_buffer(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// The void family exists for futures that produce no value, and it keeps the same
        /// four-call order as the families above.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_poll_void(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_cancel_void(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_free_void(
            IntPtr handle
        );
        /// <summary>
        /// There is no value to return, so the status in _uniffi_out_err is the only output and the
        /// only way to tell success from failure.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_subscriptions_rust_future_complete_void(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Each checksum function takes no arguments and returns a 16-bit value that the native
        /// library reports for one method. uniffiCheckApiChecksums compares each value with a
        /// constant written in this file.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_confirm_account_deletion(
            
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_create_account_deletion(
            
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_get_account_deletion_status(
            
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_get_all_entitlements(
            
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_get_all_entitlements_force_refresh(
            
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_get_subscription_details(
            
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_get_subscription_entitlements(
            
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_get_subscription_ids_for_entitlements(
            
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_list_entitlement_names(
            
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_list_subscriptions(
            
        );
        /// <summary>
        /// Returns the contract version the library reports. The static constructor reads it before
        /// anything else is checked.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint ffi_kp_sdk_subscriptions_uniffi_contract_version(
            
        );
        
        /// <summary>
        /// Runs once, before the first use of any member of _UniFFILib. An exception thrown here
        /// surfaces as a TypeInitializationException, and every later use of the class throws
        /// again, so a mismatched library fails on first contact rather than partway through some
        /// later call.
        /// </summary>
        static _UniFFILib() {
            // The version check comes first because the per-method checksums are only comparable
            // once both sides agree on the overall contract.
            uniffiCheckContractApiVersion();
            uniffiCheckApiChecksums();
            // Binding the allocator comes last, so alloc and free are registered only for a
            // library that has passed both checks. A failed check leaves them unregistered.
            uniffiBindAllocFunctions();
    
        }
            
        
        /// <summary>
        /// Accepts exactly one value. For example, a library that returns 25 makes this throw
        /// UniffiContractVersionException with a message ending "library returned `25`". A library
        /// reporting a lower number is rejected in the same way.
        /// </summary>
        private static void uniffiCheckContractApiVersion() {
            var contract_version = ffi_kp_sdk_subscriptions_uniffi_contract_version();
            if (24 != contract_version) {
                throw new UniffiContractVersionException(String.Format("uniffi.kp_sdk_subscriptions: uniffi bindings expected version `24`, library returned `{0}`", contract_version));
            }
        }
        
        /// <summary>
        /// Checks the ten methods one after another and throws on the first mismatch in the order
        /// listed. When several methods differ, only the first one is reported.
        /// </summary>
        private static void uniffiCheckApiChecksums() {
            // For example, if this returned 43426, the comparison below would fail. The message
            // would name this checksum function and show both 43427 and 43426, and none of the
            // later methods would be checked.
            var checksum = uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_confirm_account_deletion();
            if (checksum != 43427) {
                throw new UniffiContractChecksumException(String.Format("uniffi.kp_sdk_subscriptions: uniffi bindings expected function `uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_confirm_account_deletion` checksum `43427`, library returned `{0}`", checksum));
            }
            // Each comparison reuses the same checksum local, and a failing comparison throws
            // before the local is overwritten, so the reported value always belongs to the
            // function named in the message.
            checksum = uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_create_account_deletion();
            if (checksum != 52790) {
                throw new UniffiContractChecksumException(String.Format("uniffi.kp_sdk_subscriptions: uniffi bindings expected function `uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_create_account_deletion` checksum `52790`, library returned `{0}`", checksum));
            }
            checksum = uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_get_account_deletion_status();
            if (checksum != 9601) {
                throw new UniffiContractChecksumException(String.Format("uniffi.kp_sdk_subscriptions: uniffi bindings expected function `uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_get_account_deletion_status` checksum `9601`, library returned `{0}`", checksum));
            }
            checksum = uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_get_all_entitlements();
            if (checksum != 57547) {
                throw new UniffiContractChecksumException(String.Format("uniffi.kp_sdk_subscriptions: uniffi bindings expected function `uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_get_all_entitlements` checksum `57547`, library returned `{0}`", checksum));
            }
            // This entry has its own checksum, separate from get_all_entitlements, so a change to
            // either entry alone is still caught.
            checksum = uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_get_all_entitlements_force_refresh();
            if (checksum != 11780) {
                throw new UniffiContractChecksumException(String.Format("uniffi.kp_sdk_subscriptions: uniffi bindings expected function `uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_get_all_entitlements_force_refresh` checksum `11780`, library returned `{0}`", checksum));
            }
            checksum = uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_get_subscription_details();
            if (checksum != 59486) {
                throw new UniffiContractChecksumException(String.Format("uniffi.kp_sdk_subscriptions: uniffi bindings expected function `uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_get_subscription_details` checksum `59486`, library returned `{0}`", checksum));
            }
            checksum = uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_get_subscription_entitlements();
            if (checksum != 24192) {
                throw new UniffiContractChecksumException(String.Format("uniffi.kp_sdk_subscriptions: uniffi bindings expected function `uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_get_subscription_entitlements` checksum `24192`, library returned `{0}`", checksum));
            }
            // The entry that takes a list of names is checked like the single-argument ones. Its
            // serialized list argument does not change how the checksum is compared.
            checksum = uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_get_subscription_ids_for_entitlements();
            if (checksum != 6909) {
                throw new UniffiContractChecksumException(String.Format("uniffi.kp_sdk_subscriptions: uniffi bindings expected function `uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_get_subscription_ids_for_entitlements` checksum `6909`, library returned `{0}`", checksum));
            }
            checksum = uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_list_entitlement_names();
            if (checksum != 51454) {
                throw new UniffiContractChecksumException(String.Format("uniffi.kp_sdk_subscriptions: uniffi bindings expected function `uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_list_entitlement_names` checksum `51454`, library returned `{0}`", checksum));
            }
            // Reaching the end of this method without throwing means all ten values matched.
            checksum = uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_list_subscriptions();
            if (checksum != 21255) {
                throw new UniffiContractChecksumException(String.Format("uniffi.kp_sdk_subscriptions: uniffi bindings expected function `uniffi_kp_sdk_subscriptions_checksum_method_subscriptions_list_subscriptions` checksum `21255`, library returned `{0}`", checksum));
            }
        }
    
        /// <summary>
        /// Hands the native alloc and free entry points to RustBufferAlloc as method groups, so
        /// buffer code elsewhere allocates and frees through this same library. It is public,
        /// unlike the two checks, so it can also be invoked outside the static constructor. Whether
        /// a second call changes anything depends on RustBufferAlloc.SetOnce.
        /// </summary>
        public static void uniffiBindAllocFunctions() {
            RustBufferAlloc.SetOnce(
                ffi_kp_sdk_subscriptions_rustbuffer_alloc,
                ffi_kp_sdk_subscriptions_rustbuffer_free
            );
        }
    }
}
