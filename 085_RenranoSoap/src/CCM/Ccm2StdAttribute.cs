/*
 * Holds one standard attribute as a data-contract key/value pair, plus a Type that marks it as
 * read-only or editable text. Each of the two constructors fixes the value of one key and picks
 * the type from a fixed list of four keys. The constructor taking a StdAttribute uses one key set,
 * and the one taking a raw key and value uses another.
 */
using Renrano.Soap.Interface;
using System;
using System.Runtime.Serialization;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// 標準属性用クラス
    /// </summary>
    /// <remarks>
    /// プロパティ名は CCM2 の XML に変更できません
    /// </remarks>
    [DataContract(Name = "Ccm2StdAttribute",
    Namespace = "http://schema.vendor.example/2011")]
    internal sealed class Ccm2StdAttribute : IStdAttribute
    {
        /// <summary>
        /// Has no DataMember attribute, so the data-contract serializer does not write it; only Key
        /// and Value are serialized.
        /// </summary>
        public Ccm2AttributeType.CustomAttributeType Type { get; set; }

        [DataMember()]
        public string Key { get; set; }

        [DataMember()]
        public string Value { get; set; }

        internal Ccm2StdAttribute(StdAttribute sa)
        {
            this.Key = sa.Key;
            this.Value = sa.Value;

            // The incoming value is discarded: ("USER_NAME", "abc") ends with Value
            // "$WORKSPACE_NAME" and Type ReadOnlyText.
            if (this.Key == "USER_NAME")
                this.Value = "$WORKSPACE_NAME";

            // These four keys become read-only (their values are filled in); every other key is text.
            this.Type = Renrano.Utility.Extension.Object_.EqualsAny(
                this.Key, "USER_NAME", "SYS_TIME", "SYS_DATE", "CCM_REV_ID") ? 
                Ccm2AttributeType.CustomAttributeType.ReadOnlyText : Ccm2AttributeType.CustomAttributeType.Text;
        }
        /// <summary>
        /// For example, ("CCM_ID", "x") gets Value "$WORKSPACE_NAME" and ReadOnlyText, while
        /// ("OTHER", "x") keeps "x" as Text.
        /// </summary>
        internal Ccm2StdAttribute(string key, string value)
        {
            this.Key = key;
            this.Value = value;
            if (this.Key == "CCM_ID")
                this.Value = "$WORKSPACE_NAME";

            this.Type = Renrano.Utility.Extension.Object_.EqualsAny(
                   this.Key, "CCM_ID", "PCB_NO", "PCB_STATUS", "URL_KM") ?
                   Ccm2AttributeType.CustomAttributeType.ReadOnlyText : Ccm2AttributeType.CustomAttributeType.Text;
        }
    }
}
