using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
	/// <summary>
	/// シンボルグループ情報が登録されている名前空間が違うものあり
	/// </summary>
	[DataContract(Namespace = "http://schema.vendor.example/2011")]
	public class ValidateErrorSymbolGroupが未登録 : ValidateBase
	{
	}
}
