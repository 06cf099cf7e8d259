/*
 * Replaces a sheet's drawing frame using one of four sources, chosen by the argument count: a
 * parts selection dialog (0), a template path (1), a file path with an encoding (2), or eleven
 * explicit layout values (11). The dialog and file routes build, per attribute name, lists of
 * attribute texts to carry over, and hand them to SetFrame. SetFrame installs the frame and
 * rewrites each matching inner attribute through the SetText and SetVisible commands.
 * ExecuteAtUnitConsideration passes the same arguments on to the SetFrame command, converting
 * lengths from the sheet's unit first.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Factory;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.Manager;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Checker;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

sealed class SetFrameCommand : OperationCommand
{
	/// <summary>
	/// Installs the frame, then copies content and visibility from the head of the matching list
	/// for each non-null inner attribute text whose SharedAttribute is a key in attributeTextList.
	/// The head is removed only while more than one entry remains, so repeated attributes use the
	/// entries in order and reuse the last one. For example, a list [A, B] with three matching
	/// attributes applies A, B, B. The lists are changed in place, and a null frame leaves the
	/// sheet untouched.
	/// </summary>
	static void SetFrame(IDataCore data, Frame frame, Dictionary<string, List<AttributeText>> attributeTextList)
	{
		if (frame == null)
			return;

		data.DataManager.Objects.Frame = frame;

		foreach (AttributeText attr in frame.GetInnerAttributeTexts())
		{
			if (attr == null)
				continue;

			if (attributeTextList.ContainsKey(attr.SharedAttribute))
			{
				var attr_cur = attributeTextList[attr.SharedAttribute].First();

				data.CommandManager.Commands.SetText.Exucecute(attr.ID, attr_cur.Content);
				data.CommandManager.Commands.SetVisible.Exucecute(attr.ID, attr_cur.Visible);

				if (attributeTextList[attr.SharedAttribute].Count > 1)
					attributeTextList[attr.SharedAttribute].RemoveAt(0);
			}
		}

		data.IsDirty = true;
	}

	/// <summary>
	/// Every count, including the listed ones, returns None, so no form of this command reports an
	/// entry type.
	/// </summary>
	public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 0:
				return Renrano.Data.Memento.CommandEntryType.None;
			case 1:
				return Renrano.Data.Memento.CommandEntryType.None;
			case 2:
				return Renrano.Data.Memento.CommandEntryType.None;
			case 11:
				return Renrano.Data.Memento.CommandEntryType.None;
			default:
				return Renrano.Data.Memento.CommandEntryType.None;
		}
	}

	/// <summary>
	/// Dispatches by parameter count; an unlisted count or a failed conversion returns InvalidArgs.
	/// The eleven-value form takes lengths as raw long values and applies no unit conversion.
	/// </summary>
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 0:
				return ImportFrameFromDialog(window, mgr);

			case 1:
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path))
					return ApplyTemporaryFrame(window, path, mgr);
				break;
			
			case 2:
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path_, out string encoding))
					return LoadFrameFromPath(window, path_, encoding, mgr);
				break;
			
			case 11:
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long offsetX, out long offsetY, out int size, out int lineCount, out ZoningSymbolType zoningHorizonType, out ZoningSymbolType zoningVerticalType, out long unitMageLength, out uint zoningMageDigit, out long titleTextOffsetY, out string fontName, out long fontWidth))
					return CreateFrameWithFont(window, offsetX, offsetY, size, lineCount, zoningHorizonType, zoningVerticalType, unitMageLength, zoningMageDigit, titleTextOffsetY, fontName, fontWidth, mgr);
				break;
		}

		return OperationResult.InvalidArgs;
	}

	/// <summary>
	/// Re-issues the command through the command manager. For the eleven-value form, the offsets,
	/// unitMageLength and the title offset are converted from the sheet's unit, while the font
	/// width is always converted from MM. It returns false when the count or the conversion does
	/// not match.
	/// </summary>
	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 0:
				var res = window.CommandManager.Commands.SetFrame.Exucecute();
				return true;

			case 1:
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path))
				{
					window.CommandManager.Commands.SetFrame.Exucecute(path);
					return true;
				}
				
				break;
			
			case 2:
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path_, out string encoding))
				{
					window.CommandManager.Commands.SetFrame.Exucecute(path_, encoding);
					return true;
				}
				break;
			
			case 11:
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double offsetX, out double offsetY, out int size, out int lineCount, out ZoningSymbolType zoningHorizonType, out ZoningSymbolType zoningVerticalType, out double unitMageLength, out uint zoningMageDigit, out double titleTextOffsetY, out string fontName, out double fontWidth))
				{
					window.CommandManager.Commands.SetFrame.Exucecute(
						UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, offsetX),
						UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, offsetY),
						size,
						lineCount,
						zoningHorizonType,
						zoningVerticalType,
						UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, unitMageLength),
						zoningMageDigit,
						UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, titleTextOffsetY),
						fontName,
						UnitConverterD.SomeUnit2Du("MM", fontWidth)
					);

					return true;
				}
				
				break;
		}


		return false;
	}

	public override string ToString()
	{
		return "CreateFrame";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

	/// <summary>フレームを作成する(ユーザー操作モード)</summary>
	public OperationResult ImportFrameFromDialog(IDataCore data, DetailCommandModeManager mgr)
	{
		// Any exception is trapped and shown, and the method then returns InvalidArgs. Cancelling
		// the parts dialog also ends at InvalidArgs, while a confirmed selection returns False.
		try
		{
			TempDataManager dataManager = data.TempDataManager; //一時データマネージャ
			dataManager.Clear();

			using (ISelectPartsDialog opend = RenranoModule.UIDialog.CreateSelectPartsDialog(EditType.Frame)) //フレーム選択ダイアログを宣言
			{
				opend.HiddenVisibleSearchType(); //表示調整1

				Frame dataManagerFrame = data.DataManager.Objects.Frame; //フレーム取得
				// Preselects the path of the frame already on this sheet, when there is one.
				if (dataManagerFrame != null)
					opend.SetSelectedPath(dataManagerFrame.Path); //取得できればダイアログにフレーム設定

				if (opend.ShowDialog() == true) //フレーム選択ダイアログ表示
				{
					Frame dataFromFile = Parts.LoadSchBody<Frame>(opend.ObjectHeader.Path); //選んだフレームのファイルを取得
					if (dataFromFile != null) //ファイルが取得されていたら
					{
						Dictionary<string, Dictionary<string, List<AttributeText>>> attributeTextList = new Dictionary<string, Dictionary<string, List<AttributeText>>>();
						Dictionary<string, Dictionary<string, AttributeText>> attributeText = new Dictionary<string, Dictionary<string, AttributeText>>();
						Dictionary<string, int> attributeNameCounter = new Dictionary<string, int>();

						// The current sheet is always a target; the set keeps each path once even
						// if the selection dialog returns it again.
						HashSet<string> reflectSheetPath = new HashSet<string>() { data.DocumentPath }; //フレームの提示とフレーム反映対象シートのリストを作成

						//シート数が1より多いなら
						if (data.ParentProject.Sheets.Count() > 1)
						{
							// This dialog is shown only when the project has more than one sheet,
							// and cancelling it returns before any sheet is changed.
							using (ISchematicSheetSelectionDialog dialog = RenranoModule.UIDialog.CreateSchematicSheetSelectionDialog(data.ParentProject, data)) //複数ページにフレームを適用するかどうかのダイアログ取得
							{
								if (dialog.ShowDialog() == true) //フレームを複数ページに適用するかどうかのダイアログ表示
								{
									foreach (IDataCore sheet in dialog.SelectedDataCores()) //対象シート一つずつについて
										reflectSheetPath.Add(sheet.DocumentPath); //反映対象シートのリストにシートのパスを登録
								}
								else //キャンセルされるなら
								{
									return OperationResult.False;  //フレームは設定されない
								}
								
							}
						}

						// For each target sheet, the merge dialog is filled with the new frame's
						// attributes and that sheet's existing ones. attributeNameCounter is
						// rebuilt for each sheet, so after this loop it holds the counts from the
						// last sheet visited.
						foreach (string documentPath in reflectSheetPath) //反映対象シートのリストから一つずつ
						{
							using (IFrameAttributeMargeDialog dialog = RenranoModule.UIDialog.CreateFrameAttributeMargeDialog()) //フレームの属性をマージするかどうかのダイアログ宣言
							{
								dialog.SetFrameAttributes(dataFromFile); //属性はファイルから
								dialog.SetFrameAttributes(data.ParentProject.Sheets, data.ParentProject.Sheet(documentPath));

								attributeTextList[documentPath] = new Dictionary<string, List<AttributeText>>();
								attributeText[documentPath] = new Dictionary<string, AttributeText>();
								attributeNameCounter = new Dictionary<string, int>();

								// Counts how often each name appears; for example, names [title,
								// title, date] give title=2 and date=1.
								foreach (string attribute in dialog.AttributeNameList) //属性名リスト
								{
									if (!attributeNameCounter.ContainsKey(attribute)) //属性名が未登録なら
										attributeNameCounter[attribute] = 0; //新たに登録

									attributeNameCounter[attribute]++; //要素数の加算
								}

								foreach (string key in dialog.AttributeList.Keys)
								{

									// A key keeps the sheet's extended texts only when it has at
									// least one of them.
									if (dialog.ExtendAttributeList.ContainsKey(key)
											&&
										dialog.ExtendAttributeList[key].Count > 0
											&&
										!attributeTextList[documentPath].ContainsKey(key))
									{
										attributeTextList[documentPath][key] = dialog.ExtendAttributeList[key]; //リストに格納させる
									}
								}

								foreach (IFrameAttributeMargeNode node in dialog.Nodes)
								{
									// Stores the text the user picked in each merge node, keyed by
									// attribute name, for this sheet.
									attributeText[documentPath][node.Attribute] = dialog.GetAttributeText(node.Attribute, node.SelectedValue);
								}
							}
						}

						//ダイアログで属性の置き換えが通っていれば
						bool isOldAndNewDifference = true;
						// The warning is asked at most once overall. It appears when a sheet holds
						// more stored texts for a key than attributeNameCounter counts; for
						// example, two stored title texts against title=1. Yes keeps the lists, No
						// discards all of them, and any other answer aborts.
						foreach (string documentPath in reflectSheetPath)
						{
							if (isOldAndNewDifference)
							{

								foreach (string key in attributeTextList[documentPath].Keys)
								{
									//「新しい属性テキスト < 古い属性テキスト」なら
									if (attributeNameCounter.ContainsKey(key)
											&&
										attributeNameCounter[key] < attributeTextList[documentPath][key].Count)
									{
										//警告ダイアログを表示
										switch (RenranoModule.UIDialog.MessageDialog_Show(
											LM.GetResource(LM.Message.Mes_ChangeFrame),
										MessageDialog_CaptionType.Attention,
										System.Windows.MessageBoxButton.YesNoCancel
										))
										{
											// Replacing the whole map drops the carried-over texts
											// of every target sheet, not just this one.
											case MessageBoxResult.No:
												attributeTextList = new Dictionary<string, Dictionary<string, List<AttributeText>>>();
												isOldAndNewDifference = false;
												break;
											case MessageBoxResult.Yes:
											case MessageBoxResult.OK:
												isOldAndNewDifference = false;
												break;
											default:
												return OperationResult.False;
										}
										// Leaves the key loop after the first prompt; the flag
										// then stops any further prompts.
										break;
									}
								}

							}

							// After No has emptied the map, the first missing path gives every
							// target an empty list, so the SetFrame loop below can index each
							// path.
							if (!attributeTextList.ContainsKey(documentPath))
							{
								foreach (string path in reflectSheetPath)
									attributeTextList[path] = new Dictionary<string, List<AttributeText>>();
								break;
							}
						}

						// Each sheet receives the result of Clone on the loaded frame rather than
						// the loaded instance itself.
						foreach (string path in reflectSheetPath)
							SetFrame(data.ParentProject.Sheet(path), dataFromFile.Clone<Frame>(), attributeTextList[path]); //フレームの設置

						// The loaded file's LayerStackModel is set on every target sheet after its
						// frame is placed.
						foreach (string path in reflectSheetPath)
							data.ParentProject.Sheet(path).SetModel<LayerStackModel>(dataFromFile.SafetyGetModel<LayerStackModel>(SettingModelKey.SettingModelLayerStackModel)); //レイヤー内外処理を更新

						//画面更新
						data.CommandManager.Commands.Refresh.Exucecute();

						RenranoModule.UIDialog.MessageDialog_Show(
							LM.GetResource(LM.Message.Mes_0024),
							MessageDialog_CaptionType.Info
						);
					}

					// Reached after a confirmed selection whether or not the file loaded.
					return OperationResult.False;
				}
			}
		}
		catch (Exception e)
		{
			ExceptionTool.Trap_ShowMessage(e);
		}

		return OperationResult.InvalidArgs;
	}

	/// <summary>フレームを作成する(テンプレートのフレームの使用)</summary>
	public OperationResult ApplyTemporaryFrame(IDataCore window, string path, DetailCommandModeManager mgr)
	{
		// Both the while loop and the break run once; a null template returns InvalidArgs before
		// anything changes.
		Frame frame = Frame.CreateFromTemporary(path); //テンプレート取得

		while (true)
		{
			Frame df = frame; //フレーム格納

			if (df == null)
				return OperationResult.InvalidArgs;

			window.DataManager.Objects.Frame = frame; //キャンバスのフレームの変数にフレームを格納

			foreach (AttributeText attr in frame.GetInnerAttributeTexts()) //全属性テキストに対して
			{
				if (attr == null)
					continue;

				// Each attribute is re-sent with its own content, so nothing from the previous
				// frame carries over; SetVisible is not called on this route.
				window.CommandManager.Commands.SetText.Exucecute(attr.ID, attr.Content); //属性テキストを登録しなおす
			}

			window.IsDirty = true; //文章が書き込まれたことを報告
			break;
		}

		window.CommandManager.Commands.Refresh.Exucecute(); //画面の更新
		return OperationResult.False;
	}

	/// <summary>フレームを作成する(ファイルのフレームの選択)</summary>
	public OperationResult LoadFrameFromPath(IDataCore window, string path, string encoding, DetailCommandModeManager mgr)
	{
		// Works on the current window only. Both while loops run once, a file that fails to load
		// returns InvalidArgs, and the method returns False after the refresh.
		Frame frame = Parts.LoadSchBody<Frame>(path); //フレームをパスを指定して取得

		while (true)
		{
			Frame df = frame; //フレーム格納

			if (df == null)
				return OperationResult.InvalidArgs;

			Dictionary<string, List<AttributeText>> attributeTextList = new Dictionary<string, List<AttributeText>>(); //属性リスト作成
			Dictionary<string, int> attributeNameCounter = new Dictionary<string, int>(); //属性カウンター作成

			while (true)
			{
				using (IFrameAttributeMargeDialog dialog = RenranoModule.UIDialog.CreateFrameAttributeMargeDialog()) //属性のマージを行うダイアログ作成
				{
					dialog.SetFrameAttributes(frame); //フレーム属性をフレームから作成
					dialog.SetFrameAttributes(window.ParentProject.Sheets, window); //フレーム属性を新規作成やフレーム書き込みを行ったデータから作成

					foreach (string attribute in dialog.AttributeNameList) //属性名リストから
					{
						// Names beginning with the Frame_ prefix are not counted, so they never
						// trigger the warning below.
						if (attribute.IndexOf(DefinitionedAttributePrefixs.Frame_.ToString()) == 0) //frame_から始まっていたら
							continue;

						if (!attributeNameCounter.ContainsKey(attribute)) //属性名未登録なら
							attributeNameCounter[attribute] = 0; //新たに登録

						attributeNameCounter[attribute]++; //要素数の加算
					}


					foreach (string key in dialog.AttributeList.Keys)
					{

						if (dialog.ExtendAttributeList[key] != null && dialog.ExtendAttributeList[key].Count > 0)
						{
							// Warns when the stored texts for a key outnumber the counted names.
							// OK continues and Cancel returns with nothing changed; unlike the
							// multi-sheet route, this can prompt once per key.
							if (attributeNameCounter.ContainsKey(key) && attributeNameCounter[key] < dialog.ExtendAttributeList[key].Count())
							{
								if (RenranoModule.UIDialog.MessageDialog_Show(
									LM.GetResource(LM.Message.Mes_ChangeFrame),
									MessageDialog_CaptionType.Attention,
									System.Windows.MessageBoxButton.OKCancel
								) == MessageBoxResult.Cancel)
								{
									return OperationResult.False;
								}
							}

							// The first list stored for a key is kept.
							if (!attributeTextList.ContainsKey(key))
								attributeTextList[key] = dialog.ExtendAttributeList[key];
						}
					}

					foreach (IFrameAttributeMargeNode node in dialog.Nodes)
					{
						// The chosen text is appended only to a key that already has a list, so
						// SetFrame, which reads from the head, reaches it after the stored texts.
						if (attributeTextList.ContainsKey(node.Attribute))
							attributeTextList[node.Attribute].Add(dialog.GetAttributeText(node.Attribute, node.SelectedValue));
					}

				}
				break;
			}

			SetFrame(window, ((Entity)frame).Clone<Frame>(), attributeTextList);
			break;
		}

		//画面更新
		window.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.False;
	}

	/// <summary>フレーム生成(全指定)</summary>
	public OperationResult CreateFrameWithFont(IDataCore window, long offsetX, long offsetY, int size, int lineCount, ZoningSymbolType zoningHorizonType, ZoningSymbolType ZoningVerticalType, long unitMageLength, uint zoningMageDigit, long titleTextOffsetY, string fontName, long fontWidth, DetailCommandModeManager mgr)
	{
		// Rejects a font name that StringChecker cannot convert before any object is built.
		bool b = StringChecker.IsConvertFont(fontName); //フォント名から作成できるかどうか
		if (!b)
			return OperationResult.InvalidArgs;

		Font font = ObjectFactroy.Instance.CreateFont(fontName, fontWidth, false, false, false, false); //フォントを作成

		// Frame takes the vertical zoning type before the horizontal one, the reverse of this
		// method's parameter order.
		Frame frame = new Frame(lineCount, size, ZoningVerticalType, zoningHorizonType, font, unitMageLength, titleTextOffsetY, offsetX, offsetY, zoningMageDigit);
		// The frame's inner objects are added to the sheet's object list and then cleared from the
		// frame.
		window.DataManager.Objects.AddRange(frame.InnerObjects.Objects); //要素のリストを取得
		frame.InnerObjects.Clear(); //内部オブジェクト削除

		return OperationResult.True;
	}
}
