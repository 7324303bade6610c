using System.Collections.Generic;

namespace NCLA.Classes
{
	/// <summary>
	/// Grouping key for a skill; two keys are equal when their skills are equal.
	/// </summary>
	public class q<T>
	{
		public T Умение { get; }

		public q(T умение)
		{
			Умение = умение;
		}

		public override bool Equals(object obj)
		{
			return obj is q<T> other && EqualityComparer<T>.Default.Equals(Умение, other.Умение);
		}

		public override int GetHashCode()
		{
			return EqualityComparer<T>.Default.GetHashCode(Умение);
		}
	}
}
