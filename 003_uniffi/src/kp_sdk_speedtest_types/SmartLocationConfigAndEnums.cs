/*
 * Declares the enums and the settings interface used to choose and rate nearby servers, including
 * the ping and speed-test options. The enums carry no explicit values, so each member's underlying
 * integer is its position, starting at 0.
 */
using System.Runtime.CompilerServices;
using System.Buffers.Binary;
using uniffi.kp_sdk_dip;
using uniffi.kp_sdk_error;

namespace uniffi.kp_sdk_speedtest_types {
    /// <summary>
    /// Unknown is declared last, which gives it value 5 rather than 0, so a default-initialized
    /// field reads as VeryClose.
    /// </summary>
    public enum DistanceRatingCategory {
        
        VeryClose,
        Close,
        Medium,
        Far,
        VeryFar,
        Unknown
    }
    
    

    /// <summary>
    /// Each setting is read through a method and changed through a matching Set method. Widths
    /// differ: a byte caps MaxSmartLocationsToReturn at 255, and the ushort ports stop at 65535.
    /// </summary>
    public interface ISmartLocationConfig
    {
        ushort FailureThresholdPercentage();
        string HttpDownloadTestFilePath();
        uint MaxDistance();
        byte MaxSmartLocationsToReturn();
        bool PerformHttpDownloadTest();
        bool PerformHttpUploadTest();
        PingMode PingMode();
        ushort PingSimultaneousConnectionLimit();
        uint PingtestDurationMs();
        void SetFailureThresholdPercentage(ushort value);
        void SetMaxDistance(uint value);
        void SetMaxSmartLocationsToReturn(byte value);
        void SetPerformHttpDownloadTest(bool value);
        void SetPerformHttpUploadTest(bool value);
        void SetPingMode(PingMode value);
        void SetPingSimultaneousConnectionLimit(ushort value);
        void SetPingtestDurationMs(uint value);
        void SetSinglePingTimeoutMs(uint value);
        void SetSpeedTestUploadPath(string value);
        void SetSpeedtestDownloadSize(SpeedTestMaxDataTransferSizeByte value);
        void SetSpeedtestDurationMs(uint value);
        void SetSpeedtestRampUpSamples(uint rampUpMs);
        void SetSpeedtestSimultaneousConnections(uint connections);
        void SetTcpDownloadPort(ushort value);
        void SetTcpPingPort(ushort value);
        uint SinglePingTimeoutMs();
        string SpeedTestUploadPath();
        SpeedTestMaxDataTransferSizeByte SpeedtestDownloadSize();
        uint SpeedtestDurationMs();
        uint SpeedtestRampUpSamples();
        uint SpeedtestSimultaneousConnections();
        ushort TcpPingPort();
        ushort TcpSpeedtestPort();
    }
    public enum PingMode {
        
        Tcp,
        Http
    }
    
    /// <summary>
    /// As with distance, Unknown is last, so the zero default is Excellent.
    /// </summary>
    public enum RatingCategory {
        
        Excellent,
        Good,
        Ok,
        Degraded,
        Poor,
        Unknown
    }
    
    /// <summary>
    /// Medium is 0, so it is the default for an unset value.
    /// </summary>
    public enum SpeedTestMaxDataTransferSizeByte {
        
        Medium,
        Large
    }
    
}
