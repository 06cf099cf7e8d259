/*
 * Holds one editable setting entry as bindable properties: a name, a description, an input type, a
 * numeric value, a string value, a list of choices, and enabled/visible flags. Each setter goes
 * through Set with the property's name constant, so views bound to those names see the change. A
 * change to Source or ValueStr also runs DependencyDirtyCommand with the item's Name, so whoever
 * assigned that command can react to dependent settings.
 */
using Renrano.Utility.Wpf;

using System;
using System.Collections.ObjectModel;
using static System.Renrano_;
using static System.LM.String;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// 各設定項目の基底クラスです。
	/// 各クラスが編集項目として利用するので、
	/// 基本的にシリアライズを前提とした情報をPropertyを介して受け渡します。
	/// </summary>
	public class ElefabSettingItem : ObservableObject
	{
		ElefabDialoglViewModel _Parent;

		/// <summary>
		/// Callback taking an int that others assign and call; nothing in this class invokes it.
		/// </summary>
		public Action<int> DoFilter { get; set; }

		public string Name
		{
			get => _Name;
			set => Set(NamePropertyName, ref _Name, value);
		}
		string _Name = string.Empty;
		public const string NamePropertyName = "Name";

		public string Description
		{
			get => _Description;
			set => Set(DescriptionPropertyName, ref _Description, value);
		}
		string _Description = string.Empty;
		public const string DescriptionPropertyName = "Description";

		public string InputType
		{
			get => _InputType;
			set => Set(InputTypePropertyName, ref _InputType, value);
		}
		string _InputType = string.Empty;
		public const string InputTypePropertyName = "InputType";

		public double Value
		{
			get => _Value;
			set => Set(ValuePropertyName, ref _Value, value);
		}
		double _Value;
		public const string ValuePropertyName = "Value";

		public string ValueStr
		{
			get => _ValueStr;
			set => Set(ValueStrPropertyName, ref _ValueStr, value);
		}
		string _ValueStr = string.Empty;
		public const string ValueStrPropertyName = "ValueStr";

		public ObservableCollection<string> Source
		{
			get => _Source;
			set => Set(SourcePropertyName, ref _Source, value);
		}
		ObservableCollection<string> _Source;
		public const string SourcePropertyName = "Source";


		public bool isEnabled
		{
			get => _isEnabled;
			set => Set(isEnabledPropertyName, ref _isEnabled, value);
		}
		bool _isEnabled = true;
		public const string isEnabledPropertyName = "isEnabled";
		public bool isVisible
		{
			get => _isVisible;
			set => Set(isVisiblePropertyName, ref _isVisible, value);
		}
		bool _isVisible = true;
		public const string isVisiblePropertyName = "isVisible";

		/// <summary>
		/// Internal, so only this assembly can wire it. If it is left null, the null-conditional
		/// call below simply skips the dirty notification.
		/// </summary>
		internal ICommand DependencyDirtyCommand { get; set; }

		public ElefabSettingItem(ElefabDialoglViewModel parent)
		{
			_Parent = parent;
		}

		protected override void RaisePropertyChanged(string propertyName)
		{
			base.RaisePropertyChanged(propertyName);

			// Only the string value and the choice list count as dependency changes. Value, Name
			// and the flags notify bindings but never run the command.
			if (propertyName == SourcePropertyName || propertyName == ValueStrPropertyName)
			{
				var command = DependencyDirtyCommand;
				command?.Execute(Name);
			}
		}
	}
}
