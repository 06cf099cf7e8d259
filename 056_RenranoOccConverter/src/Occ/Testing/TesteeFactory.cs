/*
 * Puts the two ways of getting an object to test, a Testee<T> delegate or a static parameterless
 * method found by reflection, behind one abstract type. Each CreateTestee call invokes the
 * delegate or method again. TesteeType names the type produced, and TestRegistry uses it to look
 * up which suites to run against the created objects.
 */
using System;
using System.Reflection;

namespace Renrano.OccConverter.Occ.Testing
{
    public abstract class TesteeFactory
    {
        public static TesteeFactory New<T>(Testee<T> method)
        {
            return new TesteeFactoryByDelegate<T>(method);
        }

        public static TesteeFactory New(MethodInfo method)
        {
            return new TesteeFactoryByMethod(method);
        }

        public abstract object CreateTestee();

        protected TesteeFactory()
        {
        }

        public abstract Type TesteeType { get; }

        private class TesteeFactoryByMethod : TesteeFactory
        {
            readonly MethodInfo _method;

            public TesteeFactoryByMethod(MethodInfo method)
            {
                _method = method;
            }

            public override object CreateTestee()
            {
                return _method.Invoke(null, null);
            }

            public override Type TesteeType {
                // The declared return type, not the runtime type of the returned object, decides
                // which suites are looked up.
                get { return _method.ReturnType; }
            }
        }

        private class TesteeFactoryByDelegate<T> : TesteeFactory
        {
            readonly Testee<T> _method;

            public TesteeFactoryByDelegate(Testee<T> method)
            {
                _method = method;
            }

            public override object CreateTestee()
            {
                return _method();
            }

            public override Type TesteeType {
                get { return typeof (T); }
            }
        }
    }
}
