/*
 * Declares P/Invoke bindings, all using the Cdecl convention, to the native library's exports for
 * three object kinds: configuration, client details and service domains. It also declares the
 * library's buffer, future, callback-registration and checksum exports. Object state lives on the
 * native side. Constructors return SafeHandle wrappers, methods take those handles plus
 * RustBuffer-serialized arguments, and every call that can fail reports through a RustCallStatus
 * passed by ref. Host objects cross as ulong handles and are reached through ForeignCallback stubs
 * registered at load. Before any entry can be used, the static constructor checks the contract
 * version and every export checksum, then binds the buffer allocator and registers the six
 * callback interfaces, throwing if the library does not match.
 */
using System;
using System.Runtime.InteropServices;

namespace uniffi.kp_sdk_configuration {
    /// <summary>
    /// Holds only static members: extern bindings plus the load-time checks. The CLR runs the
    /// static constructor before the first access to any member, so no entry declared here can be
    /// reached before the version and checksum checks pass. If that constructor throws, every later
    /// access fails with TypeInitializationException for the rest of the process.
    /// </summary>
    internal static class _UniFFILib {
        /// <summary>
        /// Releases a native client-details object. It takes a raw IntPtr rather than a
        /// ClientDetailsSafeHandle, so the call needs only the pointer value; once it returns, that
        /// pointer must never reach another entry. Cdecl matches the native exports throughout; a
        /// wrong convention corrupts the stack on 32-bit x86 instead of failing cleanly.
        /// EntryPoint, not the C# name, picks the export, so renaming the method is harmless while
        /// the string stays.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_free_clientdetails"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_free_clientdetails(IntPtr ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Creates a native client-details object from five serialized strings. All five parameters
        /// share the RustBuffer type, so swapping two, say osVersion and appVersion, still compiles
        /// and only shows up as wrong data. Keep the order os, osVersion, appVersion, deviceModel,
        /// openIdClientId. The marshaller wraps the returned pointer in a new
        /// ClientDetailsSafeHandle that the caller owns and must dispose.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_constructor_clientdetails_new"
        )]
        public static extern ClientDetailsSafeHandle uniffi_kp_sdk_configuration_fn_constructor_clientdetails_new(RustBuffer os,RustBuffer osVersion,RustBuffer appVersion,RustBuffer deviceModel,RustBuffer openIdClientId,ref RustCallStatus uniffi_out_err
        );
    
    
        /// <summary>
        /// Releases a native configuration object by raw pointer. After this call the pointer is
        /// dead, and any wrapper still holding it must not be used again.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_free_configuration"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_free_configuration(IntPtr ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Creates a native configuration object with no arguments, so every setting beyond the
        /// library's own defaults comes from the set_ entries below or from load_from_yaml. The
        /// returned ConfigurationSafeHandle is the ptr argument of every configuration method. The
        /// SafeHandle marshaller keeps it from being released while such a call is in flight.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_constructor_configuration_new"
        )]
        public static extern ConfigurationSafeHandle uniffi_kp_sdk_configuration_fn_constructor_configuration_new(ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the brand id. As with every getter here that returns a RustBuffer, the caller owns
        /// the native buffer: it must be read and then released through
        /// ffi_kp_sdk_configuration_rustbuffer_free. Its content is meaningful only when
        /// uniffi_out_err reports success.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_brand_id"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_configuration_brand_id(ConfigurationSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the caching flag as an sbyte, the form in which booleans cross this boundary (0 is
        /// false, 1 is true). Its setter is set_disable_caching, which takes the same sbyte form.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_caching_disabled"
        )]
        public static extern sbyte uniffi_kp_sdk_configuration_fn_method_configuration_caching_disabled(ConfigurationSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Returns the client details held by a configuration, wrapped in a new
        /// ClientDetailsSafeHandle. The caller owns that wrapper and must dispose it. How it
        /// relates to the object given to set_client_details is decided on the native side.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_client_details"
        )]
        public static extern ClientDetailsSafeHandle uniffi_kp_sdk_configuration_fn_method_configuration_client_details(ConfigurationSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the DNS mode as a serialized RustBuffer; set_dns_mode is the matching setter.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_dns_mode"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_configuration_dns_mode(ConfigurationSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Returns the configuration's domains object in a new DomainsSafeHandle owned by the
        /// caller. Its accessors are the domains_ entries further down, and set_domains installs a
        /// replacement.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_domains"
        )]
        public static extern DomainsSafeHandle uniffi_kp_sdk_configuration_fn_method_configuration_domains(ConfigurationSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the environment as a serialized value; set_environment is the setter, and
        /// domains_with_environment builds a domains object from the same kind of value.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_environment"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_configuration_environment(ConfigurationSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the advanced threat protection categories, serialized as one collection in a
        /// single RustBuffer. Even an empty result comes back as a buffer that must be released.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_get_advanced_threat_protection_categories"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_configuration_get_advanced_threat_protection_categories(ConfigurationSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the bundle id set by set_bundle_id; the package id has its own separate getter and
        /// setter pair.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_get_bundle_id"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_configuration_get_bundle_id(ConfigurationSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the current network id written by set_current_network_id.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_get_current_network_id"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_configuration_get_current_network_id(ConfigurationSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the current network name written by set_current_network_name; both network entries
        /// move their text as RustBuffers.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_get_current_network_name"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_configuration_get_current_network_name(ConfigurationSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the DSS flag as an sbyte. No setter for it is declared; the related host hook is
        /// registered through set_dss_status_changed_callback.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_get_dss_in_use"
        )]
        public static extern sbyte uniffi_kp_sdk_configuration_fn_method_configuration_get_dss_in_use(ConfigurationSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the geo-unblock transport. Only a getter is declared for it, unlike the discovery
        /// mode below, which also has a setter.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_get_geo_unblock_transport"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_configuration_get_geo_unblock_transport(ConfigurationSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the geo-unblocking discovery mode written by set_geo_unblocking_discovery_mode.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_get_geo_unblocking_discovery_mode"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_configuration_get_geo_unblocking_discovery_mode(ConfigurationSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the maximum log level. The level crosses as a serialized RustBuffer, not as an
        /// integer, so it must be lifted before comparison.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_get_max_log_level"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_configuration_get_max_log_level(ConfigurationSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the package id written by set_package_id.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_get_package_id"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_configuration_get_package_id(ConfigurationSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the auth-service HTTPS certificate as PEM text, the value given to the matching
        /// set_ entry; the caller frees the buffer after reading.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_get_wireguard_auth_service_https_certificate_pem"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_configuration_get_wireguard_auth_service_https_certificate_pem(ConfigurationSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the IPv4-only flag as an sbyte (0 or 1); set_ipv4_only is the setter.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_ipv4_only"
        )]
        public static extern sbyte uniffi_kp_sdk_configuration_fn_method_configuration_ipv4_only(ConfigurationSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Loads settings into an existing configuration from YAML. The argument holds the YAML
        /// content itself, not a file path, and is handed over to the native side. The call returns
        /// void, so any failure the library reports arrives only through uniffi_out_err.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_load_from_yaml"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_load_from_yaml(ConfigurationSafeHandle ptr,RustBuffer yamlContent,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the login realm written by set_login_realm.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_login_realm"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_configuration_login_realm(ConfigurationSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the SDK version string the library reports for this configuration; no setter is
        /// declared for it.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_sdk_version"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_configuration_sdk_version(ConfigurationSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Replaces the advanced threat protection categories with one serialized collection. The
        /// buffer passes to the native side, so the caller must not free or reuse it afterwards.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_advanced_threat_protection_categories"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_advanced_threat_protection_categories(ConfigurationSafeHandle ptr,RustBuffer categories,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Sets the base path from a RustBuffer of path text. It returns nothing, so success is
        /// known only from uniffi_out_err.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_base_path"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_base_path(ConfigurationSafeHandle ptr,RustBuffer path,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Sets the brand id that brand_id reads back; the argument buffer is handed over, not
        /// borrowed.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_brand_id"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_brand_id(ConfigurationSafeHandle ptr,RustBuffer brandId,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Sets the bundle id that get_bundle_id reads back.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_bundle_id"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_bundle_id(ConfigurationSafeHandle ptr,RustBuffer bundleId,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Sets the cache file path. This is separate from set_base_path and from
        /// set_disable_caching, which takes a flag rather than a path.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_cache_file_path"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_cache_file_path(ConfigurationSafeHandle ptr,RustBuffer cacheFilePath,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Installs client details by handle. The marshaller adds a reference to the
        /// ClientDetailsSafeHandle for the duration of the call, so it cannot be released mid-call.
        /// The caller still holds its wrapper afterwards and disposes it as usual.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_client_details"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_client_details(ConfigurationSafeHandle ptr,ClientDetailsSafeHandle details,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Sets the current network id that get_current_network_id returns.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_current_network_id"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_current_network_id(ConfigurationSafeHandle ptr,RustBuffer name,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Sets the current network name that get_current_network_name returns.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_current_network_name"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_current_network_name(ConfigurationSafeHandle ptr,RustBuffer name,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Sets the plaintext-logs flag. The value crosses as an sbyte (0 or 1), so a C# bool must
        /// be converted before the call; the signature does not accept one.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_dangerous_you_are_responsible_for_unencrypted_plaintext_logs"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_dangerous_you_are_responsible_for_unencrypted_plaintext_logs(ConfigurationSafeHandle ptr,sbyte plaintext,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Sets the disable-caching flag as an sbyte; caching_disabled reads it back.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_disable_caching"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_disable_caching(ConfigurationSafeHandle ptr,sbyte disable,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Sets the DNS mode from a serialized value; dns_mode reads it back.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_dns_mode"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_dns_mode(ConfigurationSafeHandle ptr,RustBuffer mode,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Installs a domains object by handle, such as one built by domains_new or
        /// domains_with_environment. As with set_client_details, the SafeHandle is held referenced
        /// only while the call runs.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_domains"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_domains(ConfigurationSafeHandle ptr,DomainsSafeHandle domains,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Registers the DSS status object by ulong handle instead of a delegate. The number
        /// identifies a host object, and the native side reaches it through the ForeignCallback
        /// stub registered for the DSS status interface at load. That registration always precedes
        /// this call, since any call here first runs the static constructor.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_dss_status_changed_callback"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_dss_status_changed_callback(ConfigurationSafeHandle ptr,ulong callback,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Sets the environment from a serialized value; environment reads it back.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_environment"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_environment(ConfigurationSafeHandle ptr,RustBuffer environment,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Passes a serialized express_ai configuration; no getter for it is declared.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_express_ai_config"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_express_ai_config(ConfigurationSafeHandle ptr,RustBuffer config,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Sets the geo-unblocking discovery mode that get_geo_unblocking_discovery_mode reads
        /// back.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_geo_unblocking_discovery_mode"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_geo_unblocking_discovery_mode(ConfigurationSafeHandle ptr,RustBuffer mode,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Sets the HTTP call behaviour from a serialized value. This is separate from
        /// set_http_callback, which installs the host object whose make_request the library calls.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_http_call_behavior"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_http_call_behavior(ConfigurationSafeHandle ptr,RustBuffer behavior,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Registers the host HTTP object by ulong handle. The library invokes its make_request
        /// method through the stub of the HTTP callback interface registered in the static
        /// constructor.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_http_callback"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_http_callback(ConfigurationSafeHandle ptr,ulong callback,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Sets the IPv4-only flag as an sbyte; ipv4_only reads it back.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_ipv4_only"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_ipv4_only(ConfigurationSafeHandle ptr,sbyte enabled,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Passes the license as a serialized RustBuffer; no getter is declared for it.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_license"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_license(ConfigurationSafeHandle ptr,RustBuffer license,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Registers the host log object by handle. Calls reach it through the log interface stub,
        /// whose log method has its own checksum below.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_log_callback"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_log_callback(ConfigurationSafeHandle ptr,ulong callback,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Passes a serialized logging configuration. This is distinct from set_max_log_level and
        /// set_log_callback, each of which sets one thing.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_logging_config"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_logging_config(ConfigurationSafeHandle ptr,RustBuffer config,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Sets the login realm that login_realm reads back.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_login_realm"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_login_realm(ConfigurationSafeHandle ptr,RustBuffer realm,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Sets the maximum log level that get_max_log_level reads back.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_max_log_level"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_max_log_level(ConfigurationSafeHandle ptr,RustBuffer level,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Sets the package id that get_package_id reads back.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_package_id"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_package_id(ConfigurationSafeHandle ptr,RustBuffer packageId,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Registers the host TCP stream provider by handle. Its interface has two methods,
        /// provide_tcp_stream_by_ip and provide_tcp_stream_by_uri, each with its own checksum
        /// below.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_provide_stream_callback"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_provide_stream_callback(ConfigurationSafeHandle ptr,ulong callback,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Registers the host state object by handle; the library calls its process_state method
        /// through the state interface stub.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_state_callback"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_state_callback(ConfigurationSafeHandle ptr,ulong callback,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Registers the host storage object by handle. Its interface has store_data and
        /// retrieve_data, both checked at load.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_storage_callback"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_storage_callback(ConfigurationSafeHandle ptr,ulong callback,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Sets the user id prefix that user_id_prefix reads back.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_user_id_prefix"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_user_id_prefix(ConfigurationSafeHandle ptr,RustBuffer prefix,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Sets the auth-service HTTPS certificate from PEM text; the matching get_ entry reads it
        /// back.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_set_wireguard_auth_service_https_certificate_pem"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_configuration_set_wireguard_auth_service_https_certificate_pem(ConfigurationSafeHandle ptr,RustBuffer certificatePem,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the user id prefix written by set_user_id_prefix; the caller owns and frees the
        /// returned buffer.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_configuration_user_id_prefix"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_configuration_user_id_prefix(ConfigurationSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Releases a native domains object by raw pointer; the pointer is invalid after the call,
        /// so no DomainsSafeHandle may use it again.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_free_domains"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_free_domains(IntPtr ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Builds a domains object from nineteen serialized strings. Every parameter is a
        /// RustBuffer, so order is checked only by position: pass them in the declared order, from
        /// jwksApiDomain to expressaiApiDomain. It has no logs-collector argument; that value is
        /// reachable only through its own getter and setter.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_constructor_domains_new"
        )]
        public static extern DomainsSafeHandle uniffi_kp_sdk_configuration_fn_constructor_domains_new(RustBuffer jwksApiDomain,RustBuffer pcrsApiDomain,RustBuffer catApiDomain,RustBuffer srsApiDomain,RustBuffer dbsApiDomain,RustBuffer dtsApiDomain,RustBuffer btsApiDomain,RustBuffer smsApiDomain,RustBuffer idpApiDomain,RustBuffer essApiDomain,RustBuffer otpEsimApiDomain,RustBuffer otpEsimPurchaseDomain,RustBuffer openidApiDomain,RustBuffer sgApiDomain,RustBuffer instanceDiscoveryApiDomain,RustBuffer metricsApiDomain,RustBuffer apsApiDomain,RustBuffer supportApiDomain,RustBuffer expressaiApiDomain,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Builds a domains object from one serialized environment value, leaving the native side
        /// to derive every endpoint. Single entries can then be changed with the domains set_
        /// entries below.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_constructor_domains_with_environment"
        )]
        public static extern DomainsSafeHandle uniffi_kp_sdk_configuration_fn_constructor_domains_with_environment(RustBuffer environment,ref RustCallStatus uniffi_out_err
        );
    
    
        /// <summary>
        /// Reads the aps endpoint. Every domains getter takes a DomainsSafeHandle and returns a
        /// caller-owned RustBuffer that must be freed after reading, and only on success.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_get_aps_api_domain"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_domains_get_aps_api_domain(DomainsSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the bts endpoint; set_bts_api_domain writes it.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_get_bts_api_domain"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_domains_get_bts_api_domain(DomainsSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the cat endpoint; set_cat_api_domain writes it.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_get_cat_api_domain"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_domains_get_cat_api_domain(DomainsSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the dbs endpoint; set_dbs_api_domain writes it.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_get_dbs_api_domain"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_domains_get_dbs_api_domain(DomainsSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the dts endpoint; set_dts_api_domain writes it.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_get_dts_api_domain"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_domains_get_dts_api_domain(DomainsSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the ess endpoint; set_ess_api_domain writes it.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_get_ess_api_domain"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_domains_get_ess_api_domain(DomainsSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the express_ai endpoint, given as the last domains_new argument and written by
        /// set_express_ai_api_domain.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_get_express_ai_api_domain"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_domains_get_express_ai_api_domain(DomainsSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the idp endpoint; set_idp_api_domain writes it.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_get_idp_api_domain"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_domains_get_idp_api_domain(DomainsSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the instance discovery endpoint; set_instance_discovery_api_domain writes it.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_get_instance_discovery_api_domain"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_domains_get_instance_discovery_api_domain(DomainsSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the jwks endpoint, given as the first domains_new argument.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_get_jwks_api_domain"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_domains_get_jwks_api_domain(DomainsSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the logs collector endpoint. domains_new has no argument for it, so after
        /// construction it holds whatever the native side chose until set_logs_collector_api_domain
        /// changes it.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_get_logs_collector_api_domain"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_domains_get_logs_collector_api_domain(DomainsSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the metrics endpoint; set_metrics_api_domain writes it.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_get_metrics_api_domain"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_domains_get_metrics_api_domain(DomainsSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the OpenID domain mode rather than an endpoint; no get_ entry for the OpenID
        /// endpoint itself is declared. The related setters are set_openid_api_domain and
        /// set_openid_url_auto_resolve.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_get_openid_domain_mode"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_domains_get_openid_domain_mode(DomainsSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the otp_esim endpoint; set_otp_esim_api_domain writes it.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_get_otp_esim_api_domain"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_domains_get_otp_esim_api_domain(DomainsSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the otp_esim purchase endpoint, a separate value from the otp_esim API endpoint
        /// above.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_get_otp_esim_purchase_domain"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_domains_get_otp_esim_purchase_domain(DomainsSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the pcrs endpoint; set_pcrs_api_domain writes it.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_get_pcrs_api_domain"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_domains_get_pcrs_api_domain(DomainsSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the sg endpoint; set_sg_api_domain writes it.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_get_sg_api_domain"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_domains_get_sg_api_domain(DomainsSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the sms endpoint; set_sms_api_domain writes it.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_get_sms_api_domain"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_domains_get_sms_api_domain(DomainsSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the srs endpoint; set_srs_api_domain writes it.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_get_srs_api_domain"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_domains_get_srs_api_domain(DomainsSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Reads the support endpoint; set_support_api_domain writes it.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_get_support_api_domain"
        )]
        public static extern RustBuffer uniffi_kp_sdk_configuration_fn_method_domains_get_support_api_domain(DomainsSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Overrides the aps endpoint. Every domains setter passes its url as a RustBuffer that the
        /// native side takes over, so the caller must not free it. Each returns void, so failure is
        /// visible only in uniffi_out_err.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_set_aps_api_domain"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_domains_set_aps_api_domain(DomainsSafeHandle ptr,RustBuffer url,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Overrides the bts endpoint on the object behind the handle.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_set_bts_api_domain"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_domains_set_bts_api_domain(DomainsSafeHandle ptr,RustBuffer url,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Overrides the cat endpoint on the object behind the handle.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_set_cat_api_domain"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_domains_set_cat_api_domain(DomainsSafeHandle ptr,RustBuffer url,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Overrides the dbs endpoint on the object behind the handle.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_set_dbs_api_domain"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_domains_set_dbs_api_domain(DomainsSafeHandle ptr,RustBuffer url,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Overrides the dts endpoint on the object behind the handle.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_set_dts_api_domain"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_domains_set_dts_api_domain(DomainsSafeHandle ptr,RustBuffer url,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Overrides the ess endpoint on the object behind the handle.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_set_ess_api_domain"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_domains_set_ess_api_domain(DomainsSafeHandle ptr,RustBuffer url,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Overrides the express_ai endpoint; get_express_ai_api_domain reads it back.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_set_express_ai_api_domain"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_domains_set_express_ai_api_domain(DomainsSafeHandle ptr,RustBuffer url,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Overrides the idp endpoint on the object behind the handle.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_set_idp_api_domain"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_domains_set_idp_api_domain(DomainsSafeHandle ptr,RustBuffer url,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Overrides the instance discovery endpoint on the object behind the handle.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_set_instance_discovery_api_domain"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_domains_set_instance_discovery_api_domain(DomainsSafeHandle ptr,RustBuffer url,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Overrides the jwks endpoint on the object behind the handle.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_set_jwks_api_domain"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_domains_set_jwks_api_domain(DomainsSafeHandle ptr,RustBuffer url,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Sets the logs collector endpoint, the only way to give it a value since domains_new
        /// takes no argument for it.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_set_logs_collector_api_domain"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_domains_set_logs_collector_api_domain(DomainsSafeHandle ptr,RustBuffer url,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Overrides the metrics endpoint on the object behind the handle.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_set_metrics_api_domain"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_domains_set_metrics_api_domain(DomainsSafeHandle ptr,RustBuffer url,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Sets the OpenID endpoint explicitly. No getter for the endpoint is declared; only
        /// get_openid_domain_mode reads anything OpenID-related back.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_set_openid_api_domain"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_domains_set_openid_api_domain(DomainsSafeHandle ptr,RustBuffer url,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Takes no argument beyond the handle and the status, unlike every other domains setter.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_set_openid_url_auto_resolve"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_domains_set_openid_url_auto_resolve(DomainsSafeHandle ptr,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Overrides the otp_esim API endpoint.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_set_otp_esim_api_domain"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_domains_set_otp_esim_api_domain(DomainsSafeHandle ptr,RustBuffer url,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Overrides the otp_esim purchase endpoint, kept apart from the otp_esim API endpoint.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_set_otp_esim_purchase_domain"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_domains_set_otp_esim_purchase_domain(DomainsSafeHandle ptr,RustBuffer url,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Overrides the pcrs endpoint on the object behind the handle.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_set_pcrs_api_domain"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_domains_set_pcrs_api_domain(DomainsSafeHandle ptr,RustBuffer url,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Overrides the sg endpoint on the object behind the handle.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_set_sg_api_domain"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_domains_set_sg_api_domain(DomainsSafeHandle ptr,RustBuffer url,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Overrides the sms endpoint on the object behind the handle.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_set_sms_api_domain"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_domains_set_sms_api_domain(DomainsSafeHandle ptr,RustBuffer url,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Overrides the srs endpoint on the object behind the handle.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_set_srs_api_domain"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_domains_set_srs_api_domain(DomainsSafeHandle ptr,RustBuffer url,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Overrides the support endpoint on the object behind the handle.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_method_domains_set_support_api_domain"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_method_domains_set_support_api_domain(DomainsSafeHandle ptr,RustBuffer url,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Hands the library the ForeignCallback stub for the DSS status interface. The marshaller
        /// turns the delegate into a function pointer, so the delegate instance must stay
        /// referenced for as long as the library may call it. A collected delegate would leave the
        /// native side holding a dangling pointer.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_init_callback_dssstatuscallbackprotocol"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_init_callback_dssstatuscallbackprotocol(ForeignCallback callbackStub,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Hands over the stub for the HTTP interface, through which make_request calls on the
        /// object given to set_http_callback arrive.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_init_callback_httpcallbackprotocol"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_init_callback_httpcallbackprotocol(ForeignCallback callbackStub,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Hands over the stub for the log interface, serving the object given to set_log_callback.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_init_callback_logcallbackprotocol"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_init_callback_logcallbackprotocol(ForeignCallback callbackStub,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Hands over the stub for the TCP stream interface, which carries both its by-ip and
        /// by-uri methods.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_init_callback_providetcpstreamcallbackprotocol"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_init_callback_providetcpstreamcallbackprotocol(ForeignCallback callbackStub,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Hands over the stub for the state interface, serving process_state calls on the object
        /// given to set_state_callback.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_init_callback_statecallbackprotocol"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_init_callback_statecallbackprotocol(ForeignCallback callbackStub,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Hands over the stub for the storage interface, which carries both store_data and
        /// retrieve_data.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_fn_init_callback_storagecallbackprotocol"
        )]
        public static extern void uniffi_kp_sdk_configuration_fn_init_callback_storagecallbackprotocol(ForeignCallback callbackStub,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Allocates a native buffer of size bytes. The size is an int, so a request above
        /// int.MaxValue cannot be expressed; this declaration does no range check of its own.
        /// uniffiBindAllocFunctions passes this entry on to RustBufferAlloc.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rustbuffer_alloc"
        )]
        public static extern RustBuffer ffi_kp_sdk_configuration_rustbuffer_alloc(int size,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Builds a native buffer from the bytes that ForeignBytes describes. The memory it points
        /// at must stay valid until the call returns.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rustbuffer_from_bytes"
        )]
        public static extern RustBuffer ffi_kp_sdk_configuration_rustbuffer_from_bytes(ForeignBytes bytes,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Releases a native buffer. Use it once for each buffer a getter returns; buffers passed
        /// as arguments have been handed over and must not be freed here as well.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rustbuffer_free"
        )]
        public static extern void ffi_kp_sdk_configuration_rustbuffer_free(RustBuffer buf,ref RustCallStatus uniffi_out_err
        );
    
        /// <summary>
        /// Grows a buffer by additional bytes and returns the result. The returned RustBuffer
        /// replaces the argument, whose old value must not be used again.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rustbuffer_reserve"
        )]
        public static extern RustBuffer ffi_kp_sdk_configuration_rustbuffer_reserve(RustBuffer buf,int additional,ref RustCallStatus uniffi_out_err
        );
    
      /// <summary>
      /// Installs the function pointer the library calls when a pending future can make progress.
      /// There is no RustCallStatus, so a failure is not reported. The pointer must stay valid for
      /// as long as any future may still be polled.
      /// </summary>
      [DllImport(
        "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
        EntryPoint="ffi_kp_sdk_configuration_rust_future_continuation_callback_set"
        )]
      public static extern void ffi_kp_sdk_configuration_rust_future_continuation_callback_set(
          IntPtr callback
      );
          /// <summary>
          /// Futures returning u8 follow one order. Poll with a callback pointer until the library
          /// signals readiness, then call complete to take the value and status, then free exactly
          /// once; cancel may come before complete. Poll itself takes no status argument.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_poll_u8"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_poll_u8(
            IntPtr handle,
            IntPtr uniffi_callback
        );
          /// <summary>
          /// Asks the library to stop a pending u8 future; the handle still needs free afterwards.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_cancel_u8"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_cancel_u8(
            IntPtr handle
        );
          /// <summary>
          /// Releases a u8 future handle. It must be the last call on that handle, after complete
          /// or cancel.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_free_u8"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_free_u8(
            IntPtr handle
        );
          /// <summary>
          /// Returns the finished u8 value as a C# byte, meaningful only when _uniffi_out_err
          /// reports success.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_complete_u8"
            )]
        public static extern byte ffi_kp_sdk_configuration_rust_future_complete_u8(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
          /// <summary>
          /// Polls a future whose result is an i8, in the same poll, complete, free order as the u8
          /// set.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_poll_i8"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_poll_i8(
            IntPtr handle,
            IntPtr uniffi_callback
        );
          /// <summary>
          /// Stops a pending i8 future; free still follows.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_cancel_i8"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_cancel_i8(
            IntPtr handle
        );
          /// <summary>
          /// Releases an i8 future handle as the last call on it.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_free_i8"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_free_i8(
            IntPtr handle
        );
          /// <summary>
          /// Returns the finished i8 value as sbyte, the same C# type this class uses for boolean
          /// flags.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_complete_i8"
            )]
        public static extern sbyte ffi_kp_sdk_configuration_rust_future_complete_i8(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
          /// <summary>
          /// Polls a u16 future; same order as the other future sets.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_poll_u16"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_poll_u16(
            IntPtr handle,
            IntPtr uniffi_callback
        );
          /// <summary>
          /// Stops a pending u16 future; free still follows.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_cancel_u16"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_cancel_u16(
            IntPtr handle
        );
          /// <summary>
          /// Releases a u16 future handle as the last call on it.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_free_u16"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_free_u16(
            IntPtr handle
        );
          /// <summary>
          /// Returns the finished u16 value as ushort, valid only on success.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_complete_u16"
            )]
        public static extern ushort ffi_kp_sdk_configuration_rust_future_complete_u16(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
          /// <summary>
          /// Polls an i16 future; same poll, complete, free order.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_poll_i16"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_poll_i16(
            IntPtr handle,
            IntPtr uniffi_callback
        );
          /// <summary>
          /// Stops a pending i16 future; free still follows.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_cancel_i16"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_cancel_i16(
            IntPtr handle
        );
          /// <summary>
          /// Releases an i16 future handle as the last call on it.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_free_i16"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_free_i16(
            IntPtr handle
        );
          /// <summary>
          /// Returns the finished i16 value as short, valid only on success.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_complete_i16"
            )]
        public static extern short ffi_kp_sdk_configuration_rust_future_complete_i16(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
          /// <summary>
          /// Polls a u32 future; same order as the other sets.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_poll_u32"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_poll_u32(
            IntPtr handle,
            IntPtr uniffi_callback
        );
          /// <summary>
          /// Stops a pending u32 future; free still follows.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_cancel_u32"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_cancel_u32(
            IntPtr handle
        );
          /// <summary>
          /// Releases a u32 future handle as the last call on it.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_free_u32"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_free_u32(
            IntPtr handle
        );
          /// <summary>
          /// Returns the finished u32 value as uint, valid only on success.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_complete_u32"
            )]
        public static extern uint ffi_kp_sdk_configuration_rust_future_complete_u32(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
          /// <summary>
          /// Polls an i32 future; same poll, complete, free order.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_poll_i32"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_poll_i32(
            IntPtr handle,
            IntPtr uniffi_callback
        );
          /// <summary>
          /// Stops a pending i32 future; free still follows.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_cancel_i32"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_cancel_i32(
            IntPtr handle
        );
          /// <summary>
          /// Releases an i32 future handle as the last call on it.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_free_i32"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_free_i32(
            IntPtr handle
        );
          /// <summary>
          /// Returns the finished i32 value as int, valid only on success.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_complete_i32"
            )]
        public static extern int ffi_kp_sdk_configuration_rust_future_complete_i32(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
          /// <summary>
          /// Polls a u64 future; same order as the other sets.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_poll_u64"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_poll_u64(
            IntPtr handle,
            IntPtr uniffi_callback
        );
          /// <summary>
          /// Stops a pending u64 future; free still follows.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_cancel_u64"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_cancel_u64(
            IntPtr handle
        );
          /// <summary>
          /// Releases a u64 future handle as the last call on it.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_free_u64"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_free_u64(
            IntPtr handle
        );
          /// <summary>
          /// Returns the finished u64 value as ulong. This is the same C# type the set_*_callback
          /// entries use for handles, but here it carries a plain result.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_complete_u64"
            )]
        public static extern ulong ffi_kp_sdk_configuration_rust_future_complete_u64(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
          /// <summary>
          /// Polls an i64 future; same poll, complete, free order.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_poll_i64"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_poll_i64(
            IntPtr handle,
            IntPtr uniffi_callback
        );
          /// <summary>
          /// Stops a pending i64 future; free still follows.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_cancel_i64"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_cancel_i64(
            IntPtr handle
        );
          /// <summary>
          /// Releases an i64 future handle as the last call on it.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_free_i64"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_free_i64(
            IntPtr handle
        );
          /// <summary>
          /// Returns the finished i64 value as long, valid only on success.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_complete_i64"
            )]
        public static extern long ffi_kp_sdk_configuration_rust_future_complete_i64(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
          /// <summary>
          /// Polls an f32 future; same order as the other sets.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_poll_f32"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_poll_f32(
            IntPtr handle,
            IntPtr uniffi_callback
        );
          /// <summary>
          /// Stops a pending f32 future; free still follows.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_cancel_f32"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_cancel_f32(
            IntPtr handle
        );
          /// <summary>
          /// Releases an f32 future handle as the last call on it.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_free_f32"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_free_f32(
            IntPtr handle
        );
          /// <summary>
          /// Returns the finished f32 value as float, valid only on success.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_complete_f32"
            )]
        public static extern float ffi_kp_sdk_configuration_rust_future_complete_f32(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
          /// <summary>
          /// Polls an f64 future; same poll, complete, free order.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_poll_f64"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_poll_f64(
            IntPtr handle,
            IntPtr uniffi_callback
        );
          /// <summary>
          /// Stops a pending f64 future; free still follows.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_cancel_f64"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_cancel_f64(
            IntPtr handle
        );
          /// <summary>
          /// Releases an f64 future handle as the last call on it.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_free_f64"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_free_f64(
            IntPtr handle
        );
          /// <summary>
          /// Returns the finished f64 value as double, valid only on success.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_complete_f64"
            )]
        public static extern double ffi_kp_sdk_configuration_rust_future_complete_f64(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
          /// <summary>
          /// Polls a future whose result is a native object pointer; same order as the other sets.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_poll_pointer"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_poll_pointer(
            IntPtr handle,
            IntPtr uniffi_callback
        );
          /// <summary>
          /// Stops a pending pointer future; free still follows.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_cancel_pointer"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_cancel_pointer(
            IntPtr handle
        );
          /// <summary>
          /// Releases a pointer future handle. This frees the future only, not the object its
          /// result points to.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_free_pointer"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_free_pointer(
            IntPtr handle
        );
          /// <summary>
          /// Returns the finished object pointer, declared with the base SafeHandle type rather
          /// than one of the concrete handle types used by the constructors.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_complete_pointer"
            )]
        public static extern IntPtr ffi_kp_sdk_configuration_rust_future_complete_pointer(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
          /// <summary>
          /// Polls a future whose result is a RustBuffer; same poll, complete, free order.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_poll_rust_buffer"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_poll_rust_buffer(
            IntPtr handle,
            IntPtr uniffi_callback
        );
          /// <summary>
          /// Stops a pending buffer future; free still follows.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_cancel_rust_buffer"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_cancel_rust_buffer(
            IntPtr handle
        );
          /// <summary>
          /// Releases a buffer future handle. The buffer returned by complete is a separate
          /// allocation and needs its own rustbuffer_free.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_free_rust_buffer"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_free_rust_buffer(
            IntPtr handle
        );
          /// <summary>
          /// Returns the finished RustBuffer. The caller owns it, must lift it and then free it,
          /// and it is valid only on success.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_complete_rust_buffer"
            )]
        public static extern RustBuffer ffi_kp_sdk_configuration_rust_future_complete_rust_buffer(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
          /// <summary>
          /// Polls a future that yields no value; same order as the other sets.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_poll_void"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_poll_void(
            IntPtr handle,
            IntPtr uniffi_callback
        );
          /// <summary>
          /// Stops a pending void future; free still follows.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_cancel_void"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_cancel_void(
            IntPtr handle
        );
          /// <summary>
          /// Releases a void future handle as the last call on it.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_free_void"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_free_void(
            IntPtr handle
        );
          /// <summary>
          /// Returns nothing, but it must still be called to learn through _uniffi_out_err whether
          /// the operation succeeded.
          /// </summary>
          [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_rust_future_complete_void"
            )]
        public static extern void ffi_kp_sdk_configuration_rust_future_complete_void(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    
        /// <summary>
        /// Each checksum export takes no arguments and no status and returns a ushort, so it can be
        /// read before anything else in the library is set up. uniffiCheckApiChecksums compares
        /// every one of them with a fixed constant.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_brand_id"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_brand_id(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_caching_disabled"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_caching_disabled(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_client_details"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_client_details(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_dns_mode"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_dns_mode(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_domains"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_domains(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_environment"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_environment(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_get_advanced_threat_protection_categories"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_get_advanced_threat_protection_categories(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_get_bundle_id"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_get_bundle_id(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_get_current_network_id"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_get_current_network_id(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_get_current_network_name"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_get_current_network_name(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_get_dss_in_use"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_get_dss_in_use(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_get_geo_unblock_transport"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_get_geo_unblock_transport(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_get_geo_unblocking_discovery_mode"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_get_geo_unblocking_discovery_mode(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_get_max_log_level"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_get_max_log_level(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_get_package_id"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_get_package_id(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_get_wireguard_auth_service_https_certificate_pem"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_get_wireguard_auth_service_https_certificate_pem(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_ipv4_only"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_ipv4_only(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_load_from_yaml"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_load_from_yaml(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_login_realm"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_login_realm(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_sdk_version"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_sdk_version(
        );
    
        /// <summary>
        /// Checksum exports exist for the setters as well as the getters, so a change on either
        /// side of a getter and setter pair is caught separately.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_advanced_threat_protection_categories"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_advanced_threat_protection_categories(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_base_path"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_base_path(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_brand_id"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_brand_id(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_bundle_id"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_bundle_id(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_cache_file_path"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_cache_file_path(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_client_details"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_client_details(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_current_network_id"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_current_network_id(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_current_network_name"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_current_network_name(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_dangerous_you_are_responsible_for_unencrypted_plaintext_logs"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_dangerous_you_are_responsible_for_unencrypted_plaintext_logs(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_disable_caching"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_disable_caching(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_dns_mode"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_dns_mode(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_domains"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_domains(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_dss_status_changed_callback"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_dss_status_changed_callback(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_environment"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_environment(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_express_ai_config"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_express_ai_config(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_geo_unblocking_discovery_mode"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_geo_unblocking_discovery_mode(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_http_call_behavior"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_http_call_behavior(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_http_callback"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_http_callback(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_ipv4_only"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_ipv4_only(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_license"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_license(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_log_callback"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_log_callback(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_logging_config"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_logging_config(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_login_realm"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_login_realm(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_max_log_level"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_max_log_level(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_package_id"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_package_id(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_provide_stream_callback"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_provide_stream_callback(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_state_callback"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_state_callback(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_storage_callback"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_storage_callback(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_user_id_prefix"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_user_id_prefix(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_set_wireguard_auth_service_https_certificate_pem"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_set_wireguard_auth_service_https_certificate_pem(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_configuration_user_id_prefix"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_configuration_user_id_prefix(
        );
    
        /// <summary>
        /// The domains checksum exports start here and cover each get_ and set_ domains entry
        /// individually.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_get_aps_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_get_aps_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_get_bts_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_get_bts_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_get_cat_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_get_cat_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_get_dbs_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_get_dbs_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_get_dts_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_get_dts_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_get_ess_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_get_ess_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_get_express_ai_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_get_express_ai_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_get_idp_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_get_idp_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_get_instance_discovery_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_get_instance_discovery_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_get_jwks_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_get_jwks_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_get_logs_collector_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_get_logs_collector_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_get_metrics_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_get_metrics_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_get_openid_domain_mode"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_get_openid_domain_mode(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_get_otp_esim_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_get_otp_esim_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_get_otp_esim_purchase_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_get_otp_esim_purchase_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_get_pcrs_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_get_pcrs_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_get_sg_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_get_sg_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_get_sms_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_get_sms_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_get_srs_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_get_srs_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_get_support_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_get_support_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_set_aps_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_set_aps_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_set_bts_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_set_bts_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_set_cat_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_set_cat_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_set_dbs_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_set_dbs_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_set_dts_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_set_dts_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_set_ess_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_set_ess_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_set_express_ai_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_set_express_ai_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_set_idp_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_set_idp_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_set_instance_discovery_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_set_instance_discovery_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_set_jwks_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_set_jwks_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_set_logs_collector_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_set_logs_collector_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_set_metrics_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_set_metrics_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_set_openid_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_set_openid_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_set_openid_url_auto_resolve"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_set_openid_url_auto_resolve(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_set_otp_esim_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_set_otp_esim_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_set_otp_esim_purchase_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_set_otp_esim_purchase_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_set_pcrs_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_set_pcrs_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_set_sg_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_set_sg_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_set_sms_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_set_sms_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_set_srs_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_set_srs_api_domain(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_domains_set_support_api_domain"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_domains_set_support_api_domain(
        );
    
        /// <summary>
        /// Constructors have their own checksum exports, separate from the methods, covering both
        /// domains constructors and the other two objects.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_constructor_clientdetails_new"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_constructor_clientdetails_new(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_constructor_configuration_new"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_constructor_configuration_new(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_constructor_domains_new"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_constructor_domains_new(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_constructor_domains_with_environment"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_constructor_domains_with_environment(
        );
    
        /// <summary>
        /// The checksums from here to the storage ones cover methods the library calls on host
        /// objects through the registered stubs, not methods the host calls.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_dssstatuscallbackprotocol_dss_status_changed"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_dssstatuscallbackprotocol_dss_status_changed(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_httpcallbackprotocol_make_request"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_httpcallbackprotocol_make_request(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_logcallbackprotocol_log"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_logcallbackprotocol_log(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_providetcpstreamcallbackprotocol_provide_tcp_stream_by_ip"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_providetcpstreamcallbackprotocol_provide_tcp_stream_by_ip(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_providetcpstreamcallbackprotocol_provide_tcp_stream_by_uri"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_providetcpstreamcallbackprotocol_provide_tcp_stream_by_uri(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_statecallbackprotocol_process_state"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_statecallbackprotocol_process_state(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_storagecallbackprotocol_store_data"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_storagecallbackprotocol_store_data(
        );
    
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="uniffi_kp_sdk_configuration_checksum_method_storagecallbackprotocol_retrieve_data"
            )]
        public static extern ushort uniffi_kp_sdk_configuration_checksum_method_storagecallbackprotocol_retrieve_data(
        );
    
        /// <summary>
        /// Reports the contract version the library was built for. uniffiCheckContractApiVersion
        /// reads it first, before any checksum export is trusted.
        /// </summary>
        [DllImport(
            "kp_sdk_manager", CallingConvention = CallingConvention.Cdecl,
            EntryPoint="ffi_kp_sdk_configuration_uniffi_contract_version"
            )]
        public static extern uint ffi_kp_sdk_configuration_uniffi_contract_version(
            );
    
            /// <summary>
            /// Runs once per process, before the first use of any member. The order is contract
            /// version, then checksums, then allocator binding, then callback registration. If a
            /// check throws, the later steps never run and the type stays unusable.
            /// </summary>
            static _UniFFILib() {
                // The version check goes first, because if the contract differs, even the checksum
                // exports cannot be relied on.
                uniffiCheckContractApiVersion();
                // Checksums are checked before any allocator or stub is handed over, so a
                // mismatched library never receives host function pointers.
                uniffiCheckApiChecksums();
                
                // Runs only after both checks pass, so the allocator delegates are bound only to a
                // library that matched.
                uniffiBindAllocFunctions();
            
                    // Registers the DSS status interface. All six registrations happen here,
                    // before any set_*_callback entry can run, because any such call first
                    // triggers this constructor.
                    FfiConverterTypeDssStatusCallbackProtocol.INSTANCE.Register();
            
                    // Registers the HTTP interface used by set_http_callback handles.
                    FfiConverterTypeHttpCallbackProtocol.INSTANCE.Register();
            
                    // Registers the log interface used by set_log_callback handles.
                    FfiConverterTypeLogCallbackProtocol.INSTANCE.Register();
            
                    // Registers the TCP stream interface used by set_provide_stream_callback
                    // handles.
                    FfiConverterTypeProvideTcpStreamCallbackProtocol.INSTANCE.Register();
            
                    // Registers the state interface used by set_state_callback handles.
                    FfiConverterTypeStateCallbackProtocol.INSTANCE.Register();
            
                    // Registers the storage interface last; the order among these six
                    // registrations carries no dependency visible here.
                    FfiConverterTypeStorageCallbackProtocol.INSTANCE.Register();
                
            }
    
            /// <summary>
            /// Throws UniffiContractVersionException when the library's contract version differs
            /// from the one these bindings expect.
            /// </summary>
            private static void uniffiCheckContractApiVersion()
            {
                var scaffolding_contract_version = _UniFFILib.ffi_kp_sdk_configuration_uniffi_contract_version();
                // 24U is unsigned so it compares with the uint result without conversion. For
                // example, a library reporting 25 throws with the message "expected version `24`,
                // library returned `25`".
                if (24U != scaffolding_contract_version) {
                    throw new UniffiContractVersionException($"uniffi.kp_sdk_configuration: uniffi bindings expected version `24`, library returned `{scaffolding_contract_version}`");
                }
            }

            /// <summary>
            /// Compares each checksum export with a fixed constant in a fixed sequence and throws
            /// UniffiContractChecksumException at the first mismatch, so exports after it are not
            /// checked. The message names the export and both numbers. Every constant must stay
            /// within 0..65535, because a ushort can never equal a larger literal, and that check
            /// would then always throw.
            /// </summary>
            private static void uniffiCheckApiChecksums()
            {
                
            // Checks brand_id. For example, a library returning 12908 here throws with "checksum
            // `12909`, library returned `12908`".
            var checksum_method_configuration_brand_id = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_brand_id();
            if (checksum_method_configuration_brand_id != 12909) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_brand_id` checksum `12909`, library returned `{checksum_method_configuration_brand_id}`");
            }
        
            // Checks caching_disabled, one of the sbyte-returning getters.
            var checksum_method_configuration_caching_disabled = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_caching_disabled();
            if (checksum_method_configuration_caching_disabled != 3362) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_caching_disabled` checksum `3362`, library returned `{checksum_method_configuration_caching_disabled}`");
            }
        
            // Checks client_details, which returns a ClientDetailsSafeHandle rather than a buffer.
            var checksum_method_configuration_client_details = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_client_details();
            if (checksum_method_configuration_client_details != 31851) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_client_details` checksum `31851`, library returned `{checksum_method_configuration_client_details}`");
            }
        
            // Checks dns_mode, whose result is a serialized buffer.
            var checksum_method_configuration_dns_mode = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_dns_mode();
            if (checksum_method_configuration_dns_mode != 7347) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_dns_mode` checksum `7347`, library returned `{checksum_method_configuration_dns_mode}`");
            }
        
            // Checks the domains getter, which returns a DomainsSafeHandle.
            var checksum_method_configuration_domains = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_domains();
            if (checksum_method_configuration_domains != 35956) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_domains` checksum `35956`, library returned `{checksum_method_configuration_domains}`");
            }
        
            // Checks the environment getter.
            var checksum_method_configuration_environment = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_environment();
            if (checksum_method_configuration_environment != 50262) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_environment` checksum `50262`, library returned `{checksum_method_configuration_environment}`");
            }
        
            // Checks the getter for the threat protection categories collection.
            var checksum_method_configuration_get_advanced_threat_protection_categories = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_get_advanced_threat_protection_categories();
            if (checksum_method_configuration_get_advanced_threat_protection_categories != 60032) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_get_advanced_threat_protection_categories` checksum `60032`, library returned `{checksum_method_configuration_get_advanced_threat_protection_categories}`");
            }
        
            // Checks get_bundle_id.
            var checksum_method_configuration_get_bundle_id = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_get_bundle_id();
            if (checksum_method_configuration_get_bundle_id != 30442) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_get_bundle_id` checksum `30442`, library returned `{checksum_method_configuration_get_bundle_id}`");
            }
        
            // Checks get_current_network_id.
            var checksum_method_configuration_get_current_network_id = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_get_current_network_id();
            if (checksum_method_configuration_get_current_network_id != 58958) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_get_current_network_id` checksum `58958`, library returned `{checksum_method_configuration_get_current_network_id}`");
            }
        
            // Checks get_current_network_name.
            var checksum_method_configuration_get_current_network_name = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_get_current_network_name();
            if (checksum_method_configuration_get_current_network_name != 11556) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_get_current_network_name` checksum `11556`, library returned `{checksum_method_configuration_get_current_network_name}`");
            }
        
            // Checks get_dss_in_use, an sbyte flag getter with no setter.
            var checksum_method_configuration_get_dss_in_use = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_get_dss_in_use();
            if (checksum_method_configuration_get_dss_in_use != 9652) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_get_dss_in_use` checksum `9652`, library returned `{checksum_method_configuration_get_dss_in_use}`");
            }
        
            // Checks get_geo_unblock_transport.
            var checksum_method_configuration_get_geo_unblock_transport = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_get_geo_unblock_transport();
            if (checksum_method_configuration_get_geo_unblock_transport != 39119) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_get_geo_unblock_transport` checksum `39119`, library returned `{checksum_method_configuration_get_geo_unblock_transport}`");
            }
        
            // Checks get_geo_unblocking_discovery_mode.
            var checksum_method_configuration_get_geo_unblocking_discovery_mode = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_get_geo_unblocking_discovery_mode();
            if (checksum_method_configuration_get_geo_unblocking_discovery_mode != 17810) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_get_geo_unblocking_discovery_mode` checksum `17810`, library returned `{checksum_method_configuration_get_geo_unblocking_discovery_mode}`");
            }
        
            // Checks get_max_log_level.
            var checksum_method_configuration_get_max_log_level = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_get_max_log_level();
            if (checksum_method_configuration_get_max_log_level != 20815) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_get_max_log_level` checksum `20815`, library returned `{checksum_method_configuration_get_max_log_level}`");
            }
        
            // Checks get_package_id.
            var checksum_method_configuration_get_package_id = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_get_package_id();
            if (checksum_method_configuration_get_package_id != 33335) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_get_package_id` checksum `33335`, library returned `{checksum_method_configuration_get_package_id}`");
            }
        
            // Checks the certificate PEM getter.
            var checksum_method_configuration_get_wireguard_auth_service_https_certificate_pem = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_get_wireguard_auth_service_https_certificate_pem();
            if (checksum_method_configuration_get_wireguard_auth_service_https_certificate_pem != 64598) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_get_wireguard_auth_service_https_certificate_pem` checksum `64598`, library returned `{checksum_method_configuration_get_wireguard_auth_service_https_certificate_pem}`");
            }
        
            // Checks ipv4_only.
            var checksum_method_configuration_ipv4_only = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_ipv4_only();
            if (checksum_method_configuration_ipv4_only != 18232) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_ipv4_only` checksum `18232`, library returned `{checksum_method_configuration_ipv4_only}`");
            }
        
            // Checks load_from_yaml, the one configuration method that takes a whole document.
            var checksum_method_configuration_load_from_yaml = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_load_from_yaml();
            if (checksum_method_configuration_load_from_yaml != 58702) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_load_from_yaml` checksum `58702`, library returned `{checksum_method_configuration_load_from_yaml}`");
            }
        
            // Checks login_realm.
            var checksum_method_configuration_login_realm = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_login_realm();
            if (checksum_method_configuration_login_realm != 27114) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_login_realm` checksum `27114`, library returned `{checksum_method_configuration_login_realm}`");
            }
        
            // Checks sdk_version.
            var checksum_method_configuration_sdk_version = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_sdk_version();
            if (checksum_method_configuration_sdk_version != 56451) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_sdk_version` checksum `56451`, library returned `{checksum_method_configuration_sdk_version}`");
            }
        
            // Checks the categories setter, which takes a serialized collection.
            var checksum_method_configuration_set_advanced_threat_protection_categories = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_advanced_threat_protection_categories();
            if (checksum_method_configuration_set_advanced_threat_protection_categories != 57208) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_advanced_threat_protection_categories` checksum `57208`, library returned `{checksum_method_configuration_set_advanced_threat_protection_categories}`");
            }
        
            // Checks set_base_path.
            var checksum_method_configuration_set_base_path = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_base_path();
            if (checksum_method_configuration_set_base_path != 46458) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_base_path` checksum `46458`, library returned `{checksum_method_configuration_set_base_path}`");
            }
        
            // Checks set_brand_id.
            var checksum_method_configuration_set_brand_id = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_brand_id();
            if (checksum_method_configuration_set_brand_id != 7284) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_brand_id` checksum `7284`, library returned `{checksum_method_configuration_set_brand_id}`");
            }
        
            // Checks set_bundle_id.
            var checksum_method_configuration_set_bundle_id = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_bundle_id();
            if (checksum_method_configuration_set_bundle_id != 20723) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_bundle_id` checksum `20723`, library returned `{checksum_method_configuration_set_bundle_id}`");
            }
        
            // Checks set_cache_file_path.
            var checksum_method_configuration_set_cache_file_path = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_cache_file_path();
            if (checksum_method_configuration_set_cache_file_path != 63531) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_cache_file_path` checksum `63531`, library returned `{checksum_method_configuration_set_cache_file_path}`");
            }
        
            // Checks set_client_details, which takes a handle rather than a buffer.
            var checksum_method_configuration_set_client_details = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_client_details();
            if (checksum_method_configuration_set_client_details != 38399) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_client_details` checksum `38399`, library returned `{checksum_method_configuration_set_client_details}`");
            }
        
            // Checks set_current_network_id.
            var checksum_method_configuration_set_current_network_id = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_current_network_id();
            if (checksum_method_configuration_set_current_network_id != 10934) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_current_network_id` checksum `10934`, library returned `{checksum_method_configuration_set_current_network_id}`");
            }
        
            // Checks set_current_network_name.
            var checksum_method_configuration_set_current_network_name = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_current_network_name();
            if (checksum_method_configuration_set_current_network_name != 39254) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_current_network_name` checksum `39254`, library returned `{checksum_method_configuration_set_current_network_name}`");
            }
        
            // Checks the plaintext-logs setter, which takes an sbyte flag.
            var checksum_method_configuration_set_dangerous_you_are_responsible_for_unencrypted_plaintext_logs = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_dangerous_you_are_responsible_for_unencrypted_plaintext_logs();
            if (checksum_method_configuration_set_dangerous_you_are_responsible_for_unencrypted_plaintext_logs != 28214) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_dangerous_you_are_responsible_for_unencrypted_plaintext_logs` checksum `28214`, library returned `{checksum_method_configuration_set_dangerous_you_are_responsible_for_unencrypted_plaintext_logs}`");
            }
        
            // Checks set_disable_caching.
            var checksum_method_configuration_set_disable_caching = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_disable_caching();
            if (checksum_method_configuration_set_disable_caching != 61575) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_disable_caching` checksum `61575`, library returned `{checksum_method_configuration_set_disable_caching}`");
            }
        
            // Checks set_dns_mode.
            var checksum_method_configuration_set_dns_mode = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_dns_mode();
            if (checksum_method_configuration_set_dns_mode != 30805) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_dns_mode` checksum `30805`, library returned `{checksum_method_configuration_set_dns_mode}`");
            }
        
            // Checks set_domains, which takes a DomainsSafeHandle.
            var checksum_method_configuration_set_domains = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_domains();
            if (checksum_method_configuration_set_domains != 49888) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_domains` checksum `49888`, library returned `{checksum_method_configuration_set_domains}`");
            }
        
            // Checks the DSS status callback setter, one of the six entries taking a ulong handle.
            var checksum_method_configuration_set_dss_status_changed_callback = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_dss_status_changed_callback();
            if (checksum_method_configuration_set_dss_status_changed_callback != 53818) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_dss_status_changed_callback` checksum `53818`, library returned `{checksum_method_configuration_set_dss_status_changed_callback}`");
            }
        
            // Checks set_environment.
            var checksum_method_configuration_set_environment = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_environment();
            if (checksum_method_configuration_set_environment != 35715) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_environment` checksum `35715`, library returned `{checksum_method_configuration_set_environment}`");
            }
        
            // Checks set_express_ai_config.
            var checksum_method_configuration_set_express_ai_config = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_express_ai_config();
            if (checksum_method_configuration_set_express_ai_config != 58946) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_express_ai_config` checksum `58946`, library returned `{checksum_method_configuration_set_express_ai_config}`");
            }
        
            // Checks set_geo_unblocking_discovery_mode.
            var checksum_method_configuration_set_geo_unblocking_discovery_mode = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_geo_unblocking_discovery_mode();
            if (checksum_method_configuration_set_geo_unblocking_discovery_mode != 59625) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_geo_unblocking_discovery_mode` checksum `59625`, library returned `{checksum_method_configuration_set_geo_unblocking_discovery_mode}`");
            }
        
            // Checks set_http_call_behavior.
            var checksum_method_configuration_set_http_call_behavior = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_http_call_behavior();
            if (checksum_method_configuration_set_http_call_behavior != 62641) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_http_call_behavior` checksum `62641`, library returned `{checksum_method_configuration_set_http_call_behavior}`");
            }
        
            // Checks set_http_callback. Its constant is small, but small values are compared
            // exactly like large ones.
            var checksum_method_configuration_set_http_callback = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_http_callback();
            if (checksum_method_configuration_set_http_callback != 788) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_http_callback` checksum `788`, library returned `{checksum_method_configuration_set_http_callback}`");
            }
        
            // Checks set_ipv4_only.
            var checksum_method_configuration_set_ipv4_only = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_ipv4_only();
            if (checksum_method_configuration_set_ipv4_only != 55589) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_ipv4_only` checksum `55589`, library returned `{checksum_method_configuration_set_ipv4_only}`");
            }
        
            // Checks set_license.
            var checksum_method_configuration_set_license = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_license();
            if (checksum_method_configuration_set_license != 19781) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_license` checksum `19781`, library returned `{checksum_method_configuration_set_license}`");
            }
        
            // Checks set_log_callback.
            var checksum_method_configuration_set_log_callback = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_log_callback();
            if (checksum_method_configuration_set_log_callback != 4811) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_log_callback` checksum `4811`, library returned `{checksum_method_configuration_set_log_callback}`");
            }
        
            // Checks set_logging_config.
            var checksum_method_configuration_set_logging_config = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_logging_config();
            if (checksum_method_configuration_set_logging_config != 34563) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_logging_config` checksum `34563`, library returned `{checksum_method_configuration_set_logging_config}`");
            }
        
            // Checks set_login_realm.
            var checksum_method_configuration_set_login_realm = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_login_realm();
            if (checksum_method_configuration_set_login_realm != 61434) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_login_realm` checksum `61434`, library returned `{checksum_method_configuration_set_login_realm}`");
            }
        
            // Checks set_max_log_level.
            var checksum_method_configuration_set_max_log_level = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_max_log_level();
            if (checksum_method_configuration_set_max_log_level != 2253) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_max_log_level` checksum `2253`, library returned `{checksum_method_configuration_set_max_log_level}`");
            }
        
            // Checks set_package_id.
            var checksum_method_configuration_set_package_id = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_package_id();
            if (checksum_method_configuration_set_package_id != 44612) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_package_id` checksum `44612`, library returned `{checksum_method_configuration_set_package_id}`");
            }
        
            // Checks set_provide_stream_callback.
            var checksum_method_configuration_set_provide_stream_callback = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_provide_stream_callback();
            if (checksum_method_configuration_set_provide_stream_callback != 42618) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_provide_stream_callback` checksum `42618`, library returned `{checksum_method_configuration_set_provide_stream_callback}`");
            }
        
            // Checks set_state_callback.
            var checksum_method_configuration_set_state_callback = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_state_callback();
            if (checksum_method_configuration_set_state_callback != 58105) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_state_callback` checksum `58105`, library returned `{checksum_method_configuration_set_state_callback}`");
            }
        
            // Checks set_storage_callback.
            var checksum_method_configuration_set_storage_callback = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_storage_callback();
            if (checksum_method_configuration_set_storage_callback != 3766) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_storage_callback` checksum `3766`, library returned `{checksum_method_configuration_set_storage_callback}`");
            }
        
            // Checks set_user_id_prefix.
            var checksum_method_configuration_set_user_id_prefix = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_user_id_prefix();
            if (checksum_method_configuration_set_user_id_prefix != 56754) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_user_id_prefix` checksum `56754`, library returned `{checksum_method_configuration_set_user_id_prefix}`");
            }
        
            // Checks the certificate PEM setter.
            var checksum_method_configuration_set_wireguard_auth_service_https_certificate_pem = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_set_wireguard_auth_service_https_certificate_pem();
            if (checksum_method_configuration_set_wireguard_auth_service_https_certificate_pem != 26535) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_set_wireguard_auth_service_https_certificate_pem` checksum `26535`, library returned `{checksum_method_configuration_set_wireguard_auth_service_https_certificate_pem}`");
            }
        
            // Checks user_id_prefix, the last configuration entry before the domains checks begin.
            var checksum_method_configuration_user_id_prefix = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_configuration_user_id_prefix();
            if (checksum_method_configuration_user_id_prefix != 1000) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_configuration_user_id_prefix` checksum `1000`, library returned `{checksum_method_configuration_user_id_prefix}`");
            }
        
            // Checks the domains aps getter, the first of the domains checks.
            var checksum_method_domains_get_aps_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_get_aps_api_domain();
            if (checksum_method_domains_get_aps_api_domain != 29536) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_get_aps_api_domain` checksum `29536`, library returned `{checksum_method_domains_get_aps_api_domain}`");
            }
        
            // Checks the domains bts getter.
            var checksum_method_domains_get_bts_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_get_bts_api_domain();
            if (checksum_method_domains_get_bts_api_domain != 59333) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_get_bts_api_domain` checksum `59333`, library returned `{checksum_method_domains_get_bts_api_domain}`");
            }
        
            // Checks the domains cat getter.
            var checksum_method_domains_get_cat_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_get_cat_api_domain();
            if (checksum_method_domains_get_cat_api_domain != 31910) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_get_cat_api_domain` checksum `31910`, library returned `{checksum_method_domains_get_cat_api_domain}`");
            }
        
            // Checks the domains dbs getter.
            var checksum_method_domains_get_dbs_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_get_dbs_api_domain();
            if (checksum_method_domains_get_dbs_api_domain != 5761) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_get_dbs_api_domain` checksum `5761`, library returned `{checksum_method_domains_get_dbs_api_domain}`");
            }
        
            // Checks the domains dts getter.
            var checksum_method_domains_get_dts_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_get_dts_api_domain();
            if (checksum_method_domains_get_dts_api_domain != 31497) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_get_dts_api_domain` checksum `31497`, library returned `{checksum_method_domains_get_dts_api_domain}`");
            }
        
            // Checks the domains ess getter.
            var checksum_method_domains_get_ess_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_get_ess_api_domain();
            if (checksum_method_domains_get_ess_api_domain != 51923) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_get_ess_api_domain` checksum `51923`, library returned `{checksum_method_domains_get_ess_api_domain}`");
            }
        
            // Checks the domains express_ai getter.
            var checksum_method_domains_get_express_ai_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_get_express_ai_api_domain();
            if (checksum_method_domains_get_express_ai_api_domain != 18289) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_get_express_ai_api_domain` checksum `18289`, library returned `{checksum_method_domains_get_express_ai_api_domain}`");
            }
        
            // Checks the domains idp getter.
            var checksum_method_domains_get_idp_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_get_idp_api_domain();
            if (checksum_method_domains_get_idp_api_domain != 3976) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_get_idp_api_domain` checksum `3976`, library returned `{checksum_method_domains_get_idp_api_domain}`");
            }
        
            // Checks the domains instance discovery getter.
            var checksum_method_domains_get_instance_discovery_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_get_instance_discovery_api_domain();
            if (checksum_method_domains_get_instance_discovery_api_domain != 8760) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_get_instance_discovery_api_domain` checksum `8760`, library returned `{checksum_method_domains_get_instance_discovery_api_domain}`");
            }
        
            // Checks the domains jwks getter.
            var checksum_method_domains_get_jwks_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_get_jwks_api_domain();
            if (checksum_method_domains_get_jwks_api_domain != 42514) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_get_jwks_api_domain` checksum `42514`, library returned `{checksum_method_domains_get_jwks_api_domain}`");
            }
        
            // Checks the logs collector getter, whose value no constructor argument supplies.
            var checksum_method_domains_get_logs_collector_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_get_logs_collector_api_domain();
            if (checksum_method_domains_get_logs_collector_api_domain != 62675) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_get_logs_collector_api_domain` checksum `62675`, library returned `{checksum_method_domains_get_logs_collector_api_domain}`");
            }
        
            // Checks the domains metrics getter.
            var checksum_method_domains_get_metrics_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_get_metrics_api_domain();
            if (checksum_method_domains_get_metrics_api_domain != 51341) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_get_metrics_api_domain` checksum `51341`, library returned `{checksum_method_domains_get_metrics_api_domain}`");
            }
        
            // Checks get_openid_domain_mode, which reads a mode rather than an endpoint.
            var checksum_method_domains_get_openid_domain_mode = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_get_openid_domain_mode();
            if (checksum_method_domains_get_openid_domain_mode != 61151) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_get_openid_domain_mode` checksum `61151`, library returned `{checksum_method_domains_get_openid_domain_mode}`");
            }
        
            // Checks the otp_esim API getter.
            var checksum_method_domains_get_otp_esim_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_get_otp_esim_api_domain();
            if (checksum_method_domains_get_otp_esim_api_domain != 8167) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_get_otp_esim_api_domain` checksum `8167`, library returned `{checksum_method_domains_get_otp_esim_api_domain}`");
            }
        
            // Checks the otp_esim purchase getter.
            var checksum_method_domains_get_otp_esim_purchase_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_get_otp_esim_purchase_domain();
            if (checksum_method_domains_get_otp_esim_purchase_domain != 23302) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_get_otp_esim_purchase_domain` checksum `23302`, library returned `{checksum_method_domains_get_otp_esim_purchase_domain}`");
            }
        
            // Checks the domains pcrs getter.
            var checksum_method_domains_get_pcrs_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_get_pcrs_api_domain();
            if (checksum_method_domains_get_pcrs_api_domain != 43366) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_get_pcrs_api_domain` checksum `43366`, library returned `{checksum_method_domains_get_pcrs_api_domain}`");
            }
        
            // Checks the domains sg getter.
            var checksum_method_domains_get_sg_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_get_sg_api_domain();
            if (checksum_method_domains_get_sg_api_domain != 28552) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_get_sg_api_domain` checksum `28552`, library returned `{checksum_method_domains_get_sg_api_domain}`");
            }
        
            // Checks the domains sms getter.
            var checksum_method_domains_get_sms_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_get_sms_api_domain();
            if (checksum_method_domains_get_sms_api_domain != 11050) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_get_sms_api_domain` checksum `11050`, library returned `{checksum_method_domains_get_sms_api_domain}`");
            }
        
            // Checks the domains srs getter.
            var checksum_method_domains_get_srs_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_get_srs_api_domain();
            if (checksum_method_domains_get_srs_api_domain != 11264) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_get_srs_api_domain` checksum `11264`, library returned `{checksum_method_domains_get_srs_api_domain}`");
            }
        
            // Checks the domains support getter, the last domains getter.
            var checksum_method_domains_get_support_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_get_support_api_domain();
            if (checksum_method_domains_get_support_api_domain != 65163) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_get_support_api_domain` checksum `65163`, library returned `{checksum_method_domains_get_support_api_domain}`");
            }
        
            // Checks the domains aps setter, the first of the domains setter checks.
            var checksum_method_domains_set_aps_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_set_aps_api_domain();
            if (checksum_method_domains_set_aps_api_domain != 34018) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_set_aps_api_domain` checksum `34018`, library returned `{checksum_method_domains_set_aps_api_domain}`");
            }
        
            // Checks the domains bts setter.
            var checksum_method_domains_set_bts_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_set_bts_api_domain();
            if (checksum_method_domains_set_bts_api_domain != 41775) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_set_bts_api_domain` checksum `41775`, library returned `{checksum_method_domains_set_bts_api_domain}`");
            }
        
            // Checks the domains cat setter.
            var checksum_method_domains_set_cat_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_set_cat_api_domain();
            if (checksum_method_domains_set_cat_api_domain != 40200) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_set_cat_api_domain` checksum `40200`, library returned `{checksum_method_domains_set_cat_api_domain}`");
            }
        
            // Checks the domains dbs setter.
            var checksum_method_domains_set_dbs_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_set_dbs_api_domain();
            if (checksum_method_domains_set_dbs_api_domain != 23630) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_set_dbs_api_domain` checksum `23630`, library returned `{checksum_method_domains_set_dbs_api_domain}`");
            }
        
            // Checks the domains dts setter.
            var checksum_method_domains_set_dts_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_set_dts_api_domain();
            if (checksum_method_domains_set_dts_api_domain != 52856) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_set_dts_api_domain` checksum `52856`, library returned `{checksum_method_domains_set_dts_api_domain}`");
            }
        
            // Checks the domains ess setter.
            var checksum_method_domains_set_ess_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_set_ess_api_domain();
            if (checksum_method_domains_set_ess_api_domain != 10487) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_set_ess_api_domain` checksum `10487`, library returned `{checksum_method_domains_set_ess_api_domain}`");
            }
        
            // Checks the domains express_ai setter.
            var checksum_method_domains_set_express_ai_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_set_express_ai_api_domain();
            if (checksum_method_domains_set_express_ai_api_domain != 38597) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_set_express_ai_api_domain` checksum `38597`, library returned `{checksum_method_domains_set_express_ai_api_domain}`");
            }
        
            // Checks the domains idp setter.
            var checksum_method_domains_set_idp_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_set_idp_api_domain();
            if (checksum_method_domains_set_idp_api_domain != 17630) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_set_idp_api_domain` checksum `17630`, library returned `{checksum_method_domains_set_idp_api_domain}`");
            }
        
            // Checks the domains instance discovery setter.
            var checksum_method_domains_set_instance_discovery_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_set_instance_discovery_api_domain();
            if (checksum_method_domains_set_instance_discovery_api_domain != 55738) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_set_instance_discovery_api_domain` checksum `55738`, library returned `{checksum_method_domains_set_instance_discovery_api_domain}`");
            }
        
            // Checks the domains jwks setter.
            var checksum_method_domains_set_jwks_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_set_jwks_api_domain();
            if (checksum_method_domains_set_jwks_api_domain != 41651) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_set_jwks_api_domain` checksum `41651`, library returned `{checksum_method_domains_set_jwks_api_domain}`");
            }
        
            // Checks the logs collector setter.
            var checksum_method_domains_set_logs_collector_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_set_logs_collector_api_domain();
            if (checksum_method_domains_set_logs_collector_api_domain != 14145) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_set_logs_collector_api_domain` checksum `14145`, library returned `{checksum_method_domains_set_logs_collector_api_domain}`");
            }
        
            // Checks the domains metrics setter.
            var checksum_method_domains_set_metrics_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_set_metrics_api_domain();
            if (checksum_method_domains_set_metrics_api_domain != 58601) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_set_metrics_api_domain` checksum `58601`, library returned `{checksum_method_domains_set_metrics_api_domain}`");
            }
        
            // Checks set_openid_api_domain.
            var checksum_method_domains_set_openid_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_set_openid_api_domain();
            if (checksum_method_domains_set_openid_api_domain != 17144) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_set_openid_api_domain` checksum `17144`, library returned `{checksum_method_domains_set_openid_api_domain}`");
            }
        
            // Checks set_openid_url_auto_resolve, the one domains setter without a value argument.
            var checksum_method_domains_set_openid_url_auto_resolve = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_set_openid_url_auto_resolve();
            if (checksum_method_domains_set_openid_url_auto_resolve != 55893) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_set_openid_url_auto_resolve` checksum `55893`, library returned `{checksum_method_domains_set_openid_url_auto_resolve}`");
            }
        
            // Checks the otp_esim API setter.
            var checksum_method_domains_set_otp_esim_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_set_otp_esim_api_domain();
            if (checksum_method_domains_set_otp_esim_api_domain != 27127) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_set_otp_esim_api_domain` checksum `27127`, library returned `{checksum_method_domains_set_otp_esim_api_domain}`");
            }
        
            // Checks the otp_esim purchase setter.
            var checksum_method_domains_set_otp_esim_purchase_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_set_otp_esim_purchase_domain();
            if (checksum_method_domains_set_otp_esim_purchase_domain != 52646) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_set_otp_esim_purchase_domain` checksum `52646`, library returned `{checksum_method_domains_set_otp_esim_purchase_domain}`");
            }
        
            // Checks the domains pcrs setter; its constant sits near the top of the ushort range
            // but still fits.
            var checksum_method_domains_set_pcrs_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_set_pcrs_api_domain();
            if (checksum_method_domains_set_pcrs_api_domain != 65443) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_set_pcrs_api_domain` checksum `65443`, library returned `{checksum_method_domains_set_pcrs_api_domain}`");
            }
        
            // Checks the domains sg setter.
            var checksum_method_domains_set_sg_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_set_sg_api_domain();
            if (checksum_method_domains_set_sg_api_domain != 36626) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_set_sg_api_domain` checksum `36626`, library returned `{checksum_method_domains_set_sg_api_domain}`");
            }
        
            // Checks the domains sms setter.
            var checksum_method_domains_set_sms_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_set_sms_api_domain();
            if (checksum_method_domains_set_sms_api_domain != 35417) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_set_sms_api_domain` checksum `35417`, library returned `{checksum_method_domains_set_sms_api_domain}`");
            }
        
            // Checks the domains srs setter.
            var checksum_method_domains_set_srs_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_set_srs_api_domain();
            if (checksum_method_domains_set_srs_api_domain != 32309) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_set_srs_api_domain` checksum `32309`, library returned `{checksum_method_domains_set_srs_api_domain}`");
            }
        
            // Checks the domains support setter, the last domains entry.
            var checksum_method_domains_set_support_api_domain = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_domains_set_support_api_domain();
            if (checksum_method_domains_set_support_api_domain != 37254) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_domains_set_support_api_domain` checksum `37254`, library returned `{checksum_method_domains_set_support_api_domain}`");
            }
        
            // Checks the client-details constructor and its five-string signature.
            var checksum_constructor_clientdetails_new = _UniFFILib.uniffi_kp_sdk_configuration_checksum_constructor_clientdetails_new();
            if (checksum_constructor_clientdetails_new != 9260) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_constructor_clientdetails_new` checksum `9260`, library returned `{checksum_constructor_clientdetails_new}`");
            }
        
            // Checks the configuration constructor.
            var checksum_constructor_configuration_new = _UniFFILib.uniffi_kp_sdk_configuration_checksum_constructor_configuration_new();
            if (checksum_constructor_configuration_new != 13564) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_constructor_configuration_new` checksum `13564`, library returned `{checksum_constructor_configuration_new}`");
            }
        
            // Checks domains_new and its nineteen-argument signature.
            var checksum_constructor_domains_new = _UniFFILib.uniffi_kp_sdk_configuration_checksum_constructor_domains_new();
            if (checksum_constructor_domains_new != 16377) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_constructor_domains_new` checksum `16377`, library returned `{checksum_constructor_domains_new}`");
            }
        
            // Checks domains_with_environment.
            var checksum_constructor_domains_with_environment = _UniFFILib.uniffi_kp_sdk_configuration_checksum_constructor_domains_with_environment();
            if (checksum_constructor_domains_with_environment != 21858) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_constructor_domains_with_environment` checksum `21858`, library returned `{checksum_constructor_domains_with_environment}`");
            }
        
            // Checks dss_status_changed, the method the library calls on the host DSS status
            // object.
            var checksum_method_dssstatuscallbackprotocol_dss_status_changed = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_dssstatuscallbackprotocol_dss_status_changed();
            if (checksum_method_dssstatuscallbackprotocol_dss_status_changed != 41705) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_dssstatuscallbackprotocol_dss_status_changed` checksum `41705`, library returned `{checksum_method_dssstatuscallbackprotocol_dss_status_changed}`");
            }
        
            // Checks make_request, the method the library calls on the host HTTP object.
            var checksum_method_httpcallbackprotocol_make_request = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_httpcallbackprotocol_make_request();
            if (checksum_method_httpcallbackprotocol_make_request != 45383) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_httpcallbackprotocol_make_request` checksum `45383`, library returned `{checksum_method_httpcallbackprotocol_make_request}`");
            }
        
            // Checks log on the host log object.
            var checksum_method_logcallbackprotocol_log = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_logcallbackprotocol_log();
            if (checksum_method_logcallbackprotocol_log != 10271) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_logcallbackprotocol_log` checksum `10271`, library returned `{checksum_method_logcallbackprotocol_log}`");
            }
        
            // Checks provide_tcp_stream_by_ip on the host TCP stream provider.
            var checksum_method_providetcpstreamcallbackprotocol_provide_tcp_stream_by_ip = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_providetcpstreamcallbackprotocol_provide_tcp_stream_by_ip();
            if (checksum_method_providetcpstreamcallbackprotocol_provide_tcp_stream_by_ip != 51519) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_providetcpstreamcallbackprotocol_provide_tcp_stream_by_ip` checksum `51519`, library returned `{checksum_method_providetcpstreamcallbackprotocol_provide_tcp_stream_by_ip}`");
            }
        
            // Checks provide_tcp_stream_by_uri, the second method of the same provider.
            var checksum_method_providetcpstreamcallbackprotocol_provide_tcp_stream_by_uri = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_providetcpstreamcallbackprotocol_provide_tcp_stream_by_uri();
            if (checksum_method_providetcpstreamcallbackprotocol_provide_tcp_stream_by_uri != 46405) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_providetcpstreamcallbackprotocol_provide_tcp_stream_by_uri` checksum `46405`, library returned `{checksum_method_providetcpstreamcallbackprotocol_provide_tcp_stream_by_uri}`");
            }
        
            // Checks process_state on the host state object.
            var checksum_method_statecallbackprotocol_process_state = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_statecallbackprotocol_process_state();
            if (checksum_method_statecallbackprotocol_process_state != 2570) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_statecallbackprotocol_process_state` checksum `2570`, library returned `{checksum_method_statecallbackprotocol_process_state}`");
            }
        
            // Checks store_data on the host storage object.
            var checksum_method_storagecallbackprotocol_store_data = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_storagecallbackprotocol_store_data();
            if (checksum_method_storagecallbackprotocol_store_data != 49883) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_storagecallbackprotocol_store_data` checksum `49883`, library returned `{checksum_method_storagecallbackprotocol_store_data}`");
            }
        
            // Checks retrieve_data, the last check. Reaching the end without a throw means every
            // listed export matched.
            var checksum_method_storagecallbackprotocol_retrieve_data = _UniFFILib.uniffi_kp_sdk_configuration_checksum_method_storagecallbackprotocol_retrieve_data();
            if (checksum_method_storagecallbackprotocol_retrieve_data != 63337) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_configuration: uniffi bindings expected function `uniffi_kp_sdk_configuration_checksum_method_storagecallbackprotocol_retrieve_data` checksum `63337`, library returned `{checksum_method_storagecallbackprotocol_retrieve_data}`");
            }
            
            }

            
        /// <summary>
        /// Public, so callers outside the class can reach it. Any such call first runs the static
        /// constructor, which has already made this call once, so a later call relies on how
        /// RustBufferAlloc.SetOnce treats repeats.
        /// </summary>
        public static void uniffiBindAllocFunctions() {
                    
                    // Passes the alloc and free exports to RustBufferAlloc.SetOnce as method
                    // groups, which C# turns into delegates. Both come from this same library, so
                    // buffers allocated through the first are released by its matching free.
                    RustBufferAlloc.SetOnce(ffi_kp_sdk_configuration_rustbuffer_alloc, ffi_kp_sdk_configuration_rustbuffer_free);
                    
                
        }
    }
}
