/*
 * Backs a dialog for editing one column definition. The constructor copies a source column into
 * reactive properties, the user picks one of three restriction modes, and GetColumn turns the
 * current values back into either a FlexibleValueColumn or a RestrictedValueColumn. Handlers keep
 * the three mode flags mutually exclusive by clearing the other two whenever one becomes true. The
 * OK command's enabled state is recomputed from eight properties on every change, and the regex
 * text is test-compiled on each change to set IsRegexError. The constructor body reads and writes
 * the properties, so they must already exist when it runs.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Text.RegularExpressions;
using Renrano.Data;
using Renrano.UI.Dialog.SystemSetting.SettingPanel.RevisionHistory;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.UserControlLibrary;

/// <summary>
/// 列編集 ViewModel
/// </summary>
internal sealed class ColumnEditViewModel : AbstractReactivePropertyViewModel
{

    // -------------------- プロパティ変数 --------------------

    /// <summary> 列ヘッダー </summary>
    public ReactiveProperty<string> ColumnHeader { get; private set; }

    /// <summary> 入力規制に含められない文字 </summary>
    public ReactiveProperty<string> RestrictedCharactersRegex { get; private set; }

    /// <summary> 最大入力文字数 </summary>
    public ReactiveProperty<int> MaxTextLength { get; private set; }

    /// <summary> 入力値不正時のエラーメッセージ </summary>
    public ReactiveProperty<string> RestrictedErrorMessage { get; private set; }

    /// <summary> 入力規制を行わないか </summary>
    public ReactiveProperty<bool> IsNotLimit { get; private set; }

    /// <summary> 最大入力文字数を制限する </summary>
    public ReactiveProperty<bool> IsMaxTextLengthLimit { get; private set; }

    /// <summary> 入力文字を正規表現に基づき制限する  </summary>
    public ReactiveProperty<bool> IsRegexLimit { get; private set; }


    /// <summary> Regex異常 </summary>
    public ReactiveProperty<bool> IsRegexError { get; private set; }

    // -------------------- コマンド変数 --------------------

    /// <summary>OKコマンド</summary>
    public ReactiveCommand OKCommand { get; private set; }

    /// <summary>キャンセルコマンド</summary>
    public ReactiveCommand CancelCommand { get; private set; }

    // -------------------- コンストラクタ --------------------

    /// <summary> コンストラクタ </summary>
    internal ColumnEditViewModel(Column base_column)
    {
        //プロパティデフォルト定義

        MaxTextLength.Value = 1;

        //編集情報入力

        if (base_column != null)
        {
            ColumnHeader.Value = base_column.ColumnText;

            // Only a RestrictedValueColumn carries restriction settings; any other column, like a
            // null one, opens in no-limit mode with MaxTextLength left at its default of 1.
            if (base_column is RestrictedValueColumn restricted_value_column)
            {
                RestrictedCharactersRegex.Value = restricted_value_column.RestrictedCharactersRegex;
                MaxTextLength.Value = restricted_value_column.MaxTextLength;
                RestrictedErrorMessage.Value = restricted_value_column.RestrictedErrorMessage;

                // Only the max-length type selects length mode; every other RestrictedColumnsType
                // value opens in regex mode.
                if (restricted_value_column.RestrictedColumnsType == RestrictedColumnsType.RestrictedColumnsMaxTextLengthLimit)
                {
                    IsMaxTextLengthLimit.Value = true;
                }
                else
                {
                    IsRegexLimit.Value = true;
                }
            }
            else
            {
                IsNotLimit.Value = true;
            }
        }
        else
        {
            IsNotLimit.Value = true;
        }

        // Subscribing last means the mode handlers see the flags already set above.
        // ReactiveProperty pushes its current value to a new subscriber by default, so the regex
        // check also runs once here on the loaded pattern, and an invalid stored pattern shows the
        // warning as the dialog opens.
        _subscribe();
    }



    /// <summary> 列要素を取得する </summary>
    internal Column GetColumn()
    {
        RestrictedColumnsType restrictedColumnsType;

        // Flags are checked in the order no-limit, length, regex, and if none is true the result
        // falls through to the regex type; the header text is passed for both constructor
        // arguments.
        if (IsNotLimit.Value)
        {
            return new FlexibleValueColumn(ColumnHeader.Value, ColumnHeader.Value);
        }
        else if (IsMaxTextLengthLimit.Value)
        {
            restrictedColumnsType = RestrictedColumnsType.RestrictedColumnsMaxTextLengthLimit;
        }
        else
        {
            restrictedColumnsType = RestrictedColumnsType.RestrictedColumnsRegexLimit;
        }

        // All restriction values are passed whatever the mode, so a length-limited column still
        // carries the regex and message, and vice versa.
        return new RestrictedValueColumn(ColumnHeader.Value, ColumnHeader.Value, restrictedColumnsType, RestrictedCharactersRegex.Value, MaxTextLength.Value, RestrictedErrorMessage.Value);
    }

    /// <summary>
    /// コマンドの生成
    /// </summary>
    protected override void _create_command()
    {
        // The command is enabled only while this predicate returns true, and it is re-evaluated
        // whenever any of the eight inputs changes.
        OKCommand = IsNotLimit
            .CombineLatest(IsMaxTextLengthLimit, IsRegexLimit, ColumnHeader, RestrictedCharactersRegex, MaxTextLength, RestrictedErrorMessage, IsRegexError,
            (is_not_limit, is_max_text_length_limit, is_regex_limit, column_header, restricted_characters_regex, max_text_length, restricted_error_message, is_regex_error) =>
            {
                if (column_header.IsEmpty()) return false;

                if (is_max_text_length_limit)
                {
                    // Zero or a negative length blocks OK only in length mode; in the other modes
                    // the value is ignored.
                    if (max_text_length <= 0) return false;
                }

                if (is_regex_limit)
                {
                    // An empty pattern is accepted on its own but not together with an error
                    // message: a set message with an empty pattern disables OK, while both empty
                    // leaves it enabled.
                    if (restricted_error_message.IsPresent())
                    {
                        if (restricted_characters_regex.IsEmpty()) return false;
                    }

                    // A pattern that failed to compile blocks OK only in regex mode.
                    if (is_regex_error) return false;
                }

                return true;
            })
            .ToReactiveCommand()
            .AddTo(_cd);

        CancelCommand = new ReactiveCommand().AddTo(_cd);
    }

    /// <summary>
    /// プロパティの生成
    /// </summary>
    protected override void _create_property()
    {
        ColumnHeader = new ReactiveProperty<string>().AddTo(_cd);
        RestrictedCharactersRegex = new ReactiveProperty<string>().AddTo(_cd);
        MaxTextLength = new ReactiveProperty<int>().AddTo(_cd);
        RestrictedErrorMessage = new ReactiveProperty<string>().AddTo(_cd);
        IsNotLimit = new ReactiveProperty<bool>().AddTo(_cd);
        IsMaxTextLengthLimit = new ReactiveProperty<bool>().AddTo(_cd);
        IsRegexLimit = new ReactiveProperty<bool>().AddTo(_cd);
        IsRegexError = new ReactiveProperty<bool>().AddTo(_cd);
    }

    /// <summary>
    /// コマンドの動作を定義する
    /// </summary>
    private void _subscribe()
    {
        OKCommand.Subscribe(_event_ok);
        CancelCommand.Subscribe(_event_cancel);

        RestrictedCharactersRegex.Subscribe(_event_edit_restricted_characters_regex);
        IsNotLimit.Subscribe(_event_edit_is_not_limit);
        IsMaxTextLengthLimit.Subscribe(_event_edit_is_max_text_length_limit);
        IsRegexLimit.Subscribe(_event_edit_is_regex_limit);
    }

    /// <summary> 制限なしが更新 </summary>
    private void _event_edit_is_not_limit(bool value)
    {
        // A flag turning false changes nothing, so unchecking one mode can leave all three false,
        // which GetColumn treats as regex mode.
        if (value == false) return;

        IsMaxTextLengthLimit.Value = false;
        IsRegexLimit.Value = false;
    }

    /// <summary> 文字数制限が更新 </summary>
    private void _event_edit_is_max_text_length_limit(bool value)
    {
        if (value == false) return;

        IsNotLimit.Value = false;
        IsRegexLimit.Value = false;
    }

    /// <summary> 正規表現が更新 </summary>
    private void _event_edit_is_regex_limit(bool value)
    {
        if (value == false) return;

        IsNotLimit.Value = false;
        IsMaxTextLengthLimit.Value = false;
    }

    private void _event_edit_restricted_characters_regex(string value)
    {
        // An empty pattern is not flagged here; OK still rejects it when an error message is set.
        if (value.IsEmpty())
        {
            IsRegexError.Value = false;
            return;
        }

        try
        {
            // The Regex is built only to see whether the pattern parses; any exception from it
            // marks the pattern invalid.
            new System.Text.RegularExpressions.Regex(value);
            IsRegexError.Value = false;
        }
        catch
        {
            IsRegexError.Value = true;
            // The warning appears on every change that leaves the pattern invalid, not just the
            // first one.
            Renrano.UI.Dialog.MessageDialog.Show(System.Renrano_.Message(System.LM.Message.InvalidRegularExpression), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
        }
    }

    /// <summary> OK </summary>
    void _event_ok()
    {
    }

    /// <summary> cancel </summary>
    void _event_cancel()
    {
    }
}
