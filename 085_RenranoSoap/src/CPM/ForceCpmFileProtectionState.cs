/*
 * Holds whether a CPM file is protected and when protection was applied. The values come either
 * from explicit arguments or from cached CAD item info.
 */
using Renrano.Soap.Account;
using Renrano.Soap.Force;
using Renrano.Soap.Force.CPM;
using System;

namespace Renrano.Soap.CPM
{
    /// <summary>
    /// 強制CPMファイルの保護ステータス
    /// </summary>
    public class ForceCpmFileProtectionState : Interface.IForceCpmFileProtectionState
    {
        /// <summary>
        /// 保護がかかっているかどうか
        /// </summary>
        public bool IsProtection { get; set; }

        /// <summary>
        /// 保護がかかった日時
        /// </summary>
        public DateTime ProtectionAt { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="is_protection"></param>
        /// <param name="protection_at"></param>
        public ForceCpmFileProtectionState(bool is_protection, DateTime protection_at)
        {
            IsProtection = is_protection;
            ProtectionAt = protection_at;
        }

        /// <summary>
        /// Both values are copied as they are, so ProtectionAt is taken even when IsProtection is
        /// false.
        /// </summary>
        public ForceCpmFileProtectionState(ICpmCacheCadItemInfo info)
        {
            IsProtection = info.IsProtection;
            ProtectionAt = info.ProtectionAt;
        }
    }
}
