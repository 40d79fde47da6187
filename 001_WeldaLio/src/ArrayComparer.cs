/*
 * Compares two arrays element by element; the same reference, including two nulls, counts as
 * equal.
 */
using System;

internal sealed class ArrayComparer
{
	public static bool ArraysEqual<T>( T[] one, T[] theOther )
	{
		if ( object.ReferenceEquals( one, theOther ) )
		{
			return true;
		}

		if ( one == null || theOther == null )
		{
			return false;
		}

		if ( one.Length != theOther.Length )
		{
			return false;
		}

		for ( int i = 0; i < one.Length; i++ )
		{
			// object.Equals tolerates null elements.
			if ( !object.Equals( one[i], theOther[i] ) )
			{
				return false;
			}
		}

		return true;
	}
}
