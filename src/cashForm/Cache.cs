using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace HttpHandlerJavascript
{
    public class Cache
    {
        private Dictionary<string, string> mCache = new Dictionary<string, string>();

        private static Cache self = null;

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
            return mCache[name];
        }

        public void AddScript(string name, string script)
        {
            if (!mCache.Keys.Contains(name))
            {
                mCache.Add(name, script);
            }
            else
            {
                mCache[name] += script;
            }
        }
    }
}
