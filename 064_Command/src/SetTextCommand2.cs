/*
 * Sets the text content of an object picked by id, with extra handling for attribute texts. The
 * input is an id and content, or an id alone, which means empty content. ApplyText checks whether
 * the object is an AttributeText inside this window's frame object set. If so, a Project_ or
 * Sheet_ prefix on its SharedAttribute spreads the same content to matching attribute items,
 * across the parent project's sheets or within this sheet. A Reference attribute outside the frame
 * is routed to SetReference, everything else goes to SetTextSilent, and ApplyText returns
 * Succeeded on every path.
 */
using Renrano.Interface.Manager;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Command;
using Renrano.Data.Memento;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Data;
using System.Linq;
using Renrano.Type;

sealed class SetTextCommand2 : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 2:
				if (!ParameterConverter.Instance.ConvertArgs
				(anal.Parameters, out int id, out string content)) break;
				return ApplyText(window, id, content, mgr);
			// The id is named id2 because pattern variables from all switch sections share one
			// scope, and id is already declared by the two-parameter case.
			case 1:
				if (!ParameterConverter.Instance.ConvertArgs
				(anal.Parameters, out int id2)) break;
				return ApplyText(window, id2, mgr);
		}

		return OperationResult.Failed;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 2:
				if (!ParameterConverter.Instance.ConvertArgs
				(anal.Parameters, out int id, out string content)) break;
				window.CommandManager.Commands.SetText.Exucecute(id, content);
				return true;
			case 1:
				if (!ParameterConverter.Instance.ConvertArgs
				(anal.Parameters, out int id2)) break;
				window.CommandManager.Commands.SetText.Exucecute(id2);
				return true;
		}

		return false;
	}

	public OperationResult ApplyText(IDataCore window, int id, string content, DetailCommandModeManager mgr)
	{
		if (window.DataManager.AllObjectsContainsKey(id))
		{
			var o = window.DataManager.AllObjectsGetObject(id);

			if (o is AttributeText at)
			{
				#region 相互に影響する属性の更新

				if (window.CreateIdsetInFrameObject().Contains(at.ID))
				{
					// A prefix counts only at index 0: with SharedAttribute "Project_Name",
					// IndexOf gives 0 and the project branch runs. If ParentProject is null, the
					// Sheet_ test below is tried instead.
					if (at.SharedAttribute.IndexOf(DefinitionedAttributePrefixs.Project_.ToString()) == 0 && window.ParentProject != null)
					{
						//Projectなら同じ不可をもつシートの内容も変更する
						foreach (var item in window.ParentProject.Sheets)
						{
							foreach (var item1 in item.CreateIdsetInFrameObject())
							{
								if (at.ID == item1)
								{
									continue;
								}

								// Each sheet's own object table is indexed. On a match, that
								// sheet, not this window, is marked dirty.
								var ob = item.DataManager.Objects[item1];
								if (ob.ObjectType.Equals(ItemType.AttributeItem) && at.SharedAttribute.Equals(ob.SharedAttribute))
								{
									(ob as AttributeText).Content = content;
									item.IsDirty = true;
								}
							}
						}
					}
					else if (at.SharedAttribute.IndexOf(DefinitionedAttributePrefixs.Sheet_.ToString()) == 0)
					{
						//Sheetなら同じ不可をもつPJ内のSheetの内容も変更する
						foreach (var item in window.CreateIdsetInFrameObject())
						{
							if (at.ID == item)
							{
								continue;
							}

							var ob = window.DataManager.Objects[item];
							if (ob.ObjectType.Equals(ItemType.AttributeItem) && at.SharedAttribute.Equals(ob.SharedAttribute))
							{
								(ob as AttributeText).Content = content;
								window.IsDirty = true;
							}
						}
					}

					// The edited text itself is updated last. This branch returns Succeeded
					// directly, skipping the Reference and SetTextSilent paths below.
					at.Content = content;
					window.IsDirty = true;
					return OperationResult.Succeeded;
				}

				#endregion

				if (at.Attribute == DefinitionedAttribute.Reference.ToString())
				{
					//リファレンスなら回路記号のリファレンスも変更する
					window.CommandManager.Commands.SetReference.Exucecute(id, content);
					return OperationResult.Succeeded;
				}
			}
		}

		//属性バージョンでは素のSetTextCommandは動かさない仕様
		window.CommandManager.Commands.SetTextSilent.Exucecute(id, content);
		return OperationResult.Succeeded;
	}

	/// <summary>
	/// Reached from the single-parameter form of Execute, so a lone id clears the text through the
	/// same propagation path.
	/// </summary>
	public OperationResult ApplyText(IDataCore window, int id, DetailCommandModeManager mgr)
	{
		// Returns the result of applying the empty content.
		return ApplyText(window, id, string.Empty, mgr);
	}

	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Both branches return WrongCommand, whatever the parameter count.
		switch (anal.Parameters.Count)
		{
			case 1:
				return CommandEntryType.WrongCommand;
			default:
				return CommandEntryType.WrongCommand;
		}
	}

	public override string ToString()
	{
		return "Change spachial text";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
