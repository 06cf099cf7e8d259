/*
 * Backs a dialog that sets how footprints are linked and updated. The constructor fills the option
 * lists, applies built-in defaults, and then overlays any settings saved in the PCB environment.
 * While the dialog is open, the user edits a list of excluded references through a separate
 * selection dialog. OK writes every choice back as a LinkFootPrintSettingModel and marks the PCB
 * dirty. The commands are built from the reactive properties, so _create_property must have run
 * before _create_command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System.Reactive.Linq;
using Renrano.Interface.Manager;
using Renrano.Data.IO;
using static Renrano.Data.IO.PartsCcm2IO;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Utility;

namespace Renrano.UI.Dialog
{
	internal sealed class LinkFootPrintViewModel : AbstractReactivePropertyViewModel
	{
		public ReactiveCollection<string> UpdateAreas { get; private set; }

		public ReactiveProperty<string> SelectedUpdateArea { get; private set; }

		public ReactiveCollection<BomReferenceItemBase> ExcludeRefs { get; private set; }

		public ReactiveProperty<bool> SelectedExcludeRefHead { get; private set; }

		public ReactiveProperty<bool> SelectedUpdateAttribute { get; private set; }

		public ReactiveProperty<bool> SelectedUpdateFootPrint { get; private set; }

		public ReactiveProperty<bool> SelectedIsKeepAttributeText { get; private set; }


		public ReactiveCollection<Ccm2LinkAttribute> LinkKeySource
		{
			get;
			private set;
		}

		public ReactiveProperty<Ccm2LinkAttribute> SelectedLinkKey
		{
			get;
			private set;
		}

		public ReactiveCollection<string> MappingAttributeSource { get; private set; }

		public ReactiveProperty<string> SelectedMappingAttribute { get; private set; }

		public ReactiveProperty<bool> UseMappingAttribute { get; private set; }

		public ReactiveProperty<BomReferenceItemBase[]> SelectedReferences { get; private set; }

		public ReactiveCommand AddReferenceCommand { get; private set; }

		public ReactiveCommand DeleteReferenceCommand { get; private set; }

		public ReactiveCommand OKCommand { get; private set; }

		public ReactiveCommand CancelCommand { get; private set; }

		/// <summary>
		/// Source of the saved settings model and the target that OK writes back to.
		/// </summary>
		private IPCBDataCore pcb;

		/// <summary>
		/// Shared references of every footprint object in the PCB, used to flag restored exclusion
		/// entries.
		/// </summary>
		private HashSet<string> foorprint_references;

		internal LinkFootPrintViewModel(IPCBDataCore pcb)
		{
			this.pcb = pcb;
			// Must be filled before _set_property, because _load_ui reads this set while
			// rebuilding BomReferenceItem entries.
			this.foorprint_references = pcb.DataManager.DataDictionary.ObjectTypeObjects(PCBItemType.FootPrint).Select(a => a.SharedReference).ToHashSet();

			_set_property();
			_subscribe();
		}

		protected override void _create_command()
		{
			AddReferenceCommand = new ReactiveCommand().AddTo(_cd);

			// Delete is enabled only when at least one reference is selected, so a null or empty
			// array disables it.
			DeleteReferenceCommand = SelectedReferences.Select(a => a != null && a.Length > 0).ToReactiveCommand().AddTo(_cd);

			// Recomputed whenever either flag changes, so OK stays disabled while both updates are
			// switched off.
			OKCommand = SelectedUpdateAttribute.CombineLatest(SelectedUpdateFootPrint, (update_attribute, update_symbol) =>
			{
				return SelectedUpdateAttribute.Value || SelectedUpdateFootPrint.Value;
			}).ToReactiveCommand().AddTo(_cd);

			CancelCommand = new ReactiveCommand().AddTo(_cd);
		}

		protected override void _create_property()
		{
			UpdateAreas = new ReactiveCollection<string>().AddTo(_cd);
			SelectedUpdateArea = new ReactiveProperty<string>().AddTo(_cd);
			ExcludeRefs = new ReactiveCollection<BomReferenceItemBase>().AddTo(_cd);
			SelectedExcludeRefHead = new ReactiveProperty<bool>().AddTo(_cd);
			SelectedUpdateAttribute = new ReactiveProperty<bool>().AddTo(_cd);
			SelectedUpdateFootPrint = new ReactiveProperty<bool>().AddTo(_cd);
			SelectedIsKeepAttributeText = new ReactiveProperty<bool>().AddTo(_cd);
			LinkKeySource = new ReactiveCollection<Ccm2LinkAttribute>().AddTo(_cd);
			SelectedLinkKey = new ReactiveProperty<Ccm2LinkAttribute>().AddTo(_cd);
			MappingAttributeSource = new ReactiveCollection<string>().AddTo(_cd);
			SelectedMappingAttribute = new ReactiveProperty<string>().AddTo(_cd);
			UseMappingAttribute = new ReactiveProperty<bool>().AddTo(_cd);
			SelectedReferences = new ReactiveProperty<BomReferenceItemBase[]>().AddTo(_cd);
		}

		private void _subscribe()
		{
			AddReferenceCommand.Subscribe(_event_add_reference);
			DeleteReferenceCommand.Subscribe(_event_delete_reference);
			OKCommand.Subscribe(_event_ok);
			CancelCommand.Subscribe(_event_cancel);
		}

		private void _event_add_reference()
		{
			try
			{
				// The selection dialog receives the reference strings already excluded and the
				// current head mode.
				var dialog = new SelectReferenceDialog(this.pcb, this.ExcludeRefs.Select(a => a.Reference), this.SelectedExcludeRefHead.Value);
				if (dialog.ShowDialog() == true)
				{
					var items = dialog.SelectedItems;
					if (items != null)
					{
						// When the user switched mode inside the selection dialog, the existing
						// entries belong to the other item type, so the list is cleared before new
						// ones are added.
						if (this.SelectedExcludeRefHead.Value != dialog.ViewModel.SelectedExcludeRefHead)
						{
							this.SelectedExcludeRefHead.Value = dialog.ViewModel.SelectedExcludeRefHead;
							this.ExcludeRefs.Clear();
						}

						foreach (var item in dialog.SelectedItems)
						{
							BomReferenceItemBase exclude_ref = null;

							// Head mode stores plain ReferenceItem entries; the other mode stores
							// BomReferenceItem entries created with a true flag.
							if (this.SelectedExcludeRefHead.Value)
							{
								exclude_ref = new ReferenceItem(item);
							}
							else
							{
								exclude_ref = new BomReferenceItem(item, true);
							}
							// Items the collection already holds, by its own equality check, are
							// not added twice.
							if (!this.ExcludeRefs.Contains(exclude_ref))
							{
								this.ExcludeRefs.Add(exclude_ref);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		private void _event_delete_reference()
		{
			try
			{
				// With nothing selected there is nothing to remove.
				if (SelectedReferences.Value == null)
				{
					return;
				}
				foreach (var reference in this.SelectedReferences.Value)
				{
					this.ExcludeRefs.Remove(reference);
				}
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		private void _event_ok()
		{
			try
			{
				this._save_ui();
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		private void _event_cancel()
		{

		}

		private void _initialize_collection()
		{
			// The first entry added here becomes the default update area in _set_default_property.
			UpdateAreas.Add(System.Renrano_.Message(LM.String.KEEP_SYMBOLS_OR_LAYOUTS));
			UpdateAreas.Add(System.Renrano_.Message(LM.String.KEEP_LAYOUTS));

			// Link keys are listed only when Ccm2IO is in use; otherwise LinkKeySource stays empty
			// and SelectedLinkKey defaults to null.
			if (Parts.UseCcm2IO) 
			{ 
				var link_keys = (Parts.Ccm2IO as PartsCcm2IO).GetLinkAttributes();
				foreach (var link_key in link_keys)
				{
					this.LinkKeySource.Add(link_key);
				}
			}
			HashSet<string> attributes = new HashSet<string>();
			Dictionary<string,object> dictionary = new Dictionary<string,object>{
				{ "CompCode","" }
			};
			string name = "Quadcept.GetTextAttributeNames";
			// The message carries the attributes set so that a receiver can fill it; whatever
			// names the set holds after Send become the mapping choices.
			Messenger.Default.Send(new GenericMessageWithArgs<ICollection<string>>(this, name, attributes)
			{
				Arguments = dictionary
			});

			MappingAttributeSource.AddRange(attributes);
		}

		private void _set_default_property()
		{
			// FirstOrDefault gives null when a source is empty, which _save_ui later turns into an
			// empty string.
			SelectedUpdateArea.Value = UpdateAreas.FirstOrDefault();
			SelectedUpdateAttribute.Value = true;
			SelectedUpdateFootPrint.Value = true;
			SelectedExcludeRefHead.Value = true;
			SelectedIsKeepAttributeText.Value = false;
			SelectedLinkKey.Value = LinkKeySource.FirstOrDefault();
			SelectedMappingAttribute.Value = MappingAttributeSource.FirstOrDefault();
		}

		private void _set_property()
		{
			_initialize_collection();
			_set_default_property();
			// Order matters: collections first so defaults can pick their first entries, then
			// saved values override those defaults.
			_load_ui();
		}

		private void _save_ui()
		{
			LinkFootPrintSettingModel model = new LinkFootPrintSettingModel()
			{
				SelectedUpdateArea = this.SelectedUpdateArea.Value,
				SelectedUpdateAttribute = this.SelectedUpdateAttribute.Value,
				SelectedUpdateFootPrint = this.SelectedUpdateFootPrint.Value,
			};

			// Only the reference strings are persisted; _load_ui rebuilds the item objects from
			// them.
			model.ExcludeRefs = ExcludeRefs.Select(a => a.Reference).ToList();
			model.SelectedExcludeRefHead = SelectedExcludeRefHead.Value;
			model.SelectedIsKeepAttributeText = SelectedIsKeepAttributeText.Value;

			// With no link key selected, an empty name is saved.
			model.SelectedLinkKey = this.SelectedLinkKey.Value?.AttrName ?? string.Empty;
			model.SelectedMappingAttribute = this.SelectedMappingAttribute.Value ?? string.Empty;
			model.UseMappingAttribute = this.UseMappingAttribute.Value;

			this.pcb.Environment.SetModel(model);
			// Marks the PCB modified so the new settings are treated as a change.
			this.pcb.IsDirty = true;
		}

		private void _load_ui()
		{
			// With no saved model, the defaults from _set_default_property stay in place.
			var model = this.pcb.Environment.SafetyGetModel<LinkFootPrintSettingModel>(Data.Interface.SettingModelKey.SettingModelLinkFootPrint);
			if (model != null)
			{
				// The default chosen earlier is passed to OrDefault as the fallback for the saved
				// area.
				this.SelectedUpdateArea.Value = model.SelectedUpdateArea.OrDefault(this.SelectedUpdateArea.Value);
				this.SelectedUpdateAttribute.Value = model.SelectedUpdateAttribute;
				this.SelectedUpdateFootPrint.Value = model.SelectedUpdateFootPrint;
				this.SelectedExcludeRefHead.Value = model.SelectedExcludeRefHead;
				this.SelectedIsKeepAttributeText.Value = model.SelectedIsKeepAttributeText;
				this.UseMappingAttribute.Value = model.UseMappingAttribute;
				if (Parts.UseCcm2IO)
				{
					// The saved key name is looked up again among the current link attributes, and
					// the default key is replaced only when a match is found.
					var link_key = (Parts.Ccm2IO as PartsCcm2IO).GetLinkAttribute(model.SelectedLinkKey.OrDefault(string.Empty));
					if (link_key != null)
					{
						this.SelectedLinkKey.Value = link_key;
					}
				}
				if (model.ExcludeRefs != null)
				{
					// Entries are rebuilt in the item type that matches the restored head mode,
					// which is set two steps above.
					if (this.SelectedExcludeRefHead.Value)
					{
						// ToHashSet drops repeated names and empty strings are skipped, so a saved
						// list of "U1", "U1" and "" restores a single U1 entry.
						foreach (var refdes in model.ExcludeRefs.ToHashSet())
						{
							if (!refdes.IsEmpty())
							{
								this.ExcludeRefs.Add(new ReferenceItem(refdes));
							}
						}
					}
					else
					{
						foreach (var refdes in model.ExcludeRefs.ToHashSet())
						{
							if (!refdes.IsEmpty())
							{
								// The flag records whether the reference belongs to an existing
								// footprint, taken from foorprint_references.
								this.ExcludeRefs.Add(new BomReferenceItem(refdes, foorprint_references.Contains(refdes)));
							}
						}
					}
				}
				// Restored last, with the first listed attribute as the fallback.
				this.SelectedMappingAttribute.Value = model.SelectedMappingAttribute.OrDefault(this.SelectedMappingAttribute.Value);
			}
		}
	}
}
