// Stand-in for the Prism library (not served): the dependency container contract and a small working container.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Prism.Ioc
{
    /// <summary>Hands out instances of registered (or concrete) types.</summary>
    public interface IContainerProvider
    {
        T Resolve<T>();

        /// <summary>Each pair gives a constructor argument by its type.</summary>
        T Resolve<T>(params (Type Type, object Instance)[] parameters);
    }

    /// <summary>Records which class answers for a requested type.</summary>
    public interface IContainerRegistry
    {
        IContainerRegistry Register<TFrom, TTo>() where TTo : TFrom;
    }

    /// <summary>
    /// Builds each requested type by its public constructor with the most parameters that can be
    /// filled: from the given arguments first (by exact type, then by assignable type), then from
    /// the registrations, then from default values. A new instance is built on every request.
    /// </summary>
    public class Container : IContainerProvider, IContainerRegistry
    {
        private readonly Dictionary<Type, Type> _types = new Dictionary<Type, Type>();

        public IContainerRegistry Register<TFrom, TTo>() where TTo : TFrom
        {
            _types[typeof(TFrom)] = typeof(TTo);
            return this;
        }

        public T Resolve<T>() => (T)Resolve(typeof(T), new (Type, object)[0]);

        public T Resolve<T>(params (Type Type, object Instance)[] parameters) => (T)Resolve(typeof(T), parameters ?? new (Type, object)[0]);

        private object Resolve(Type type, (Type Type, object Instance)[] parameters)
        {
            if (type == typeof(IContainerProvider) || type == typeof(IContainerRegistry))
                return this;
            var target = _types.TryGetValue(type, out var mapped) ? mapped : type;
            if (target.IsAbstract || target.IsInterface)
                throw new InvalidOperationException($"No type is registered for {type.FullName}.");
            foreach (var ctor in target.GetConstructors().OrderByDescending(c => c.GetParameters().Length))
            {
                var args = new List<object>();
                foreach (var p in ctor.GetParameters())
                {
                    if (!TryGetArgument(p, parameters, out var arg))
                        break;
                    args.Add(arg);
                }
                if (args.Count == ctor.GetParameters().Length)
                    return ctor.Invoke(args.ToArray());
            }
            throw new InvalidOperationException($"No constructor of {target.FullName} can be filled.");
        }

        private bool TryGetArgument(ParameterInfo p, (Type Type, object Instance)[] parameters, out object arg)
        {
            var given = parameters.Where(x => x.Type == p.ParameterType)
                                  .Concat(parameters.Where(x => x.Type != p.ParameterType && p.ParameterType.IsAssignableFrom(x.Type)))
                                  .Take(1).ToList();
            if (given.Count == 1)
            {
                arg = given[0].Instance;
                return true;
            }
            if (_types.ContainsKey(p.ParameterType) || p.ParameterType == typeof(IContainerProvider) || p.ParameterType == typeof(IContainerRegistry))
            {
                arg = Resolve(p.ParameterType, new (Type, object)[0]);
                return true;
            }
            if (p.HasDefaultValue)
            {
                arg = p.DefaultValue;
                return true;
            }
            arg = null;
            return false;
        }
    }
}
