// Stand-in for iOS UIKit's views, windows, colours and view controllers: plain objects that hold
// what is set on them, with no drawing.
using System.Collections.Generic;
using CoreGraphics;

namespace UIKit
{
    public class UIColor
    {
        private readonly string _name;

        private UIColor(string name)
        {
            _name = name;
        }

        public static UIColor White { get; } = new UIColor("White");

        public override string ToString() => _name;
    }

    public class UIView
    {
        public CGRect Frame { get; set; }
        public UIColor BackgroundColor { get; set; }
        public bool Hidden { get; set; }
    }

    public class UIWindow : UIView
    {
        // The stand-in main screen, in points.
        private static readonly CGRect MainScreenBounds = new CGRect(0, 0, 390, 844);
        private static UIWindow _keyWindow;

        public UIWindow()
        {
            Frame = MainScreenBounds;
            Hidden = true;
        }

        public UIViewController RootViewController { get; set; }

        public bool IsKeyWindow => _keyWindow == this;

        public void MakeKeyAndVisible()
        {
            _keyWindow = this;
            Hidden = false;
        }
    }

    public class UIViewController
    {
        /// <summary>
        /// This stub leaves View null until it is set, unlike UIKit, which loads an empty view the
        /// first time View is read.
        /// </summary>
        public UIView View { get; set; }
    }

    public class UINavigationBar : UIView
    {
    }

    public class UINavigationController : UIViewController
    {
        public UINavigationBar NavigationBar { get; } = new UINavigationBar();

        private readonly List<UIViewController> _viewControllers = new List<UIViewController>();

        public UIViewController TopViewController => _viewControllers.Count == 0 ? null : _viewControllers[^1];

        /// <summary>
        /// The animated flag is ignored here, and nothing animates.
        /// </summary>
        public void PushViewController(UIViewController viewController, bool animated)
        {
            _viewControllers.Add(viewController);
        }
    }
}
