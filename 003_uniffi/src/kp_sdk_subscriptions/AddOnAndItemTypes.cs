/*
 * Declares subscription add-on and item kinds. Each enum's Unspecified member comes first, so it
 * is also the zero default.
 */
using System.Runtime.CompilerServices;
using System.Buffers.Binary;

namespace uniffi.kp_sdk_subscriptions {
    public enum AddOnType {
        
        AddonTypeUnspecified,
        AddonTypeDip,
        AddonTypeOther
    }
    
    public enum ItemType {
        
        ItemTypeUnspecified,
        ItemTypePlan,
        ItemTypeAddon,
        ItemTypeCharge,
        ItemTypeOther
    }
}
