/*
 * Signs the user out of Facebook by handing the request to the Facebook SDK's shared login
 * manager.
 */
using Core = CyteRel.Core;
using CyteRel.Core.Services.Interfaces;

namespace CyteRel.Droid.Services
{
    public class FacebookService : IFacebookService
    {
        public void LogOut()
        {
            Xamarin.Facebook.Login.LoginManager.Instance.LogOut();
        }
    }
}
