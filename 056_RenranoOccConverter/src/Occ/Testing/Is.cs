/*
 * Builds named checks for Assert.That, each a pair of a description and a predicate on the tested
 * object. The comparison checks call CompareTo on the expected value with the target as the
 * argument, so each sign is the reverse of how the name reads: LessThan(obj) holds when obj
 * compares greater than the target. Not wraps any of these checks, adding "Not." to the name and
 * negating the predicate.
 */
using System;
using System.Collections.Generic;

namespace Renrano.OccConverter.Occ.Testing
{
    public static class Is
    {
        public static class Not
        {
            public static KeyValuePair<string, Predicate<object>> EqualTo(object obj)
            {
                return MakeNot(Is.EqualTo(obj));
            }

            public static KeyValuePair<string, Predicate<object>> GreaterThan(System.IComparable obj)
            {
                return MakeNot(Is.GreaterThan(obj));
            }

            public static KeyValuePair<string, Predicate<object>> GreaterThanEqual(System.IComparable obj)
            {
                return MakeNot(Is.GreaterThanEqual(obj));
            }

            public static KeyValuePair<string, Predicate<object>> LessThan(System.IComparable obj)
            {
                return MakeNot(Is.LessThan(obj));
            }

            public static KeyValuePair<string, Predicate<object>> LessThanEqual(System.IComparable obj)
            {
                return MakeNot(Is.LessThanEqual(obj));
            }

            static KeyValuePair<string, Predicate<object>> MakeNot(KeyValuePair<string, Predicate<object>> checker)
            {
                // The delegate captures the inner checker and calls its predicate on each use. For
                // example, Not.EqualTo(3) is named "Not.EqualTo( 3 )" and holds for a target of 4.
                return new KeyValuePair<string, Predicate<object>>("Not." + checker.Key,
                                                                   delegate(object target) { return !checker.Value(target); });
            }
        }

        public static KeyValuePair<string, Predicate<object>> EqualTo(object obj)
        {
            // Equals is called on the target, so a null target throws instead of simply failing
            // the check. The name contains the expected value's text.
            return new KeyValuePair<string, Predicate<object>>(string.Format("EqualTo( {0} )", obj), target => target.Equals(obj));
        }

        public static KeyValuePair<string, Predicate<object>> LessThan(System.IComparable obj)
        {
            // For example, LessThan(10) on a target of 7 evaluates 10.CompareTo(7) > 0, which is
            // true, so 7 passes.
            return new KeyValuePair<string, Predicate<object>>(string.Format("LessThan( {0} )", (object) obj),
                                                               delegate(object target) { return obj.CompareTo(target) > 0; });
        }

        public static KeyValuePair<string, Predicate<object>> LessThanEqual(System.IComparable obj)
        {
            return new KeyValuePair<string, Predicate<object>>(string.Format("LessThanEqual( {0} )", (object) obj),
                                                               delegate(object target) { return obj.CompareTo(target) >= 0; });
        }

        public static KeyValuePair<string, Predicate<object>> GreaterThan(System.IComparable obj)
        {
            return new KeyValuePair<string, Predicate<object>>(string.Format("GreaterThan( {0} )", (object) obj),
                                                               delegate(object target) { return obj.CompareTo(target) < 0; });
        }

        public static KeyValuePair<string, Predicate<object>> GreaterThanEqual(System.IComparable obj)
        {
            // GreaterThanEqual(10) holds for a target of 10 or more, because 10.CompareTo(target)
            // <= 0 for those values.
            return new KeyValuePair<string, Predicate<object>>(string.Format("GreaterThanEqual( {0} )", (object) obj),
                                                               delegate(object target) { return obj.CompareTo(target) <= 0; });
        }
    }
}
