using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.QID;
using Renrano.Soap.CCM;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
namespace Renrano.Data.PCB
{
	public partial class FootPrint: AbstractData, IFootprintAssignInfo, IDefinitiondAttributeHolder, IDefinitiondAttributeReader, IDefinitiondAttributeWriter, ILibrary, ILibraryReference, ILibraryAttributeHolder, ILibraryAttributeReader, ILibraryAttributeWriter, IPcbLibrarySystemAttributeHolder, ILibrarySystemAttributeHolder, ILibrarySystemAttributeReader, ILibrarySystemAttributeWriter, IPcbLibrarySystemAttributeReader, IPcbLibrarySystemAttributeWriter, IBomAttributeReader, Interface.TargeteLibraryScopeOption.ITargetLibraryInfo, ISearchableLibrary, ISearchable, IProvidableSearchObject, IForceObject, IGetArea {
		
		#region Attribute operations
		/// <summary>
		/// Set visible option attribute
		/// </summary>
		/// <param name="attribute">attribute</param>
		/// <param name="value">visible</param>
		public void SetAttributeVisible(string attribute, bool value) {

			// Every shared object bound to the attribute is updated; with no match nothing
			// happens.
			var cs = this.SharedInnerObjects.Objects.Where(c => c.SharedAttribute == attribute);

			if (cs.Count() == 0) return;

			foreach (var c in cs) {
				c.SetAttributeVisible(value);
			}
		}

		/// <summary>
		/// Get attribute value to footprint
		/// </summary>
		/// <param name="attribute">attribute name</param>
		/// <returns>attribute value</returns>
		public string GetFootPrintHasAttribute(string attribute) {
			foreach(var item in Attributes) {
				if (item.Name == attribute) return item.Value;
			}
			// An empty string stands for both a missing attribute and an empty value.
			return string.Empty;
		}

		/// <summary>
		/// Get attribute value to mote
		/// </summary>
		/// <param name="attribute">attribute name</param>
		/// <returns>attribute value</returns>
		public string GetAttributeValue(string attribute) {
			var cs = this.SharedInnerObjects.Objects.Where(c => c.SharedAttribute == attribute);

			if (cs.Count() == 0) return string.Empty;
			// When several objects share the attribute, only the first one's text is returned.
			return cs.First().SharedText;
		}

		/// <summary>
		/// Set attribute value to mote
		/// </summary>
		/// <param name="attribute">attribute name</param>
		/// <param name="value">attribute value</param>
		/// <returns>If once value is set then true is returned</returns>
		public bool SetAttributeValue(string attribute, string value) {
			var cs = this.SharedInnerObjects.Objects.Where(c => c.SharedAttribute == attribute);

			if (cs.Count() == 0) return false;

			foreach (var c in cs) {
				c.SharedText = value;
			}

			return true;
		}


		/// <summary>
		/// Set attribute mode data to mote
		/// </summary>
		/// <param name="attribute">attribute name</param>
		/// <param name="setting">mode</param>
		/// <returns>If once value is set then true is returned</returns>
		public bool SetAttributeSetting(string attribute, AbstractModeSetting setting) {
			var cs = this.SharedInnerObjects.Objects.Where(c => c.SharedAttribute == attribute);

			if (cs.Count() == 0) return false;

			foreach (var c in cs) {
				c.SharedFontName = setting.SharedFont;
				c.SharedTextSizeX = setting.SharedWidth;
				c.SharedTextSizeY = setting.SharedHeight;
				c.SharedTextLineThickness = setting.SharedTextThickness;
				c.SharedItalic = setting.SharedIsItalic;
				c.SharedIsReversal = setting.SharedIsReversal;
				c.SharedTextPitch = setting.SharedPitch;
				c.SharedAlign = setting.SharedAlign;
			}

			return true;
		}
		#region READONLY



		/// <summary>
		/// Get padstack associated footprint
		/// </summary>
		/// <param name="pad_number">pad number</param>
		/// <returns>Associated padstack; if not exisistent, null</returns>
		public PadStack GetPadStack(string pad_number) {
			if (pad_number.IsEmpty()) return null;

			// Returns the first padstack whose Number matches exactly; an empty pad number gives
			// null without any lookup.
			var ps = this.SharedInnerObjects.PadStackIDs.Where(c => ((PadStack)this.SharedInnerObjects[c]).PadNumber == pad_number).Select(c => this.SharedInnerObjects[c]);

			if (ps.Count() == 0) return null;

			return ps.First() as PadStack;
		}

