/*
 * Gives the ImportShareObjectSearchImplViewModel data contract name to an OpenPartsViewModel
 * subclass with no members of its own.
 */
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "ImportShareObjectSearchImplViewModel", Namespace = "http://schema.vendor.example/2011")]
    public class ImportShareObjectSearchImplViewModel : OpenPartsViewModel
    {
        #region フィールド/コンストラクタ
        #endregion
    }
}
