/*
 * Supplies completion candidates from a fixed list of function signatures and operators, filtered
 * by a case-insensitive prefix of the typed text.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using Renrano.Data;
using Renrano.Utility;
using Renrano.Utility.IO;

namespace Renrano.UI.Window
{
    public class CommandItemsSource
    {
        /// <summary>
        /// Some operators, such as "-", "&amp;", "^" and "!", appear twice, so a match on them
        /// yields duplicates.
        /// </summary>
        private readonly static string[] m_candidates = { "Abs(right)", "Atn(right)", "Cos(right)", "Exp(right)", "Log(right)", "MsgBox(right side)", "Pow(right Point, right number)", "Random(min, max)", "Rnd", "Sin(right)", "Sqr(right)", "Tan(right)", "CATEGORY", "==", "-", ">", ">=", "<", "<=", "*", "/", "+", "-", "(", ")", "&", "&&", "&", "||", "|", "^", "^", "!", "!" };

        public IEnumerable<string> GetItems(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                // With no text, the whole list is returned in array order, unsorted.
                return m_candidates;
            }
            // For example, "ab" matches only "Abs(right)". Matches keep array order.
            return m_candidates.Where(s => s.ToUpper().StartsWith(text.ToUpper()));
        }
    }
}