		/// <summary>
		/// Get the list of padnumbers
		/// </summary>
		/// <returns>list of padnumbers; if not exisistent, empty</returns>
		public List<string> GetPadNumbers() {
			var pn = this.SharedInnerObjects.PadStackIDs.Select(c => ((PadStack)this.SharedInnerObjects[c]).PadNumber).ToList();
			// Sorted with ReferenceComparer rather than ordinal order; duplicate numbers are kept.
			pn.Sort(ReferenceComparer.Instance);
			return pn;
		}


		public void CopySilkObjectsFrom(FootPrint source_footprint, IEnumerable<ArgLayer> silk_layers) {
			// For each layer the target's objects are removed before the source's are cloned, so
			// the layer ends up as a copy of the source, limited to the listed graphic types.
			// ToArray makes silk_layers be enumerated only once.
			foreach (var c in silk_layers.ToArray()) {

				// Delete
				foreach (var d in this.SharedInnerObjects.GetLayerObjects(c.Layer, c.LayerType)) {
					this.SharedInnerObjects.Remove(d);
				}

				// Add silk
				foreach (var v in source_footprint.SharedInnerObjects.GetLayerObjects(c.Layer, c.LayerType)) {
					// Types not listed, such as pads, are not copied, yet they were already
					// removed above.
					switch (v.ItemTypeBit) {
						case PCBItemType.BitType.AttributeText:
						case PCBItemType.BitType.Arc:
						case PCBItemType.BitType.Line:
						case PCBItemType.BitType.Polygon:
						case PCBItemType.BitType.Text: {
							var item = v.Clone(true);
							this.SharedInnerObjects.Add(item);
						}
						break;
					}
				}
			}
		}

		#endregion
		#endregion

		#region Symbol has attributes operations
		/// <summary>
		/// Clear and initialize footprint has attribute objects
		/// </summary>
		public void ClearAttributes() {
			this.Attributes.Clear();
		}

		/// <summary>
		/// Get footprint has attribute objects
		/// </summary>
		/// <returns>footprint has attributes</returns>
		public IEnumerable<FootPrintHasAttribute> GetAttributes() {
			foreach(var c in Attributes) {
				yield return c;
			}
		}
		/// <summary>
		/// Get footprint has attribute objects from qid
		/// </summary>
		/// <param name="qid">qid</param>
		/// <returns>footprint has attributes</returns>
		public IEnumerable<FootPrintHasAttribute> GetAttributesFromQID(string qid = null) {

			if (qid == null) qid = string.Empty;

			return GetAttributes().Where(c => c.QID == qid);
		}


        /// <summary>
        /// Names from attribute texts come first, then footprint-held attributes, then the fixed
        /// built-in flags; duplicates are not removed.
        /// </summary>
        public IEnumerable<string> GetSymbolAttributeViewNames() {
			foreach (var name in SharedInnerObjects.AttributeTexts.Select(c => c.SharedAttribute)) {
                yield return DefinitionedAttribute.ToViewName(name);
			}

			foreach (var name in Attributes) {
				yield return DefinitionedAttribute.ToViewName(name.Name);
			}


			yield return DefinitionedAttribute.ExportNet.ViewName;
			yield return DefinitionedAttribute.MechanismElement.ViewName;
			yield return DefinitionedAttribute.ExportBom.ViewName;
			yield return DefinitionedAttribute.NoMount.ViewName;
			yield return DefinitionedAttribute.OutputBom.ViewName;
			yield return DefinitionedAttribute.IsUnAnnotateReference.ViewName;
			yield return DefinitionedAttribute.UseBottomFootprint.ViewName;
			yield return DefinitionedAttribute.IsLocked.ViewName;
		}


