/*
 * Fills frame attribute texts on each sheet of a project with sheet numbers, project and sheet
 * names, revision-history values and, when enabled, connector-link values, then refreshes all
 * sheets and shows a completion message. UpdateAllSheets resets the static counters and walks the
 * sheets excluding device blocks. updateSheet numbers each sheet, then recurses into that sheet's
 * device-block cores in sorted order, so nested blocks get consecutive numbers right after their
 * parent. The static counters are shared state that is valid only within one UpdateAllSheets run.
 * Custom attributes are passed on to AttributeTextUpdater and ConnectorLinkUpdater.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using Renrano.Command.Project.Operation;
using Renrano.Data;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;

internal sealed class SheetNumberOperation
	: ProjectCommandBase
{
	private static SheetNumberOperation _Instance = null;
	/// <summary>
	/// Value written for Frame_MaxSheetNo; taken from x.Sheets.Count(), while numbering walks
	/// SheetsExcludingDeviceBlocks plus the recursed device-block cores.
	/// </summary>
	private static int _MaxSheetNo ;
	private static int _CurrentSheetNo ;
	private SheetNumberOperation() { }
	public static SheetNumberOperation GetInstance()
	{
		if (_Instance == null)
			_Instance = new SheetNumberOperation() ;
		return _Instance ;
	}

	/// <summary>
	/// Increments the shared counter before touching the frame, so the first sheet gets 1.
	/// appliedAttributes lives for the whole run, so a custom attribute's shared text is written
	/// only at its first occurrence, while both updaters run at every occurrence.
	/// </summary>
	private static void	updateSheet(IProjectManager x, List<string> appliedAttributes, IDataCore dataCore, string prefix = "")
	{
		_CurrentSheetNo++ ;
		if(dataCore.DataManager.Objects.Frame != null)
		{
			var frame = dataCore.DataManager.Objects.Frame ;
			foreach(int id in frame.SharedInnerObjects.AttributeTextIDs)
			{
				var item = frame.SharedInnerObjects[id] ;
				if(item.SharedAttribute == Renrano.Type.DefinitionedAttribute.Frame_SheetNo.ToString())
					dataCore.CommandManager.Commands.SetText.Exucecute(id, _CurrentSheetNo.ToString()) ;
				else
				if(item.SharedAttribute == Renrano.Type.DefinitionedAttribute.Frame_MaxSheetNo.ToString())
					dataCore.CommandManager.Commands.SetText.Exucecute(id, _MaxSheetNo.ToString()) ;
				else
				if(item.SharedAttribute == Renrano.Type.DefinitionedAttribute.Frame_ProjectName.ToString())
					dataCore.CommandManager.Commands.SetText.Exucecute(id, System.IO.Path.GetFileNameWithoutExtension(x.ProjectName)) ;
				else
				if(item.SharedAttribute == Renrano.Type.DefinitionedAttribute.Frame_SheetName.ToString())
				{
					// Ghost projects get an empty sheet name; otherwise the name carries the
					// prefix built from parent sheet names.
					if(x.IsGhost)
						dataCore.CommandManager.Commands.SetText.Exucecute(id, "") ;
					else
						dataCore.CommandManager.Commands.SetText.Exucecute(id, prefix + dataCore.DocumentName) ;
				}
				else
				if(item.SharedAttribute == Renrano.Type.DefinitionedAttribute.Frame_DirectoryAndSheetName.ToString())
				{
					// Ghost projects clear the field, temporary projects show a formatted
					// temporary-project string, and other projects show directory plus prefixed
					// sheet name.
					if(x.IsGhost)
						dataCore.CommandManager.Commands.SetText.Exucecute(id, "") ;
					else
					if(x.IsTemp)
						dataCore.CommandManager.Commands.SetText.Exucecute(id, System.Renrano_.Message(System.LM.String.Str_TemporaryProject, new object[] { StringTable.cbx(36325) })) ;
					else
						dataCore.CommandManager.Commands.SetText.Exucecute(id, x.ProjectDirectryAndSheetName(prefix + dataCore.DocumentName)) ;
				}
				else
				if(! Renrano.Type.DefinitionedAttribute.Dictionary.ContainsKey(item.SharedAttribute))
				{
					// Reached only by attributes absent from the defined-attribute dictionary.
					if(! appliedAttributes.Contains(item.SharedAttribute))
					{
						appliedAttributes.Add(item.SharedAttribute) ;
						dataCore.CommandManager.Commands.SetText.Exucecute(id, item.SharedText) ;
					}
					// Both updaters run after SetText, so a history or connector value they write
					// replaces the shared text set just above.
					new AttributeTextUpdater(item as AttributeText, dataCore).Apply() ;
					new ConnectorLinkUpdater(item as AttributeText, dataCore).ApplyConnectorLink() ;
				}
			}
		}
		// Child prefix appends this sheet's name and a separator from the string table: under
		// sheet Main, a block gets prefix Main plus separator, and a block inside block Sub gets
		// Main, separator, Sub, separator.
		foreach(var set in dataCore.GetSortedDeviceCoreSets(false))
			updateSheet(x, appliedAttributes, (IDataCore)set.Item3, prefix + dataCore.DocumentName + StringTable.cbx(36347)) ;
	}
	public override ProjectOperationResult Execute8(Renrano.Interface.Manager.IProjectManager x, Renrano.Utility.Command.CommandAnalyzer y)
	{
		if(y.Parameters.Count == 0)
			return this.UpdateAllSheets(x) ;
		else
			return ProjectOperationResult.Error ;
	}
	public ProjectOperationResult UpdateAllSheets(Renrano.Interface.Manager.IProjectManager x)
	{
		// Counters are reset at the start of every run, so repeated runs number from 1 again.
		_MaxSheetNo = x.Sheets.Count() ;
		_CurrentSheetNo = 0 ;
		// All SetText calls are grouped in one multi-entry section; the refresh below happens
		// after it closes.
		using(x.CreateSection_MultiEntryCommand())
		{
			var appliedAttributes = new List<string>() ;
			foreach(var dataCore in x.SheetsExcludingDeviceBlocks)
				updateSheet(x, appliedAttributes, dataCore, "") ;
		}
		foreach(var dataCore in x.Sheets)
			((IDataCoreBase)dataCore).Refresh() ;
		RenranoModule.UIDialog.MessageDialog_Show(System.LM.GetResource(System.LM.Message.Mes_0024), MessageDialog_CaptionType.Information) ;
		return ProjectOperationResult.OK ;
	}
	public override string ToString() { return StringTable.cbx(36345) ; }
	public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState
	{
		get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit ; }
	}

	/// <summary>
	/// Resolves a revision-history attribute name into a column, an info number and a record
	/// number, then writes the matching value from the project's revision-history settings.
	/// </summary>
	private class AttributeTextUpdater
	{
		private AttributeText _AttributeText ;
		private IDataCore _DataCore ;
		private const string HistoryLatestCol = "Frame.HistoryLatestCol" ;
		private const string History1stCol = "Frame.History1stCol" ;
		private const string HistoryLast = "Frame.HistoryLast" ;

		internal AttributeTextUpdater(AttributeText attributeText, IDataCore dataCore)
		{
			_AttributeText = attributeText ;
			_DataCore = dataCore ;
		}
		/// <summary>
		/// Attributes matching none of the three history prefixes return without writing. A
		/// matching prefix whose pattern fails to parse gets empty text, which still overwrites the
		/// field.
		/// </summary>
		internal void	Apply()
		{
			string text = string.Empty ;
			switch(getHistoryColumn(_AttributeText.SharedAttribute))
			{
				case HistoryColumn.Latest:
				case HistoryColumn.First:
				case HistoryColumn.Last:
					{
						var (column, infoNo, recordNo) = parseAttribute(_AttributeText.SharedAttribute) ;
						text = getHistoryText(column, infoNo, recordNo) ;
					}
					break ;
				case HistoryColumn.None:
					return ;
			}
			_DataCore.CommandManager.Commands.SetText.Exucecute(_AttributeText.ID, text) ;
		}
		/// <summary>
		/// infoNo and recordNo are 1-based. For example, First with recordNo 2 and infoNo 3 reads
		/// the infos of record index 1 at index 2. Latest ignores recordNo and uses the last
		/// record. A missing project or model, an index below zero, or a null from At yields empty.
		/// </summary>
		private string	getHistoryText(HistoryColumn column, int infoNo, int recordNo)
		{
			var project = _DataCore.ParentProject ;
			RevisionHistorySettingModel model = null ;
			if(project != null)
				model = project.ProjectEnvironment.SafetyGetModel<RevisionHistorySettingModel>(Renrano.Data.Interface.SettingModelKey.SettingModelRevisionHistory) ;
			if(model == null)
				return string.Empty ;

			int infoIndex = infoNo - 1 ;
			if(infoIndex < 0)
				return string.Empty ;

			switch(column)
			{
				case HistoryColumn.Latest:
					{
						var record = model.Records.LastOrDefault() ;
						if(record == null)
							return string.Empty ;
						var info = Renrano.Utility.Extension.IList_.At<AbstractRevisionInfo>(record.RevisionInfos, infoIndex) ;
						if(info == null)
							return string.Empty ;
						return info.Value ;
					}
				case HistoryColumn.First:
					{
						var records = model.Records.ToList() ;
						int recordIndex = recordNo - 1 ;
						if(recordIndex < 0)
							return string.Empty ;
						var record = Renrano.Utility.Extension.IList_.At<RevisionRecord>(records, recordIndex) ;
						if(record == null)
							return string.Empty ;
						var info = Renrano.Utility.Extension.IList_.At<AbstractRevisionInfo>(record.RevisionInfos, infoIndex) ;
						if(info == null)
							return string.Empty ;
						return info.Value ;
					}
				case HistoryColumn.Last:
					{
						var records = model.Records.ToList() ;
						// Only the copied list is reversed, so recordNo 1 means the newest record
						// while model.Records keeps its order.
						records.Reverse() ;
						int recordIndex = recordNo - 1 ;
						if(recordIndex < 0)
							return string.Empty ;
						var record = Renrano.Utility.Extension.IList_.At<RevisionRecord>(records, recordIndex) ;
						if(record == null)
							return string.Empty ;
						var info = Renrano.Utility.Extension.IList_.At<AbstractRevisionInfo>(record.RevisionInfos, infoIndex) ;
						if(info == null)
							return string.Empty ;
						return info.Value ;
					}
				default:
					return string.Empty ;
			}
		}
		/// <summary>
		/// Matches the attribute against a pattern from the string table, always parses the info
		/// group, then picks the column from whichever of the latest, first-record or last-record
		/// groups succeeded, checked in that order.
		/// </summary>
		private (HistoryColumn column, int infoNo, int recordNo)	parseAttribute(string attribute)
		{
			string pattern = StringTable.cbx(36228) ;
			var match = Regex.Match(attribute, pattern) ;
			if(! match.Success)
				return (HistoryColumn.None, -1, -1) ;

			int infoNo = int.Parse(match.Groups[StringTable.cbx(35959)].Value) ;
			if(match.Groups[StringTable.cbx(35955)].Success)
			{
				Console.WriteLine(string.Format(StringTable.cbx(35850), attribute, infoNo)) ;
				return (HistoryColumn.Latest, infoNo, -1) ;
			}
			if(match.Groups[StringTable.cbx(35880)].Success)
			{
				int recordNo = int.Parse(match.Groups[StringTable.cbx(35880)].Value) ;
				return (HistoryColumn.First, infoNo, recordNo) ;
			}
			if(match.Groups[StringTable.cbx(35903)].Success)
			{
				int recordNo = int.Parse(match.Groups[StringTable.cbx(35903)].Value) ;
				return (HistoryColumn.Last, infoNo, recordNo) ;
			}
			return (HistoryColumn.None, -1, -1) ;
		}
		/// <summary>
		/// Prefixes are tested in the order Latest, Last, First, and the first match wins.
		/// </summary>
		private HistoryColumn	getHistoryColumn(string attribute)
		{
			if(attribute.StartsWith(StringTable.cbx(35892)))
				return HistoryColumn.Latest ;
			if(attribute.StartsWith(StringTable.cbx(36063)))
				return HistoryColumn.Last ;
			if(attribute.StartsWith(StringTable.cbx(36077)))
				return HistoryColumn.First ;
			return HistoryColumn.None ;
		}

		internal enum HistoryColumn : int
		{
			Latest = 0,
			First = 1,
			Last = 2,
			None = 3,
		}
	}

	/// <summary>
	/// Writes a value looked up from the parent project's header-to-row data for schematics, board
	/// sheets or assembly, chosen by the attribute prefix. The lookup key is the attribute name
	/// with a string-table fragment removed.
	/// </summary>
	private class ConnectorLinkUpdater
	{
		private AttributeText _AttributeText ;
		private IDataCore _DataCore ;

		internal ConnectorLinkUpdater(AttributeText attributeText, IDataCore dataCore)
		{
			_AttributeText = attributeText ;
			_DataCore = dataCore ;
		}
		internal void	ApplyConnectorLink()
		{
			// Does nothing unless the global connector-link flag is on.
			if(! GlobalFlag.Instance.EnableObl3DCadConnectorLink)
				return ;

			Dictionary<string, string> rows = null ;
			string key = string.Empty ;
			if(_AttributeText.Attribute.StartsWith(StringTable.cbx(36089)))
			{
				rows = ((IOblIfAttributeProvider)_DataCore.ParentProject).GetOblIfAttributeHeaderAndRowForSchematics() ;
				key = _AttributeText.Attribute.Replace(StringTable.cbx(35970), string.Empty) ;
			}
			else
			if(_AttributeText.Attribute.StartsWith(StringTable.cbx(36012)))
			{
				rows = ((IOblIfAttributeProvider)_DataCore.ParentProject).GetOblIfAttributeHeaderAndRowForBoardSheet() ;
				key = _AttributeText.Attribute.Replace(StringTable.cbx(36025), string.Empty) ;
			}
			else
			if(_AttributeText.Attribute.StartsWith(StringTable.cbx(36675)))
			{
				rows = ((IOblIfAttributeProvider)_DataCore.ParentProject).GetOblIfAttributeHeaderAndRowForAssembly() ;
				key = _AttributeText.Attribute.Replace(StringTable.cbx(36716), string.Empty) ;
			}
			// Attributes with none of the three prefixes leave rows null and are skipped.
			if(rows == null)
				return ;

			var value = Renrano.Utility.Extension.IDictionary_.At<string, string>(rows, key) ;
			// If At yields null, the text is left unchanged.
			if(value != null)
				_DataCore.CommandManager.Commands.SetText.Exucecute(_AttributeText.ID, value) ;
		}
	}
}
