/*
 * Provides assertions that throw Failure when a condition does not hold, with a message given
 * directly or built by string.Format. The checker overload works with Is: it runs the pair's
 * predicate on the target and puts the pair's name into the message. Check runs the registered
 * invariant methods for the target's type through TestRegistry.
 */
using System;
using System.Collections.Generic;

namespace Renrano.OccConverter.Occ.Testing
{
    public static class Assert
    {
        public static void That(bool condition, string message)
        {
            if (!condition)
            {
                Fail(message);
            }
        }

        public static void That(bool condition, string format, params object[] args)
        {
            if (!condition)
            {
                Fail(format, args);
            }
        }

        public static void That(object target, KeyValuePair<string, Predicate<object>> checker)
        {
            // For example, Assert.That(5, Is.LessThan(3)) fails with the message "assertion
            // failed: 5 Is.LessThan( 3 )".
            That(checker.Value(target), "assertion failed: {0} Is.{1}", target, checker.Key);
        }

        public static void That(bool condition)
        {
            if (!condition)
            {
                Fail("assertion failed.");
            }
        }

        public static void Fail(string message)
        {
            throw new Failure(message);
        }

        public static void Fail(string format, params object[] args)
        {
            Fail(string.Format(format, args));
        }

        public static void Equal(object target, object expected)
        {
            // Equals is called on the target, so a null target throws NullReferenceException
            // rather than Failure. Boxed values compare by value, so boxed 0 equals boxed 0.
            if (!target.Equals(expected))
            {
                Fail("Assert.Equals( target = {0}, expected = {1} )", target, expected);
            }
        }

        public static void Check(object target)
        {
            TestRegistry.AssertInvariants(target);
        }
    }
}
