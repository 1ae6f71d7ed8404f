using WebKit;
using Xamarin.Forms.Platform.iOS;

namespace ALVITIA.Inf.WebViewIntegration.iOS
{
	/// <summary>
	/// Renders a Xamarin.Forms WebView in a WKWebView, with a default or a given WebKit
	/// configuration.
	/// </summary>
	public class BaseWebViewRenderer : WkWebViewRenderer
	{
		public BaseWebViewRenderer()
		{
		}

		public BaseWebViewRenderer(WKWebViewConfiguration config) : base(config)
		{
		}
	}
}
