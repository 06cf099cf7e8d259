/*
 * Builds a Header's Path from its spatial, ID and version. The attributes and settings headers
 * pick a plural or singular Type depending on whether an ID is given, then call Update. Update
 * forms "kind", "kind/ID" or "kind/ID/ver/Version" and passes it to restREQUEST_URI, which adds a
 * base address chosen by Spatial and ApplicationPath.EXTENSION. Header_2012a also derives cache
 * names from the host part of Path.
 */
using Renrano.Utility.Extension;
using System;
using System.Linq;

namespace Renrano.Data.IO
{
    using Renrano.Utility.Const;
    using static Renrano.Data.Extension.IPartsIO_v6_extensions_;

    public partial class Parts
    {
        #region ">> 固定 <<"
        public class Header_attributes : Header_current
        {
            /// <summary>
            /// MemberwiseClone makes a shallow copy, so reference-typed members are shared between
            /// the clone and the original.
            /// </summary>
            public override Header Clone() => (Header)MemberwiseClone();

            private Header_attributes() { }
            /// <summary>
            /// With only a spatial, the ID and version are null, which gives the plural attributes
            /// header.
            /// </summary>
            public Header_attributes(Spatials spatial) : this(spatial, null, null) { }
            public Header_attributes(Spatials spatial, String id, String version)
            {
                Spatial = spatial;
                ID = id;
                Version = version;

                // An empty ID gives the plural attributes type, and any other ID gives the
                // singular attribute type.
                Type = id.IsEmpty() ? Types.attributes : Types.attribute;
                SubType = SubTypes.none;

                Update();
            }

            protected override void Update()
            {
                String _uri = String.Empty;
                if (ID.IsEmpty())
                {
                    _uri = $"{"attributes"}";
                }
                else if (Version.IsEmpty())
                {
                    _uri = $"{"attributes"}/{ID}";
                }
                else
                {
                    // Example: ID "x1" and Version "2" give "attributes/x1/ver/2".
                    _uri = $"{"attributes"}/{ID}/ver/{Version}";
                }
                restREQUEST_URI(_uri);
            }
        }
        public class Header_settings : Header_current
        {
            private Header_settings() { }
            public Header_settings(Spatials spatial) : this(spatial, null, null) { }
            public Header_settings(Spatials spatial, String id, String version) 
            {
                Spatial = spatial;
                
                ID = id;
                Version = version;

                Type = id.IsEmpty() ? Types.settings : Types.setting;
                SubType = SubTypes.none;

                Update();
            }

            protected override void Update()
            {
                String _uri = String.Empty;
                // Only a null ID gives the collection path here; an empty, non-null ID takes the
                // next branch.
                if (ID == null)
                {
                    _uri = $"{"settings"}";
                }
                else if (Version.IsEmpty())
                {
                    _uri = $"{"settings"}/{ID}";
                    // Cache keys drop the "settings/" prefix and turn '/' into '$'. For example,
                    // "settings/s1/ver/3" gives "s1$ver$3.head" and "s1$ver$3.body"; the
                    // collection path sets no keys.
                    CacheHeaderKey = $"{_uri.Substring("settings/".Length).Replace('/', '$')}.head";
                    CacheBodyKey = $"{_uri.Substring("settings/".Length).Replace('/', '$')}.body";
                }
                else
                {
                    _uri = $"{"settings"}/{ID}/ver/{Version}";
                    CacheHeaderKey = $"{_uri.Substring("settings/".Length).Replace('/', '$')}.head";
                    CacheBodyKey = $"{_uri.Substring("settings/".Length).Replace('/', '$')}.body";
                }
                restREQUEST_URI(_uri);
            }
        }
        #endregion

        #region ">> 部品・zaldarelWEB対応 <<"
        /// <summary>
        ///   2012a 形式
        ///   url:id に対応
        /// </summary>
        public abstract partial class Header_2012a : Header
        {
            public override Header Clone() => (Header)MemberwiseClone();

            protected override string createCacheName()
            {
                var host = $"{Path}"
                    .Split(new[] { "http://", "https://", $"/" }, StringSplitOptions.RemoveEmptyEntries)
                    .FirstOrDefault() ?? @"!empty";

                var second = String.Empty;
                // File types use SubType, while other types use the Type of the ID-less clone,
                // which is the collection type.
                switch (Type)
                {
                    case Types.File:
                    case Types.FileSettings:
                        second = $"{SubType}";
                        break;

                    default:
                        second = $"{CloneWithoutID().Type}";
                        break;
                }

                // Example: host "h" and type attributes give "h$attributes".
                return $"{host}${second}";
            }

            protected void restREQUEST_URI(String uri)
            {
                // Share, convert, local and unknown each get their own base address, and any other
                // spatial uses the default base.
                switch (Spatial)
                {
                    case Spatials.share:
                        /// 共通データスペース
                        Path = $"{"https://share.parts-cloud.example"}/{uri}{ApplicationPath.EXTENSION}";
                        break;

                    case Spatials.convert:
                        Path = $"{"https://convert.parts-cloud.example"}/{uri}{ApplicationPath.EXTENSION}";
                        break;

                    case Spatials.local:
                        Path = $"{"https://local.parts-cloud.example"}/{uri}{ApplicationPath.EXTENSION}";
                        break;

                    case Spatials.unknown:
                        Path = $"{"https://unknown.parts-cloud.example"}/{uri}{ApplicationPath.EXTENSION}";
                        break;

                    default:
                        /// PARTSスペース
                        Path = $"{"https://parts.parts-cloud.example"}/{uri}{ApplicationPath.EXTENSION}";
                        break;
                }
            }
        }

        #endregion
    }
}
