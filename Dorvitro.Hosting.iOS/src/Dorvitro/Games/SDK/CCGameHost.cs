namespace Dorvitro.Games.SDK;

using CoreGraphics;
using UIKit;

/// <summary>
/// Hosts a game: the window the platform host sets, and the OpenGL view the game draws in.
/// </summary>
public abstract class CCGameHost
{
    public UIWindow Window { get; protected set; }

    public UIView OpenGLView { get; } = new UIView();

    /// <summary>
    /// Sizes the OpenGL view to the given width and height, from the top left corner.
    /// </summary>
    protected void SetupOpenGLView(int width, int height)
    {
        OpenGLView.Frame = new CGRect(0, 0, width, height);
    }
}