		/// <summary>
		/// Remove symbol has attributes
		/// </summary>
		/// <param name="remove_names">remove attribute names</param>
		/// <returns>If no item to delete, false</returns>
		public bool RemoveAttributes(IEnumerable<string> remove_names) {
			// A HashSet argument is reused as is, so a caller must not change it while this runs;
			// any other sequence is copied once so the Contains checks stay cheap.
			var hash = (remove_names as HashSet<string>) ?? new HashSet<string>(remove_names);
			
			// Attribute texts are removed first; the result is true if either the texts or the
			// footprint-held attributes lost at least one entry.
			bool removed = RemoveAttributeTexts(remove_names);

			// FootPrintHasAttribute
			do {
				var rem = Attributes.Where(c => hash.Contains(c.Name)).ToArray();
				if (!rem.Any()) break;
				Attributes.RemoveRange(rem);

				removed = true;

			} while (false);

			return removed;
		}

		/// <summary>
		/// Remove symbol attribute texts
		/// </summary>
		/// <param name="remove_names">remove attribute names</param>
		/// <returns>If no item to delete, false</returns>
		public bool RemoveAttributeTexts(IEnumerable<string> remove_names) {
			var hash = (remove_names as HashSet<string>) ?? new HashSet<string>(remove_names);
			bool removed = false;

			// AttributeText
			do {
				var rem = InnerObjects?.OfType<AttributeText>().Where(c => hash.Contains(c.SharedAttribute)).ToArray();
				if (rem == null || !rem.Any()) break;
				InnerObjects.RemoveRange(rem);

				removed = true;

			} while (false);

			return removed;
		}

		/// <summary>
		/// Returns false and removes nothing when the qid's string form equals a name held by an
		/// unassigned footprint attribute (empty QID) or by a shared attribute text; otherwise
		/// every attribute under that qid is removed.
		/// </summary>
		public bool RemoveAttributesOfUnAssignedFootprints(QID.QID qid) {
			if (GetAttributesFrom_UnAssignedFootPrints().Contains((string)qid)) {
				return false;
			}

			RemoveAttributeToQID((string)qid);
			return true;
		}


		/// <summary>
		/// Keeps the first attribute for each (Name, QID) pair in list order and drops later ones,
		/// so earlier entries win. The dups.Any scan makes this quadratic in the attribute count.
		/// </summary>
		public void RemoveAttributesOfDuplicates() {
			var dups = new HashSet<(string, string)>();
			var remove = new List<FootPrintHasAttribute>();

			// ToArray takes a snapshot so the loop does not enumerate Attributes while entries are
			// gathered for removal.
			foreach(var attr in GetAttributes().ToArray()) {
				if (dups.Any(c => c.Item1 == attr.Name && c.Item2 == attr.QID)) {
					remove.Add(attr);
					continue;
				}

				dups.Add((attr.Name, attr.QID));
			}

			Attributes.RemoveRange(remove);
		}

		private IEnumerable<string> GetAttributesFrom_UnAssignedFootPrints() {
            foreach (var attr in GetAttributesFromQID(null)) {
                yield return attr.Name;
            }

            foreach (var attr in SharedInnerObjects.AttributeTexts) {
                yield return attr.SharedAttribute;
            }
        }

		/// <summary>
		/// Delete symbol has attribute
		/// </summary>
		/// <param name="qid">qid</param>
		public void RemoveAttributeToQID(string qid) {
			// ToArray is needed because GetAttributesFromQID is a lazy filter over Attributes, and
			// removing entries while enumerating it would change the collection under the
			// iterator.
			foreach (var attr in GetAttributesFromQID(qid).ToArray()) {
				Attributes.Remove(attr);
			}
		}

		/// <summary>
		/// Remove symbol has attribute values
		/// </summary>
		/// <param name="remove_names">remove attribute names</param>
		/// <returns>If no item to delete, false</returns>
		public bool RemoveAttributeValues(IEnumerable<string> remove_names) {
			// Unlike RemoveAttributes, this keeps every entry and only clears values, so names,
			// visibility and styling remain.
			var hash = (remove_names as HashSet<string>) ?? new HashSet<string>(remove_names);
			bool removed = false;

			// AttributeText
			do {
				var rem = InnerObjects?.OfType<AttributeText>().Where(c => hash.Contains(c.SharedAttribute)).ToArray();
				if (rem == null || !rem.Any()) break;
				// Both the linked Value and Content are set to null, so no stale text is left in
				// either place.
				foreach (var c in rem) {
					((ILinkedAttribute)c).Value = null;
					c.Content = null;
				}
				removed = true;

			} while (false);

			// FootPrintHasAttribute
			do {
				var rem = Attributes.Where(c => hash.Contains(c.Name)).ToArray();
				if (!rem.Any()) break;
				foreach (var a in rem) a.Value = null;

				removed = true;

			} while (false);

			return removed;
		}

