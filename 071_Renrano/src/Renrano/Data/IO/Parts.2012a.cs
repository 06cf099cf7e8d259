/*
 * Turns a legacy-form URL into a Parts header. A known host prefix is stripped and mapped to a
 * Spatials value. The rest of the path is then matched against fixed regex shapes for projects,
 * environments and directories, and last against a generic subtype-name form. Each shape builds
 * the matching header kind with an optional ID and version, and project node paths go through
 * CreateNodes. Input with no known prefix, or with no matching shape, yields null.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using static Renrano.Utility.Extension.String_;

namespace Renrano.Data.IO
{
    public partial class Parts
    {
        /// <summary>
        /// 旧形式ヘッダ。 2012a ~ 2012c
        /// </summary>
        public abstract partial class Header_2012a
            : Parts.Header
        {
            /// <summary>
            /// URL形式の文字列からヘッダを生成する。
            /// </summary>
            /// <param name="path"></param>
            /// <returns>ヘッダ。生成に失敗した場合null</returns>
            public static Parts.Header Parse(string path)
            {
                if (IsEmpty(path))
                    return null;

                // MAX_NUM marks that no prefix has matched; any real prefix replaces it.
                Spatials spatial = Spatials.MAX_NUM;

                Dictionary<string, Spatials> prefixes = new Dictionary<string, Spatials>()
                {
                    { "https://parts.legacyparts.example/", Spatials.parts },
                    { "https://share.legacyparts.example/", Spatials.share },
                    { "https://local.legacyparts.example/", Spatials.local },
                    { "https://convert.legacyparts.example/", Spatials.convert },
                    { "https://unknown.legacyparts.example/", Spatials.unknown },
                    { "https://parts.partscloud.example/", Spatials.parts },
                    { "https://share.partscloud.example/", Spatials.share },
                    { "https://local.partscloud.example/", Spatials.local },
                    { "https://convert.partscloud.example/", Spatials.convert },
                    { "https://unknown.partscloud.example/", Spatials.unknown },
                };

                // The loop does not stop at the first hit: a matching prefix is cut off and its
                // Spatials kept, and the shortened path is still tested against the later keys.
                foreach (KeyValuePair<string, Spatials> prefix in prefixes)
                {
                    if (!path.StartsWith(prefix.Key))
                        continue;
                    path = path.Substring(prefix.Key.Length);
                    spatial = prefix.Value;
                }
                if (spatial == Spatials.MAX_NUM)
                    return null;

                Match m = null;
                SubTypes st = SubTypes.invalid_subtype;

                // Shapes are tried from shortest to longest, and a failure here falls through to
                // the later branches. Example: "projects/abc/ver/2" misses the first two patterns
                // and matches the third, giving ID "abc" and version "2". Because the "ver/"
                // segment is optional, "projects/abc/2" gives the same result.
                if (path.StartsWith("projects"))
                {
                    m = Regex.Match(path, @"^projects(.prt)?$");
                    if (m.Success)
                        return new Parts.Header_projects(spatial);

                    m = Regex.Match(path, @"^projects/([0-9a-zA-Z]*?)(.prt)?$");
                    if (m.Success)
                        return new Parts.Header_projects(spatial, m.Groups[1].Value, null);
                    m = Regex.Match(path, @"^projects/([0-9a-zA-Z]*?)/(ver/)?([0-9a-zA-Z]*?)(.prt)?$");
                    if (m.Success)
                        return new Parts.Header_projects(spatial, m.Groups[1].Value, m.Groups[3].Value);
                    // Node paths here carry no version. For "projects/abc/nodes/n-1", a project
                    // header for "abc" is turned into a node header by CreateNodes with "n-1".
                    // Only node IDs may contain hyphens.
                    m = Regex.Match(path, @"^projects/([0-9a-zA-Z]*?)/nodes/([0-9a-zA-Z\-]*?)(.prt)?$");
                    if (m.Success)
                        return new Parts.Header_projects(spatial, m.Groups[1].Value, null).CreateNodes(m.Groups[2].Value);
                    m = Regex.Match(path, @"^projects/([0-9a-zA-Z]*?)/(ver/)?([0-9a-zA-Z]*?)/nodes/([0-9a-zA-Z\-]*?)(.prt)?$");
                    if (m.Success)
                        return new Parts.Header_projects(spatial, m.Groups[1].Value, m.Groups[3].Value).CreateNodes(m.Groups[4].Value);
                }

                if (path.StartsWith("environments"))
                {
                    m = Regex.Match(path, @"^environments(.prt)?$");
                    if (m.Success)
                        return new Parts.Header_environments(spatial);
                    m = Regex.Match(path, @"^environments/([0-9a-zA-Z]*?)(.prt)?$");
                    if (m.Success)
                        return new Parts.Header_environments(spatial, m.Groups[1].Value, null);
                    m = Regex.Match(path, @"^environments/([0-9a-zA-Z]*?)/(ver/)?([0-9a-zA-Z]*?)(.prt)?$");
                    if (m.Success)
                        return new Parts.Header_environments(spatial, m.Groups[1].Value, m.Groups[3].Value);
                }

                // Unlike the other branches, this test and its patterns are not anchored at the
                // start, so "directories" may appear anywhere in the remaining path.
                if (-1 != path.IndexOf("directories"))
                {
                    m = Regex.Match(path, @"directories(.prt)?$");
                    if (m.Success)
                        return new Parts.Header_directories(spatial);
                    m = Regex.Match(path, @"directories/([0-9a-zA-Z]*?)(.prt)?$");
                    if (m.Success)
                        return new Parts.Header_directories(spatial, m.Groups[1].Value, null);
                    m = Regex.Match(path, @"directories/([0-9a-zA-Z]*?)/(ver/)?([0-9a-zA-Z]*?)(.prt)?$");
                    if (m.Success)
                        return new Parts.Header_directories(spatial, m.Groups[1].Value, m.Groups[3].Value);
                }

                // This is the fallback for all other kinds. The first segment, limited to
                // lowercase letters and underscores, is mapped by UriNameToSubType, so the
                // SubTypes value depends on that mapping. Example: "name/abc/ver/3" reaches the
                // third pattern with ID "abc" and version "3".
                m = Regex.Match(path, @"^([a-z_]*?)(.prt)?$");
                if (m.Success)
                {
                    st = UriNameToSubType(m.Groups[1].Value);
                    return new Parts.Header_objs(spatial, st);
                }

                m = Regex.Match(path, @"^([a-z_]*?)/([0-9a-zA-Z]*?)(.prt)?$");
                if (m.Success)
                {
                    st = UriNameToSubType(m.Groups[1].Value);
                    return new Parts.Header_objs(spatial, st, m.Groups[2].Value, null);
                }

                m = Regex.Match(path, @"^([a-z_]*?)/([0-9a-zA-Z]*?)/(ver/)?([0-9a-zA-Z]*?)(.prt)?$");
                if (m.Success)
                {
                    st = UriNameToSubType(m.Groups[1].Value);
                    return new Parts.Header_objs(spatial, st, m.Groups[2].Value, m.Groups[4].Value);
                }

                return null;
            }

            #region Field

            protected string indexFieldName = "index";
            #endregion
        }
    }
}
