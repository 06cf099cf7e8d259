/*
 * Gets a member's name from a lambda like () => obj.Prop; other bodies throw InvalidCastException.
 */
using System;
using System.Linq.Expressions;

namespace Renrano.UI.RuleCheck.Expression
{
    public static class Util
    {
        public static string GetName<T>(Expression<Func<T>> e)
        {
            return ((MemberExpression)(e.Body)).Member.Name;
        }
    }
}
