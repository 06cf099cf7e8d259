/*
 * Gives the CopyBetweenQDBsTheirsQDBSearchImplViewModel data contract name to a subclass of
 * OpenPartsViewModel that adds no members and inherits all its behaviour.
 */
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "CopyBetweenQDBsTheirsQDBSearchImplViewModel", Namespace = "http://schema.vendor.example/2011")]
    public class CopyBetweenQDBsTheirsQDBSearchImplViewModel : OpenPartsViewModel
    {
        #region フィールド/コンストラクタ
        #endregion
    }
}
