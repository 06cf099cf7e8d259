/*
 * Wraps REST calls to the share service. Two calls download the share index and its additions into
 * temporary files and return their paths, and two return only the Last-Modified time of their
 * resources. A fifth downloads data for a list of ids. Every method returns null when the response
 * status is not OK or when any exception is thrown, and exceptions are logged rather than
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

using Renrano.Data.Extension;
using Renrano.Utility.Debug;
using Renrano.Utility.Http;
using Renrano.Utility.Cache;
using Renrano.Utility.IO;
using Renrano.Utility.Extension;

using Renrano.Data.Web;

namespace Renrano.Data.IO
{
    public class ShareAPI : IShareAPI
    {
        /// <summary>
        /// A single instance is created when the class is first used; the class has no instance
        /// fields to share.
        /// </summary>
        public static readonly IShareAPI Current = new ShareAPI();

        string IShareAPI.api_share_index()
        {
            try
            {
                using (var response = Rest.ApiCall(Rest.APIs.share_get_index))
                {
                    // Any status other than 200 OK, including other success codes, yields null
                    // without reading the body.
                    if (response.StatusCode != System.Net.HttpStatusCode.OK)
                        return null;
                    // Last-Modified is captured before the body is read and later written onto the
                    // file, so the file's UTC write time carries the server's timestamp rather
                    // than the local download time.
                    var lastmodified = response.LastModified;
                    using (var stream = response.ResponseMemoryStore)
                    {
                        using (var t = new TemporaryFile(stream.CreateStreamReader(), false))
                        {
                            File.SetLastWriteTimeUtc(t.Path, lastmodified);
                            // DoNotDiscard is called before the using block disposes the
                            // TemporaryFile, so the file is kept after disposal and the caller
                            // becomes responsible for the returned path.
                            t.DoNotDiscard();
                            return t.Path;
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // Network, stream and file errors all end here. The full exception text is logged
                // and null returned, so callers see the same null as for a non-OK status.
                Logger.Default.Out("ShareAPI#api_share_index @exception {0}", e.ToString());
                return null;
            }
        }
        string IShareAPI.api_share_additions()
        {
            try
            {
                using (var response = Rest.ApiCall(Rest.APIs.share_get_index_additions))
                {
                    if (response.StatusCode != System.Net.HttpStatusCode.OK)
                        return null;
                    var lastmodified = response.LastModified;
                    using (var stream = response.ResponseMemoryStore)
                    {
                        using (var t = new TemporaryFile(stream.CreateStreamReader(), false))
                        {
                            // Same handling as the index download: the file is stamped with the
                            // server's Last-Modified time before being kept.
                            File.SetLastWriteTimeUtc(t.Path, lastmodified);

                            t.DoNotDiscard();
                            return t.Path;
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                Logger.Default.Out("ShareAPI#api_share_additions @exception {0}", e.ToString());
                return null;
            }
        }
        DateTime? IShareAPI.api_share_index_modified_at()
        {
            try
            {
                using (var response = Rest.ApiCall(Rest.APIs.share_modified_at))
                {
                    if (response.StatusCode != System.Net.HttpStatusCode.OK)
                        return null;
                    // Only the Last-Modified header is used; the response body is never read.
                    return response.LastModified;
                }
            }
            catch (System.Exception e)
            {
                Logger.Default.Out("ShareAPI#api_share_index_modified_at @exception {0}", e.ToString());
                return null;
            }
        }
        DateTime? IShareAPI.api_share_additions_modified_at()
        {
            try
            {
                using (var response = Rest.ApiCall(Rest.APIs.share_modified_at_additions))
                {
                    if (response.StatusCode != System.Net.HttpStatusCode.OK)
                        return null;
                    return response.LastModified;
                }
            }
            catch (System.Exception e)
            {
                Logger.Default.Out("ShareAPI#api_share_additions_modified_at @exception {0}", e.ToString());
                return null;
            }
        }
        string IShareAPI.api_share_ids(IEnumerable<string> ids)
        {
            try
            {
                // The ids are joined with commas into one argument, so ["a", "b"] becomes "a,b". A
                // null sequence throws inside the try and ends as a logged null.
                using (var response = Rest.ApiCall(Rest.APIs.share_get_ids, new object[] { string.Join(",", ids.ToArray()) }))
                {
                    if (response.StatusCode != System.Net.HttpStatusCode.OK)
                        return null;
                    using (var stream = response.ResponseMemoryStore)
                    {
                        // Unlike the index downloads, this file keeps its local write time because
                        // no Last-Modified value is applied.
                        using (var t = new TemporaryFile(stream.CreateStreamReader(), false))
                        {
                            t.DoNotDiscard();
                            return t.Path;
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                Logger.Default.Out("ShareAPI#api_share_ids @exception {0}", e.ToString());
                return null;
            }
        }
    }
}