		/// <summary>
		/// Get attribute names
		/// </summary>
		/// <returns>attribute names</returns>
		public string[] GetAttributeNames() {
			// The HashSet merges names present both as footprint-held attributes and as attribute
			// texts, so each name appears once; the result is sorted with the default string
			// comparer.
			var ret = new HashSet<string>(Attributes.Select(c => c.Name));

			// AttributeText
			if (InnerObjects != null) ret.AddRange(InnerObjects.OfType<AttributeText>().Select(c => c.SharedAttribute));

			var list = ret.ToList();
			list.Sort();
			return list.ToArray();
		}

		/// <summary>
		/// Get symbol has attribute names
		/// </summary>
		/// <returns>symbol has attribute names</returns>
		public IEnumerable<string> GetSymbolHasAttributeNames() {
			return Attributes.Select(c => c.Name);
		}

		/// <summary>
		/// Get symbol has attribute
		/// </summary>
		/// <param name="path">attribute path</param>
		/// <param name="qid">qid</param>
		/// <returns>symbol has attribute</returns>
		public FootPrintHasAttribute GetSymbolHasAttribute(string path, string qid = null) {
			return GetAttributesFromQID(qid).FirstOrDefault(c => c.Name == path);
		}

		/// <summary>
		/// Get symbol has attribute by view name
		/// </summary>
		/// <param name="view_name">view name</param>
		/// <param name="qid">qid</param>
		/// <returns>symbol has attribute</returns>
		public FootPrintHasAttribute GetSymbolHasAttributeByViewName(string view_name, string qid = null) {

			if (qid == null) qid = string.Empty;

			// Matching goes through ToViewName, so a stored internal name matches a caller who
			// only knows the display name.
			return GetAttributesFromQID(qid).FirstOrDefault(c => DefinitionedAttribute.ToViewName(c.Name) == view_name);
		}

		/// <summary>
		/// Get symbol has attribute
		/// </summary>
		/// <param name="attr">attribute</param>
		/// <returns>symbol has attribute</returns>
		public FootPrintHasAttribute GetSymbolHasAttribute(DefinitionedAttribute attr) {
			// Trimmed to match SetSymbolHasAttribute, which also trims before storing; only
			// attributes with an empty QID are searched.
			string attribute = attr.ToStringOrEmpty().Trim();

			return GetAttributesFromQID(null).FirstOrDefault(c => c.Name == attribute);
		}

		/// <summary>
		/// Get symbol has attribute; if not exsistent, create
		/// </summary>
		/// <param name="attr">attribute</param>
		/// <param name="default_value">default value</param>
		/// <param name="default_visible">default valuse</param>
		/// <returns>symbol has attribute</returns>
		public FootPrintHasAttribute GetSymbolHasAttributeOrCreate(DefinitionedAttribute attr, string default_value, bool default_visible) {
			// The lookup and the create both use the empty QID, so a second call returns the entry
			// made by the first one.
			return GetSymbolHasAttribute(attr) ?? SetSymbolHasAttribute(attr, default_value, default_visible);
		}

		/// <summary>
		/// Get symbol has attribute; if not exsistent, create
		/// </summary>
		/// <param name="path">attribute path</param>
		/// <param name="default_value">default value</param>
		/// <param name="default_visible">default valuse</param>
		/// <returns>symbol has attribute</returns>
		public FootPrintHasAttribute GetSymbolHasAttributeOrCreate(string path, string default_value, bool default_visible) {
			return GetSymbolHasAttribute(path, null) ?? SetSymbolHasAttribute(path, default_value, default_visible, null);
		}

