/*
 * Forwards static C# calls to C exports of libfenvelix.dll that act on a native manager handle
 * held in an XcSoldavelMgrT. Each public method unwraps its handle arguments to raw pointers
 * (IntPtr.Zero for null), turns delegates into function pointers, calls the matching extern in the
 * nested __Internal struct and returns the native result unchanged. The ids nest:
 * XcSoldavelMgrBeginSession returns the uint that XcSoldavelMgrBeginConnection takes as
 * session_id, whose result XcSoldavelMgrBeginAttempt takes as connection_id, and each id is closed
 * by the matching End call. The managed side keeps no state and checks no ordering; both are left
 * to the native library.
 */
namespace XcImpl
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    /// <summary>
    /// Declares no fields or instance members. Every method is static, so nothing is shared between
    /// calls except what the native library keeps.
    /// </summary>
    public unsafe class soldavel_mgr
    {
        /// <summary>
        /// Passes the whole starting configuration in one call. The three strings are sent as
        /// UTF-8, and the enums go over as their integer values. No argument is checked here, so a
        /// battery_percentage such as 150 or -1 arrives unchanged.
        /// </summary>
        public static void XcSoldavelMgrInit(XcImpl.XcSoldavelMgrT soldavel, bool soldavel_enabled, XcImpl.XcSoldavelNetworkLockStateT network_lock_state, bool battery_optimisation_enabled, int battery_percentage, bool device_idle_enabled, XcImpl.XcSoldavelSplitTunnelingModeT st_mode, XcImpl.XcNetworkType nw_type, string nw_identifier, XcImpl.XcSoldavelNetworkReachabilityStateT nw_reachability, string device_brand, XcImpl.XcSoldavelEventStoreTypeT event_store_type, string dns_config_method)
        {
            // A null wrapper becomes IntPtr.Zero instead of throwing, so a missing handle is not
            // caught on the managed side. The same unwrapping opens every method below.
            var __slot_soldavel = soldavel is null ? System.IntPtr.Zero : soldavel.__Instance;
            soldavel_mgr.__Internal.XcSoldavelMgrInit(__slot_soldavel, soldavel_enabled, network_lock_state, battery_optimisation_enabled, battery_percentage, device_idle_enabled, st_mode, nw_type, nw_identifier, nw_reachability, device_brand, event_store_type, dns_config_method);
        }
        
        /// <summary>
        /// Each setter from here to XcSoldavelMgrSetExperimentName changes one value that
        /// XcSoldavelMgrInit also takes, or adds one it does not take (the application list and
        /// experiment name). Since they all return void, no failure is reported back to the caller.
        /// </summary>
        public static void XcSoldavelMgrSetEnabled(XcImpl.XcSoldavelMgrT soldavel, bool enabled)
        {
            var __slot_soldavel = soldavel is null ? System.IntPtr.Zero : soldavel.__Instance;
            soldavel_mgr.__Internal.XcSoldavelMgrSetEnabled(__slot_soldavel, enabled);
        }
        
        /// <summary>
        /// The enum is sent as its underlying integer, so a value cast from an undefined number
        /// still reaches the native setter.
        /// </summary>
        public static void XcSoldavelMgrSetNetworkLockState(XcImpl.XcSoldavelMgrT soldavel, XcImpl.XcSoldavelNetworkLockStateT nw_lock_state)
        {
            var __slot_soldavel = soldavel is null ? System.IntPtr.Zero : soldavel.__Instance;
            soldavel_mgr.__Internal.XcSoldavelMgrSetNetworkLockState(__slot_soldavel, nw_lock_state);
        }
        
        /// <summary>
        /// Changes the mode given to XcSoldavelMgrInit as st_mode. The applications it applies to
        /// are set separately through XcSoldavelManagerSetSplitTunnelingApplications.
        /// </summary>
        public static void XcSoldavelMgrSetSplitTunnelingMode(XcImpl.XcSoldavelMgrT soldavel, XcImpl.XcSoldavelSplitTunnelingModeT mode)
        {
            var __slot_soldavel = soldavel is null ? System.IntPtr.Zero : soldavel.__Instance;
            soldavel_mgr.__Internal.XcSoldavelMgrSetSplitTunnelingMode(__slot_soldavel, mode);
        }
        
        /// <summary>
        /// This wrapper and its export say Manager instead of Mgr, unlike their neighbours. The
        /// list is passed as one UTF-8 string, not a collection.
        /// </summary>
        public static void XcSoldavelManagerSetSplitTunnelingApplications(XcImpl.XcSoldavelMgrT soldavel, string application_list)
        {
            var __slot_soldavel = soldavel is null ? System.IntPtr.Zero : soldavel.__Instance;
            soldavel_mgr.__Internal.XcSoldavelManagerSetSplitTunnelingApplications(__slot_soldavel, application_list);
        }
        
        public static void XcSoldavelMgrSetBatteryOptimisationEnabled(XcImpl.XcSoldavelMgrT soldavel, bool enabled)
        {
            var __slot_soldavel = soldavel is null ? System.IntPtr.Zero : soldavel.__Instance;
            soldavel_mgr.__Internal.XcSoldavelMgrSetBatteryOptimisationEnabled(__slot_soldavel, enabled);
        }
        
        /// <summary>
        /// The int goes through without clamping, so 0, 100 and out-of-range values alike reach the
        /// native setter.
        /// </summary>
        public static void XcSoldavelMgrSetBatteryChargePercentage(XcImpl.XcSoldavelMgrT soldavel, int battery_percentage)
        {
            var __slot_soldavel = soldavel is null ? System.IntPtr.Zero : soldavel.__Instance;
            soldavel_mgr.__Internal.XcSoldavelMgrSetBatteryChargePercentage(__slot_soldavel, battery_percentage);
        }
        
        /// <summary>
        /// Updates the device_idle_enabled flag first given to XcSoldavelMgrInit.
        /// </summary>
        public static void XcSoldavelMgrSetDeviceIdleState(XcImpl.XcSoldavelMgrT soldavel, bool enabled)
        {
            var __slot_soldavel = soldavel is null ? System.IntPtr.Zero : soldavel.__Instance;
            soldavel_mgr.__Internal.XcSoldavelMgrSetDeviceIdleState(__slot_soldavel, enabled);
        }
        
        /// <summary>
        /// Updates the reachability state first given to XcSoldavelMgrInit as nw_reachability.
        /// </summary>
        public static void XcSoldavelMgrSetNetworkReachabilityState(XcImpl.XcSoldavelMgrT soldavel, XcImpl.XcSoldavelNetworkReachabilityStateT nw_reachability)
        {
            var __slot_soldavel = soldavel is null ? System.IntPtr.Zero : soldavel.__Instance;
            soldavel_mgr.__Internal.XcSoldavelMgrSetNetworkReachabilityState(__slot_soldavel, nw_reachability);
        }
        
        public static void XcSoldavelMgrSetDnsConfigMethod(XcImpl.XcSoldavelMgrT soldavel, string dns_config_method)
        {
            var __slot_soldavel = soldavel is null ? System.IntPtr.Zero : soldavel.__Instance;
            soldavel_mgr.__Internal.XcSoldavelMgrSetDnsConfigMethod(__slot_soldavel, dns_config_method);
        }
        
        /// <summary>
        /// Has no counterpart among the XcSoldavelMgrInit arguments.
        /// </summary>
        public static void XcSoldavelMgrSetExperimentName(XcImpl.XcSoldavelMgrT soldavel, string experiment_name)
        {
            var __slot_soldavel = soldavel is null ? System.IntPtr.Zero : soldavel.__Instance;
            soldavel_mgr.__Internal.XcSoldavelMgrSetExperimentName(__slot_soldavel, experiment_name);
        }
        
        /// <summary>
        /// Returns the native uint as is. It is the value that XcSoldavelMgrBeginConnection and
        /// XcSoldavelMgrEndSession take as session_id. Here place is an opaque uint, which the
        /// WithDetails variant replaces with a location_name string.
        /// </summary>
        public static uint XcSoldavelMgrBeginSession(XcImpl.XcSoldavelMgrT soldavel, XcImpl.XcSoldavelConnectReasonT connect_reason, uint place)
        {
            var __slot_soldavel = soldavel is null ? System.IntPtr.Zero : soldavel.__Instance;
            var __ret = soldavel_mgr.__Internal.XcSoldavelMgrBeginSession(__slot_soldavel, connect_reason, place);
            return __ret;
        }
        
        /// <summary>
        /// Same call shape as XcSoldavelMgrBeginSession, but the place is given as a UTF-8 location
        /// name instead of a number.
        /// </summary>
        public static uint XcSoldavelMgrBeginSessionWithDetails(XcImpl.XcSoldavelMgrT soldavel, XcImpl.XcSoldavelConnectReasonT connect_reason, string location_name)
        {
            var __slot_soldavel = soldavel is null ? System.IntPtr.Zero : soldavel.__Instance;
            var __ret = soldavel_mgr.__Internal.XcSoldavelMgrBeginSessionWithDetails(__slot_soldavel, connect_reason, location_name);
            return __ret;
        }
        
        /// <summary>
        /// The bool comes from a one-byte native return (the extern carries I1), so any nonzero
        /// byte reads as true.
        /// </summary>
        public static bool XcSoldavelMgrEndSession(XcImpl.XcSoldavelMgrT soldavel, uint session_id)
        {
            var __slot_soldavel = soldavel is null ? System.IntPtr.Zero : soldavel.__Instance;
            var __ret = soldavel_mgr.__Internal.XcSoldavelMgrEndSession(__slot_soldavel, session_id);
            return __ret;
        }
        
        /// <summary>
        /// Opens a connection under session_id and returns the id that XcSoldavelMgrBeginAttempt
        /// and XcSoldavelMgrEndConnection take. The session id is not checked here, so a stale or
        /// zero id goes straight to native code.
        /// </summary>
        public static uint XcSoldavelMgrBeginConnection(XcImpl.XcSoldavelMgrT soldavel, uint session_id, XcImpl.XcSoldavelConnectReasonT connect_reason, uint place, XcImpl.XcSoldavelConnectionMethodT method)
        {
            var __slot_soldavel = soldavel is null ? System.IntPtr.Zero : soldavel.__Instance;
            var __ret = soldavel_mgr.__Internal.XcSoldavelMgrBeginConnection(__slot_soldavel, session_id, connect_reason, place, method);
            return __ret;
        }
        
        /// <summary>
        /// Details variant of XcSoldavelMgrBeginConnection. session_id and method are the same, and
        /// only place becomes a location_name string.
        /// </summary>
        public static uint XcSoldavelMgrBeginConnectionWithDetails(XcImpl.XcSoldavelMgrT soldavel, uint session_id, XcImpl.XcSoldavelConnectReasonT connect_reason, string location_name, XcImpl.XcSoldavelConnectionMethodT method)
        {
            var __slot_soldavel = soldavel is null ? System.IntPtr.Zero : soldavel.__Instance;
            var __ret = soldavel_mgr.__Internal.XcSoldavelMgrBeginConnectionWithDetails(__slot_soldavel, session_id, connect_reason, location_name, method);
            return __ret;
        }
        
        /// <summary>
        /// logs is converted to a temporary UTF-8 buffer for the duration of the call, so a long
        /// log string is copied on each call.
        /// </summary>
        public static bool XcSoldavelMgrEndConnection(XcImpl.XcSoldavelMgrT soldavel, uint connection_id, XcImpl.XcSoldavelDisconnectReasonT disconnect_reason, string logs)
        {
            var __slot_soldavel = soldavel is null ? System.IntPtr.Zero : soldavel.__Instance;
            var __ret = soldavel_mgr.__Internal.XcSoldavelMgrEndConnection(__slot_soldavel, connection_id, disconnect_reason, logs);
            return __ret;
        }
        
        /// <summary>
        /// Both the manager and the endpoint are wrappers reduced to raw pointers. A null endpoint
        /// becomes IntPtr.Zero just as a null manager does.
        /// </summary>
        public static uint XcSoldavelMgrBeginAttempt(XcImpl.XcSoldavelMgrT soldavel, uint connection_id, XcImpl.XcVpnEndpoint endpoint)
        {
            var __slot_soldavel = soldavel is null ? System.IntPtr.Zero : soldavel.__Instance;
            var __slot_endpoint = endpoint is null ? System.IntPtr.Zero : endpoint.__Instance;
            var __ret = soldavel_mgr.__Internal.XcSoldavelMgrBeginAttempt(__slot_soldavel, connection_id, __slot_endpoint);
            return __ret;
        }
        
        public static uint XcSoldavelMgrBeginAttemptWithDetails(XcImpl.XcSoldavelMgrT soldavel, uint connection_id, string hostname, string location_name, ushort port, XcImpl.XcVpnProtocolT protocol, XcImpl.XcVpnObfsT obfuscation)
        {
            var __slot_soldavel = soldavel is null ? System.IntPtr.Zero : soldavel.__Instance;
            var __ret = soldavel_mgr.__Internal.XcSoldavelMgrBeginAttemptWithDetails(__slot_soldavel, connection_id, hostname, location_name, port, protocol, obfuscation);
            return __ret;
        }
        
        /// <summary>
        /// first_packet_time_ms is a signed int with no range check, so a negative value such as -1
        /// reaches native code unchanged. The result is one byte, as for the other End calls.
        /// </summary>
        public static bool XcSoldavelMgrEndAttempt(XcImpl.XcSoldavelMgrT soldavel, uint attempt_id, XcImpl.XcSoldavelAttemptResultT result, int first_packet_time_ms, string logs)
        {
            var __slot_soldavel = soldavel is null ? System.IntPtr.Zero : soldavel.__Instance;
            var __ret = soldavel_mgr.__Internal.XcSoldavelMgrEndAttempt(__slot_soldavel, attempt_id, result, first_packet_time_ms, logs);
            return __ret;
        }
        
        /// <summary>
        /// done_cb is converted with Marshal.GetFunctionPointerForDelegate, which keeps no
        /// reference to the delegate. The caller must therefore keep done_cb reachable for as long
        /// as native code may invoke it. context is passed through untouched as an opaque pointer.
        /// </summary>
        public static void XcSoldavelMgrSendSoldavelEvents(XcImpl.XcSoldavelMgrT soldavel_mgr, System.IntPtr context, XcImpl.XcSoldavelSendSoldavelEventsDoneCb done_cb)
        {
            var __slot_soldavel_mgr = soldavel_mgr is null ? System.IntPtr.Zero : soldavel_mgr.__Instance;
            var __slot_done_cb = done_cb is null ? System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(done_cb);
            // The parameter soldavel_mgr hides the class of the same name, so the class is reached
            // through its full name XcImpl.soldavel_mgr.
            XcImpl.soldavel_mgr.__Internal.XcSoldavelMgrSendSoldavelEvents(__slot_soldavel_mgr, context, __slot_done_cb);
        }
        
        /// <summary>
        /// Needs a manager handle, an endpoint handle and a callback, and the callback rule of
        /// XcSoldavelMgrSendSoldavelEvents applies to cb. The method returns void, so any result
        /// has to come through cb.
        /// </summary>
        public static void XcSoldavelMgrAccdTestStart(XcImpl.XcSoldavelMgrT soldavel_mgr, System.IntPtr context, XcImpl.XcVpnEndpoint endpoint, XcImpl.XcSoldavelAccdResultCb cb)
        {
            var __slot_soldavel_mgr = soldavel_mgr is null ? System.IntPtr.Zero : soldavel_mgr.__Instance;
            var __slot_endpoint = endpoint is null ? System.IntPtr.Zero : endpoint.__Instance;
            var __slot_cb = cb is null ? System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(cb);
            XcImpl.soldavel_mgr.__Internal.XcSoldavelMgrAccdTestStart(__slot_soldavel_mgr, context, __slot_endpoint, __slot_cb);
        }
        
        public static void XcSoldavelMgrAccdTestStartWithDetails(XcImpl.XcSoldavelMgrT soldavel_mgr, System.IntPtr context, string hostname, string location_name, ushort port, XcImpl.XcVpnProtocolT protocol, XcImpl.XcSoldavelAccdResultCb cb)
        {
            var __slot_soldavel_mgr = soldavel_mgr is null ? System.IntPtr.Zero : soldavel_mgr.__Instance;
            var __slot_cb = cb is null ? System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(cb);
            XcImpl.soldavel_mgr.__Internal.XcSoldavelMgrAccdTestStartWithDetails(__slot_soldavel_mgr, context, hostname, location_name, port, protocol, __slot_cb);
        }
        
        /// <summary>
        /// Takes only the manager and a disconnect reason, with no id or context, so its arguments
        /// do not tie it to one particular start call.
        /// </summary>
        public static void XcSoldavelMgrAccdTestCancel(XcImpl.XcSoldavelMgrT soldavel_mgr, XcImpl.XcSoldavelDisconnectReasonT reason)
        {
            var __slot_soldavel_mgr = soldavel_mgr is null ? System.IntPtr.Zero : soldavel_mgr.__Instance;
            XcImpl.soldavel_mgr.__Internal.XcSoldavelMgrAccdTestCancel(__slot_soldavel_mgr, reason);
        }
        
        /// <summary>
        /// Reports a link switch, giving both its cause and its outcome as enum values.
        /// </summary>
        public static void XcSoldavelMgrLinkSwitched(XcImpl.XcSoldavelMgrT soldavel, XcImpl.XcSoldavelLinkSwitchReasonT reason, XcImpl.XcSoldavelLinkSwitchResultT result)
        {
            var __slot_soldavel = soldavel is null ? System.IntPtr.Zero : soldavel.__Instance;
            soldavel_mgr.__Internal.XcSoldavelMgrLinkSwitched(__slot_soldavel, reason, result);
        }
        
        /// <summary>
        /// test_type and test_details are free-form UTF-8 strings. ccb_duration_sec is a plain int
        /// of seconds passed without checks.
        /// </summary>
        public static void XcSoldavelMgrLinkQualityCompleted(XcImpl.XcSoldavelMgrT soldavel, string test_type, XcImpl.XcSoldavelLinkQualityTestReasonT test_reason, XcImpl.XcSoldavelLinkQualityCcbTypeT ccb_type, int ccb_duration_sec, string test_details)
        {
            var __slot_soldavel = soldavel is null ? System.IntPtr.Zero : soldavel.__Instance;
            soldavel_mgr.__Internal.XcSoldavelMgrLinkQualityCompleted(__slot_soldavel, test_type, test_reason, ccb_type, ccb_duration_sec, test_details);
        }
        
        /// <summary>
        /// Returns the raw sbyte pointer from native code without converting it to a string or
        /// freeing it, so what happens to that memory is left to the caller, which needs an unsafe
        /// context to read it. A null manager still makes the call, with IntPtr.Zero.
        /// </summary>
        public static sbyte* XcSoldavelMgrCopyCurrentSessionId(XcImpl.XcSoldavelMgrT soldavel_mgr)
        {
            var __slot_soldavel_mgr = soldavel_mgr is null ? System.IntPtr.Zero : soldavel_mgr.__Instance;
            var __ret = XcImpl.soldavel_mgr.__Internal.XcSoldavelMgrCopyCurrentSessionId(__slot_soldavel_mgr);
            return __ret;
        }
        
        /// <summary>
        /// Same raw-pointer pass-through as XcSoldavelMgrCopyCurrentSessionId.
        /// </summary>
        public static sbyte* XcSoldavelMgrCopyCurrentConnectionId(XcImpl.XcSoldavelMgrT soldavel_mgr)
        {
            var __slot_soldavel_mgr = soldavel_mgr is null ? System.IntPtr.Zero : soldavel_mgr.__Instance;
            var __ret = XcImpl.soldavel_mgr.__Internal.XcSoldavelMgrCopyCurrentConnectionId(__slot_soldavel_mgr);
            return __ret;
        }
        
        /// <summary>
        /// Same raw-pointer pass-through as XcSoldavelMgrCopyCurrentSessionId.
        /// </summary>
        public static sbyte* XcSoldavelMgrCopyCurrentAttemptId(XcImpl.XcSoldavelMgrT soldavel_mgr)
        {
            var __slot_soldavel_mgr = soldavel_mgr is null ? System.IntPtr.Zero : soldavel_mgr.__Instance;
            var __ret = XcImpl.soldavel_mgr.__Internal.XcSoldavelMgrCopyCurrentAttemptId(__slot_soldavel_mgr);
            return __ret;
        }
        
        /// <summary>
        /// Hands the handle to the native delete export. Nothing in this method changes the
        /// wrapper, so its __Instance keeps the same value after the call.
        /// </summary>
        public static void XcSoldavelMgrDelete(XcImpl.XcSoldavelMgrT soldavel)
        {
            var __slot_soldavel = soldavel is null ? System.IntPtr.Zero : soldavel.__Instance;
            soldavel_mgr.__Internal.XcSoldavelMgrDelete(__slot_soldavel);
        }
        
        /// <summary>
        /// Holds the P/Invoke declarations. Each one binds by EntryPoint to a libfenvelix.dll
        /// export with the Cdecl convention, so the C# names can differ from the exported
        /// snake_case names.
        /// </summary>
        public struct __Internal
        {
            /// <summary>
            /// SuppressUnmanagedCodeSecurity skips the code-access security stack walk on each call
            /// under .NET Framework and has no effect on .NET Core and later. LPUTF8Str marshals a
            /// string as a null-terminated UTF-8 buffer and a null string as a null pointer.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_init")]
            internal static extern void XcSoldavelMgrInit(global::System.IntPtr soldavel, bool soldavel_enabled, XcImpl.XcSoldavelNetworkLockStateT network_lock_state, bool battery_optimisation_enabled, int battery_percentage, bool device_idle_enabled, XcImpl.XcSoldavelSplitTunnelingModeT st_mode, XcImpl.XcNetworkType nw_type, [MarshalAs(UnmanagedType.LPUTF8Str)] string nw_identifier, XcImpl.XcSoldavelNetworkReachabilityStateT nw_reachability, [MarshalAs(UnmanagedType.LPUTF8Str)] string device_brand, XcImpl.XcSoldavelEventStoreTypeT event_store_type, [MarshalAs(UnmanagedType.LPUTF8Str)] string dns_config_method);
            
            /// <summary>
            /// bool parameters carry no MarshalAs, so they use the default four-byte BOOL
            /// marshalling. The three bool returns below are declared as one byte with I1.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_set_enabled")]
            internal static extern void XcSoldavelMgrSetEnabled(global::System.IntPtr soldavel, bool enabled);
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_set_network_lock_state")]
            internal static extern void XcSoldavelMgrSetNetworkLockState(global::System.IntPtr soldavel, XcImpl.XcSoldavelNetworkLockStateT nw_lock_state);
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_set_split_tunneling_mode")]
            internal static extern void XcSoldavelMgrSetSplitTunnelingMode(global::System.IntPtr soldavel, XcImpl.XcSoldavelSplitTunnelingModeT mode);
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_manager_set_split_tunneling_applications")]
            internal static extern void XcSoldavelManagerSetSplitTunnelingApplications(global::System.IntPtr soldavel, [MarshalAs(UnmanagedType.LPUTF8Str)] string application_list);
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_set_battery_optimisation_enabled")]
            internal static extern void XcSoldavelMgrSetBatteryOptimisationEnabled(global::System.IntPtr soldavel, bool enabled);
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_set_battery_charge_percentage")]
            internal static extern void XcSoldavelMgrSetBatteryChargePercentage(global::System.IntPtr soldavel, int battery_percentage);
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_set_device_idle_state")]
            internal static extern void XcSoldavelMgrSetDeviceIdleState(global::System.IntPtr soldavel, bool enabled);
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_set_network_reachability_state")]
            internal static extern void XcSoldavelMgrSetNetworkReachabilityState(global::System.IntPtr soldavel, XcImpl.XcSoldavelNetworkReachabilityStateT nw_reachability);
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_set_dns_config_method")]
            internal static extern void XcSoldavelMgrSetDnsConfigMethod(global::System.IntPtr soldavel, [MarshalAs(UnmanagedType.LPUTF8Str)] string dns_config_method);
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_set_experiment_name")]
            internal static extern void XcSoldavelMgrSetExperimentName(global::System.IntPtr soldavel, [MarshalAs(UnmanagedType.LPUTF8Str)] string experiment_name);
            
            /// <summary>
            /// Returns a plain uint, so no marshalling is needed on the way back.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_begin_session")]
            internal static extern uint XcSoldavelMgrBeginSession(global::System.IntPtr soldavel, XcImpl.XcSoldavelConnectReasonT connect_reason, uint place);
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_begin_session_with_details")]
            internal static extern uint XcSoldavelMgrBeginSessionWithDetails(global::System.IntPtr soldavel, XcImpl.XcSoldavelConnectReasonT connect_reason, [MarshalAs(UnmanagedType.LPUTF8Str)] string location_name);
            
            /// <summary>
            /// I1 marshals the return as a single byte, 0 meaning false and anything else true.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_end_session")]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            internal static extern bool XcSoldavelMgrEndSession(global::System.IntPtr soldavel, uint session_id);
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_begin_connection")]
            internal static extern uint XcSoldavelMgrBeginConnection(global::System.IntPtr soldavel, uint session_id, XcImpl.XcSoldavelConnectReasonT connect_reason, uint place, XcImpl.XcSoldavelConnectionMethodT method);
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_begin_connection_with_details")]
            internal static extern uint XcSoldavelMgrBeginConnectionWithDetails(global::System.IntPtr soldavel, uint session_id, XcImpl.XcSoldavelConnectReasonT connect_reason, [MarshalAs(UnmanagedType.LPUTF8Str)] string location_name, XcImpl.XcSoldavelConnectionMethodT method);
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_end_connection")]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            internal static extern bool XcSoldavelMgrEndConnection(global::System.IntPtr soldavel, uint connection_id, XcImpl.XcSoldavelDisconnectReasonT disconnect_reason, [MarshalAs(UnmanagedType.LPUTF8Str)] string logs);
            
            /// <summary>
            /// endpoint is a raw pointer here, taken from XcVpnEndpoint.__Instance by the public
            /// wrapper.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_begin_attempt")]
            internal static extern uint XcSoldavelMgrBeginAttempt(global::System.IntPtr soldavel, uint connection_id, global::System.IntPtr endpoint);
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_begin_attempt_with_details")]
            internal static extern uint XcSoldavelMgrBeginAttemptWithDetails(global::System.IntPtr soldavel, uint connection_id, [MarshalAs(UnmanagedType.LPUTF8Str)] string hostname, [MarshalAs(UnmanagedType.LPUTF8Str)] string location_name, ushort port, XcImpl.XcVpnProtocolT protocol, XcImpl.XcVpnObfsT obfuscation);
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_end_attempt")]
            [return: MarshalAsAttribute(UnmanagedType.I1)]
            internal static extern bool XcSoldavelMgrEndAttempt(global::System.IntPtr soldavel, uint attempt_id, XcImpl.XcSoldavelAttemptResultT result, int first_packet_time_ms, [MarshalAs(UnmanagedType.LPUTF8Str)] string logs);
            
            /// <summary>
            /// Callbacks arrive here already converted to function pointers, so this layer sees no
            /// delegate types.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_send_soldavel_events")]
            internal static extern void XcSoldavelMgrSendSoldavelEvents(global::System.IntPtr soldavel_mgr, IntPtr context, global::System.IntPtr done_cb);
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_accd_test_start")]
            internal static extern void XcSoldavelMgrAccdTestStart(global::System.IntPtr soldavel_mgr, IntPtr context, global::System.IntPtr endpoint, global::System.IntPtr cb);
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_accd_test_start_with_details")]
            internal static extern void XcSoldavelMgrAccdTestStartWithDetails(global::System.IntPtr soldavel_mgr, IntPtr context, [MarshalAs(UnmanagedType.LPUTF8Str)] string hostname, [MarshalAs(UnmanagedType.LPUTF8Str)] string location_name, ushort port, XcImpl.XcVpnProtocolT protocol, global::System.IntPtr cb);
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_accd_test_cancel")]
            internal static extern void XcSoldavelMgrAccdTestCancel(global::System.IntPtr soldavel_mgr, XcImpl.XcSoldavelDisconnectReasonT reason);
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_link_switched")]
            internal static extern void XcSoldavelMgrLinkSwitched(global::System.IntPtr soldavel, XcImpl.XcSoldavelLinkSwitchReasonT reason, XcImpl.XcSoldavelLinkSwitchResultT result);
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_link_quality_completed")]
            internal static extern void XcSoldavelMgrLinkQualityCompleted(global::System.IntPtr soldavel, [MarshalAs(UnmanagedType.LPUTF8Str)] string test_type, XcImpl.XcSoldavelLinkQualityTestReasonT test_reason, XcImpl.XcSoldavelLinkQualityCcbTypeT ccb_type, int ccb_duration_sec, [MarshalAs(UnmanagedType.LPUTF8Str)] string test_details);
            
            /// <summary>
            /// The sbyte* return needs the unsafe class and is handed back without marshalling.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_copy_current_session_id")]
            internal static extern sbyte* XcSoldavelMgrCopyCurrentSessionId(global::System.IntPtr soldavel_mgr);
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_copy_current_connection_id")]
            internal static extern sbyte* XcSoldavelMgrCopyCurrentConnectionId(global::System.IntPtr soldavel_mgr);
            
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_copy_current_attempt_id")]
            internal static extern sbyte* XcSoldavelMgrCopyCurrentAttemptId(global::System.IntPtr soldavel_mgr);
            
            /// <summary>
            /// Takes only the handle, as the public XcSoldavelMgrDelete passes it, IntPtr.Zero for
            /// a null wrapper.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_soldavel_mgr_delete")]
            internal static extern void XcSoldavelMgrDelete(global::System.IntPtr soldavel);
        }
    }
}
