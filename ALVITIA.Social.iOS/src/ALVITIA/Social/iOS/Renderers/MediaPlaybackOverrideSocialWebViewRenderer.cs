/*
 * Subclasses BaseWebViewRenderer without adding behavior; its two constructors differ only in
 * whether a configuration is passed through.
 */
using ALVITIA.Inf.WebViewIntegration.iOS;
using Foundation;
using UIKit;
using WebKit;
using Xamarin.Forms.Platform.iOS;

namespace ALVITIA.Social.iOS.Renderers
{
	public class MediaPlaybackOverrideSocialWebViewRenderer : BaseWebViewRenderer
	{
		public MediaPlaybackOverrideSocialWebViewRenderer()
		{

		}

		/// <summary>
		/// Forwards the caller's WKWebViewConfiguration unchanged to the base constructor.
		/// </summary>
		public MediaPlaybackOverrideSocialWebViewRenderer(WKWebViewConfiguration config) : base(config)
		{
		}
	}
}
