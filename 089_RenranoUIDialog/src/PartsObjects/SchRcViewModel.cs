using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// RuleCheckのViewModel(SCH版)
    /// </summary>
    [DataContract(Name = "Entity", Namespace = "http://schema.example/2011")]
    public class SchRcViewModel
        : AbstractRuleCheckViewModel
    {
        //----------------------------------------
        //●コンストラクタ

        /// <summary>
        /// (コンストラクター)
        /// </summary>
        public SchRcViewModel()
        {

        }

    }
}
