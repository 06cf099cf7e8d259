/*
 * Row data for the PCB image update dialog. PcbImageViewItem holds one image's display names, diff
 * state, selected update type and the choices offered. UpdateTypeItem wraps an UpdateType together
 * with the row's edited flag so that the list can show a localized label. Equality and hashing use
 * only the wrapped type, so two items for the same type match whatever their edited flag.
 */
using System;
using Renrano.Data;
using Renrano.Type;

internal sealed class PcbImageViewItem
{
    /// <summary>
    /// 対象PCB画像名を取得、設定します。
    /// </summary>
    public string PcbImageName { get; set; }

    /// <summary>
    /// 配置シート名を取得、設定します。
    /// </summary>
    public string PlaceSheetName { get; set; }

    /// <summary>
    /// 対象シート名を取得、設定します。
    /// </summary>
    public string TargetSheetName { get; set; }

    /// <summary>
    /// The view model starts this at NoDiff and sets it to New, SettingDiff or HasDiff from the
    /// dispatch result.
    /// </summary>
    public DiffType TargetDiffType
    {
        get;
        set;
    }

    public UpdateTypeItem UpdateType { get; set; }

    public PCBImage Model{ get; set; }

    public bool IsEdited{ get; set; }

    /// <summary>
    /// Holds only the Ignore item for Skipped rows; every other row holds Ignore and Update.
    /// </summary>
    public UpdateTypeItem[] UpdateTypeItems { get; set; }
}

internal sealed class UpdateTypeItem
{
    private UpdateType _type;

    private bool _is_edited;

    public UpdateTypeItem(
        UpdateType	type,
        bool		is_edited)
    {
        this._type		= type;
        this._is_edited	= is_edited;
    }
    /// <summary>
    /// Update-bit types get Dialog1031 when not edited and Dialog1033 when edited; all other types
    /// get Dialog1032 either way.
    /// </summary>
    public override string ToString()
    {
        if (this._is_edited == false)
        {
            if (this._type.ToBitType() == UpdateType.BitType.Update)
                return Renrano_.Message(LM.Message.Dialog1031);

            return Renrano_.Message(LM.Message.Dialog1032);
        }

        if (this._type.ToBitType() == UpdateType.BitType.Update)
            return Renrano_.Message(LM.Message.Dialog1033);

        return Renrano_.Message(LM.Message.Dialog1032);

    }

    public override int GetHashCode()
    {
        return this._type.GetHashCode();
    }
    public UpdateType.BitType ToBitType()
    {
        return this._type.ToBitType();
    }
    public override bool Equals(object obj)
    {
        if (obj is UpdateTypeItem == false)
            return false;

        return ((UpdateTypeItem)obj)._type.Equals(this._type);
    }
}
