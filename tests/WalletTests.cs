/*
 * Tests the wallet SDK's iOS start-up. Wallet.Init makes a new DKWallet only when the main loop
 * runs and then raises OnInitialized. InitPopup starts the popup plugin, and Entry elements render
 * as borderless payment fields with a Done return key.
 */
using ALVITIA.Wallets.WalletSDK.iOS;
using ALVITIA.Wallets.WalletSDK.iOS.CustomRenderers;
using Foundation;
using UIKit;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
    public class WalletTests
    {
        [Fact]
        public void InitReportsInitializedOnceTheWalletIsMadeOnTheMainThread()
        {
            Forms.Init();
            DKWallet made = null;
            void OnInitialized(object sender, System.EventArgs e) => made = DKWallet.Current;
            Wallet.OnInitialized += OnInitialized;
            var before = DKWallet.Current;

            Wallet.Init();
            // This is read before the loop runs, so the event must not fire inside Init itself.
            var raisedEarly = made != null;
            MainLoop.Run();
            // OnInitialized is static, so the handler is removed to keep it out of later tests.
            Wallet.OnInitialized -= OnInitialized;

            Assert.False(raisedEarly);
            Assert.True(Wallet.IsInitialized);
            Assert.NotNull(made);
            Assert.NotSame(before, made);
        }

        [Fact]
        public void InitPopupStartsThePlugin()
        {
            Wallet.InitPopup();

            Assert.True(Rg.Plugins.Popup.Popup.IsInitialized);
        }

        [Fact]
        public void EveryEntryGetsABorderlessPaymentFieldWithDoneKey()
        {
            Forms.Init();

            // Forms.Init registered the renderers exported by loaded assemblies, so the platform
            // picks CustomPaymentEntryRenderer for any Entry.
            var renderer = Assert.IsType<CustomPaymentEntryRenderer>(Xamarin.Forms.Platform.iOS.Platform.CreateRenderer(new Entry()));

            Assert.Equal(UITextBorderStyle.None, renderer.Control.BorderStyle);
            Assert.Equal(UIReturnKeyType.Done, renderer.Control.ReturnKeyType);
        }

        [Fact]
        public void MinimalEntryRendererStylesItsField()
        {
            var renderer = new MinimalEntryRenderer();

            renderer.SetElement(new Entry());

            Assert.Equal(UITextBorderStyle.None, renderer.Control.BorderStyle);
            Assert.Equal(UIReturnKeyType.Done, renderer.Control.ReturnKeyType);
        }
    }
}
