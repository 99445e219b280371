// Stand-in of the native crate dalnelor_logging: the LogsCollector object that SdkManager.LogsCollector() hands out.
#include "kp.h"

struct LogsCollector : KpObject { using KpObject::KpObject; };
KP_OBJECT(dalnelor_logging, logscollector, LogsCollector)
