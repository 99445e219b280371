// C# version of XcClient.
namespace Xc
{
    public partial class Client
    {
        public class HttpGetRequestResult
        {
        }
    }
}
