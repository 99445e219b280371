/*
 * Converts 32-bit floats across the native boundary and owns native SmartLocationConfig pointers.
 * The float converter returns values unchanged when lifting or lowering them, and it reads or
 * writes them as four bytes in a big-endian stream. The safe handle's release passes its pointer
 * to the native free function.
 */
using System;
using System.Runtime.CompilerServices;

namespace uniffi.dalnelor_instance_discovery {
using uniffi.dalnelor_error;
    


    internal class FfiConverterFloat: FfiConverter<float, float> {
        public static FfiConverterFloat INSTANCE = new FfiConverterFloat();

        public override float Lift(float value) {
            return value;
        }

        public override float Read(BigEndianStream stream) {
            return stream.ReadFloat();
        }

        public override float Lower(float value) {
            return value;
        }

        public override int AllocationSize(float value) {
            return 4;
        }

        public override void Write(float value, BigEndianStream stream) {
            stream.WriteFloat(value);
        }
    }

    public class SmartLocationConfigSafeHandle : FFISafeHandle {
        public SmartLocationConfigSafeHandle() {
        }

        public SmartLocationConfigSafeHandle(IntPtr pointer): base(pointer) {
        }

        protected override bool ReleaseHandle() {
            // RustCall supplies the status argument; the method reports true once the free call
            // returns.
            _UniffiHelpers.RustCall( /*caller:*/ (ref RustCallStatus status) => {
                _UniFFILib.uniffi_dalnelor_instance_discovery_fn_free_smartlocationconfig(
                    this.handle, ref status
                    );
            });
            return true;
        }
    }
}
