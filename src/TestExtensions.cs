/*
 * Returns a shallow copy: a new list holding the same element references.
 */
using System.Collections.Generic;

namespace TestData
{
    public static class TestExtensions
    {
        public static List<T> GetCopy<T>(this List<T> list)
        {
            return new List<T>(list);
        }
    }
}
