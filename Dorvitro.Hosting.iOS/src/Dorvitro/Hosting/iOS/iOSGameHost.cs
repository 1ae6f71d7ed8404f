/*
 * Builds a white key window whose navigation controller shows the inherited OpenGLView, then sizes
 * that view to match the window frame.
 */
namespace Dorvitro.Hosting.iOS;

using Foundation;
using Dorvitro.Games.SDK;
using UIKit;

#pragma warning disable CA1711 // Identifiers should not have incorrect suffix

public class iOSGameHost : CCGameHost
{
    public iOSGameHost()
    {
        Window = new UIWindow()
        {
            BackgroundColor = UIColor.White,
            RootViewController = new UINavigationController(),
        };

        Window.MakeKeyAndVisible();

        (Window.RootViewController as UINavigationController).PushViewController(new UIViewController() { View = OpenGLView }, animated: true);

        var contentSize = Window.Frame.Size;
        // Casting truncates fractional point sizes, so a width of 390.5 becomes 390.
        SetupOpenGLView((int)contentSize.Width, (int)contentSize.Height);
    }
}
