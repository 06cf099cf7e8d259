/*
 * Holds the state behind the project-selection window: a reactive selected-project entity plus
 * cancel and reload commands. It has the same shape as the create-project view model, minus the
 * folder path and folder command. The members are created in the _create_property and
 * _create_command overrides and added to _cd with AddTo. CpmSelectProjectDialog subscribes to all
 * three members. A non-null selection closes that window, cancel closes it, and reload refreshes
 * its panel.
 */
using System.Windows;

using Renrano.UI.Dialog.ProjectObjects.CPM;
using Renrano.UserControlLibrary;
using Renrano.Utility.Wpf;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace Renrano.UI.Dialog
{
    public class CpmSelectProjectDialogViewModel : AbstractReactivePropertyViewModel
    {
        //////////////////////////////////////////////////////////////////////////////////
        // Property
        //////////////////////////////////////////////////////////////////////////////////

        #region   Property

		private ReactiveProperty<CpmEntity> m_SelectProjectEntity;
		/// <summary>
		/// CpmSelectProjectDialog treats any non-null value pushed here as the final choice and
		/// closes itself.
		/// </summary>
		public ReactiveProperty<CpmEntity> SelectProjectEntity { get => this.m_SelectProjectEntity; private set => this.m_SelectProjectEntity = value; }

		private ReactiveCommand m_CancelCommand;
		public ReactiveCommand CancelCommand { get => this.m_CancelCommand; private set => this.m_CancelCommand = value; }

		private ReactiveCommand m_ReloadCommand;
		public ReactiveCommand ReloadCommand { get => this.m_ReloadCommand; private set => this.m_ReloadCommand = value; }

		#endregion

		//////////////////////////////////////////////////////////////////////////////////
		// Public Method
		//////////////////////////////////////////////////////////////////////////////////

		#region   メソッド
		public CpmSelectProjectDialogViewModel() : base()
        {
        }
        //////////////////////////////////////////////////////////////////////////////////
        // Private Method
        //////////////////////////////////////////////////////////////////////////////////

        protected override void _create_property()
		{
			// The value starts as null. A subscriber that must react only to a real choice has to
			// skip that first value.
			SelectProjectEntity = new ReactiveProperty<CpmEntity>().AddTo(this._cd);
		}
		protected override void _create_command()
		{
			// Both commands are built without a can-execute source, so they stay executable. Their
			// behaviour comes entirely from subscribers in the window.
			CancelCommand = new ReactiveCommand().AddTo(this._cd);
			ReloadCommand = new ReactiveCommand().AddTo(this._cd);
		}
		#endregion
	}
}
