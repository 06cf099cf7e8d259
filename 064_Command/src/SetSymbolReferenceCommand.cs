/*
 * Assigns a reference string to the symbol or device block that owns a given object. Execute turns
 * two parameters into an id and a reference and passes them to ApplyReferenceToObject. That method
 * formats the reference, climbs parent objects to a symbol or device block, and picks
 * SwapSymbolReference or SetSymbolReference from a draw setting. Both symbol paths run inside one
 * multi-entry command section. They either write the attribute on the symbol or its library, move
 * the symbol onto a gate of a library that already carries the reference, or copy the library
 * through DuplicateLibraryWithReference. SwapReferenceOfSymbols gives the old reference to symbols
 * that held the new one.
 */
using System;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Memento;
using Renrano.Data.Web;
using Symbol = Renrano.Data.Symbol;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Header = Renrano.Data.IO.Parts.Header;
using DeviceBlock = Renrano.Data.DeviceBlock;
using Library = Renrano.Data.Library;

internal sealed class SetSymbolReferenceCommand : OperationCommand {
  /// <summary>
  /// Returns Fail without touching anything when the reference is unchanged; otherwise all edits
  /// below are grouped in one project multi-entry section.
  /// </summary>
  private OperationResult SetSymbolReference(IDataCore window, Symbol symbol, string reference) {
    var project = window.ParentProject;
    if (symbol.Reference == reference) return OperationResult.Fail;

    using (window.CreateSection_ProjectMultiEntryCommand()) {
      // A symbol with no library instance keeps the reference as its own attribute; a symbol tied
      // to a library instance has the reference written on that library instance instead.
      if (String_.IsEmpty(symbol.LibraryInstanceID)) {
        window.CommandManager.Commands.SetSymbolHasAttribute.Exucecute(symbol.ID, DefinitionedAttribute.Reference.ToString(),
                                                                       reference);
      } else {
        var library = symbol.ParentLibrary;
        if (library == null) return OperationResult.Fail;
        var calculator = project.GetNetLibraryCalculator(false);
        // Symbols that already carry the target reference are scanned for ones whose parent
        // library resolves, via Path2ID, to the same ID as this symbol's library.
        if (calculator.GetAllSymbolsFromReference(reference).Count() > 0) {
          Library sameLibrary = null;
          Symbol sameGate = null;
          foreach (var other in calculator.GetAllSymbolsFromReference(reference)) {
            if (other.ParentLibrary != null &&
                Header.Path2ID(other.ParentLibrary.Path) == Header.Path2ID(library.Path)) {
              // sameLibrary records a match in the same symbol group; sameGate also requires the
              // same gate, meaning that gate under the target reference is already occupied. When
              // several symbols match, the last one enumerated wins.
              if (other.SymbolGroupInstanceID == symbol.SymbolGroupInstanceID)
                sameLibrary = other.ParentLibrary;
              if (other.SymbolGroupInstanceID == symbol.SymbolGroupInstanceID &&
                  other.GateInstanceID == symbol.GateInstanceID)
                sameGate = other;
            }
          }

          // There is a matching library with a free gate, and this symbol's library is used by at
          // most one symbol across all sheets. The symbol is moved onto that library's gate and
          // its old library is passed to GcProjectHasLibraries. This returns early and skips the
          // view refresh at the end.
          if (sameLibrary != null && sameGate == null) {
            var count = project.GetSymbolsFromAllSheets(symbol.LibraryInstanceID).Count();
            if (count <= 1) {
              window.CommandManager.Commands.ReplaceSymbolToGate.Exucecute(symbol.ID, sameLibrary.InstanceID,
                                                                           symbol.SymbolGroupInstanceID,
                                                                           symbol.GateInstanceID);
              window.ParentProject?.Commands.GcProjectHasLibraries.Exucecute(library.InstanceID);
              return OperationResult.Success;
            }
          }

          // Here this library is shared by more than one symbol, so the others must keep their
          // reference. If the gate is taken, the symbol gets its own library copy carrying the new
          // reference; otherwise it moves onto the matching library's gate.
          if (sameLibrary != null && project.GetSymbolsFromAllSheets(symbol.LibraryInstanceID).Count() > 1) {
            if (sameGate != null) {
              DuplicateLibraryWithReference(window, symbol, reference, project);
            } else {
              window.CommandManager.Commands.ReplaceSymbolToGate.Exucecute(symbol.ID, sameLibrary.InstanceID,
                                                                           symbol.SymbolGroupInstanceID,
                                                                           symbol.GateInstanceID);
            }

            return OperationResult.Success;
          }

          // In every other case the reference is written on the library instance itself, whatever
          // the number of symbols using it.
          window.CommandManager.Commands.SetLibraryHasAttribute.Exucecute(symbol.LibraryInstanceID,
                                                                          DefinitionedAttribute.Reference.ToString(),
                                                                          reference);
        } else if (project.GetSymbolsFromAllSheets(symbol.LibraryInstanceID).Count() <= 1) {
          // No symbol holds the reference yet and the library has at most one user, so it is
          // renamed in place.
          window.CommandManager.Commands.SetLibraryHasAttribute.Exucecute(symbol.LibraryInstanceID,
                                                                          DefinitionedAttribute.Reference.ToString(),
                                                                          reference);
        } else {
          // No symbol holds the reference yet, but the library is shared, so a copy is made and
          // only this symbol moves to it.
          DuplicateLibraryWithReference(window, symbol, reference, project);
        }
      }
    }

    // The refresh runs only on paths that reach the end of the method; the early returns after a
    // gate replacement skip it.
    ViewRefreshCommand.GetInstance().Execute(window);
    return OperationResult.Success;
  }

