/*
 * Identifies a CPM file by its type and an integer ID. It serves as a file cache key and as a CAD
 * project cache key, and hashing and equality look only at Id.
 */
using Renrano.Soap.Force;
using Renrano.Soap.Force.CPM;
using Renrano.Soap.Interface;
using System;

namespace Renrano.Soap.CPM
{
    /// <summary>
    /// 強制CPMファイルID
    /// </summary>
    public class ForceCpmFileId : IForceCpmFileId, ICpmCacheFileKey, ICpmCacheCadProjectFileKey
    {
        /// <summary>
        /// ファイルID
        /// </summary>
        public int Id { get; private set; }

        public ForceCpmFileType Type { get; private set; }

        /// <summary>
        /// 新たなIDを作成する
        /// </summary>
        /// <param name="type">ファイルタイプ</param>
        /// <param name="id">ファイルID</param>
        public ForceCpmFileId(ForceCpmFileType type, int id)
        {
            Id = id;
            Type = type;
        }

        public ForceCpmFileId(ForceCpmFileType type)
        {
            // -1 marks an ID that is not yet assigned, so IsValid returns false for objects built
            // this way.
            Id = -1;

            Type = type;
        }

        /// <summary>
        /// ファイルIDが最初期化されているかを調べる
        /// </summary>
        /// <returns></returns>
        public bool IsValid()
        {
            // Any value of 1 or above is valid, while the -1 placeholder and 0 are not.
            return Id > 0;
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // Type is ignored, so a File-typed Id 3 equals any other key whose Id is 3. This keeps
            // Equals consistent with GetHashCode.
            if (obj is IForceCpmFileId file_id0 && file_id0 != null)
            {
                return file_id0.Id == Id;
            }

            if (obj is ICpmCacheCadProjectFileKey key_cad)
            {
                return key_cad.Id == Id;
            }

            if (obj is ICpmCacheFileKey key)
            {
                return key.Id == Id;
            }

            return false;
        }
    }
}
