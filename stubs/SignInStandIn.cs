// Stand-in for signing in to the online account, a sign-in service that is not rebuilt here:
// it signs in the account named in the settings (LoginUserName, LoginSequence).
using System.Configuration;
using NetShop.OperateUtil;

namespace NetShop.Stock.Stubs
{
    public static class SignInStandIn
    {
        public static void SignIn()
        {
            LoginUser user = new LoginUser();
            user.UserName = ConfigurationManager.AppSettings["LoginUserName"];
            user.Sequence = ConfigurationManager.AppSettings["LoginSequence"];
            LoginOnLine.CurLoginUser = user;
        }
    }
}
