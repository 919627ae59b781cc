/*
 * Compares strings for equality through an explicit IEqualityComparer implementation, so its two
 * methods are reached only through that interface, for example by a dictionary or set.
 */
using System;
using System.Collections.Generic;

namespace XAMLBox.Common
{
    /// <summary>
    /// Compares strings for equality.
    /// </summary>
    public class StringEqualityComparer : IEqualityComparer<String>
    {
        bool IEqualityComparer<String>.Equals(String x, String y)
        {
            if (Object.ReferenceEquals(x, y))
                return true;

            if (Object.ReferenceEquals(x, null) || Object.ReferenceEquals(y, null))
                return false;

            // Both are non-null here, so this is String's ordinal, case-sensitive comparison.
            return x.Equals(y);
        }

        int IEqualityComparer<String>.GetHashCode(String obj)
        {
            return obj.GetHashCode();
        }
    }
}
