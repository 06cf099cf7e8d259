using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
	/// <summary>
	/// シンボル全体のPinNoが1からの連続した数値や英字になっているかのチェック
	/// </summary>
	[DataContract(Namespace = "http://schema.vendor.example/2011")]
	public class ValidateErrorシンボルPinNoのエラー : ValidateBase
	{
	}
}
