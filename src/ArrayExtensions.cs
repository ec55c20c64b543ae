/*
 * Compares two arrays as multisets. Order is ignored, but each element of the first must claim its
 * own equal element of the second, so duplicate counts matter; two nulls match, one null does not.
 */
namespace WeldaLio.Bo.Core
{
    public static class ArrayExtensions
    {
        public static bool IsEquivalentTo<T>(this T[] first, T[] second)
        {
            if (first == null || second == null)
                return first == second;
            if (first.Length != second.Length)
                return false;

            bool[] matched = new bool[second.Length];
            foreach (T item in first)
            {
                int index = 0;
                // For {a,a} against {a,b}, the second a skips claimed slot 0 and the unequal b,
                // reaches index 2, and fails.
                while (index < second.Length && (matched[index] || !Equals(item, second[index])))
                    index++;
                if (index == second.Length)
                    return false;
                matched[index] = true;
            }
            return true;
        }
    }
}
