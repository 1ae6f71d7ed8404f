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
        public void InitReportsInitializedBeforeTheWalletIsMadeOnTheMainThread()
        {
            Forms.Init();
            var before = DKWallet.Current;
            var raised = false;
            void OnInitialized(object sender, System.EventArgs e)
            {
                raised = true;
                Assert.Same(before, DKWallet.Current);
            }
            Wallet.OnInitialized += OnInitialized;

            Wallet.Init();
            Wallet.OnInitialized -= OnInitialized;

            Assert.True(raised);
            Assert.True(Wallet.IsInitialized);
            Assert.Same(before, DKWallet.Current);
            MainLoop.Run();
            Assert.NotNull(DKWallet.Current);
            Assert.NotSame(before, DKWallet.Current);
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
