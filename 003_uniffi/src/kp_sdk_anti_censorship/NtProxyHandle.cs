/*
 * Wraps a native proxy object for C# callers. A safe handle owns the native pointer and frees it
 * through the library's free function when it is released. NtProxyHandle forwards IsRunning,
 * LocalAddr, Port and Stop to native functions and lifts each raw result with the matching
 * converter. FfiConverterTypeNtProxyHandle passes handles across the boundary either directly or
 * as an 8-byte big-endian integer in a stream. AntiCensorshipException and its converter carry
 * native errors, encoded as an int tag followed by a nested SdkException.
 */
using System;
using System.Runtime.CompilerServices;














namespace uniffi.kp_sdk_anti_censorship {
	/// <summary>
	/// Holds the native proxy pointer; both constructors defer to FFISafeHandle.
	/// </summary>
	public class NtProxyHandleSafeHandle: FFISafeHandle {
    public NtProxyHandleSafeHandle(): base() {
				
    }
    public NtProxyHandleSafeHandle(IntPtr pointer): base(pointer) {
				
    }

    /// <summary>
    /// Frees the native object by passing the raw pointer to the native free function. Returning
    /// true tells the SafeHandle machinery that release succeeded.
    /// </summary>
    protected override bool ReleaseHandle() {
        _UniffiHelpers.RustCall((ref RustCallStatus status) => {
            _UniFFILib.uniffi_kp_sdk_anti_censorship_fn_free_ntproxyhandle(this.handle, ref status);
        });
        return true;
    }
  }

  public interface INtProxyHandle {
    bool IsRunning();

    string LocalAddr();

    ushort Port();

    void Stop();
    
  }

  public class NtProxyHandle: FFIObject<NtProxyHandleSafeHandle>, INtProxyHandle {
    
    
    /// <summary>
    /// The static constructor runs once, before the type is first used, so the native allocation
    /// functions are bound before any instance method calls into the library.
    /// </summary>
    static NtProxyHandle() {
      _UniFFILib.uniffiBindAllocFunctions();
    }

        public NtProxyHandle(NtProxyHandleSafeHandle pointer) : base(pointer) {
        }

        /// <summary>
        /// Each method passes the current handle and a status struct to one native function inside
        /// RustCall. Its raw result is turned into a C# value by the Boolean, String or UInt16
        /// converter.
        /// </summary>
        public bool IsRunning() {
            return FfiConverterBoolean.INSTANCE.Lift(
    _UniffiHelpers.RustCall(( ref RustCallStatus _status) =>
        _UniFFILib.uniffi_kp_sdk_anti_censorship_fn_method_ntproxyhandle_is_running(
            GetHandle(),
            ref _status))
);
            
        }
        
        public string LocalAddr() {
            return FfiConverterString.INSTANCE.Lift(
    _UniffiHelpers.RustCall(( ref RustCallStatus _status) =>
        _UniFFILib.uniffi_kp_sdk_anti_censorship_fn_method_ntproxyhandle_local_addr(
            GetHandle(),
            ref _status))
);
            
        }
        
        public ushort Port() {
            return FfiConverterUInt16.INSTANCE.Lift(
    _UniffiHelpers.RustCall(( ref RustCallStatus _status) =>
        _UniFFILib.uniffi_kp_sdk_anti_censorship_fn_method_ntproxyhandle_port(
            GetHandle(),
            ref _status))
);
            
        }
        
        /// <summary>
        /// Nothing is returned, so nothing is lifted; only the call status is involved.
        /// </summary>
        public void Stop() {
            _UniffiHelpers.RustCall(
 (ref RustCallStatus _status) => 
    _UniFFILib.uniffi_kp_sdk_anti_censorship_fn_method_ntproxyhandle_stop(
        GetHandle(),
        ref _status)
);
            
        }

        

        
    }
    
    /// <summary>
    /// Moves NtProxyHandle across the boundary, either as its safe handle or as a pointer-sized
    /// integer in a stream.
    /// </summary>
    class FfiConverterTypeNtProxyHandle: FfiConverter<NtProxyHandle, NtProxyHandleSafeHandle> {
        public static FfiConverterTypeNtProxyHandle INSTANCE = new FfiConverterTypeNtProxyHandle();

        public override NtProxyHandleSafeHandle Lower(NtProxyHandle value) {
            return value.GetHandle();
        }

        public override NtProxyHandle Lift(NtProxyHandleSafeHandle value) {
            return new NtProxyHandle(value);
        }

        /// <summary>
        /// Reads an 8-byte big-endian integer, casts it to a pointer and wraps it in a new safe
        /// handle.
        /// </summary>
        public override NtProxyHandle Read(BigEndianStream stream) {
            return Lift(new NtProxyHandleSafeHandle((IntPtr)stream.ReadLong()));
        }

        /// <summary>
        /// Always 8, matching the long that Write emits and Read consumes, whatever the platform's
        /// pointer size.
        /// </summary>
        public override int AllocationSize(NtProxyHandle value) {
            return 8;
        }

        public override void Write(NtProxyHandle value, BigEndianStream stream) {
            stream.WriteLong((long)Lower(value).DangerousGetRawFfiValue());
        }
    }



    

    class FfiConverterTypeAntiCensorshipException: FfiConverterRustBuffer<AntiCensorshipException>, CallStatusErrorHandler<AntiCensorshipException> {
        public static FfiConverterTypeAntiCensorshipException INSTANCE = new FfiConverterTypeAntiCensorshipException();
        /// <summary>
        /// The first int is the variant tag. Tag 1, the only variant, is followed by an
        /// SdkException that its own converter reads. Any other tag, such as 2, throws
        /// InternalException.
        /// </summary>
        public override AntiCensorshipException Read(BigEndianStream stream) {
            var value = stream.ReadInt();
            switch (value) {
                case 1: return new AntiCensorshipException.ExceptionDetails(uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Read(stream));
                default: throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeAntiCensorshipException.Read()", value));
            }
        }

        public override int AllocationSize(AntiCensorshipException value) {
            switch(value) {
                case AntiCensorshipException.ExceptionDetails variant_value: {
                    // Returns 4 bytes for the tag plus the nested SdkException's size, matching
                    // exactly what Write emits.
                    return 4
                        + uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.AllocationSize(variant_value.source)
                        ;
                }

                default: throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeAntiCensorshipException.AllocationSize()", value));
            }
        }

        public override void Write(AntiCensorshipException value, BigEndianStream stream) {
            switch(value) {
                case AntiCensorshipException.ExceptionDetails variant_value: {
                    // Tag 1 must match the case in Read so that a written value reads back as
                    // ExceptionDetails.
                    stream.WriteInt(1);
                    uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Write(variant_value.source, stream);
                    break;
                }

                default: throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeAntiCensorshipException.Write()", value));
            }
        }
    }

    /// <summary>
    /// Base error type for this library; ExceptionDetails, its single variant, keeps the native
    /// SdkException in source.
    /// </summary>
    public class AntiCensorshipException: UniffiException {

      public AntiCensorshipException(): base() { }
      
      public class ExceptionDetails : AntiCensorshipException {
        public uniffi.kp_sdk_error.SdkException source;
        public ExceptionDetails(
            uniffi.kp_sdk_error.SdkException source
        ) {
            this.source = source;
        }
    }

  }
}
