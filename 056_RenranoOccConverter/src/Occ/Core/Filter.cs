/*
 * Boolean predicates over objects that compose into trees: AND, OR and NOT, and the &, | and !
 * operators, wrap child filters in private node classes whose Evaluate walks the children. The
 * leaves are the True and False constants, arbitrary predicates and type tests. A filter converts
 * implicitly to Predicate<object>, so it can be passed wherever that delegate is expected.
 */
using System;

namespace Renrano.OccConverter.Occ.Core
{
	public abstract class Filter
	{
		public static readonly Filter False = new FalseFilter();
		public static readonly Filter True = new TrueFilter();

		public abstract bool Evaluate(object entity);

		protected Filter()
		{
		}

		public static Filter AND(params Filter[] filters)
		{
			return new AndFilter(filters);
		}

		public static Filter FromPredicate(Predicate<object> method)
		{
			return new PredicateFilter(method);
		}

		public static Filter FromType<T>()
		{
			return new TypeFilterOf<T>();
		}

		public static Filter FromType(Type type)
		{
			return new TypeFilter(type);
		}

		public static Filter NOT(Filter filter)
		{
			return new NotFilter(filter);
		}

		public static Filter operator &(Filter filter1, Filter filter2)
		{
			return AND(filter1, filter2);
		}

		public static Filter operator |(Filter filter1, Filter filter2)
		{
			return OR(filter1, filter2);
		}

		public static implicit operator Predicate<object>(Filter filter)
		{
			return delegate(object entity)
			{
				return filter.Evaluate(entity);
			};
		}

		public static Filter operator !(Filter filter)
		{
			return NOT(filter);
		}

		public static Filter OR(params Filter[] filters)
		{
			return new OrFilter(filters);
		}

		private class AndFilter : Filter
		{
			public AndFilter(Filter[] filters)
			{
				_filters = filters;
			}

			/// <summary>
			/// Stops at the first child that fails; with no children the result is true.
			/// </summary>
			public override bool Evaluate(object entity)
			{
				foreach (Filter filter in _filters)
				{
					if (!filter.Evaluate(entity))
						return false;
				}
				return true;
			}

			private Filter[] _filters;
		}

		private class FalseFilter : Filter
		{
			public override bool Evaluate(object entity)
			{
				return false;
			}
		}

		private class NotFilter : Filter
		{
			public NotFilter(Filter filter)
			{
				_filter = filter;
			}

			public override bool Evaluate(object entity)
			{
				return !_filter.Evaluate(entity);
			}

			private Filter _filter;
		}

		private class OrFilter : Filter
		{
			public OrFilter(Filter[] filters)
			{
				_filters = filters;
			}

			/// <summary>
			/// Stops at the first child that passes; with no children the result is false.
			/// </summary>
			public override bool Evaluate(object entity)
			{
				foreach (Filter filter in _filters)
					if (filter.Evaluate(entity))
						return true;
				return false;
			}

			private Filter[] _filters;
		}

		private class PredicateFilter : Filter
		{
			public PredicateFilter(Predicate<object> method)
			{
				_method = method;
			}

			public override bool Evaluate(object entity)
			{
				return _method(entity);
			}

			private Predicate<object> _method;
		}

		private class TrueFilter : Filter
		{
			public override bool Evaluate(object entity)
			{
				return true;
			}
		}

		private class TypeFilter : Filter
		{
			public TypeFilter(Type type)
			{
				_type = type;
			}

			/// <summary>
			/// IsSubclassOf is false when the entity's type equals _type itself, and the interface
			/// loop matches only exact interface types, so an instance of exactly _type evaluates
			/// false. A null entity throws NullReferenceException.
			/// </summary>
			public override bool Evaluate(object entity)
			{
				if (entity.GetType().IsSubclassOf(_type)) return true;
				foreach (Type t in entity.GetType().GetInterfaces())
				{
					if (t == _type) return true;
				}
				return false;
			}

			private Type _type;
		}

		private class TypeFilterOf<T> : Filter
		{
			public override bool Evaluate(object entity)
			{
				// The is test matches T itself, derived types and implemented interfaces, and
				// gives false for null.
				return entity is T;
			}
		}
	}
}
