/*
 * Turns a schematic SOLDAFEN rule-check error record into a panel row and back. Create copies the
 * record's type, location, status, comment, approver and error points into the row. ToErrorMark
 * builds a new SoldafenErrorData from those row fields. The check type is kept in the base class
 * as the string CheckType, which SOLDAFENCheckType parses on read and writes on change.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
  using System;
  using System.Collections.Generic;
  using System.Linq;

  using Renrano.Data;
  using Renrano.Data.Interface.RuleCheck;
  using Renrano.Utility;
  using Renrano.Utility.Extension;
  using Renrano.Resources;
  using Renrano.Type;
  using Reactive.Bindings;

  public class SoldafenErrorDataView : SchRCErrorDataView
  {
    #region CheckContent
    public override string CheckContent
    {
      get { return this.SOLDAFENCheckType.ToDescription(); }
    }
    #endregion

    #region SOLDAFENCheckType
    /// <summary>
    /// Each read parses CheckType. A write equal to the parsed current value returns early without
    /// touching CheckType.
    /// </summary>
    public SOLDAFENCheckType SOLDAFENCheckType
    {
      get { return this.CheckType.ToSOLDAFENCheckType(); }
      set
      {
        if (value == this.CheckType.ToSOLDAFENCheckType())
        {
          return;
        }

        this.CheckType = value.ToString();
      }
    }
    #endregion

    #region Constructor

    public SoldafenErrorDataView(ISchRuleCheckGetableErrorDataProperty check_getable_error_data_property) : base(check_getable_error_data_property)
    {
    }
    #endregion

    /// <summary>
    /// Builds a row from SOLDAFEN error data; the mark must be an SoldafenErrorData, or the initializer
    /// throws. The sheet argument is not read.
    /// </summary>
    public static SoldafenErrorDataView Create(IRuleCheckErrorData error_mark, IRuleCheckTargetSheet taret_sheet)
    {
      var erorr_data = error_mark as SoldafenErrorData;

      var local = new SoldafenErrorDataView(erorr_data)
      {
        SOLDAFENCheckType = erorr_data.SOLDAFENCheckType,

        Sheet = erorr_data.Sheet,

        Address = erorr_data.Address,

        StatusType = erorr_data.StatusType,

        Comment = erorr_data.Comment,

        ErrorDataApprover = erorr_data.Approver
      };

      // Error points are added to the row's existing collection, not assigned.
      local.ErrorPoints.AddRange(erorr_data.ErrorPoints);

      return local;
    }

    #region Overridable methods
    /// <summary>
    /// The row's sheet, address, status, comment and approver, together with the base-class target,
    /// index and time fields, all go back into the new record.
    /// </summary>
    public override IRuleCheckErrorData ToErrorMark(bool visible)
    {
      return new SoldafenErrorData(

        this.ErrorType,

        this.Index,

        this.SOLDAFENCheckType,

        this.OrgTarget1,

        this.OrgTarget2,

        this.Sheet,

        this.Address,

        this.StatusType,

        this.Comment,

        this.ErrorDataApprover,

        this.ErrorPoints,

        this.IsPast,

        this.OrgErrorDateTime);
    }

    public override RuleCheckPanelRowType GetRuleCheckPanelRowType()
    {
      return RuleCheckPanelRowType.SCH_SOLDAFEN;
    }

    public override bool IsActiveFilter()
    {
      return true;
    }
    #endregion
  }
}
