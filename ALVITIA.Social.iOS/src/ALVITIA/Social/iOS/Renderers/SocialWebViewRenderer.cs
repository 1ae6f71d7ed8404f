/*
 * Subclasses BaseWebViewRenderer with only an empty parameterless constructor, so all behavior
 * comes from the base class.
 */
using Foundation;
using UIKit;
using WebKit;
using Xamarin.Forms.Platform.iOS;
using ALVITIA.Inf.WebViewIntegration.iOS;

namespace ALVITIA.Social.iOS.Renderers
{
	public class SocialWebViewRenderer : BaseWebViewRenderer
	{
		public SocialWebViewRenderer()
		{
		}
	}
}
