/*
 * Backs a BOM grid cell that pulls part attributes from distributor dialogs into the row that
 * holds it. Both commands take their column list from the shared root view model, narrowed by
 * IsUcrOrCcm. Each finds the row that owns this cell, opens a modal dialog chosen by the string
 * argument, and copies each returned attribute into the matching cell of that row. A non-empty
 * cell holding a different value is overwritten only after the user confirms. The detail command
 * passes the cell's current Value and a distributor part-number attribute name to its dialog,
 * while the search command passes only the column list.
 */
#region Using_

using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;

#endregion

namespace Renrano.UI.Dialog
{
    public class EditableBomDialogViewModel_Cell_online_cmb : EditableBomDialogViewModel_Cell
    {
        #region Public_

        /// <summary>
        /// Name handed to the base Set helper when OnlineType changes, so it must stay equal to the
        /// property's name.
        /// </summary>
        public const string OnlineTypePropertyName = "OnlineType";

        #endregion

        #region Value

        string onlineType;

        #endregion

        #region Property

        /// <summary>
        /// Stored through the base class Set helper rather than by plain assignment, keyed by
        /// OnlineTypePropertyName.
        /// </summary>
        public string OnlineType
        {
            get
            {
                return onlineType;
            }
            set
            {
                Set(OnlineTypePropertyName, ref onlineType, value);
            }
        }

        /// <summary>
        /// When true, the dialogs are offered only visible columns that
        /// Data.IO.Parts.IsEditableAttribute accepts. The default false offers every visible
        /// column.
        /// </summary>
        public bool IsUcrOrCcm { get; set; } = false;

        #endregion

        #region Command

        /// <summary>
        /// Cache for the detail command, so the getter builds it once and then returns the same
        /// instance on later reads.
        /// </summary>
        RelayCommand<string> onlineCompoDetailCommand;
        public RelayCommand<string> OnlineComponentDetailCommand
        {
            get
            {
                // Can execute only while this cell's Value is non-empty, since that value is
                // handed to the detail dialog.
                return onlineCompoDetailCommand ?? (onlineCompoDetailCommand = new RelayCommand<string>(arg =>
                {
                    try
                    {
                        // Stays empty when the argument matches none of the five cases, and the
                        // dialog is then opened with an empty attribute name.
                        string t = string.Empty;

                        // Names of visible columns, filtered through IsEditableAttribute only when
                        // IsUcrOrCcm is set. For example, with IsUcrOrCcm false and columns A
                        // (visible) and B (hidden), this yields just "A".
                        string[] tr = _root.Columns
                                        .Where(o => o.Visibility == Visibility.Visible)
                                        .Where(attr => !IsUcrOrCcm || Data.IO.Parts.IsEditableAttribute(attr.Name))
                                        .Select(o => o.Name).ToArray();

                        // The root resolves which row contains this cell. With no owning row there
                        // is nowhere to write imported values, so the command ends before any
                        // dialog opens.
                        EditableBomDialogViewModel_Row row = _root.FindRow(this);
                        if (row == null) return;

                        // Maps the distributor key passed from the view to the attribute name of
                        // that distributor's part-number column, using the enum member's name
                        // text.
                        switch (arg)
                        {
                            case Constants.Online_CMB_Chip1Stop:
                                t = DefinitionedAttribute.Chip1Stop_Part_Number.ToString();
                                break;
                            case Constants.Online_CMB_DigiKey:
                                t = DefinitionedAttribute.Digi_Key_Part_Number.ToString();
                                break;
                            case Constants.Online_CMB_RS:
                                t = DefinitionedAttribute.RS_Components_Part_Number.ToString();
                                break;
                            case Constants.Online_CMB_Mouser:
                                t = DefinitionedAttribute.Mouser_Part_Number.ToString();
                                break;
                            case Constants.Online_CMB_CoreStaff:
                                t = DefinitionedAttribute.CoreStaff_Part_Number.ToString();
                                break;
                            default:
                                break;
                        }

                        // The dialog receives the part-number attribute name, this cell's current
                        // value and the allowed column names. It is disposed when the block ends,
                        // whatever the user chose.
                        using (ProductDetailMixedDialog dialog = new ProductDetailMixedDialog(t, Value, tr))
                        {
                            // A null or false result counts as cancel, and nothing in the row
                            // changes.
                            if (dialog.ShowDialog().GetValueOrDefault())
                            {
                                foreach (var item in dialog.ImportingAttributes())
                                {
                                    // Imported keys without a matching cell in this row are
                                    // skipped rather than added.
                                    EditableBomDialogViewModel_Cell cell = row.FindCell(item.Key);
                                    if (cell == null)
                                    {
                                        continue;
                                    }

                                    // The || chain short-circuits, so the confirmation prompt
                                    // appears only when the cell is non-empty and differs from the
                                    // import. For example, a cell holding "10k" with an imported
                                    // "10 k" prompts, and only Yes replaces it. An empty cell, or
                                    // one that already matches, is set without asking.
                                    if (cell.Value.IsEmpty() || cell.Value == item.Value || MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.DoYouWantToOverwriteTheAttribute), DefinitionedAttribute.ToViewName(item.Key), cell.Value, item.Value), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information, MessageBoxButton.YesNo) == MessageBoxResult.Yes) cell.Value = item.Value;
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Any failure while building the list, opening the dialog or writing cells
                        // is passed to ExceptionTool.Trap_ShowMessage instead of leaving the
                        // command. Cells already written before the failure keep their new values.
                        ExceptionTool.Trap_ShowMessage(e);
                    }
                }, arg => !Value.IsEmpty()));
            }
        }

