/*
 * Header for the library_attributes type. The constructors store spatial, ID and version, fix Type
 * and SubType, and call Update. Update builds the relative URI and passes it to restREQUEST_URI,
 * which sets Path.
 */
using Renrano.Utility.Const;
using System;
using static Renrano.Utility.Extension.String_;

namespace Renrano.Data.IO
{
    public partial class Parts
    {
        public class Header_library_attribtes
            : Parts.Header_current
        {
            #region Clone
            public override Parts.Header Clone()
            {
                // Shallow copy, as in Header_2018a.
                return (Parts.Header)this.MemberwiseClone();
            }
            #endregion

            #region Constructor

            /// <summary>
            /// Sets no fields and does not call Update, so Path stays unset.
            /// </summary>
            private Header_library_attribtes() { }

            /// <summary>
            /// library_attributesヘッダ。複数IDを返す
            /// </summary>
            /// <param name="spatial"></param>
            public Header_library_attribtes(Spatials spatial)
                : this(spatial, null, null)
            { }

            /// <summary>
            /// library_attributesヘッダ
            /// </summary>
            /// <param name="spatial"></param>
            /// <param name="id"></param>
            /// <param name="version"></param>
            public Header_library_attribtes(Spatials spatial, string id, string version)
            {
                this.Spatial = spatial;
                this.ID = id;
                this.Version = version;
                this.Type = Types.library_attributes;
                this.SubType = SubTypes.none;
                this.Update();
            }
            #endregion

            #region Update
            protected override void Update()
            {
                string uri;

                // A version is used only when an ID is present. Example: ID "abc" with version "2"
                // gives "library_attributes/abc/ver/2"; ID "abc" alone gives
                // "library_attributes/abc".
                if (IsEmpty(this.ID))
                    uri = F("{0}", "library_attributes");
                else if (IsEmpty(this.Version))
                    uri = F("{0}/{1}", "library_attributes", this.ID);
                else
                    uri = F("{0}/{1}/ver/{2}", "library_attributes", this.ID, this.Version);

                this.restREQUEST_URI(uri);
            }
            #endregion
        }
    }
}
