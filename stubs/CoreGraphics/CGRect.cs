// Stand-in for iOS CoreGraphics' CGRect and CGSize, in points.
namespace CoreGraphics
{
    public struct CGSize
    {
        public CGSize(double width, double height)
        {
            Width = width;
            Height = height;
        }

        /// <summary>
        /// These are read-only here, unlike CoreGraphics' CGSize in Xamarin.iOS, whose Width and
        /// Height can be set.
        /// </summary>
        public double Width { get; }
        public double Height { get; }

        public override string ToString() => $"{Width}x{Height}";
    }

    public struct CGRect
    {
        public CGRect(double x, double y, double width, double height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public double X { get; }
        public double Y { get; }
        public double Width { get; }
        public double Height { get; }
        public CGSize Size => new CGSize(Width, Height);

        public override string ToString() => $"({X}, {Y}, {Width}, {Height})";
    }
}
