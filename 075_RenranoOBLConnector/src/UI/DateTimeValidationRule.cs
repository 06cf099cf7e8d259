/*
 * WPF validation rule that accepts empty input, or any text DateTime.TryParse can read under the
 * binding's culture; anything else returns an error with a Korean message.
 */
using System;
using System.Globalization;
using System.Windows.Controls;

namespace Renrano.OBLConnector.UI
{
    /// <summary>
    /// 날짜/시간 검증 규칙
    /// </summary>
    public class DateTimeValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            var str = value as string;
            
            // Non-string values also pass here, because `as string` turns them into null.
            if (string.IsNullOrEmpty(str))
                return ValidationResult.ValidResult;
            
            if (DateTime.TryParse(str, cultureInfo, DateTimeStyles.None, out _))
                return ValidationResult.ValidResult;
            
            return new ValidationResult(false, "날짜/시간 형식이 올바르지 않습니다.");
        }
    }
}
