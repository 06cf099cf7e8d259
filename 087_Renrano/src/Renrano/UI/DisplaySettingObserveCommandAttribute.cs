/*
 * Keeps a checkable command's selected state in step with a boolean property on a settings object
 * chosen from the active document. Each time the active document changes, it detaches from the
 * previous settings object and picks a new one by document kind and the SettingDataSource flags.
 * It then reads the property once and subscribes to PropertyChanged. Later changes to the named
 * property are read back by reflection and optionally inverted before being written to IsSelected.
 */
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using System;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Reflection;

namespace Renrano.UI
{
	public class DisplaySettingObserveCommandAttribute : CommandAttributeBase
	{
		private string m_propertyName;

		/// <summary>
		/// When true, IsSelected shows the negation of the property, so a false property makes the
		/// command selected.
		/// </summary>
		public bool IsReverse;

		/// <summary>
		/// Flags may be combined, but a PCB document uses only the first set flag in the order
		/// PCBDesignSetting, PCBOpacitySetting, PCBDrawSettingConfig; a value of 6 therefore
		/// observes PCBDesignSetting.
		/// </summary>
		[Flags]
		public enum DataSource
		{
			ProjectDesignSetting = 1,
			PCBDesignSetting = 2,
			PCBOpacitySetting = 4,
			PCBDrawSettingConfig = 8,
		}

		/// <summary>
		/// The object currently subscribed to, or null when no source matched.
		/// </summary>
		private INotifyPropertyChanged m_source;

		private DataSource m_settingDataSource = DataSource.ProjectDesignSetting;

		public DataSource SettingDataSource
		{
			get { return m_settingDataSource; }
			set { m_settingDataSource = value; }
		}

		public string PropertyName
		{
			get { return m_propertyName; }
			set { m_propertyName = value; }
		}

		public DisplaySettingObserveCommandAttribute(CommandIdentify identify, IRenranoWindow mainFrame)
			:base(identify, mainFrame)
		{
			this.Checkable = true;
		}

		private void _unsubscribe(ref INotifyPropertyChanged source)
		{
			if (source == null)
				return;
			source.PropertyChanged -= _setting_property_changed;
			// Clearing the field means a document that matches no source leaves nothing
			// subscribed.
			source = null;
		}

		private void _subscribe(INotifyPropertyChanged source)
		{
			if (source == null)
				return;
			// The value is read before subscribing so the command's state is correct even if the
			// property never changes.
			this._init_status(source);
			source.PropertyChanged += _setting_property_changed;
		}

		internal override void OnActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
		{
			base.OnActiveDocumentChanged(sender, e);
			// Detaching first stops the previous document's settings from updating this command.
			this._unsubscribe(ref this.m_source);
			var schematicDocument = e.NewDocument as ISchDrawingDocument;
			if (schematicDocument != null && ((EditType.Allow & Renrano.Type.EditType.Schematic.ToBit()) == Renrano.Type.EditType.Schematic.ToBit()))
			{
				if ((this.SettingDataSource & DataSource.ProjectDesignSetting) == DataSource.ProjectDesignSetting)
				{
					this.m_source = schematicDocument?.ParentProject?.ProjectEnvironment?.ProjectDesignSetting;
				}
			}
			else
			{
				var pcbDocument = e.NewDocument as IPCBDrawingDocument;
				if (pcbDocument != null && ((EditType.Allow & Renrano.Type.EditType.PCB.ToBit()) == Renrano.Type.EditType.PCB.ToBit()))
				{
					if ((this.SettingDataSource & DataSource.PCBDesignSetting) == DataSource.PCBDesignSetting)
					{
						this.m_source = pcbDocument?.Environment?.PCBDesignSetting;

					}
					else if ((this.SettingDataSource & DataSource.PCBOpacitySetting) == DataSource.PCBOpacitySetting)
					{
						this.m_source = pcbDocument?.Environment?.PCBOpacitySetting;
					}
					else if ((this.SettingDataSource & DataSource.PCBDrawSettingConfig) == DataSource.PCBDrawSettingConfig)
					{
						this.m_source = AbstractConfig.PCBDrawSettingConfig;
					}
				}
				else
				{
					// Solid documents ignore the SettingDataSource flags.
					var solidDocument = e.NewDocument as ISolidDrawingDocument;
					if (solidDocument != null)
						this.m_source = solidDocument.Solid3DViewerSeting;
				}
			}
			_subscribe(this.m_source);
		}

		private void _setting_property_changed(object sender, PropertyChangedEventArgs e)
		{ 
			// Events for other properties are ignored.
			if (e.PropertyName != this.PropertyName)
				return;
			this._set_status(sender, e.PropertyName);
		}

		/// <summary>
		/// IsSelected is left unchanged if the sender is null, the property is missing, or its
		/// value is not a bool.
		/// </summary>
		private void _set_status(object sender, string property_name)
		{
			if (sender == null)
				return;
			if (string.IsNullOrEmpty(property_name))
				return;
			var type = sender.GetType();
			var info = type.GetProperty(property_name);
			if (info == null)
				return;
			object value = info.GetValue(sender);
			bool result;
			if (value is bool)
				result = (bool)value;
			else 
				return;
			this.IsSelected = (this.IsReverse) ? !result : result;
		}

		private void _init_status(object sender)
		{
			this._set_status(sender, this.PropertyName);
		}
	}
}
