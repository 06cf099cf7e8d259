/*
 * WPF validation rule that checks only which characters the input uses, not whether they form a
 * number.
 */
using System.Text.RegularExpressions;
using System.Windows.Controls;
using System.Globalization;

namespace Renrano.OBLConnector.UI
{
    /// <summary>
    /// 숫자만 입력 검증 규칙
    /// </summary>
    public class NumericOnlyValidationRule : ValidationRule
    {
        /// <summary>
        /// Allows digits, '.', '-', '+', 'e' and 'E' in any order and count, so "1e5" passes, and
        /// the culture argument plays no part.
        /// </summary>
        private static readonly Regex _numericRegex = new Regex(@"^[0-9\.\-\+eE]+$", RegexOptions.Compiled);
        
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            var str = value as string;
            
            // Empty or non-string input passes, since `as string` gives null for other types.
            if (string.IsNullOrEmpty(str))
                return ValidationResult.ValidResult;
            
            if (_numericRegex.IsMatch(str))
                return ValidationResult.ValidResult;
            
            return new ValidationResult(false, "숫자만 입력 가능합니다. (소수점, 음수 허용)");
        }
    }
}
