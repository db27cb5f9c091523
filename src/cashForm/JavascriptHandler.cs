/*
 * Answers each request with JavaScript text looked up in Cache.Instance by the request path.
 */
using System.Web;

namespace HttpHandlerJavascript
{
    public class JavascriptHandler : IHttpHandler
    {
        public bool IsReusable
        {
            // One instance may serve many requests.
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "text/javascript";
            context.Response.Write(Cache.Instance.GetCache(context.Request.Path));
        }
    }
}
