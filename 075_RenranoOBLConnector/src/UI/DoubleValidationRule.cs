/*
 * WPF validation rule that accepts empty text, or a finite double parsed under the binding's
 * culture.
 */
using System.Globalization;
using System.Windows.Controls;

namespace Renrano.OBLConnector.UI
{
    /// <summary>
    /// 실수 검증 규칙
    /// </summary>
    public class DoubleValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            var str = value as string;
            
            if (string.IsNullOrEmpty(str))
                return ValidationResult.ValidResult;
            
            // NumberStyles.Any also admits thousands separators, currency symbols, exponents and
            // parentheses, so "(1,000)" parses as -1000 under en-US.
            if (double.TryParse(str, NumberStyles.Any, cultureInfo, out var result))
            {
                // The culture's NaN and infinity symbols parse successfully, so they are rejected
                // here.
                if (double.IsNaN(result) || double.IsInfinity(result))
                    return new ValidationResult(false, "유효하지 않은 숫자입니다.");
                return ValidationResult.ValidResult;
            }
            
            return new ValidationResult(false, "숫자 형식이 올바르지 않습니다.");
        }
    }
}
