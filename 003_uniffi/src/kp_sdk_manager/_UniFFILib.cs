/*
 * The native entry points of the kp_sdk_manager crate that SdkManager calls: its constructor,
 * free, the 20 methods (each returns a service handle or a buffer) and the buffer allocator that
 * uniffiBindAllocFunctions binds. A class of this namespace, so that it wins over the _UniFFILib
 * classes of the crate namespaces sdk_manager.cs imports.
 */
using System;
using System.Runtime.InteropServices;
using uniffi;

namespace kp_sdk_manager {

/// <summary>
/// Declares the P/Invoke surface of the kp_sdk_manager native library that SdkManager calls
/// through: a constructor that turns a configuration handle into a manager handle, a free function
/// for the raw manager pointer, twenty per-method entry points and the buffer allocator pair. Every
/// import uses the Cdecl convention and ends with a ref RustCallStatus, through which the native
/// side reports failure instead of throwing. Seventeen of the methods return a SafeHandle typed for
/// another crate's service, two return a RustBuffer and network_changed returns nothing.
/// uniffiBindAllocFunctions hands the allocator pair to RustBufferAlloc.
/// </summary>
internal static class _UniFFILib {
    /// <summary>
    /// Allocates a native buffer of size bytes; a failure is written into the status argument
    /// rather than raised as an exception.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_manager_rustbuffer_alloc(int size, ref RustCallStatus _uniffi_out_err);

    /// <summary>
    /// Releases a buffer that this library allocated; it is bound together with the allocator above
    /// in uniffiBindAllocFunctions.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_manager_rustbuffer_free(RustBuffer buf, ref RustCallStatus _uniffi_out_err);

    /// <summary>
    /// The configuration goes in as its own SafeHandle, and the result is marshalled straight into
    /// an SdkManagerSafeHandle, so the new native object is owned by a managed handle from the
    /// moment it is returned.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern SdkManagerSafeHandle uniffi_kp_sdk_manager_fn_constructor_sdkmanager_new(uniffi.kp_sdk_configuration.ConfigurationSafeHandle configuration, ref RustCallStatus _uniffi_out_err);

    /// <summary>
    /// Takes a bare IntPtr rather than SdkManagerSafeHandle, so it works on the raw pointer itself
    /// and not through a handle wrapper.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_manager_fn_free_sdkmanager(IntPtr ptr, ref RustCallStatus _uniffi_out_err);

    /// <summary>
    /// Each getter from here on takes the manager handle and returns a handle for one service,
    /// typed by that service's namespace; only the return type differs between them.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uniffi.kp_sdk_account_properties.AccountPropertiesSafeHandle uniffi_kp_sdk_manager_fn_method_sdkmanager_account_properties(SdkManagerSafeHandle ptr, ref RustCallStatus _uniffi_out_err);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uniffi.kp_sdk_anti_censorship.AntiCensorshipSafeHandle uniffi_kp_sdk_manager_fn_method_sdkmanager_anti_censorship(SdkManagerSafeHandle ptr, ref RustCallStatus _uniffi_out_err);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uniffi.kp_sdk_auth.AuthApiSafeHandle uniffi_kp_sdk_manager_fn_method_sdkmanager_authentication(SdkManagerSafeHandle ptr, ref RustCallStatus _uniffi_out_err);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uniffi.kp_sdk_dip.DipApiSafeHandle uniffi_kp_sdk_manager_fn_method_sdkmanager_dip(SdkManagerSafeHandle ptr, ref RustCallStatus _uniffi_out_err);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uniffi.prilevia.EssSafeHandle uniffi_kp_sdk_manager_fn_method_sdkmanager_ess(SdkManagerSafeHandle ptr, ref RustCallStatus _uniffi_out_err);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uniffi.kp_sdk_express_ai.ExpressAiSafeHandle uniffi_kp_sdk_manager_fn_method_sdkmanager_express_ai(SdkManagerSafeHandle ptr, ref RustCallStatus _uniffi_out_err);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uniffi.kp_sdk_configuration.ConfigurationSafeHandle uniffi_kp_sdk_manager_fn_method_sdkmanager_get_configuration(SdkManagerSafeHandle ptr, ref RustCallStatus _uniffi_out_err);

