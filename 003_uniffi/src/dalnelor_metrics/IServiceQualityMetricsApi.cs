// Missing base interface of ServiceQualityMetricsApi, which has no methods.
namespace uniffi.dalnelor_metrics {
    internal interface IServiceQualityMetricsApi {
    }
}
