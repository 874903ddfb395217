/*
 * Compares two doubles within a caller-given tolerance: values that close count as equal, pass the
 * inclusive tests and fail the strict ones.
 */
using System;

namespace solbeto
{
	public static class ComparisonFunctions
	{
		public static bool IsEqualTo(double dValue1, double dValue2, double dTolerance)
		{
			double dDeltaActual = dTolerance;
			// A zero or negative tolerance always gives false, since an absolute difference is
			// never below zero.
			if (Math.Abs((dValue1 - dValue2)) < dDeltaActual )
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Less than or equal to (inclusive)
		/// </summary>
		public static bool IsLessThanEqualTo(double dValue1, double dValue2, double dTolerance)
		{
			double dDeltaActual = dTolerance;
			if (dValue1 <= (dValue2 + dDeltaActual))
			{
				return true;
			}
			return false;
		}
		public static bool IsLessThan(double dValue1, double dValue2, double dTolerance)
		{
			double dDeltaActual = dTolerance;
			// The tolerance lowers the limit, so 4.95 against 5 with tolerance 0.1 fails (4.95 <
			// 4.9 is false).
			if (dValue1 < (dValue2 - dDeltaActual))
			{
				return true;
			}
			return false;
		}
		public static bool IsGreaterThanEqualTo(double dValue1, double dValue2, double dTolerance)
		{
			double dDeltaActual = dTolerance;
			if (dValue1 >= (dValue2 - dDeltaActual))
			{
				return true;
			}
			return false;
		}
		public static bool IsGreaterThan(double dValue1, double dValue2, double dTolerance)
		{
			double dDeltaActual = dTolerance;
			// The value must exceed dValue2 by more than the tolerance.
			if (dValue1 > (dValue2 + dDeltaActual))
			{
				return true;
			}
			return false;
		}
	}
}
