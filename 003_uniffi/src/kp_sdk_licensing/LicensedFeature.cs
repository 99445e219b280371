/*
 * Lists the features a license can grant. With no explicit values, Unrestricted is 0 and
 * CategoryAntiCensorship is 11.
 */
using System.Runtime.CompilerServices;
using System.Buffers.Binary;
using uniffi.kp_sdk_error;

namespace uniffi.kp_sdk_licensing {
    public enum LicensedFeature {

        Unrestricted,
        CategoryIdentityProtection,
        CategoryDedicatedIp,
        CategoryTokenMigration,
        CategoryInstanceDiscovery,
        SmartLocation,
        PingLocation,
        SpeedTest,
        GeoLocation,
        SmartProxy,
        CategorySubscriptions,
        CategoryAntiCensorship
    }
    
    
}
