/*
 * Models the revision history table for the settings dialog. AbstractRevisionInfo holds one cell
 * as a column key and a string value. Its Flexible and Restricted subclasses are built either from
 * a column definition, which leaves the value unset, or from a stored data-layer entry, whose key
 * and value are copied. Column and its RestrictedValueColumn subclass describe columns, and
 * GetColumn picks the view type from the data-layer column type. ColumnKey compares by its string,
 * so keys built separately for cells and for columns still match, and RowIndexConverter supplies
 * 1-based row numbers for the grid.
 */
using System;
using System.Globalization;
using System.Reactive.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.UserControlLibrary;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Animation;

using Renrano.Interface;
using RM = Renrano.Resources.Message;
using Renrano.Type;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.RevisionHistory
{
	public abstract class AbstractRevisionInfo : AbstractReactivePropertyViewItem
	{
		#region 変更履歴列のキー
		public ReactiveProperty<ColumnKey> ColumnKey
		{
			get { return _ColumnKey; }
			private set { _ColumnKey = value; }
		}
		private ReactiveProperty<ColumnKey> _ColumnKey;
		#endregion

		#region 変更履歴値
		/// <summary>
		/// 変更履歴列値.
		/// </summary>
		public ReactiveProperty<string> Value
		{
			get { return this._Value; }
			protected set { _Value = value; }
		}
		private ReactiveProperty<string> _Value;
		#endregion

		/// <summary>
		/// Only the key is set; Value stays at its default until assigned. Like every constructor
		/// here, it relies on _create_property having created the properties.
		/// </summary>
		public AbstractRevisionInfo(ColumnKey column_key)
		{
			this.ColumnKey.Value = column_key;
		}

		/// <summary>
		/// The data-layer key is rewrapped in a new view-side ColumnKey, which equals any other
		/// ColumnKey holding the same string.
		/// </summary>
		public AbstractRevisionInfo(Renrano.Data.AbstractRevisionInfo info)
			: this(new ColumnKey(info.ColumnKey.Key))
		{
			this.Value.Value = info.Value;
		}

		#region リアクティブプロパティ

		protected override void _create_property()
		{
			// Both properties are registered in _cd through AddTo, so they are disposed together
			// with it.
			ColumnKey = new ReactiveProperty<ColumnKey>().AddTo(_cd);
			Value = new ReactiveProperty<string>().AddTo(_cd);
			
			
		}
		#endregion
	}

  /// <summary>
  /// Adds nothing to the base. The column overload starts with an empty value, and the info
  /// overload copies a stored one.
  /// </summary>
  public class FlexibleRevisionInfo : AbstractRevisionInfo
  {
    public FlexibleRevisionInfo(FlexibleValueColumn column)
      : base(column.ColumnKey)
    {

    }

    public FlexibleRevisionInfo(Renrano.Data.FlexibleRevisionInfo info)
      : base(info)
    {

    }
  }

  public class RestrictedRevisionInfo : AbstractRevisionInfo
  {
    public RestrictedRevisionInfo(RestrictedValueColumn column)
      : base(column.ColumnKey)
    {

    }

    public RestrictedRevisionInfo(Renrano.Data.RestrictedRevisionInfo info)
      : base(info)
    {

    }
  }

  public class RowIndexConverter : IMultiValueConverter
	{
		public object Convert(object[] values, System.Type target_type, object parameter, CultureInfo culture)
		{
			// values[0] must be the DataGridRow and values[1] the DataGrid; if either has another
			// type, the result is an empty string. The loop body returns on every path, so it runs
			// at most once and acts as an if.
			DataGridRow dataGridRow = values[0] as DataGridRow;
			while (dataGridRow != null)
			{
				ItemsControl itemsControl = values[1] as DataGrid;
				if (itemsControl != null)
				{
					// IndexFromContainer is zero-based, so the first row shows "1". A row the
					// generator does not know gives -1 and shows "0".
					int num = itemsControl.ItemContainerGenerator.IndexFromContainer(dataGridRow) + 1;
					return num.ToString();
				}
				return "";
			}
			return "";
		}

		public object[] ConvertBack(object value, System.Type[] target_types, object parameter, CultureInfo culture)
		{
			// Conversion works one way only; binding back to the source throws
			// NotSupportedException.
			throw new NotSupportedException();
		}
	}

  public class Column
  {
    #region プロパティ
    public ColumnKey ColumnKey { get { return _ColumnKey; } }
    private readonly ColumnKey _ColumnKey;
    public string ColumnText { get { return _ColumnText; } }
    private readonly string _ColumnText;
    #endregion

    #region コンストラクタ
    /// <summary>
    /// コンストラクタ.
    /// </summary>
    /// <param name="key">キー.</param>
    /// <param name="view_name">変更履歴の列設定ビュー表示用の列名.</param>
    public Column(string key, string view_name)
    {
      _ColumnKey = new ColumnKey(key);
      _ColumnText = view_name;
    }
    #endregion

    #region 静的メソッド
    public static Column GetColumn(Renrano.Data.AbstractRevisionColumn column)
    {
      // Restricted data columns become a RestrictedValueColumn. Every other column is cast with as
      // to FlexibleRevisionColumn and becomes a FlexibleValueColumn.
      if (column is Renrano.Data.RestrictedRevisionColumn column_restricted)
        return new RestrictedValueColumn(column_restricted);

      return new FlexibleValueColumn(column as Renrano.Data.FlexibleRevisionColumn);
    }
    #endregion
  }

  /// <summary>
  /// Adds input limits to a column: the restriction kind, a character regex, a maximum length and
  /// the message shown when a limit is broken. Only the message has a public setter.
  /// </summary>
  public class RestrictedValueColumn : Column
  {
    #region プロパティ
    /// <summary>
    /// 入力列制限の種類.
    /// </summary>
    public Renrano.Data.RestrictedColumnsType RestrictedColumnsType
    {
      get { return this._RestrictedColumnsType; }
      private set { _RestrictedColumnsType = value; }
    }
    private Renrano.Data.RestrictedColumnsType _RestrictedColumnsType;

    /// <summary>
    /// 入力制限文字の正規表現.
    /// </summary>
    public string RestrictedCharactersRegex
    {
      get { return this._RestrictedRegex; }
      private set { _RestrictedRegex = value; }
    }
    private string _RestrictedRegex;

    /// <summary>
    /// 最大文字数.
    /// </summary>
    public int MaxTextLength
    {
      get { return this._MaxTextLength; }
      private set { _MaxTextLength = value; }
    }
    private int _MaxTextLength;

    /// <summary>
    /// 入力制限メッセージ.
    /// </summary>
    public string RestrictedErrorMessage
    {
      get { return this._RestrictedErrorMessage; }
      set { _RestrictedErrorMessage = value; }
    }
    private string _RestrictedErrorMessage;
    #endregion

    #region コンストラクタ
    /// <summary>
    /// コンストラクタ.
    /// </summary>
    /// <param name="column_key">キー.</param>
    /// <param name="column_text">変更履歴の列設定ビュー表示用の文字列.</param>
    /// <param name="restricted_columns_type">入力列制限の種類.</param>
    /// <param name="restricted_characters_regex">入力制限表示の正規表現.</param>
    /// <param name="max_length">最大文字数.</param>
    /// <param name="restricted_error_message">入力制限メッセージ.</param>
    public RestrictedValueColumn(string column_key, string column_text, Renrano.Data.RestrictedColumnsType restricted_columns_type, string restricted_characters_regex,
      int max_length, string restricted_error_message)
      : base(column_key, column_text)
    {
      RestrictedColumnsType = restricted_columns_type;
      RestrictedCharactersRegex = restricted_characters_regex;
      MaxTextLength = max_length;
      RestrictedErrorMessage = restricted_error_message;
    }

    public RestrictedValueColumn(Renrano.Data.RestrictedRevisionColumn column)
      : base(column.Key.Key, column.ColumnText)
    {
      // All four limits are copied from the data column's RestrictedParameter.
      RestrictedColumnsType = column.RestrictedParameter.RestrictedColumnsType;
      RestrictedCharactersRegex = column.RestrictedParameter.RestrictedCharactersRegex;
      MaxTextLength = column.RestrictedParameter.MaxTextLength;
      RestrictedErrorMessage = column.RestrictedParameter.RestrictedErrorMessage;
    }
    #endregion
  }

  public class ColumnKey
  {
    public string Key { get { return _Key; } }
    private readonly string _Key;

    public ColumnKey(string key)
    {
      this._Key = key;
    }

    #region 等価性
    /// <summary>
    /// Equality uses string == on Key, so it is ordinal and case-sensitive: "Rev" and "rev" are
    /// different keys. GetHashCode uses the same string, so keys that are equal also hash alike for
    /// dictionary lookups.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (!(obj is ColumnKey key))
        return false;

      return Key == key.Key;
    }

    public override int GetHashCode()
    {
      return Key.GetHashCode();
    }
    #endregion
    public override string ToString()
    {
      return Key.ToString() ?? "";
    }
  }
}
