/*
 * One-way converter from a SourceDBType.DBType value to its localized label, used for a record's
 * source database. Non-enum inputs, and enum values other than All, CCM, Master and Local, give an
 * empty string; ConvertBack throws NotSupportedException.
 */
using Renrano.UI.Dialog.PartsObjects;
using System;
using System.Globalization;
using System.Windows.Data;

namespace Renrano.UI.Dialog
{
    internal sealed class SourceDBTypeConverter : IValueConverter
    {
        public object Convert(object value, System.Type target_type, object parameter, CultureInfo culture)
        {
            SourceDBType.DBType type;
            // The type test keeps null, and boxed values of any other type, away from the cast
            // below.
            if (value is SourceDBType.DBType)
            {
                type = (SourceDBType.DBType)value;
            }
            else
            {
                return string.Empty;
            }

            // レコードのDB識別子を文字列に変換
            switch (type)
            {
                case SourceDBType.DBType.All:
                    return Renrano_.Message(LM.String.SourceDB_All);
                case SourceDBType.DBType.CCM:
                    return Renrano_.Message(LM.String.SourceDB_CCM);
                case SourceDBType.DBType.Master:
                    return Renrano_.Message(LM.String.SourceDB_Master);
                case SourceDBType.DBType.Local:
                    return Renrano_.Message(LM.String.SourceDB_Local);
            }

            // Reached by numeric values cast into the enum that match none of the named cases.
            return string.Empty;
        }

        public object ConvertBack(object value, System.Type target_type, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
