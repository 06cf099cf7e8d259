interface IValueHolder<T0>
{
	bool IsDefault();

	bool HasValue();

	T0 Value { get; }
}