  /// <summary>
  /// Works like SetSymbolReference, but symbols that already hold the new reference receive the old
  /// one, so the two references trade places instead of clashing. Example: setting U2 on a symbol
  /// named U1 while another symbol is U2 turns that other symbol into U1.
  /// </summary>
  private OperationResult SwapSymbolReference(IDataCore window, Symbol symbol, string reference) {
    var project = window.ParentProject;
    var oldReference = symbol.Reference;
    if (oldReference == reference) return OperationResult.Fail;

    using (window.CreateSection_ProjectMultiEntryCommand()) {
      if (String_.IsEmpty(symbol.LibraryInstanceID)) {
        var calculator = project.GetNetLibraryCalculator(false);
        // For a symbol with no library, every current holder of the new reference first receives
        // the old one; then this symbol's own attribute is set.
        if (calculator.GetAllSymbolsFromReference(reference).Count() > 0)
          SwapReferenceOfSymbols(reference, oldReference, calculator);
        window.CommandManager.Commands.SetSymbolHasAttribute.Exucecute(symbol.ID, DefinitionedAttribute.Reference.ToString(),
                                                                       reference);
      } else {
        var library = symbol.ParentLibrary;
        if (library == null) return OperationResult.Fail;
        var calculator = project.GetNetLibraryCalculator(false);
        if (calculator.GetAllSymbolsFromReference(reference).Count() > 0) {
          Library sameLibrary = null;
          Symbol sameGate = null;
          IDataCore sameGateWindow = null;
          foreach (var other in calculator.GetAllSymbolsFromReference(reference)) {
            if (other.ParentLibrary != null &&
                Header.Path2ID(other.ParentLibrary.Path) == Header.Path2ID(library.Path)) {
              if (other.SymbolGroupInstanceID == symbol.SymbolGroupInstanceID)
                sameLibrary = other.ParentLibrary;
              if (other.SymbolGroupInstanceID == symbol.SymbolGroupInstanceID &&
                  other.GateInstanceID == symbol.GateInstanceID) {
                // The window owning the clashing gate is kept, because that symbol's replacement
                // is issued through that window's command manager rather than the current one.
                sameGateWindow = other.BelongDataCore as IDataCore;
                sameGate = other;
              }
            }
          }

          // Same single-user shortcut as in SetSymbolReference, returning before the refresh.
          if (sameLibrary != null && sameGate == null) {
            var count = project.GetSymbolsFromAllSheets(symbol.LibraryInstanceID).Count();
            if (count <= 1) {
              window.CommandManager.Commands.ReplaceSymbolToGate.Exucecute(symbol.ID, sameLibrary.InstanceID,
                                                                           symbol.SymbolGroupInstanceID,
                                                                           symbol.GateInstanceID);
              window.ParentProject?.Commands.GcProjectHasLibraries.Exucecute(library.InstanceID);
              return OperationResult.Success;
            }
          }

          // With a shared library and a taken gate, the symbol holding the gate is first moved
          // onto this symbol's library and gate. This symbol then moves onto the matching library,
          // so the two exchange places.
          if (sameLibrary != null && project.GetSymbolsFromAllSheets(symbol.LibraryInstanceID).Count() > 1) {
            if (sameGate != null) {
              sameGateWindow.CommandManager.Commands.ReplaceSymbolToGate.Exucecute(sameGate.ID, library.InstanceID,
                                                                                   symbol.SymbolGroupInstanceID,
                                                                                   symbol.GateInstanceID);
            }

            window.CommandManager.Commands.ReplaceSymbolToGate.Exucecute(symbol.ID, sameLibrary.InstanceID,
                                                                         symbol.SymbolGroupInstanceID,
                                                                         symbol.GateInstanceID);
            return OperationResult.Success;
          }

          // Current holders get the old reference before this library takes the new one; reversing
          // the order would leave the same reference on both.
          SwapReferenceOfSymbols(reference, oldReference, calculator);
          window.CommandManager.Commands.SetLibraryHasAttribute.Exucecute(symbol.LibraryInstanceID,
                                                                          DefinitionedAttribute.Reference.ToString(),
                                                                          reference);
        } else if (project.GetSymbolsFromAllSheets(symbol.LibraryInstanceID).Count() <= 1) {
          window.CommandManager.Commands.SetLibraryHasAttribute.Exucecute(symbol.LibraryInstanceID,
                                                                          DefinitionedAttribute.Reference.ToString(),
                                                                          reference);
        } else {
          // A shared library with no current holder is copied, so only this symbol changes.
          DuplicateLibraryWithReference(window, symbol, reference, project);
        }
      }
    }

    ViewRefreshCommand.GetInstance().Execute(window);
    return OperationResult.Success;
  }

