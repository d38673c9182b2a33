// A stand-in for the help desk's AppGlobal service, which can't be had here: it serves the
// menus of menus.xml at the client endpoint's address in the site's Web.config.
// Run: mono AppGlobalStub.exe <Web.config> <menus.xml>
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Xml.Linq;
using MelleLio.WsHelpDesk.Proxy;

public class AppGlobalStub : IAppGlobal
{
    // The data file's columns are read as text, so the filters compare text.
    public static DataSet Menus = new DataSet();

    // Returns the menus under parentMenuId that the user holds; the parent login id is ignored.
    public DataSet GetMenusByLoginUser(int parentMenuId, int userId, int parentLoginId)
    {
        DataSet result = new DataSet();
        DataTable table = result.Tables.Add("Menu");
        table.Columns.Add("MenuId", typeof(int));
        table.Columns.Add("MenuCaption");
        foreach (DataRow menu in Menus.Tables["Menu"].Select("ParentMenuId = '" + parentMenuId + "'"))
        {
            if (Menus.Tables["UserMenu"].Select("UserId = '" + userId + "' AND MenuId = '" + menu["MenuId"] + "'").Length > 0)
            {
                table.Rows.Add(menu["MenuId"], menu["MenuCaption"]);
            }
        }
        return result;
    }

    public static void Main(string[] args)
    {
        string address = XDocument.Load(args[0]).Descendants("endpoint").First().Attribute("address").Value;
        Menus.ReadXml(args[1]);
        ServiceHost host = new ServiceHost(typeof(AppGlobalStub));
        host.AddServiceEndpoint(typeof(IAppGlobal), new BasicHttpBinding(), address);
        host.Open();
        Console.WriteLine("AppGlobal stand-in at " + address);
        Thread.Sleep(Timeout.Infinite);
    }
}
