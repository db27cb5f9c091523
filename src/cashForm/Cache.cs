/*
 * Keeps script text by name in one process-wide dictionary, with each read and write locked on
 * that dictionary. Adding under a known name appends the text unless that text already occurs
 * there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace HttpHandlerJavascript
{
    public class Cache
    {
        private Dictionary<string, string> mCache = new Dictionary<string, string>();

        private static Cache self = new Cache();

        private Cache()
        {
        }

        public static Cache Instance
        {
            get
            {
                if (self == null) self = new Cache();
                return self;
            }
        }

        public string GetCache(string name)
        {
            // An unknown name throws KeyNotFoundException rather than returning null.
            lock (mCache) return mCache[name];
        }

        public void AddScript(string name, string script)
        {
            lock (mCache)
            {
                if (!mCache.Keys.Contains(name))
                {
                    mCache.Add(name, script);
                }
                else if (!mCache[name].Contains(script))
                {
                    // For example, adding "a" then "b" stores "ab", and adding "a" again leaves
                    // "ab".
                    mCache[name] += script;
                }
            }
        }
    }
}
