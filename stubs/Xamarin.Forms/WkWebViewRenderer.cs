// Stand-in for Xamarin.Forms' iOS WkWebViewRenderer: renders a WebView in a WKWebView, loading
// the address of its URL source.
using CoreGraphics;
using Foundation;
using WebKit;

namespace Xamarin.Forms.Platform.iOS
{
    public class WkWebViewRenderer : WKWebView, IVisualElementRenderer
    {
        public WkWebViewRenderer() : this(new WKWebViewConfiguration())
        {
        }

        public WkWebViewRenderer(WKWebViewConfiguration config) : base(default(CGRect), config)
        {
        }

        public VisualElement Element { get; private set; }

        public void SetElement(VisualElement element)
        {
            Element = element;
            if (((WebView)element).Source is UrlWebViewSource source)
            {
                LoadRequest(new NSUrlRequest(new NSUrl(source.Url)));
            }
        }
    }
}
