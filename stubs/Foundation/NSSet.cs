// Stand-in for iOS Foundation's NSObject, NSString and NSSet: a set of objects, read back whole.
using System.Linq;

namespace Foundation
{
    public class NSObject
    {
    }

    public class NSString : NSObject
    {
        private readonly string _value;

        public NSString(string value)
        {
            _value = value;
        }

        public override string ToString() => _value;
    }

    public class NSSet : NSObject
    {
        private readonly NSObject[] _objects;

        public NSSet(params NSObject[] objects)
        {
            _objects = objects.Distinct().ToArray();
        }

        public NSObject[] AllObjects => (NSObject[])_objects.Clone();
    }
}
