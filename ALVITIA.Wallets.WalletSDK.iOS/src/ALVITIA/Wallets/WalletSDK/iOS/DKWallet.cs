namespace ALVITIA.Wallets.WalletSDK.iOS
{
    /// <summary>
    /// The wallet SDK's wallet. The one made last is the SDK's current wallet.
    /// </summary>
    public class DKWallet
    {
        public DKWallet()
        {
            Current = this;
        }

        static internal DKWallet Current { get; private set; }
    }
}
