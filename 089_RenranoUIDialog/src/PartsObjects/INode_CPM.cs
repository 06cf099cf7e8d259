/*
 * Declares small contracts for dialog parts: saving with an edited check, reporting and refreshing
 * a FileEditingState, exposing an instance ID, and a Ccm2SelectedType value whose change handlers
 * are attached and detached through explicit methods.
 */
using Renrano.UI.Dialog._PartsObjects;

namespace Renrano.UI.Dialog.PartsObjects
{
	public interface ISaveable
	{
		bool IsEdited();
		bool Save();
	}


	public interface INode_CPM
	{
		FileEditingState EditingState { get; }

		void UpdateEditingState();
	}

	public interface IGetableInstanceID
	{
		int InstanceID { get; }
	}

	public interface ICCM2SelectedType
	{
		string Ccm2SelectedType { get;}

		bool Ccm2SelectedType_IsEnabled { get; set;}

		void AddPropertyChanged(System.ComponentModel.PropertyChangedEventHandler evt);

		void RemovePropertyChanged(System.ComponentModel.PropertyChangedEventHandler evt);
	}
}
