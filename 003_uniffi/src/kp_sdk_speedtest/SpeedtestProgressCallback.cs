// Missing types of kp_sdk_speedtest, written from their converters and callers: the progress callback of
// CreateSpeedtestMeasurement and the answer language of ExplainRankingWithAi (its variant names are not in the code).
using uniffi.kp_sdk_speedtest_types;

namespace uniffi.kp_sdk_speedtest {
    public interface SpeedtestProgressCallback {
        bool Progress(ProgressType progress);
    }

    public enum ExpressAiLanguage {
        English,
        German,
        French,
        Spanish
    }
}
