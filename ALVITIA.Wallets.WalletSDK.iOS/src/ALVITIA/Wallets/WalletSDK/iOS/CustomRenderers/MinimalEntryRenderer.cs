/*
 * Applies the same native styling as the payment entry renderer: a borderless UITextField with a
 * Done return key.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;

namespace ALVITIA.Wallets.WalletSDK.iOS.CustomRenderers
{
    public class MinimalEntryRenderer : EntryRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);
            // The native control is styled only when an Entry is attached, not on detach.
            if (e.NewElement != null)
            {
                Control.BorderStyle = UIKit.UITextBorderStyle.None;
                Control.ReturnKeyType = UIKit.UIReturnKeyType.Done;
            }
        }
    }
}