		/// <summary>
		/// Get symbol has attribute value
		/// </summary>
		/// <param name="attribute">attribute name</param>
		/// <returns>symbol has attribute value</returns>
		public string GetSymbolHasAttributeValue(string attribute) {
			// Built-in flags come from properties, not stored attributes, and are checked first.
			// MechanismElement and NoMount are the negations of IsExportNetlist and IsExportBom,
			// so a pair can never disagree.
			if (DefinitionedAttribute.ExportNet.ToString().Equals(attribute)) return IsExportNetlist.ToString();
			if (DefinitionedAttribute.MechanismElement.ToString().Equals(attribute)) return (!IsExportNetlist).ToString();
			if (DefinitionedAttribute.ExportBom.ToString().Equals(attribute)) return IsExportBom.ToString();
			if (DefinitionedAttribute.NoMount.ToString().Equals(attribute)) return (!IsExportBom).ToString();
			if (DefinitionedAttribute.OutputBom.ToString().Equals(attribute)) return IsOutputBom.ToString();
			if (DefinitionedAttribute.IsUnAnnotateReference.ToString().Equals(attribute)) return IsUnAnnotateReference.ToString();
			if (DefinitionedAttribute.IsLocked.ToString().Equals(attribute)) return IsLocked.ToString();
			if (DefinitionedAttribute.UseBottomFootprint.ToString().Equals(attribute)) return UseBottomFootprint.ToString();

			var attr = ((ILibraryAttributeReader)this).GetAttribute(attribute, true);
			if (attr != null) return attr.DisplayValue;

			return string.Empty;
		}

		/// <summary>
		/// Get symbol has attribute value
		/// </summary>
		/// <param name="view_name">view name</param>
		/// <returns>symbol has attribute value</returns>
		public string GetSymbolHasAttributeValueByViewName(string view_name) {
			// Same mapping as GetSymbolHasAttributeValue, keyed by view name instead of internal
			// name.
			if (DefinitionedAttribute.ExportNet.ViewName.Equals(view_name)) return IsExportNetlist.ToString();
			if (DefinitionedAttribute.MechanismElement.ViewName.Equals(view_name)) return (!IsExportNetlist).ToString();
			if (DefinitionedAttribute.ExportBom.ViewName.Equals(view_name)) return IsExportBom.ToString();
			if (DefinitionedAttribute.NoMount.ViewName.Equals(view_name)) return (!IsExportBom).ToString();
			if (DefinitionedAttribute.OutputBom.ViewName.Equals(view_name)) return IsOutputBom.ToString();
			if (DefinitionedAttribute.IsUnAnnotateReference.ViewName.Equals(view_name)) return IsUnAnnotateReference.ToString();
			if (DefinitionedAttribute.IsLocked.ViewName.Equals(view_name)) return IsLocked.ToString();
			if (DefinitionedAttribute.UseBottomFootprint.ViewName.Equals(view_name)) return UseBottomFootprint.ToString();

			var attr = ((ILibraryAttributeReader)this).GetAttributeToBomByViewName(view_name);
			if (attr != null) return attr.DisplayValue;

			return string.Empty;
		}

		/// <summary>
		/// Set symbol has attribute
		/// </summary>
		/// <param name="path">attribute path</param>
		/// <param name="value">attribute value</param>
		/// <param name="qid">qid</param>
		/// <returns>FootPrintHasAttribute</returns>
		public FootPrintHasAttribute SetSymbolHasAttribute(string path, string value, string qid) {
			// A null path becomes empty and whitespace is trimmed, so " Value" and "Value" refer
			// to one attribute. A null qid matches the same entries as the empty string.
			path = path.ToStringOrEmpty().Trim();

			// An existing entry is updated and returned unchanged otherwise; its IsSecret is not
			// evaluated again.
			foreach (var item in GetAttributesFromQID(qid)) {
				if(item.Name == path) {
					item.Value = value;
					return item;
				}
			}

			var attri = new FootPrintHasAttribute() { Name = path, Value = value, QID = qid ?? string.Empty };

			// The secret flag is set only on creation in CCM2 mode; if the IO or its secret list
			// is unavailable, the set is empty and the attribute is not secret.
			if (this.IsCcm2) {
				var ios = IO.Parts.Ccm2IO as PartsCcm2IO;
				var attre = ios?.GetSecretAttributes();
				var set = attre?.Select(c => c.Name).ToHashSet();
				set ??= new HashSet<string>();
				attri.IsSecret = set.Contains(path);
			}

			this.Attributes.Add(attri);

			return attri;
		}

