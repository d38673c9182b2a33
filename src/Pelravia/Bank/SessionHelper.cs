using System.Web;

namespace Pelravia.Bank
{
    // Keeps the logged-in user in the ASP.NET session, where the site's login puts it.
    public static class SessionHelper
    {
        public static LoginUser User
        {
            get { return (LoginUser)HttpContext.Current.Session["User"]; }
            set { HttpContext.Current.Session["User"] = value; }
        }
    }

    public class LoginUser
    {
        public int UserId { get; set; }
    }
}
