// DISCLAIMER: This file is generated - DO NOT EDIT
// Auto-generated C# interface for IManager
using System.Threading.Tasks;

namespace Xc.Soldavel
{
    /// <summary>
    /// Interface exposed by SOLDAVEL
    /// </summary>
    public interface IManager
    {
        /// <summary>
        /// Adapter Initialization
        /// </summary>
        /// <param name="enabled">
        /// Master logging switch
        /// </param>
        /// <param name="network_lock_state">
        /// Initial Network Lock State
        /// </param>
        /// <param name="battery_optimisation_enabled">
        /// OS-specific battery optimisation state
        /// </param>
        /// <param name="battery_charge_percentage">
        /// Current device battery charge percentage
        /// </param>
        /// <param name="device_idle_enabled">
        /// Android-only: Doze mode state
        /// </param>
        /// <param name="st_mode">
        /// Initial Split Tunneling Mode
        /// </param>
        /// <param name="nw_type">
        /// Initial Network Type
        /// </param>
        /// <param name="nw_identifier">
        /// Initial Network Identifier
        /// </param>
        /// <param name="nw_reachability">
        /// Initial Network Reachability State
        /// </param>
        /// <param name="device_brand">
        /// Device Brand
        /// </param>
        /// <param name="dns_config_method">
        /// OS-specific method used to configure DNS server IP addresses
        /// </param>
        void Init(
            bool enabled,
            NetworkLockState network_lock_state,
            bool battery_optimisation_enabled,
            int battery_charge_percentage,
            bool device_idle_enabled,
            SplitTunnelingMode st_mode,
            NetworkType nw_type,
            string nw_identifier,
            NetworkReachabilityState nw_reachability,
            string device_brand,
            string dns_config_method
        );

        /// <summary>
        /// Master logging switch
        /// </summary>
        public bool Enabled
        {
            set;
        }
        /// <summary>
        /// OS-specific battery optimisation state
        /// </summary>
        public bool BatteryOptimisationEnabled
        {
            set;
        }
        /// <summary>
        /// Current device battery charge percentage
        /// </summary>
        public int BatteryChargePercentage
        {
            set;
        }
        /// <summary>
        /// Android-only: Doze mode state
        /// </summary>
        public bool DeviceIdleState
        {
            set;
        }
        /// <summary>
        /// Network Lock State
        /// </summary>
        public NetworkLockState NetworkLockState
        {
            set;
        }
        /// <summary>
        /// Network Reachability State
        /// </summary>
        public NetworkReachabilityState NetworkReachabilityState
        {
            set;
        }
        /// <summary>
        /// Split Tunneling Mode
        /// </summary>
        public SplitTunnelingMode SplitTunnelingMode
        {
            set;
        }
        /// <summary>
        /// OS-specific method used to configure DNS server IP addresses
        /// </summary>
        public string DnsConfigMethod
        {
            set;
        }
        /// <summary>
        /// Active Experiment Name
        /// </summary>
        public string ExperimentName
        {
            set;
        }

