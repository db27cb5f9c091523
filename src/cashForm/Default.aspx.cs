/*
 * Builds a button on each page load whose onclick calls test(), and registers the text of that
 * function in the shared cache under "/Cache.jsx".
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace HttpHandlerJavascript
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            HtmlInputButton button = new HtmlInputButton();

            button.Attributes.Add("value","Test");
            button.Attributes.Add("onclick", "test()");

            // Because AddScript skips text that is already stored, repeated loads of this page
            // leave a single copy of test() under that name.
            HttpHandlerJavascript.Cache.Instance.AddScript("/Cache.jsx", "\r\nfunction test(){\r\nalert('Hello from C#');\r\n}\r\n");

            form1.Controls.Add(button);
        }
    }
}
