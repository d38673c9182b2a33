namespace ASP
{
    // The site's application class; the site adds nothing to HttpApplication here.
    public class global_asax : System.Web.HttpApplication
    {
    }
}