        /// <summary>
        /// Cache for the search command, built on the first read of the property.
        /// </summary>
        RelayCommand<string> onlineSearchCommand;
        public RelayCommand<string> OnlineSearchCommand
        {
            get
            {
                // Can always execute: unlike the detail command, it does not depend on this cell
                // having a value.
                return onlineSearchCommand ?? (onlineSearchCommand = new RelayCommand<string>(arg =>
                {
                    try
                    {
                        // Built the same way as in the detail command, so both dialogs offer the
                        // same columns for one cell.
                        string[] tr = _root.Columns
                                        .Where(o => o.Visibility == Visibility.Visible)
                                        .Where(attr => !IsUcrOrCcm || Data.IO.Parts.IsEditableAttribute(attr.Name))
                                        .Select(o => o.Name).ToArray();

                        // Done before the switch, so a cell outside any row returns without
                        // opening a search dialog.
                        EditableBomDialogViewModel_Row row = _root.FindRow(this);
                        if (row == null) return;

                        // Each case opens that distributor's own search dialog, and every branch
                        // merges results with the same overwrite rule as the detail command.
                        switch (arg)
                        {
                            case Constants.Online_CMB_Chip1Stop:
                                {
                                    // The search dialog gets only the allowed column names, not
                                    // this cell's value.
                                    using (OpenChipOneDialog dialog = new OpenChipOneDialog(tr))
                                    {
                                        // Import happens only when the dialog returns true.
                                        if (dialog.ShowDialog().GetValueOrDefault())
                                        {
                                            foreach (var item in dialog.GetImportingAttributes())
                                            {
                                                EditableBomDialogViewModel_Cell cell = row.FindCell(item.Key);
                                                if (cell == null)
                                                {
                                                    continue;
                                                }

                                                // Same confirm-before-overwrite rule: empty or equal
                                                // cells are set directly, and other cells change
                                                // only on Yes.
                                                if (cell.Value.IsEmpty() || cell.Value == item.Value || MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.DoYouWantToOverwriteTheAttribute), DefinitionedAttribute.ToViewName(item.Key), cell.Value, item.Value), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information, MessageBoxButton.YesNo) == MessageBoxResult.Yes) cell.Value = item.Value;
                                            }
                                        }
                                    }
                                }
                                break;
                            case Constants.Online_CMB_DigiKey:
                                {
                                    // Digi-Key branch, identical in flow to the Chip1Stop case
                                    // apart from the dialog type.
                                    using (OpenDigikeyDialog dialog = new OpenDigikeyDialog(tr))
                                    {
                                        if (dialog.ShowDialog().GetValueOrDefault())
                                        {
                                            foreach (var item in dialog.GetImportingAttributes())
                                            {
                                                EditableBomDialogViewModel_Cell cell = row.FindCell(item.Key);
                                                if (cell == null)
                                                {
                                                    continue;
                                                }

                                                if (cell.Value.IsEmpty() || cell.Value == item.Value || MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.DoYouWantToOverwriteTheAttribute), DefinitionedAttribute.ToViewName(item.Key), cell.Value, item.Value), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information, MessageBoxButton.YesNo) == MessageBoxResult.Yes) cell.Value = item.Value;
                                            }
                                        }
                                    }
                                }
                                break;
                            case Constants.Online_CMB_RS:
                                {
                                    // RS Components branch, following the same open, confirm and
                                    // merge steps.
                                    using (OpenRSDialog dialog = new OpenRSDialog(tr))
                                    {
                                        if (dialog.ShowDialog().GetValueOrDefault())
                                        {
                                            foreach (var item in dialog.GetImportingAttributes())
                                            {
                                                EditableBomDialogViewModel_Cell cell = row.FindCell(item.Key);
                                                if (cell == null)
                                                {
                                                    continue;
                                                }

                                                if (cell.Value.IsEmpty() || cell.Value == item.Value || MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.DoYouWantToOverwriteTheAttribute), DefinitionedAttribute.ToViewName(item.Key), cell.Value, item.Value), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information, MessageBoxButton.YesNo) == MessageBoxResult.Yes) cell.Value = item.Value;
                                            }
                                        }
                                    }
                                }
                                break;
                            case Constants.Online_CMB_Mouser:
                                {
                                    // Mouser branch, following the same open, confirm and merge
                                    // steps.
                                    using (OpenMouserDialog dialog = new OpenMouserDialog(tr))
                                    {
                                        if (dialog.ShowDialog().GetValueOrDefault())
                                        {
                                            foreach (var item in dialog.GetImportingAttributes())
                                            {
                                                EditableBomDialogViewModel_Cell cell = row.FindCell(item.Key);
                                                if (cell == null)
                                                {
                                                    continue;
                                                }

                                                if (cell.Value.IsEmpty() || cell.Value == item.Value || MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.DoYouWantToOverwriteTheAttribute), DefinitionedAttribute.ToViewName(item.Key), cell.Value, item.Value), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information, MessageBoxButton.YesNo) == MessageBoxResult.Yes) cell.Value = item.Value;
                                            }
                                        }
                                    }
                                }
                                break;
                            case Constants.Online_CMB_CoreStaff:
                                {
                                    // CoreStaff branch, following the same open, confirm and merge
                                    // steps.
                                    using (OpenCoreStaffDialog dialog = new OpenCoreStaffDialog(tr))
                                    {
                                        if (dialog.ShowDialog().GetValueOrDefault())
                                        {
                                            foreach (var item in dialog.GetImportingAttributes())
                                            {
                                                EditableBomDialogViewModel_Cell cell = row.FindCell(item.Key);
                                                if (cell == null)
                                                {
                                                    continue;
                                                }

                                                if (cell.Value.IsEmpty() || cell.Value == item.Value || MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.DoYouWantToOverwriteTheAttribute), DefinitionedAttribute.ToViewName(item.Key), cell.Value, item.Value), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information, MessageBoxButton.YesNo) == MessageBoxResult.Yes) cell.Value = item.Value;
                                            }
                                        }
                                    }
                                }
                                break;
                            // An unrecognised argument opens no dialog and leaves the row
                            // untouched.
                            default:
                                break;
                        }
                    }
                    catch (Exception e)
                    {
                        // Errors are shown to the user here and do not propagate out of the
                        // command.
                        ExceptionTool.Trap_ShowMessage(e);
                    }
                }, arg => true));
            }
        }

        #endregion
    }
}
