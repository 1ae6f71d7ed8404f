// Stand-in for Xamarin.Forms' iOS platform: what a native renderer of an element is.
namespace Xamarin.Forms.Platform.iOS
{
    public interface IVisualElementRenderer : IRegisterable
    {
        VisualElement Element { get; }

        void SetElement(VisualElement element);
    }
}
