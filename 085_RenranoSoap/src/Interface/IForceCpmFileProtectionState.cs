/*
 * Protection flag of a CPM file, with a time that is never null.
 */
using System;

namespace Renrano.Soap.Interface
{
    /// <summary>
    /// CPMファイルの禁則状態を保持したインターフェース
    /// </summary>
    public interface IForceCpmFileProtectionState
    {
        bool IsProtection { get; set; }
        DateTime ProtectionAt { get; set; }
    }
}
