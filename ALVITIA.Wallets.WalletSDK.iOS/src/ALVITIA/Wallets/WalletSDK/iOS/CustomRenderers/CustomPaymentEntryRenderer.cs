/*
 * Registered by the assembly attribute as the iOS renderer for Xamarin.Forms Entry, it gives each
 * attached entry's native UITextField no border and a Done return key.
 */
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;

[assembly: ExportRenderer(typeof(Entry), typeof(ALVITIA.Wallets.WalletSDK.iOS.CustomRenderers.CustomPaymentEntryRenderer))]
namespace ALVITIA.Wallets.WalletSDK.iOS.CustomRenderers
{
    public class CustomPaymentEntryRenderer : EntryRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);
            // NewElement is null when the renderer detaches, and Control is then left as it is.
            if (e.NewElement != null)
            {
                Control.BorderStyle = UITextBorderStyle.None;
                Control.ReturnKeyType = UIReturnKeyType.Done;
            }
        }
    }
}