    /// <summary>
    /// Unlike the getters around it, this returns its value inside a RustBuffer rather than as a
    /// handle.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_manager_fn_method_sdkmanager_get_sdk_version(SdkManagerSafeHandle ptr, ref RustCallStatus _uniffi_out_err);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uniffi.kp_inapp_payments.InAppPaymentsSafeHandle uniffi_kp_sdk_manager_fn_method_sdkmanager_iap(SdkManagerSafeHandle ptr, ref RustCallStatus _uniffi_out_err);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uniffi.kp_sdk_identity_protection.IdentityProtectionSafeHandle uniffi_kp_sdk_manager_fn_method_sdkmanager_idp(SdkManagerSafeHandle ptr, ref RustCallStatus _uniffi_out_err);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uniffi.kp_sdk_instance_discovery.InstanceDiscoverySafeHandle uniffi_kp_sdk_manager_fn_method_sdkmanager_instance_discovery(SdkManagerSafeHandle ptr, ref RustCallStatus _uniffi_out_err);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uniffi.kp_sdk_logging.LogsCollectorSafeHandle uniffi_kp_sdk_manager_fn_method_sdkmanager_logs_collector(SdkManagerSafeHandle ptr, ref RustCallStatus _uniffi_out_err);

    /// <summary>
    /// Returns void, so the status argument is the only outcome the caller can inspect.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_manager_fn_method_sdkmanager_network_changed(SdkManagerSafeHandle ptr, ref RustCallStatus _uniffi_out_err);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uniffi.prilevia.OtpEsimSafeHandle uniffi_kp_sdk_manager_fn_method_sdkmanager_otp_esim(SdkManagerSafeHandle ptr, ref RustCallStatus _uniffi_out_err);

    /// <summary>
    /// Like get_sdk_version, the connectivity-test result comes back as a RustBuffer, not a handle.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_manager_fn_method_sdkmanager_run_connectivity_test(SdkManagerSafeHandle ptr, ref RustCallStatus _uniffi_out_err);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uniffi.kp_sdk_speedtest.SpeedtestSafeHandle uniffi_kp_sdk_manager_fn_method_sdkmanager_speedtest(SdkManagerSafeHandle ptr, ref RustCallStatus _uniffi_out_err);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uniffi.kp_sdk_subscriptions.SubscriptionsSafeHandle uniffi_kp_sdk_manager_fn_method_sdkmanager_subscriptions(SdkManagerSafeHandle ptr, ref RustCallStatus _uniffi_out_err);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uniffi.kp_sdk_support.SupportSafeHandle uniffi_kp_sdk_manager_fn_method_sdkmanager_support(SdkManagerSafeHandle ptr, ref RustCallStatus _uniffi_out_err);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uniffi.kp_token_lib.TokenApiSafeHandle uniffi_kp_sdk_manager_fn_method_sdkmanager_tokens(SdkManagerSafeHandle ptr, ref RustCallStatus _uniffi_out_err);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uniffi.kp_tracking.TrackingSafeHandle uniffi_kp_sdk_manager_fn_method_sdkmanager_tracking(SdkManagerSafeHandle ptr, ref RustCallStatus _uniffi_out_err);

    /// <summary>
    /// Binds this crate's alloc and free functions as one pair, so a buffer allocated through this
    /// library is released by the free function of the same library.
    /// </summary>
    public static void uniffiBindAllocFunctions() {
        RustBufferAlloc.SetOnce(ffi_kp_sdk_manager_rustbuffer_alloc, ffi_kp_sdk_manager_rustbuffer_free);
    }
}
}
