// Stand-in for iOS UIKit's UITextField: holds its border style and return key.
namespace UIKit
{
    public enum UITextBorderStyle
    {
        None,
        Line,
        Bezel,
        RoundedRect
    }

    public enum UIReturnKeyType
    {
        Default,
        Done = 9
    }

    public class UITextField : UIView
    {
        public UITextBorderStyle BorderStyle { get; set; }
        public UIReturnKeyType ReturnKeyType { get; set; }
    }
}
