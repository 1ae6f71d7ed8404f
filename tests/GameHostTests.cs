/*
 * Builds an iOS game host and checks that its window is key, visible and white, with a navigation
 * controller whose top view is the host's OpenGL view, sized to the window's full width and
 * height.
 */
using Dorvitro.Hosting.iOS;
using UIKit;
using Xunit;

namespace Tests
{
    public class GameHostTests
    {
        [Fact]
        public void HostOpensKeyWhiteWindowShowingTheSizedOpenGLView()
        {
            var host = new iOSGameHost();

            Assert.True(host.Window.IsKeyWindow);
            Assert.False(host.Window.Hidden);
            Assert.Same(UIColor.White, host.Window.BackgroundColor);
            var navigation = Assert.IsType<UINavigationController>(host.Window.RootViewController);
            Assert.Same(host.OpenGLView, navigation.TopViewController.View);
            Assert.Equal(host.Window.Frame.Width, host.OpenGLView.Frame.Width);
            Assert.Equal(host.Window.Frame.Height, host.OpenGLView.Frame.Height);
        }
    }
}
