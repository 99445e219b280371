// kp_tms's enum Os; its converter reads it as i32 ordinal+1.
// The variant names are not in the code; they are chosen here.
namespace uniffi.kp_tms {
    public enum Os {
        WINDOWS,
        MAC,
        LINUX,
        ANDROID,
        IOS
    }
}
