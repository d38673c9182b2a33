using System.Data;
using System.ServiceModel;

namespace MelleLio.WsHelpDesk.Proxy
{
    // The contract of the help desk's AppGlobal service.
    [ServiceContract]
    public interface IAppGlobal
    {
        // parentMenuId is 0 for the top-level menus.
        [OperationContract]
        DataSet GetMenusByLoginUser(int parentMenuId, int userId, int parentLoginId);
    }

    // The client proxy of the AppGlobal service; its endpoint comes from the site's Web.config.
    public class AppGlobalClient : ClientBase<IAppGlobal>, IAppGlobal
    {
        public DataSet GetMenusByLoginUser(int parentMenuId, int userId, int parentLoginId)
        {
            return Channel.GetMenusByLoginUser(parentMenuId, userId, parentLoginId);
        }
    }
}