		/// <summary>
		/// Set symbol has attribute with visible
		/// </summary>
		/// <param name="path">attribute path</param>
		/// <param name="value">attribute value</param>
		/// <param name="visible">visible</param>
		/// <param name="qid">qid</param>
		/// <returns>FootPrintHasAttribute</returns>
		public FootPrintHasAttribute SetSymbolHasAttribute(string path, string value, bool visible, string qid) {
			var attr = SetSymbolHasAttribute(path, value, qid);
			attr.Visible = visible;

			return attr;
		}

		/// <summary>
		/// Set symbol has attribute with visible
		/// </summary>
		/// <param name="path">attribute path</param>
		/// <param name="visible">visible</param>
		/// <param name="qid">qid</param>
		/// <returns>FootPrintHasAttribute</returns>
		public FootPrintHasAttribute SetSymbolHasAttribute(string path, bool visible, string qid) {
			// On update only Visible changes; on creation Value is left at the type's default.
			path = path.ToStringOrEmpty().Trim();

			foreach (var item in GetAttributesFromQID(qid)) {
				if (item.Name == path) {
					item.Visible = visible;
					return item;
				}
			}

			var attr = new FootPrintHasAttribute() { Name = path, Visible = visible, QID = qid ?? string.Empty };

			this.Attributes.Add(attr);

			return attr;
		}

		/// <summary>
		/// Set symbol has attribute
		/// </summary>
		/// <param name="attr">attribute</param>
		/// <param name="value">attribute value</param>
		/// <returns>FootPrintHasAttribute</returns>
		public FootPrintHasAttribute SetSymbolHasAttribute(DefinitionedAttribute attr, string value) {
            return SetSymbolHasAttribute(attr.ToStringOrEmpty(), value, null);
		}

		/// <summary>
		/// Set symbol has attribute with visible
		/// </summary>
		/// <param name="attr">attribute path</param>
		/// <param name="value">attribute value</param>
		/// <param name="visible">visible</param>
		/// <returns>FootPrintHasAttribute</returns>
		public FootPrintHasAttribute SetSymbolHasAttribute(DefinitionedAttribute attr, string value, bool visible) {
            return SetSymbolHasAttribute(attr.ToStringOrEmpty(), value, visible, null);
		}

		/// <summary>
		/// Set symbol has attribute with visible
		/// </summary>
		/// <param name="attr">attribute path</param>
		/// <param name="visible">visible</param>
		/// <returns>FootPrintHasAttribute</returns>
		public FootPrintHasAttribute SetSymbolHasAttribute(DefinitionedAttribute attr, bool visible) {
			return SetSymbolHasAttribute(attr.ToStringOrEmpty(), visible, null);
		}
		#endregion

		public void CopySharedInnerAttributesFrom(FootPrint src_footprint) {
			var src = src_footprint.SharedInnerObjects;

			do {
				// A source without attribute texts leaves this footprint unchanged, and its
				// existing texts are kept.
				if (!src.AttributeTextIDs.Any()) break;

				var list = new List<AbstractData>();

				// This qid is the footprint's own path, used as the fallback when no unassigned
				// attribute matches the view name.
				var qid = Path.PathToQID();

				foreach (var item in src.AttributeTexts) {
					var clone = item.Clone(true);

					var view_name = DefinitionedAttribute.ToViewName(item.SharedAttribute);

					// An unassigned attribute (null qid) takes priority over one tied to this
					// footprint's path; the clone is renamed to the matched attribute's Name so
					// its link resolves here.
					var attr = GetSymbolHasAttributeByViewName(view_name, null) ?? GetSymbolHasAttributeByViewName(view_name, (string)qid);
					if (attr != null) {
						clone.SharedAttribute = attr.Name;
					}

					list.Add(clone);
				}

				// Existing texts with the same attribute names are removed before adding, so
				// repeated copies do not pile up duplicates.
				RemoveAttributeTexts(list.Select(c => c.SharedAttribute));

				SharedInnerObjects.AddRange(list);
			} while (false);
		}
	}
}
