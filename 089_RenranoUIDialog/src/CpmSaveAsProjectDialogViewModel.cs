/*
 * View model behind the save-as dialog, with one selection property and four commands, each added
 * to _cd so that disposing the view model disposes them. It holds no logic of its own; the window
 * subscribes to the selection and to every command.
 */
using System.ComponentModel;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.UserControlLibrary;
using System.Windows;
using Renrano.UI.Dialog.ProjectObjects.CPM;

namespace Renrano.UI.Dialog
{
	public class CpmSaveAsProjectDialogViewModel : AbstractReactivePropertyViewModel, INotifyPropertyChanged
	{
		public ReactiveProperty<CpmEntity> SelectProjectEntity
		{
			get;
			private set;
		}

		public ReactiveCommand CancelCommand
		{
			get;
			private set;
		}

		public ReactiveCommand LocalSaveCommand
		{
			get;
			private set;
		}

		public ReactiveCommand ReloadCommand
		{
			get;
			private set;
		}

		public ReactiveCommand DebugCpmSaveCommand
		{
			get;
			private set;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public CpmSaveAsProjectDialogViewModel()
		{

		}

		protected override void _create_property()
		{
			// Typed as CpmEntity while the window stores the value as ICpmProjectEntity, so
			// CpmEntity must implement that interface.
			this.SelectProjectEntity = new ReactiveProperty<CpmEntity>().AddTo(this._cd);
		}

		protected override void _create_command()
		{
			this.CancelCommand = new ReactiveCommand().AddTo(this._cd);
			this.LocalSaveCommand = new ReactiveCommand().AddTo(this._cd);
			this.ReloadCommand = new ReactiveCommand().AddTo(this._cd);

			this.DebugCpmSaveCommand = new ReactiveCommand().AddTo(this._cd);
		}
	}
}
