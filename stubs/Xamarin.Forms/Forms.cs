// Stand-in for Xamarin.Forms' iOS platform start: Forms.Init() hands the real Xamarin.Forms core
// its platform services, whose main thread is the main-loop queue, and registers the renderers
// that loaded assemblies export. Members nothing calls throw NotImplementedException.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Foundation;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target)
        {
        }
    }

    public static class Forms
    {
        public static void Init()
        {
            Device.PlatformServices = new IOSPlatformServices();
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
        }

        private class IOSPlatformServices : IPlatformServices
        {
            /// <summary>
            /// Fixed at false in this stub, so callers that check it call straight through from any
            /// thread; Xamarin.Forms on iOS returns true whenever the caller is off the main
            /// thread.
            /// </summary>
            public bool IsInvokeRequired => false;
            public string RuntimePlatform => Device.iOS;
            public void BeginInvokeOnMainThread(Action action) => MainLoop.Post(action);
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

            public OSAppTheme RequestedTheme => throw new NotImplementedException();
            public Ticker CreateTicker() => throw new NotImplementedException();
            public string GetHash(string input) => throw new NotImplementedException();
            public string GetMD5Hash(string input) => throw new NotImplementedException();
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => throw new NotImplementedException();
            public Color GetNamedColor(string name) => throw new NotImplementedException();
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotImplementedException();
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotImplementedException();
            public void OpenUriAction(Uri uri) => throw new NotImplementedException();
            public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotImplementedException();
            public void QuitApplication() => throw new NotImplementedException();
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotImplementedException();
        }
    }
}
