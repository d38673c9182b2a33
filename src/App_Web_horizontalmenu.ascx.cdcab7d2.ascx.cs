/*
 * On Load, fetches the current user's menus from a service client and binds the first returned
 * table to uxHorizontalList; the derived control supplies the repeater and its item template.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Profile;
using Pelravia.Bank;
using MelleLio.WsHelpDesk.Proxy;
using System.ServiceModel;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

public class UserControls_HorizontalMenu : System.Web.UI.UserControl
{
    /// <summary>
    /// Assigned by the derived control while it builds its tree, before Load runs.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Repeater uxHorizontalList { get; set; }

    public UserControls_HorizontalMenu()
    {
        // Attached here because the derived control turns off automatic event wiring.
        this.Load += new System.EventHandler(Page_Load);
    }

    protected DefaultProfile Profile
    {
        get
        {
            return ((DefaultProfile)(this.Context.Profile));
        }
    }

    protected global::ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    protected void Page_Load(object sender, System.EventArgs e)
    {
        DataSet dsMenus;
        AppGlobalClient mobjAppGlobal = new AppGlobalClient();

        try
        {
            // Conversions.ToInteger returns 0 when the session has no ParentLoginId.
            dsMenus = mobjAppGlobal.GetMenusByLoginUser(0, SessionHelper.User.UserId, Conversions.ToInteger(Session["ParentLoginId"]));
            mobjAppGlobal.Close();

            // With no table or no rows the repeater is left unbound and renders no items.
            if (dsMenus.Tables.Count > 0 && dsMenus.Tables[0].Rows.Count > 0)
            {
                uxHorizontalList.DataSource = dsMenus.Tables[0];
                uxHorizontalList.DataBind();
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            // The proxy was closed after a successful call, where Abort does nothing; after a failure
            // it may be faulted, where Close would throw over the original error, so it is aborted.
            mobjAppGlobal.Abort();
        }
    }
}
