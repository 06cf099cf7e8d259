using System;
using System.Collections.Generic;
using System.Drawing;
using Renrano.Soap.CCM;

namespace Renrano.Data.IO
{
    public partial class PartsCcm2IO
    {
        /// <summary>
        /// Uploads the library file at path, overwriting the objects it holds on the service, with
        /// the approval option of SaveWithApproveRequest (without one the objects keep their
        /// status).
        /// </summary>
        void OverwriteLibraryQFile(string path)
        {
            var approve = SaveWithApproveRequest.State ?? Ccm2ApproveOption.PreserveStatus;
            API.UploadQfile(path, approve.ToCcmQfilesRequestOption(), true);
        }

        /// <summary>
        /// The thumbnails creator draws of item for the upload: 1280x720 and 150x150, written into
        /// dir_path under the key's id, each paired with key; none when no creator is registered.
        /// </summary>
        static IEnumerable<Tuple<string, SQLite.ObjectKey>> CreateThumbnailEntries<T>(Func<T, Size, string, string> creator, T item, SQLite.ObjectKey key, string dir_path)
        {
            if (creator == null || item == null || key == null) yield break;
            yield return Tuple.Create(creator(item, new Size(1280, 720), $"{dir_path}\\{key.ID}_1280_720.thumbnail"), key);
            yield return Tuple.Create(creator(item, new Size(150, 150), $"{dir_path}\\{key.ID}_150_150.thumbnail"), key);
        }

        public partial class Ccm2FindOption
        {
            /// <summary>
            /// Whether a hit found by both searches is taken from this side (true: the latest
            /// search, false: the approved one): the latest side when the option prefers the latest
            /// revision on both sides, else the approved side.
            /// </summary>
            public bool IsMatch(bool is_latest_side)
            {
                return IsUseLatestWhenBothSide() ? is_latest_side : !is_latest_side;
            }
        }
    }
}
