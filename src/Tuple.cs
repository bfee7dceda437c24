/*
 * An immutable pair compared by value: equality checks each item with object.Equals, and the hash
 * combines both item hashes.
 */
using System;

public sealed class Tuple<T1, T2>
{
	private readonly T1 item1;

	private readonly T2 item2;

	public T1 Item1 => item1;

	public T2 Item2 => item2;

	public Tuple(T1 item1, T2 item2)
	{
		this.item1 = item1;
		this.item2 = item2;
	}

	/// <summary>
	/// Leaves both items at their default values.
	/// </summary>
	public Tuple()
	{
	}

	public override string ToString()
	{
		return $"Tuple({Item1}, {Item2})";
	}

	public override int GetHashCode()
	{
		// With item hashes 1 and 2 this gives (391 + 1) * 23 + 2 = 9018; a null item counts as 0.
		return (17 * 23 + ((item1 != null) ? item1.GetHashCode() : 0)) * 23 + ((item2 != null) ? item2.GetHashCode() : 0);
	}

	public override bool Equals(object o)
	{
		if (!(o is Tuple<T1, T2> other))
		{
			return false;
		}
		return this == other;
	}

	public bool Equals(Tuple<T1, T2> other)
	{
		return this == other;
	}

	public static bool operator ==(Tuple<T1, T2> a, Tuple<T1, T2> b)
	{
		// Casting to object compares references, so this operator doesn't call itself; two nulls
		// are equal.
		if ((object)a == null)
		{
			return (object)b == null;
		}
		if ((object)b == null)
		{
			return false;
		}
		if (a.item1 == null && b.item1 != null)
		{
			return false;
		}
		if (a.item2 == null && b.item2 != null)
		{
			return false;
		}
		if (object.Equals(a.item1, b.item1))
		{
			return object.Equals(a.item2, b.item2);
		}
		return false;
	}

	public static bool operator !=(Tuple<T1, T2> a, Tuple<T1, T2> b)
	{
		return !(a == b);
	}

	public void Unpack(Action<T1, T2> unpackerDelegate)
	{
		unpackerDelegate(Item1, Item2);
	}
}
