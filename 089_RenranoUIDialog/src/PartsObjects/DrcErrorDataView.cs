/*
 * Turns a PCB design-rule-check error record into a rule-check panel row, and turns the row back
 * into a record. Create copies a DrcErrorData into the row and builds its display strings,
 * converting lengths to the sheet's rule-check unit for most check types. ToErrorMark rebuilds a
 * DrcErrorData from the row's fields. The check type is kept in the base class as the string
 * CheckType, and DRCCheckType parses and writes that string, so both views of the type stay in
 * step.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
  using System;
  using System.Collections.Generic;

  using Renrano.Data;
  using Renrano.Data.PCB;
  using Renrano.Data.Interface.RuleCheck;
  using Renrano.Utility;
  using Renrano.Utility.Extension;
  using Renrano.Resources;
  using Renrano.Type;
  using Renrano.Utility.Const;
  using Reactive.Bindings;

  public class DrcErrorDataView : PcbRCErrorDataView
  {
    #region CheckContent
    public override string CheckContent
    {
      get { return this.DRCCheckType.ToDescription(); }
    }
    #endregion

    #region DRCCheckType
    /// <summary>
    /// Each read parses the stored CheckType string. A write equal to the parsed current value
    /// returns early and leaves CheckType untouched.
    /// </summary>
    public DRCCheckType DRCCheckType
    {
      get { return this.CheckType.ToDRCCheckType(); }
      set
      {
        if (value == this.CheckType.ToDRCCheckType())
        {
          return;
        }

        this.CheckType = value.ToString();
      }
    }
    #endregion

    #region SettingValueFrom
    /// <summary>
    /// These private raw values are filled only by Create and read only by ToErrorMark, so that a
    /// row can be turned back into a record with the source's setting data.
    /// </summary>
    private long? SettingValueFrom { get; set; }
    #endregion

    #region SettingValueTo
    private long? SettingValueTo { get; set; }
    #endregion

    #region SettingName
    private string SettingName { get; set; }
    #endregion

    #region ExtraInfo
    private string ExtraInfo { get; set; }
    #endregion

    #region Constructor

    public DrcErrorDataView(IPcbRuleCheckGetableErrorDataProperty check_getable_error_data_property) : base(check_getable_error_data_property)
    {
    }
    #endregion

    /// <summary>
    /// Requires error_mark to be a DrcErrorData. Otherwise erorr_data is null and the object
    /// initializer throws on its first member read.
    /// </summary>
    public static DrcErrorDataView Create(IRuleCheckErrorData error_mark, IRuleCheckTargetSheet target_sheet)
    {
      var erorr_data = error_mark as Renrano.Data.PCB.DrcErrorData;

      bool fs = true;

      var local = new DrcErrorDataView(erorr_data)
      {
        DRCCheckType = erorr_data.DRCCheckType,

        MeasuredValue = erorr_data.MeasuredValue,

        SettingValueFrom = erorr_data.SettingValueFrom,

        SettingValueTo = erorr_data.SettingValueTo,

        SettingName = erorr_data.SettingName,

        ExtraInfo = erorr_data.ExtraInfo,
      };

      // For a type whose bit type is BitChangeCheck, the concrete check type is parsed from
      // ExtraInfo. It replaces the row's type only when the parse gives a non-null result.
      // ExtraInfo itself is kept unchanged for ToErrorMark.
      if (local.DRCCheckType.ToBitType() == DRCCheckType.BitType.BitChangeCheck)
      {
        var drc_check_type = local.ExtraInfo.ToDRCCheckType();

        if (drc_check_type != null)
        {
          local.DRCCheckType = drc_check_type;
        }
      }

      // This test uses the record's original type, not one substituted from ExtraInfo above. For
      // these four types the values are printed as stored, with no unit conversion.
      if (erorr_data.DRCCheckType == DRCCheckType.ThermalSpoke ||
          erorr_data.DRCCheckType == DRCCheckType.UnCheckedDirectionLibrary ||
          erorr_data.DRCCheckType == DRCCheckType.UnCheckedDirectionNet ||
          erorr_data.DRCCheckType == DRCCheckType.UnCheckedDirectionOther)
      {
        fs = false;
      }

      var unit_string = target_sheet.RuleCheckUnit;

      if (fs == true)
      {
        // The converted value goes through ToRoundDown(6), and the "0.######" format prints at
        // most six decimals and drops trailing zeros, so 2.5 prints as "2.5". The setting range
        // prints as From, then the LM.String.Space message, then To. If only To is set, it is
        // appended to whatever SettingValueStr already held.
        local.MeasuredValueStr = erorr_data.MeasuredValue.HasValue ? erorr_data.MeasuredValue.Value.Conversion(unit_string).ToRoundDown(6).ToString("0.######") : string.Empty;

        if (erorr_data.SettingValueFrom.HasValue)
          local.SettingValueStr = erorr_data.SettingValueFrom.Value.Conversion(unit_string).ToString();
        if (erorr_data.SettingValueTo.HasValue)
          local.SettingValueStr += Renrano_.Message(LM.String.Space) + erorr_data.SettingValueTo.Value.Conversion(unit_string).ToString();
      }
      else
      {
        local.MeasuredValueStr = erorr_data.MeasuredValue.HasValue ? erorr_data.MeasuredValue.ToString() : string.Empty;

        if (erorr_data.SettingValueFrom.HasValue)
          local.SettingValueStr = erorr_data.SettingValueFrom.ToString();
        if (erorr_data.SettingValueTo.HasValue)
          local.SettingValueStr += Renrano_.Message(LM.String.Space) + erorr_data.SettingValueTo.ToString();
      }

      if (string.IsNullOrEmpty(erorr_data.SettingName) == false)
      {
        // A per-item setting name is added after the range. For example, name A gives " (個別:A)".
        local.SettingValueStr += string.Format(" (個別:{0})", erorr_data.SettingName);
      }

      local.StatusType = erorr_data.StatusType;
      local.Comment = erorr_data.Comment;
      local.ErrorDataApprover = erorr_data.Approver;

      local.LayersStr = target_sheet.GetLayerName(erorr_data.Layers);

      // ErrorPoints and Layers are added to the row's existing collections, not assigned.
      local.ErrorPoints.AddRange(erorr_data.ErrorPoints);

      foreach (var layer_number in erorr_data.Layers)
      {
        local.Layers.Add(layer_number);
      }

      local.CheckTypeUri = Resources.GetUri(erorr_data.SharedCheckIcon);

      return local;
    }


    #region Overridable methods
    public override IRuleCheckErrorData ToErrorMark(bool visible)
    {
      // Types whose bit type is BitCheck are written back as Clearance. Every other type passes
      // through unchanged, along with ExtraInfo and the raw setting values kept by Create.
      DRCCheckType drc_check_type = this.DRCCheckType.ToBitType() == DRCCheckType.BitType.BitCheck ? DRCCheckType.Clearance : this.DRCCheckType;

      return new Renrano.Data.PCB.DrcErrorData(ErrorType, Index, drc_check_type, Layers, OrgTarget1, OrgTarget2, MeasuredValue, SettingValueFrom, SettingValueTo, SettingName, StatusType, Comment, ErrorDataApprover, ExtraInfo, ErrorPoints, IsPast, OrgErrorDateTime, visible);
    }

    public override RuleCheckPanelRowType GetRuleCheckPanelRowType()
    {
      return RuleCheckPanelRowType.PCB_DRC;
    }

    public override bool IsActiveFilter()
    {
      return true;
    }
    #endregion
  }
}
