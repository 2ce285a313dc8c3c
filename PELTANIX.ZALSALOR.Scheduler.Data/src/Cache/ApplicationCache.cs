using System.Collections;

namespace PELTANIX.ZALSALOR.Cache
{
    /// <summary>
    /// Objects kept by key for the life of the process, shared by all threads.
    /// </summary>
    public static class ApplicationCache
    {
        private static readonly Hashtable cache = Hashtable.Synchronized(new Hashtable());

        /// <summary>
        /// The object kept under the key, or null.
        /// </summary>
        public static object GetObject(string key)
        {
            return cache[key];
        }

        /// <summary>
        /// Keeps the object under the key, replacing any kept before.
        /// </summary>
        public static void AddObject(string key, object value)
        {
            cache[key] = value;
        }
    }
}
