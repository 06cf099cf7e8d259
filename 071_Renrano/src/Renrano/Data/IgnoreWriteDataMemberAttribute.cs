using System;

namespace Renrano.Data
{
    /// <summary>
    /// IO書き込み時に書き込みスキップするオプション
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
    public sealed class IgnoreWriteDataMemberAttribute : Attribute
    {

    }
}
