/*
 * The resolver a connectivity-test tier probed through (TierResult.resolver,
 * ConnectivityTestReport.workingResolver). The wire carries only ordinal + 1; the names are chosen
 * to match the DNS modes of the configuration.
 */
namespace kp_sdk_manager {
public enum ProbeResolver {
    System,
    DnsOverHttps,
    DnsOverTls
}
}
