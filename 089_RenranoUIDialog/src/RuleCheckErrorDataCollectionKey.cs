/*
 * Identifies a rule-check error row by its panel index together with its panel row type, so that a
 * view stored in RuleCheckErrorDataCollection and a panel row can be compared by the same key.
 * Equals and GetHashCode both use only these two fields.
 */
using System;
using Renrano.Data.Interface.RuleCheck;
using Renrano.UI.Dialog.PartsObjects;

/// <summary>
/// <see cref="RuleCheckErrorDataCollection"/>のキー
/// <para></para>
/// <see cref="RuleCheckErrorDataCollection"/>が採用するDictionaryの配列上のキーは
/// <see cref="AbstractRcErrorDataView.Index"/>と 
/// <see cref="AbstractRcErrorDataView.GetRuleCheckPanelRowType()"/>
/// で、とある
/// <see cref="AbstractRcErrorDataView"/>を比較する為の物。
/// </summary>
internal sealed class RuleCheckErrorDataCollectionKey
{
    private int                         _index;
    private RuleCheckPanelRowType       _row_type;
    /// <summary>
    /// (コンストラクター)
    /// </summary>
    internal RuleCheckErrorDataCollectionKey(AbstractRcErrorDataView view)
    {
        this._index        = view.Index;
        this._row_type     = view.GetRuleCheckPanelRowType();
    }

    /// <summary>
    /// (コンストラクター)
    /// </summary>
    internal RuleCheckErrorDataCollectionKey(IRuleCheckPanelErrorRow row)
    {
        this._index        = row.RuleCheckPanelIndex;
        // Here GetType yields a RuleCheckPanelRowType, the counterpart of GetRuleCheckPanelRowType
        // on a view.
        this._row_type     = row.GetType();
    }
    public override int GetHashCode()
    {
        // 排他的論理和が GetHashCode() （= ハッシュ値のユニーク度） が一番高い算出方法との事。
        return      this._index.GetHashCode()
                ^   this._row_type.GetHashCode();
    }
    public override bool Equals(object? obj)
    {
        // Both fields must match, so index 3 with SCH_DRC differs from index 3 with SCH_FRC; an
        // object of any other type is unequal.
        if (obj is RuleCheckErrorDataCollectionKey v)
        {
            if (!this._index.Equals(v._index))
                return false;
            if (!this._row_type.Equals(v._row_type))
                return false;
            return true;

        }
        return false;
    }


}