        /// <summary>
        /// Context: Session
        /// </summary>
        /// <returns>
        /// Current Session ID or 0 if no session is currently active
        /// </returns>
        public string CurrentSessionId
        {
            get;
        }
        /// <summary>
        /// Starts a new session
        /// </summary>
        /// <param name="reason">
        /// Unique Reason Id
        /// </param>
        /// <param name="p">
        /// Requested Place
        /// </param>
        /// <returns>
        /// Unique Session ID
        /// </returns>
        uint SessionBegin(ConnectReason reason, IPlace p);
        /// <summary>
        /// Starts a new session with details instead of a Place
        /// </summary>
        /// <param name="reason">
        /// Unique Reason Id
        /// </param>
        /// <param name="location_name">
        /// Requested Location Name
        /// </param>
        /// <returns>
        /// Unique Session ID
        /// </returns>
        uint SessionBeginWithDetails(ConnectReason reason, string location_name);
        /// <summary>
        /// Ends Session
        /// </summary>
        /// <param name="session_id">
        /// Unique Session ID
        /// </param>
        /// <returns>
        /// Session termination result
        /// </returns>
        bool SessionEnd(uint session_id);
        /// <summary>
        /// Context: Connection
        /// </summary>
        /// <returns>
        /// Current Connection ID or 0 if no session is currently active
        /// </returns>
        public string CurrentConnectionId
        {
            get;
        }
        /// <summary>
        /// Starts a new connection
        /// </summary>
        /// <param name="session_id">
        /// Unique Session ID
        /// </param>
        /// <param name="reason">
        /// Unique Reason Id
        /// </param>
        /// <param name="p">
        /// Requested Place
        /// </param>
        /// <param name="method">
        /// Backend Connection Method
        /// </param>
        /// <returns>
        /// Unique Connection ID
        /// </returns>
        uint ConnectionBegin(uint session_id, ConnectReason reason, IPlace p, ConnectionMethod method);
        /// <summary>
        /// Starts a new connection with details instead of a Place
        /// </summary>
        /// <param name="session_id">
        /// Unique Session ID
        /// </param>
        /// <param name="reason">
        /// Unique Reason Id
        /// </param>
        /// <param name="location_name">
        /// Requested Location Name
        /// </param>
        /// <param name="method">
        /// Backend Connection Method
        /// </param>
        /// <returns>
        /// Unique Connection ID
        /// </returns>
        uint ConnectionBeginWithDetails(uint session_id, ConnectReason reason, string location_name, ConnectionMethod method);
        /// <summary>
        /// Ends Connection
        /// </summary>
        /// <param name="connection_id">
        /// Unique Connection ID
        /// </param>
        /// <param name="reason">
        /// Unique Reason Id
        /// </param>
        /// <param name="logs">
        /// (Optional) Last N lines of VPN logs
        /// </param>
        /// <returns>
        /// Connection termination result
        /// </returns>
        bool ConnectionEnd(uint connection_id, DisconnectReason reason, string logs);
        /// <summary>
        /// Context: Connection Attempt
        /// </summary>
        /// <returns>
        /// Current Attempt ID or 0 if no session is currently active
        /// </returns>
        public string CurrentAttemptId
        {
            get;
        }
        /// <summary>
        /// Starts a new connection attempt
        /// </summary>
        /// <param name="connection_id">
        /// Unique Connection ID
        /// </param>
        /// <param name="ep">
        /// Vpn Endpoint
        /// </param>
        /// <returns>
        /// Unique Attempt ID
        /// </returns>
        uint AttemptBegin(uint connection_id, IVpnEndpoint ep);
        /// <summary>
        /// Starts a new connection attempt with details instead of an endpoint
        /// </summary>
        /// <param name="connection_id">
        /// Unique Connection ID
        /// </param>
        /// <param name="hostname">
        /// Hostname
        /// </param>
        /// <param name="location_name">
        /// Location name
        /// </param>
        /// <param name="port">
        /// Port
        /// </param>
        /// <param name="protocol">
        /// Used protocol
        /// </param>
        /// <param name="obfuscation">
        /// Used obfuscation method
        /// </param>
        /// <returns>
        /// Unique Attempt ID
        /// </returns>
        uint AttemptBeginWithDetails(uint connection_id, string hostname, string location_name, ushort port, VpnProtocol protocol, VpnObfuscationMethod obfuscation);
        /// <summary>
        /// Ends Connection
        /// </summary>
        /// <param name="attempt_id">
        /// Unique Attempt ID
        /// </param>
        /// <param name="result">
        /// Attempt Result
        /// </param>
        /// <param name="first_packet_time_ms">
        /// First Incoming Packet Timing
        /// </param>
        /// <param name="logs">
        /// (Optional) Last N lines of VPN logs
        /// </param>
        /// <returns>
        /// Connection Attempt termination result
        /// </returns>
        bool AttemptEnd(uint attempt_id, AttemptResult result, int first_packet_time_ms, string logs);
        /// <summary>
        /// Logs a completed link switch
        /// </summary>
        /// <param name="reason">
        /// Unique Link Switch Reason Id
        /// </param>
        /// <param name="result">
        /// Unique Link Switch Result Id
        /// </param>
        void LinkSwitched(LinkSwitchReason reason, LinkSwitchResult result);
        /// <summary>
        /// Logs a completed link quality test
        /// </summary>
        /// <param name="test_type">
        /// Link Quality Test Type
        /// </param>
        /// <param name="test_reason">
        /// Link Quality Test Reason Id
        /// </param>
        /// <param name="test_details">
        /// Link Quality Test Details
        /// </param>
        void LinkQualityCompleted(string test_type, LinkQualityTestReason test_reason, LinkQualityCcbType ccb_type, int ccb_duration_sec, string test_details);
        /// <summary>
        /// Immediately sends all events to analytics server
        /// </summary>
        /// <returns>
        /// Nothing or ErrorCode
        /// </returns>
        Task<Reason?> SendEventsAsync();

        /// <summary>
        /// Probes Endpoint
        /// </summary>
        /// <param name="endpoint">
        /// Endpoint to test
        /// </param>
        /// <returns>
        /// ACCD Probe Result
        /// </returns>
        Task<AccdResult?> StartAccdTestAsync(IVpnEndpoint endpoint);

        /// <summary>
        /// Probes Endpoint with details instead of an endpoint
        /// </summary>
        /// <param name="hostname">
        /// Endpoint hostname
        /// </param>
        /// <param name="location_name">
        /// Location name
        /// </param>
        /// <param name="port">
        /// Endpoint port
        /// </param>
        /// <param name="protocol">
        /// Endpoint protocol
        /// </param>
        /// <returns>
        /// ACCD Probe Result
        /// </returns>
        Task<AccdResult?> StartAccdTestWithDetailsAsync(
            string hostname,
            string location_name,
            ushort port,
            VpnProtocol protocol
        );

        /// <summary>
        /// Cancels pending ACCD test, returns immediately
        /// </summary>
        /// <param name="cancelReason">
        /// Cancellation reason
        /// </param>
        void CancelAccdTest(DisconnectReason cancelReason);

    }
}