  /// <summary>
  /// fromReference is the reference looked up, toReference the one written. Each match is updated
  /// through the command manager of the window that owns it: on the symbol itself when it has no
  /// library instance, otherwise on its library.
  /// </summary>
  private void SwapReferenceOfSymbols(string fromReference, string toReference, INetLibraryCalculator calculator) {
    foreach (var symbol in calculator.GetAllSymbolsFromReference(fromReference)) {
      if (String_.IsEmpty(symbol.LibraryInstanceID)) {
        (symbol.BelongDataCore as IDataCore).CommandManager.Commands.SetSymbolHasAttribute.Exucecute(
          symbol.ID, DefinitionedAttribute.Reference.ToString(), toReference);
        continue;
      }

      (symbol.BelongDataCore as IDataCore).CommandManager.Commands.SetLibraryHasAttribute.Exucecute(
        symbol.LibraryInstanceID, DefinitionedAttribute.Reference.ToString(), toReference);
    }
  }

  /// <summary>
  /// Copies the project library through a temporary file and registers the copy under a fresh ID.
  /// It then writes the reference onto the copy and moves the symbol onto the same group and gate
  /// in it. It returns quietly, leaving the symbol untouched, if the library lookup or the
  /// temporary save yields null.
  /// </summary>
  private void DuplicateLibraryWithReference(IDataCore window, Symbol symbol, string reference, IProjectManager project) {
    var projectHasLibrary = project.GetProjectHasLibraryStrict(symbol.LibraryInstanceID);
    if (projectHasLibrary == null) return;
    var newId = AbstractHeader.GenerateNewId();
    var temporaryPath = projectHasLibrary.SaveToTemporary();
    if (temporaryPath == null) return;
    window.CommandManager.Commands.AddProjectHasLibraryWithTemp.Exucecute(temporaryPath, newId);
    window.CommandManager.Commands.SetLibraryHasAttribute.Exucecute(newId, DefinitionedAttribute.Reference.ToString(),
                                                                    reference);
    window.CommandManager.Commands.ReplaceSymbolToGate.Exucecute(symbol.ID, newId, symbol.SymbolGroupInstanceID,
                                                                 symbol.GateInstanceID);
  }

