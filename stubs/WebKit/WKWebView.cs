// Stand-in for iOS WebKit's WKWebView and WKWebViewConfiguration: a web view that records the
// page it was asked to load and the configuration it was made with; nothing is fetched or drawn.
using CoreGraphics;
using Foundation;
using UIKit;

namespace WebKit
{
    public class WKWebViewConfiguration
    {
    }

    public class WKWebView : UIView
    {
        public WKWebView(CGRect frame, WKWebViewConfiguration configuration)
        {
            Frame = frame;
            Configuration = configuration;
        }

        public WKWebViewConfiguration Configuration { get; }

        public NSUrl Url { get; private set; }

        public void LoadRequest(NSUrlRequest request)
        {
            Url = request.Url;
        }
    }
}
