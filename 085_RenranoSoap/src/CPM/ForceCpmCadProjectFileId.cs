/*
 * Identifies a CAD project file by an integer ID and lets that ID serve as a cache key. Equality
 * and hashing use only Id, so it matches any file ID or cache key with the same number. ToFileId
 * turns it into a plain file ID.
 */
using Renrano.Soap.Force;
using Renrano.Soap.Force.CPM;
using Renrano.Soap.Interface;
using System;

namespace Renrano.Soap.CPM
{
    /// <summary>
    /// 強制CPM CADプロジェクトファイルID
    /// </summary>
    public class ForceCpmCadProjectFileId : IForceCpmCadProjectFileId, ICpmCacheCadProjectFileKey
    {
        /// <summary>
        /// ファイルID
        /// </summary>
        public int Id { get; private set; }

        public ForceCpmFileType Type { get; private set; }


        /// <summary>
        /// ファイルIDが最初期化されているかを調べる
        /// </summary>
        /// <returns></returns>
        public bool IsValid()
        {
            // Zero and negative IDs count as not set, so 0 or -1 give false.
            return Id > 0;
        }

        /// <summary>
        /// 新たなIDを作成する
        /// </summary>
        /// <param name="id">ファイルID</param>
        public ForceCpmCadProjectFileId(int id)
        {
            Id = id;
            // Every CAD project ID is typed as a plain file, and ToFileId carries that type over.
            Type = ForceCpmFileType.File;
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // Type is not compared, so Id 5 here equals a ForceCpmFileId with Id 5 of any type,
            // and GetHashCode agrees because it also uses Id alone.
            if (obj is IForceCpmFileId file_id0 && file_id0 != null)
            {
                return file_id0.Id == Id;
            }

            if (obj is ICpmCacheCadProjectFileKey key_solid)
            {
                return key_solid.Id == Id;
            }

            if (obj is ICpmCacheFileKey key)
            {
                return key.Id == Id;
            }

            return false;
        }

        /// <summary>
        /// ファイルIDに変換.
        /// </summary>
        /// <returns></returns>
        public IForceCpmFileId ToFileId()
        {
            return new ForceCpmFileId(Type, Id);
        }
    }
}
