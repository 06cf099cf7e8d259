/*
 * Shared behavior for headers in the current URL form: parsing such a URL into a concrete header,
 * building the Path a header points to, and deriving a cache name from that Path. Subclasses set
 * their fields, compose a relative URI in Update and hand it to restREQUEST_URI, which fills Path.
 * createCacheName later reads that Path back. Parse works the other way, picking the header kind
 * from the first path segment and attaching any IO shadow host label afterwards.
 */
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using static Renrano.Utility.Extension.String_;

namespace Renrano.Data.IO
{

    public partial class Parts
    {
        /// <summary>
        /// Partsサーバー/QDBのURL。 3.0.19 から使われているやつら。
        /// </summary>
        public abstract class Header_2018a
            : Parts.Header
        {
            #region Field

            protected string indexFieldName = "index";
            #endregion

            #region Clone
            public override Parts.Header Clone()
            {
                // MemberwiseClone gives a shallow copy, so reference-typed fields are shared with
                // the original.
                return (Parts.Header)this.MemberwiseClone();
            }
            #endregion

            #region CreateCacheName
            protected override string createCacheName()
            {
                string project = this.Path.ToStringOrEmpty().Split(new string [] { "http://", "https://", "/" }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? "!empty";

                string domain;
                switch (this.Type)
                {
                    // List and asset headers are keyed by SubType, so a project node header with
                    // an ID (Type assets, SubType projects) becomes "<host>$projects". Other kinds
                    // use the Type of the copy returned by CloneWithoutID.
                    case Types.object_lists:
                    case Types.assets:
                        domain = F("{0}${1}", project, this.SubType);
                        break;
                    default:
                        domain = F("{0}${1}", project, this.CloneWithoutID().Type);
                        break;
                }
                return domain;
            }
            #endregion

            protected void restREQUEST_URI(string uri)
            {
                // When the limitation switch is off, an ID beginning with "3" forces any Spatial
                // other than qproj, unknown or share to become share, and the change stays on the
                // header. Example: ID "3ab" with Spatial local ends as share.
                if (!Parts.IgnoreShareIDLimitations.State && (this.ID?.StartsWith("3") ?? false))
                {
                    switch (this.Spatial)
                    {
                        case Spatials.qproj:
                        case Spatials.unknown:
                        case Spatials.share:
                            break;
                        default:
                            // 全部shareに任せる
                            this.Spatial = Spatials.share;
                            break;
                    }
                }

                // Spatial is written into the host by its enum name. An IO shadow, when present,
                // is put in front of it as one more host label.
                if (IsPresent(this.IOShadow))
                    this.Path = F("https://{3}.{0}.partscloud.example/{1}{2}", this.Spatial, uri, ApplicationPath.EXTENSION, this.IOShadow);
                else
                    this.Path = F("https://{0}.partscloud.example/{1}{2}", this.Spatial, uri, ApplicationPath.EXTENSION);
            }

            #region Parse
            /// <summary>
            /// URL形式の文字列からヘッダを生成する。
            /// </summary>
            /// <param name="path"></param>
            /// <returns>ヘッダ。生成に失敗した場合null</returns>
            public static Parts.Header Parse(string path)
            {
                Parts.Header result = null;

                if (IsEmpty(path))
                    return null;

                // The lazy ioshadow group first tries an empty match, so a single host label is
                // read as the spatial; with two labels the first becomes the IO shadow. The
                // pattern holds no version, so every header built here has a null version.
                Match m = System.Text.RegularExpressions.Regex.Match(path, @"^https?://(?<ioshadow>[0-9a-zA-Z\-]*?)\.?(?<spatial>[a-z]+)\.partscloud\.example/(?<subtype>[^/.]+)/?(?<id>[^/]*?)(/nodes/(?<subid>[^/]*?))?(.prt)?$");
                if (m.Success)
                {
                    string host = null;
                    string schema = null;
                    string subtype = null;
                    string id = null;
                    string subid = null;

                    Group g;
                    g = m.Groups["ioshadow"]; if (g.Success) host = g.Value;
                    g = m.Groups["spatial"]; if (g.Success) schema = g.Value;
                    g = m.Groups["id"]; if (g.Success) id = g.Value;
                    g = m.Groups["subtype"]; if (g.Success) subtype = g.Value;
                    g = m.Groups["subid"]; if (g.Success) subid = g.Value;

                    Spatials spatials = Spatials.unknown;

                    // An unrecognized spatial label falls back to unknown rather than failing the
                    // parse.
                    if (!Enum.TryParse<Spatials>(schema, out spatials))
                        spatials = Spatials.unknown;

                    // The first path segment picks the header kind. Only the projects case uses
                    // subid, passing it to CreateNodes.
                    switch (subtype)
                    {
                        case "projects":
                            if (IsPresent(subid))
                                result = new Parts.Header_projects(spatials, id, null).CreateNodes(subid);
                            else
                                result = IsPresent(id)
                                    ? new Parts.Header_projects(spatials, id, null)
                                    : new Parts.Header_projects(spatials);
                            break;
                        case "environments":
                            result = (IsPresent(id))
                                ? new Parts.Header_environments(spatials, id, null)
                                : new Parts.Header_environments(spatials);
                            break;
                        case "directories":
                            result = (IsPresent(id))
                                ? new Parts.Header_directories(spatials, id, null)
                                : new Parts.Header_directories(spatials);
                            break;
                        case "settings":
                            result = (IsPresent(id))
                                ? new Parts.Header_settings(spatials, id, null)
                                : new Parts.Header_settings(spatials);
                            break;
                        default:
                            // A subtype name that is not a SubTypes member leaves the result null.
                            SubTypes subTypes;
                            // Enum.TryParse here is case-sensitive and also accepts numeric text.
                            if (!Enum.TryParse<SubTypes>(subtype, out subTypes))
                                break;
                            result = IsPresent(id)
                                ? new Parts.Header_objs(spatials, subTypes, id, null)
                                : new Parts.Header_objs(spatials, subTypes);
                            break;
                    }

                    // The IO shadow is applied after the header is built, and the header
                    // TouchIOShadow returns replaces the one just made.
                    if (result != null)
                    {
                        if (IsPresent(host))
                            result = result.TouchIOShadow(host);
                    }
                }

                return result;
            }
            #endregion
        }
    }
}
