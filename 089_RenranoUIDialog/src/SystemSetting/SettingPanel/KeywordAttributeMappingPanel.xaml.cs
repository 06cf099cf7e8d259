/*
 * Settings panel for mapping keywords to attributes. The constructor gathers three candidate
 * attribute-name lists from the project and passes them, with the settings model, to a view model
 * that becomes the panel's DataContext. The first list holds frame attribute-text names, with
 * duplicates removed and column and row numbers left out. The second holds variation keys, and the
 * third holds BOM header names from the project. When the dialog confirms, CanDoOK delegates to
 * the view model's VariationSave and DoOK to DoFix. List selection is mirrored into the view
 * model, and the view model's notify command is forwarded as an IsOK property change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Renrano.Interface.Manager;
using Renrano.UI.Dialog.SystemSetting.SettingPanel.KeywordAttributeMapping;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Reactive.Bindings;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
	public partial class KeywordAttributeMappingPanel : AbstractSettingPanel, IDisposable
	{
		private IProjectManager _project;

		private KeywordAttributeMappingViewModel _viewModel;

		private GridViewSortHelper _sortHelper;

		public override Renrano.Type.ExtensionType FileExtension => Renrano.Type.ExtensionType.config;

		public override List<string> TargetElements => TargetElements_static;

		/// <summary>
		/// A new list is built on every access, so a caller that changes the returned list does not
		/// affect later callers.
		/// </summary>
		public static List<string> TargetElements_static => new List<string>
		{
			"keyword_mappings"
		};

		public override string Name => LM.GetResource(LM.String.IDS_KEYWORD_ATTR_MAPPING);

		public KeywordAttributeMappingPanel(IProjectManager project, Renrano.Data.KeywordAttributeMappingSettingModel model)
		{
			InitializeComponent();
			List<string> list = _get_frame_attributes(project);
			List<string> variationAttributes = _get_variation_attributes(project);
			List<string> oblIfAttributes = _get_obl_if_attributes(project);
			_project = project;
			base.DataContext = (_viewModel = new KeywordAttributeMappingViewModel(model, list, variationAttributes, oblIfAttributes));
			// The emitted value is ignored. Any notification from the view model just asks the
			// host to re-query IsOK.
			_viewModel.NotifyPropertyChangedCommand.Subscribe(delegate
			{
				OnPropertyChanged("IsOK");
			});
			_sortHelper = new GridViewSortHelper(ctlList);
			_sortHelper.AutoRegistHandler();
		}

		/// <summary>
		/// Nothing is saved or read as defaults here; both methods always report success.
		/// </summary>
		public override bool SaveDefault()
		{
			return true;
		}

		public override bool ReadDefault()
		{
			return true;
		}

		public override bool CanDoOK()
		{
			return _viewModel.VariationSave();
		}

		public override bool DoOK()
		{
			_viewModel.DoFix();
			return true;
		}

		private List<string> _get_frame_attributes(IProjectManager project)
		{
			// When the window has no current data core, frame is null and the frame list is empty.
			Renrano.Data.Frame frame = project.ParentWindow.CurrentDataCore?.DataManager.Objects.Frame;
			if (frame == null)
			{
				return new List<string>();
			}
			// The set removes repeated names: two attribute texts both named, say, "TITLE" give
			// one entry.
			HashSet<string> hashSet = new HashSet<string>();
			foreach (int attributeTextID in frame.InnerObjects.AttributeTextIDs)
			{
				Renrano.Data.AttributeText attributeText = frame.InnerObjects[attributeTextID] as Renrano.Data.AttributeText;
				if (attributeText.Attribute.EqualsAny(Renrano.Type.DefinitionedAttribute.Frame_ColumnNumber.ToString(), Renrano.Type.DefinitionedAttribute.Frame_RowNumber.ToString()))
				{
					continue;
				}
				hashSet.Add(attributeText.Attribute);
			}
			List<string> list = hashSet.ToList();
			list.Sort(Renrano.Utility.Collection.ReferenceComparer.Instance);
			return list;
		}

		private List<string> _get_variation_attributes(IProjectManager project)
		{
			return project.ProjectEnvironment.VariationSetting.GetVariationAttributeKeys().ToList();
		}

		private List<string> _get_obl_if_attributes(IProjectManager project)
		{
			// The project must also implement IOblIfAttributeProvider. If it does not, the
			// explicit cast throws InvalidCastException and the panel is never built.
			return ((IOblIfAttributeProvider)project).GetOblIfAttributeHeadersForBom().ToList();
		}

		private void _ctl_list_selection_changed(object sender, SelectionChangedEventArgs e)
		{
			// Items that are not KeyAttrPairItem are skipped, and ToArray gives a snapshot. An
			// empty selection sets an empty array, not null.
			_viewModel.SelectedPairs.Value = ctlList.SelectedItems.OfType<KeyAttrPairItem>().ToArray();
		}

		/// <summary>
		/// Because this is an explicit interface implementation, it is reachable only through an
		/// IDisposable reference.
		/// </summary>
		void IDisposable.Dispose()
		{
			_viewModel.Dispose();
		}
	}
}
