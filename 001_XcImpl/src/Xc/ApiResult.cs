// The result of a client request: the reason it completed with, and its value.
namespace Xc
{
    public class ApiResult<T>
    {
        public Reason Reason { get; }

        public T Value { get; }

        internal ApiResult(XcImpl.XcClientReason reason, T value)
        {
            Reason = (Reason)reason;
            Value = value;
        }
    }
}
