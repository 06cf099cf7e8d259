/*
 * Serializable entity carrying one message string; setting a different value raises before- and
 * after-change notifications around the assignment.
 */
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects;

[DataContract(Name = "ValidateBase", Namespace = "http://schema.example/2011")]
public class ValidateBase : Entity
{
	private string message;

	[DataMember]
	public virtual string Message
	{
		get
		{
			return message;
		}
		set
		{
			// A null current message always counts as a change, so assigning null over null still
			// notifies.
			if (message == null || !message.Equals(value))
			{
				OnBeforePropertyChanged(StringTable.GetString(224018), this);
				message = value;
				OnAfterPropertyChanged(StringTable.GetString(224018), this);
			}
		}
	}
}
