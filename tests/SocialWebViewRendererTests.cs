/*
 * Checks both social web view renderers: the media-playback one keeps the WKWebViewConfiguration
 * it is given, the plain one makes its own, and each loads its WebView's URL source once its
 * element is set.
 */
using ALVITIA.Social.iOS.Renderers;
using WebKit;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
    public class SocialWebViewRendererTests
    {
        /// <summary>
        /// Both tests read this address back from the renderer's Url after SetElement.
        /// </summary>
        private static WebView Page() => new WebView { Source = new UrlWebViewSource { Url = "https://social.example.com/feed" } };

        [Fact]
        public void MediaPlaybackRendererKeepsGivenConfigurationAndLoadsUrl()
        {
            var config = new WKWebViewConfiguration();
            var renderer = new MediaPlaybackOverrideSocialWebViewRenderer(config);

            renderer.SetElement(Page());

            Assert.Same(config, renderer.Configuration);
            Assert.Equal("https://social.example.com/feed", renderer.Url.AbsoluteString);
        }

        [Fact]
        public void SocialRendererLoadsUrlWithDefaultConfiguration()
        {
            var renderer = new SocialWebViewRenderer();

            renderer.SetElement(Page());

            Assert.NotNull(renderer.Configuration);
            Assert.Equal("https://social.example.com/feed", renderer.Url.AbsoluteString);
        }
    }
}
