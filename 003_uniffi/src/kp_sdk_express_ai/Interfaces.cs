// The interfaces ExpressAi and ExpressAiChatStream name as their bases; nothing calls through them, so they
// declare no member.
namespace uniffi.kp_sdk_express_ai {
    public interface IExpressAi {
    }

    public interface IExpressAiChatStream {
    }
}
