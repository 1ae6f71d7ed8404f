// Stand-in for Xamarin.Forms' iOS platform: ElementChangedEventArgs, EntryRenderer (an Entry shown
// in a native UITextField) and Platform.CreateRenderer, which gives an element the renderer
// registered for its type.
using System;
using UIKit;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.iOS
{
    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }
        public TElement NewElement { get; }
    }

    public class EntryRenderer : IVisualElementRenderer
    {
        public Entry Element { get; private set; }

        public UITextField Control { get; private set; }

        VisualElement IVisualElementRenderer.Element => Element;

        public void SetElement(VisualElement element)
        {
            var oldElement = Element;
            Element = (Entry)element;
            OnElementChanged(new ElementChangedEventArgs<Entry>(oldElement, Element));
        }

        /// <summary>
        /// Makes the native field, rounded as Xamarin.Forms makes it, when the first element comes.
        /// </summary>
        protected virtual void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            if (e.NewElement != null && Control == null)
            {
                Control = new UITextField { BorderStyle = UITextBorderStyle.RoundedRect };
            }
        }
    }

    public static class Platform
    {
        public static IVisualElementRenderer CreateRenderer(VisualElement element)
        {
            var renderer = Registrar.Registered.GetHandlerForObject<IVisualElementRenderer>(element);
            renderer.SetElement(element);
            return renderer;
        }
    }
}
