// Stand-in for the Rg.Plugins.Popup plugin, which is not served: Init only records that the
// plugin was started.
namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        public static bool IsInitialized { get; private set; }

        public static void Init()
        {
            IsInitialized = true;
        }
    }
}