  /// <summary>
  /// Exactly two parameters are converted to an int object id and a reference string; any other
  /// count, or a failed conversion, gives Fail.
  /// </summary>
  public override OperationResult Execute(IDataCore window, CommandAnalyzer anal,
                                          DetailCommandModeManager mgr) {
    var parametersCount = anal.Parameters.Count;
    if (parametersCount == (2)) {
      if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string reference))
        return ApplyReferenceToObject(window, id, reference, mgr);

    }

    return OperationResult.Fail;
  }

  public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal,
                                                  DetailCommandModeManager mgr) {
    int parametersCount = anal.Parameters.Count;
    if (parametersCount == (2)) {
      if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string reference)) {
        window.CommandManager.Commands.SetReference.Exucecute(id, reference);
        return true;
      }
    }

    return false;
  }

  /// <summary>
  /// An id unknown to the window's data manager fails. Otherwise the reference is first passed
  /// through FormatToReference. Success is also returned when nothing changes, for example when
  /// there is no parent project or no symbol or device block above the object.
  /// </summary>
  public OperationResult ApplyReferenceToObject(IDataCore window, int objectId, string reference,
                                                DetailCommandModeManager manager) {
    var flag = window.DataManager.AllObjectsContainsKey(objectId);
    if (flag) {
      var text = StringConverter.Instance.FormatToReference(reference);
      reference = text;
      var editType = window.EditType;
      var selectType = EditType.Symbol;
      // In symbol edit mode the object's text is set silently instead of resolving library
      // references.
      if (editType == selectType) {
        window.CommandManager.Commands.SetTextSilent.Exucecute(objectId, reference);
      } else if (window.ParentProject != null) {
        var abstractData = window.DataManager.AllObjectsGetObject(objectId);
        // Climbs the parent chain until a symbol or device block item is reached, ending at null
        // if there is none.
        while (abstractData != null && abstractData.ObjectType != ItemType.SymbolItem &&
               abstractData.ObjectType != ItemType.DeviceBlockItem) {
          abstractData = abstractData.GetParentObject();
        }

        if (abstractData is Symbol s) {
          // The SwapDuplicateReference setting decides whether a clash trades references, or is
          // resolved by a gate move or library copy.
          if (Renrano.Data.Serialize.Config.AbstractConfig.DrawSettingConfig.SwapDuplicateReference)
            return SwapSymbolReference(window, s, reference);
          return SetSymbolReference(window, s, reference);
        } else if (abstractData is DeviceBlock d) {
          // Memorizing starts against the window history before SharedReference is assigned; keep
          // this order.
          d.BeginMemorizing(window, window.History);
          d.SharedReference = reference;
          ViewRefreshCommand.GetInstance().Execute(window);
        }
      }
    } else {
      return OperationResult.Fail;
    }

    return OperationResult.Success;
  }

  public override CommandEntryType
    IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
    int parametersCount = anal.Parameters.Count;
    // Every parameter count yields Top.
    return CommandEntryType.Top;
  }

  //リファレンス設定コマンドの名称.
  public override string ToString() {
    return StringTable.Get(48574);
  }


  //有効/無効を設定する.
  public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
    return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
  }

  //コマンドの制限レベル.
  //CommandWindowの内容でのみ実行可能な場合
  //:DataOnly.
  //直接入力以外では実行不可能の場合.
  //:DirectOnly.
  //ファイルメニューからの実行が不可能の場合
  //:CommandOnly.
  //ファイルメニューからの実行が不可能で.
  //起動DOS窓からもユーザーレベルで実行がDirectInputを開いてしまう場合
  //:Security.
  //:Invalid.
  public override ApplicationRole.LimitStateType LimitLevel {
    get { return ApplicationRole.LimitStateType.ViewerLimit; }
  }
}
