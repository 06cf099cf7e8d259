/*
 * Fetches one advertisement over HTTP and maps it into a BunnerView. It sends a GET request with
 * three parameters, deserializes the XML response into an AdSense, and copies its Link into Key
 * and Link and its Text into Text. Image is set to a fresh, empty ImageBrush. If the response is
 * null, the body is empty or deserialization returns null, the returned BunnerView has every
 * property unset.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Renrano.Data.Web;
using Renrano.Utility.Http;
using Renrano.Utility.Extension;
using Request = Renrano.Utility.Http.Request;

namespace Renrano.UserControlLibrary
{
    public static class BunnerDownloader
    {
        public static BunnerView GetBunner(ADType type)
        {
            var brush = new ImageBrush();
            var result = new BunnerView();

            string host;
            {
                if (type == ADType.Fix)
                    host = "http://203.0.113.10/api/get_ad";
                else
                    host = "http://203.0.113.10/api/get_ad";
            }
            string url = host;
            // The "style" parameter carries the host string itself, and the two path parameters
            // are sent as fixed values.
            HttpTemporaryResponse response = new Request().SimpleGet(url, new Dictionary<string, object>()
            {
                { "style",host },
                { "resource","C:/PROGRAMDATA/5.0/CLIENT/Renrano" },
                { "image","C:/PROGRAMDATA/5.0/CLIENT/Renrano/BUNNER" }
            });
            if (response != null)
            {
                var str = response.ResponseString;
                if (!str.IsEmpty())
                {
                    var adSense = SerializableObject.DeserializeXmlWithInheritClass<AdSense>(str);
                    if (adSense != null)
                    {
                        // The ad's link doubles as the view's key.
                        result.Key = adSense.Link;
                        result.Image = brush;
                        result.Link = adSense.Link;
                        result.Text = adSense.Text;
                    }
                }
            }
            return result;
        }

    }
}
