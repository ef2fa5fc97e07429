/*
 * Tests whether two doubles differ by at most an inclusive tolerance.
 */
using System;

namespace Draderel.Common.Utils
{
    public static class MathUtils
    {
        public static bool IsApproximatelyEqual(double a, double b, double epsilon)
        {
            return Math.Abs(a - b) <= epsilon;
        }
    }
}
