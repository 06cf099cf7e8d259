/*
 * Maps interface types to implementation types and creates instances by interface. OnTypeLoad
 * registers a type that carries an InjectionAttribute and has a public parameterless constructor,
 * and also hands it to BlockFactory. NewInstance then builds the mapped type with that
 * constructor, or returns null when the key was never registered.
 */
using System;
using System.Collections.Generic;
using Renrano.OccConverter.Occ.Core.Storages;
using System.Reflection;

namespace Renrano.OccConverter.Occ.Core
{
	public static class Factory
	{
		public static T NewInstance<T>() where T : class
		{
			return (T)NewInstance(typeof(T));
		}

		public static object NewInstance(Type key)
		{
			Type type;
			if (_dicon.TryGetValue(key, out type))
			{
				return type.GetConstructor(Type.EmptyTypes).Invoke(null);
			}
			return null;
		}

		public static IStorage<T> NewStorage<T>()
		{
			if (BlockFactory.Contains<T>())
			{
				return new BlockStorage<T>();
			}
			else
			{
				return new ObjectStorage<T>();
			}
		}

		public static void OnTypeLoad(Type type)
		{
			Register(type);
			BlockFactory.Register(type);
		}

		public static void Register<TInterface, TClass>()
		{
			Register(typeof(TInterface), typeof(TClass));
		}

		/// <summary>
		/// Only the first InjectionAttribute found is used; returns false when the type has no
		/// public parameterless constructor or no such attribute.
		/// </summary>
		public static bool Register(Type type)
		{
			if (type.GetConstructor(Type.EmptyTypes) != null)
			{
				foreach (Object attr in type.GetCustomAttributes(false))
				{
					InjectionAttribute iattr = attr as InjectionAttribute;
					if (iattr != null)
					{
						Register(iattr.Interface, type);
						return true;
					}
				}
			}
			return false;
		}

		public static void Register(Type keyInterface, Type implement)
		{
			// Dictionary.Add throws ArgumentException when the interface is already registered, so
			// each interface maps to exactly one implementation.
			_dicon.Add(keyInterface, implement);
		}

		private static readonly Dictionary<Type, Type> _dicon = new Dictionary<Type, Type>();
	}
}
