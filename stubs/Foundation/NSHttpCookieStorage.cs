// Stand-in for iOS Foundation's NSHttpCookieStorage and NSHttpCookie: the app's shared cookie
// store, held in memory.
using System.Collections.Generic;

namespace Foundation
{
    public class NSHttpCookie
    {
        public NSHttpCookie(string name, string value, string path, string domain)
        {
            Name = name;
            Value = value;
            Path = path;
            Domain = domain;
        }

        public string Name { get; }
        public string Value { get; }
        public string Path { get; }
        public string Domain { get; }
    }

    public class NSHttpCookieStorage
    {
        private readonly List<NSHttpCookie> _cookies = new List<NSHttpCookie>();

        public static NSHttpCookieStorage SharedStorage { get; } = new NSHttpCookieStorage();

        public NSHttpCookie[] Cookies
        {
            get { lock (_cookies) return _cookies.ToArray(); }
        }

        /// <summary>
        /// A cookie replaces the one stored under the same name, domain and path.
        /// </summary>
        public void SetCookie(NSHttpCookie cookie)
        {
            lock (_cookies)
            {
                _cookies.RemoveAll(c => c.Name == cookie.Name && c.Domain == cookie.Domain && c.Path == cookie.Path);
                _cookies.Add(cookie);
            }
        }
    }
}
