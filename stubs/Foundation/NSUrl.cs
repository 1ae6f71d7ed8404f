// Stand-in for iOS Foundation's NSUrl and NSUrlRequest: an address and a request for it.
namespace Foundation
{
    public class NSUrl
    {
        public NSUrl(string urlString)
        {
            AbsoluteString = urlString;
        }

        public string AbsoluteString { get; }
    }

    public class NSUrlRequest
    {
        public NSUrlRequest(NSUrl url)
        {
            Url = url;
        }

        public NSUrl Url { get; }
    }
}
