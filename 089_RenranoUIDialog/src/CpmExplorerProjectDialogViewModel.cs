/*
 * View model for the explorer dialog, exposing one selection property, a visibility value and four
 * commands, all added to _cd so they are disposed together. The constructor body writes
 * V9ProjectVisibility.Value at once, so _create_property must already have run by then. Only
 * OpenLocalProjectCommand is handled here: it publishes a new QProjProjectEntity, which the window
 * takes as its result.
 */
using System;
using System.ComponentModel;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.UserControlLibrary;
using System.Windows;
using Renrano.UI.Dialog.ProjectObjects.CPM;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
    public class CpmExplorerProjectDialogViewModel : AbstractReactivePropertyViewModel, INotifyPropertyChanged
    {
		public ReactiveProperty<IProjectEntity> SelectProjectEntity
		{
			get;
			private set;
		}

		public ReactiveProperty<Visibility> V9ProjectVisibility
		{
			get;
			private set;
		}

		public ReactiveCommand CancelCommand
		{
			get;
			private set;
		}

		public ReactiveCommand OpenLocalProjectCommand
		{
			get;
			private set;
		}

		public ReactiveCommand OpenV9ProjectCommand
		{
			get;
			private set;
		}

		public ReactiveCommand ReloadCommand
		{
			get;
			private set;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public CpmExplorerProjectDialogViewModel(bool use_v9)
		{
			// When use_v9 is true the V9 entry is Visible; when false it is Collapsed, which
			// removes it from layout rather than only hiding it.
			if (use_v9)
			{
				V9ProjectVisibility.Value = Visibility.Visible;
			}
			else
			{
				V9ProjectVisibility.Value = Visibility.Collapsed;
			}

			_subscribe();
		}

		protected override void _create_property()
		{
			this.SelectProjectEntity = new ReactiveProperty<IProjectEntity>().AddTo(this._cd);
			this.V9ProjectVisibility = new ReactiveProperty<Visibility>().AddTo(this._cd);
		}

		protected override void _create_command()
		{
			this.CancelCommand = new ReactiveCommand().AddTo(this._cd);
			this.OpenLocalProjectCommand = new ReactiveCommand().AddTo(this._cd);
			this.OpenV9ProjectCommand = new ReactiveCommand().AddTo(this._cd);

			this.ReloadCommand = new ReactiveCommand().AddTo(this._cd);
		}
		

		private void _subscribe()
		{
			OpenLocalProjectCommand.Subscribe(() =>
			{
				this.SelectProjectEntity.Value = new QProjProjectEntity();
			});
		}
	}
}
