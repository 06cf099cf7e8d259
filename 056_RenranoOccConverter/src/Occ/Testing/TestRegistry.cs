/*
 * Collects test classes and testee factories, mostly by reflection over assemblies, and runs them
 * with results sent to an ITestReport. Each Test subclass becomes a TestSuite keyed by its target
 * type, holding its [Test] methods and its [Check] invariant methods. Static factory methods
 * marked [Testee] become TesteeFactory entries. RunTests first runs every suite's static tests,
 * then, for each factory, runs the instance tests of the suites that GetTests returns for the
 * factory's testee type, creating a fresh testee for each test. Invariant checks can also be run
 * on any object through RunChecks or Assert.Check.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Renrano.OccConverter.Occ.Testing
{
    public static partial class TestRegistry
    {
        static readonly List<TesteeFactory> _testees = new List<TesteeFactory>();
        static readonly Dictionary<Type, TestSuite> _tests = new Dictionary<Type, TestSuite>();

        public static void AddTest(Test test)
        {
            // The dictionary is keyed by target type, so a second Test for the same type replaces
            // the first one.
            _tests[test.TargetType] = new TestSuite(test);
        }

        public static void AddTestee<T>(Testee<T> testee)
        {
            AddTestee(TesteeFactory.New(testee));
        }

        public static void AddTestee(TesteeFactory testee)
        {
            _testees.Add(testee);
        }

        public static void AddTestee(MethodInfo factoryMethod)
        {
            // Only static, parameterless methods can serve as factories; any other method makes
            // Assert throw Failure.
            Assert.That(factoryMethod.IsStatic);
            Assert.Equal(factoryMethod.GetParameters().Length, 0);
            AddTestee(TesteeFactory.New(factoryMethod));
        }

        internal static void AssertInvariants(object target)
        {
            foreach (TestSuite tester in GetTests(target.GetType()))
            {
                tester.AssertInvariants(target);
            }
        }

        public static void LoadAssembly(Assembly asm)
        {
            foreach (Module module in asm.GetModules())
            {
                foreach (Type type in module.GetTypes())
                {
                    LoadType(type);
                }
            }
        }

        public static void LoadType(Type type)
        {
            // Abstract types and open generics such as Test<T> itself are skipped. A concrete test
            // needs a public parameterless constructor, because otherwise GetConstructor returns
            // null and the Invoke call throws.
            if (type.IsSubclassOf(typeof(Test)) && !type.IsAbstract && !type.ContainsGenericParameters)
            {
                AddTest((Test) type.GetConstructor(Type.EmptyTypes).Invoke(null));
            }

            // Methods are scanned only in types that carry TesteeAttribute themselves, and only
            // the static methods that also carry it are registered. Inherited attributes are not
            // considered.
            if (type.GetCustomAttributes(typeof (TesteeAttribute), false).Length > 0)
            {
                const BindingFlags flags = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
                foreach (MethodInfo method in type.GetMethods(flags))
                {
                    if (method.GetCustomAttributes(typeof (TesteeAttribute), false).Length > 0)
                    {
                        AddTestee(method);
                    }
                }
            }
        }

        public static void RunChecks(object target)
        {
            RunChecks(target, new ConsoleReport());
        }

        public static void RunChecks(object target, ITestReport report)
        {
            foreach (TestSuite tester in GetTests(target.GetType()))
            {
                tester.RunChecks(target, report);
            }
        }

        public static void RunTests()
        {
            RunTests(new ConsoleReport());
        }

        public static void RunTests(ITestReport report)
        {
            // Static tests from all suites run before any instance tests. A suite's instance tests
            // run only when GetTests returns that suite for some registered factory's type.
            foreach (TestSuite testSuite in _tests.Values)
            {
                testSuite.RunStaticTests(report);
            }
            foreach (TesteeFactory factory in _testees)
            {
                RunTests(factory, report);
            }
        }

        public static void RunTests<T>(Testee<T> testee, ITestReport report)
        {
            RunTests(TesteeFactory.New(testee), report);
        }

        public static void RunTests(TesteeFactory factory, ITestReport report)
        {
            foreach (TestSuite tester in GetTests(factory.TesteeType))
            {
                tester.RunInstanceTests(factory, report);
            }
        }
    }

    /// <summary>
    /// Binds one Test instance to its marked methods. The same instance serves every target, which
    /// is why each target is passed in through the Test's stack.
    /// </summary>
    internal class TestSuite
    {
        readonly Test _test;
        readonly List<MethodInfo> _invariants = new List<MethodInfo>();
        readonly List<MethodInfo> _tests = new List<MethodInfo>();

        public TestSuite(Test test)
        {
            this._test = test;
            BindingFlags flags = BindingFlags.Static | BindingFlags.Instance |
                                 BindingFlags.InvokeMethod |
                                 BindingFlags.Public | BindingFlags.NonPublic;
            foreach (MethodInfo method in test.GetType().GetMethods(flags))
            {
                // A method carrying both attributes counts only as a test. Both static and
                // instance methods are collected; instance methods need a pushed target, and
                // static ones run in RunStaticTests.
                if (method.GetCustomAttributes(typeof (TestAttribute), false).Length > 0)
                {
                    _tests.Add(method);
                }
                else if (method.GetCustomAttributes(typeof (CheckAttribute), false).Length > 0)
                {
                    _invariants.Add(method);
                }
            }
        }

        void AssertInvariants()
        {
            foreach (MethodInfo method in _invariants)
            {
                // Invoked with no arguments, so check methods must take no parameters and read the
                // target from the Test. The first check that throws stops the rest, and its
                // exception arrives wrapped in TargetInvocationException.
                method.Invoke(_test, null);
            }
        }

        internal void AssertInvariants(object target)
        {
            // The push happens before the try, so the finally block pops only a target that was
            // actually pushed.
            _test.Push(target);
            try
            {
                AssertInvariants();
            }
            finally
            {
                _test.Pop();
            }
        }

        public void RunChecks(object target, ITestReport report)
        {
            try
            {
                // Unlike the internal AssertInvariants, failures here are reported rather than
                // thrown to the caller.
                _test.Push(target);
                AssertInvariants();
                report.ReportSuccess(_test.TargetObject, _test.TargetType, "check invariants");
            }
            catch (Exception e)
            {
                report.ReportError(_test.TargetObject, _test.TargetType, "check invariants", e);
            }
            finally
            {
                _test.Pop();
            }
        }

        public void RunInstanceTests(TesteeFactory factory, ITestReport report)
        {
            // check invariants for created target before tests
            try
            {
                // Invariants are first checked on a separately created testee. The catch handles a
                // factory that throws, which is reported with a null target.
                RunChecks(factory.CreateTestee(), report);
            }
            catch (Exception e)
            {
                report.ReportError(null, _test.TargetType, "check invariants", e);
            }
            // run tests
            foreach (MethodInfo method in _tests)
            {
                if (!method.IsStatic)
                {
                    // pushed records whether the testee was created, so when the factory throws,
                    // the error is reported with a null target and nothing is popped.
                    bool pushed = false;
                    try
                    {
                        // Each test gets its own freshly created testee, so tests never share
                        // state through the target.
                        _test.Push(factory.CreateTestee());
                        pushed = true;
                        method.Invoke(_test, null);
                        // Invariants then run on the same target as the test, possibly after the
                        // test changed it, and a failure here is reported under the test's name.
                        AssertInvariants();
                        report.ReportSuccess(_test.TargetObject, _test.TargetType, method.Name);
                    }
                    catch (Exception e)
                    {
                        report.ReportError(pushed ? _test.TargetObject : null, _test.TargetType, method.Name, e);
                    }
                    finally
                    {
                        if (pushed) _test.Pop();
                    }
                }
            }
        }

        public void RunStaticTests(ITestReport report)
        {
            foreach (MethodInfo method in _tests)
            {
                if (method.IsStatic)
                {
                    try
                    {
                        // Static tests get no target, and any exception they throw reaches the
                        // report wrapped in TargetInvocationException.
                        method.Invoke(null, null);
                        report.ReportSuccess(null, _test.TargetType, method.Name);
                    }
                    catch (Exception e)
                    {
                        report.ReportError(null, _test.TargetType, method.Name, e);
                    }
                }
            }
        }
    }
}
