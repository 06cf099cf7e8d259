/*
 * Builds the web request through the parent class, then attaches the shared session cookie
 * container and hands the request to RenranoTokenHolder.Put before returning it; the API host and
 * the access check both come from Helper.
 */
using System.Net;
using System.Security.Cryptography.X509Certificates;
using Renrano.Utility;
using Renrano.Soap.Force;

namespace Renrano.Soap.CBM {
  public abstract class BaseRequest : Renrano.Soap.Force.BaseRequest {
    override public RequestCacheHttpWebRequest CreateWebClient() {
      var http_web_request = base.CreateWebClient();
      http_web_request.CookieContainer = Helper.SessionCokie;

      RenranoTokenHolder.Put(http_web_request);

      return http_web_request;
    }
    protected string _get_api_host() {
      return Helper.API_HOST + Resources.ViaponT_API;
    }

    protected override bool _get_access_ok() {
      return Helper.AccsessOK();
    }
  }
}
