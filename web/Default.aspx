<%@ Page Language="C#" %>
<%@ Import Namespace="Pelravia.Bank" %>
<%@ Register TagPrefix="uc" Namespace="ASP" Assembly="App_Web_horizontalmenu.ascx.cdcab7d2" %>
<script runat="server">
    // What the site's login does: the logged-in user, and the parent login when there is one,
    // go into the session.
    protected void Page_Load(object sender, EventArgs e)
    {
        SessionHelper.User = new LoginUser { UserId = int.Parse(Request.QueryString["UserId"]) };
        if (Request.QueryString["ParentLoginId"] != null)
        {
            Session["ParentLoginId"] = Request.QueryString["ParentLoginId"];
        }
    }
</script>
<html>
<body>
    <form runat="server">
        <uc:usercontrols_horizontalmenu_ascx runat="server" />
    </form>
</body>
</html>
