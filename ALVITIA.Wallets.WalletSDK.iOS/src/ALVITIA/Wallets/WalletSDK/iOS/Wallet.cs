using System;
using UIKit;
using Xamarin.Forms;

namespace ALVITIA.Wallets.WalletSDK.iOS
{
    /// <summary>
    /// Class for initializing wallet.
    /// </summary>
    public static class Wallet
    {
        static bool b;
        static internal event EventHandler OnInitialized;
        static internal bool IsInitialized { get; private set; }
        /// <summary>
        /// Initializes SDK. Should be called after Xamarin.Forms.Init().
        /// </summary>
        public static void Init()
        {
            // The wallet is created later on the main thread, and is reported initialized only once
            // the constructor has run.
            Device.BeginInvokeOnMainThread(() =>
            {
                _ = new DKWallet();
                IsInitialized = true;
                // Listeners get a null sender and null args.
                OnInitialized?.Invoke(null, null);
            });
        }
        /// <summary>
        /// Inits popup. Popup renders on top of any other page.
        /// </summary>
        public static void InitPopup()
        {
            Rg.Plugins.Popup.Popup.Init();
        }
    }
}
