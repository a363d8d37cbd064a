/*
 * Holds one column mapping: a lambda that selects a string property of T, and the 1-based
 * inclusive column range that is copied into it.
 */
using System;
using System.Linq.Expressions;

namespace F2Enum.Library
{
    // Columns count from 1, both ends included.
    public class MapperClass<T>
    {
        public Expression<Func<T, string>> Property { get; set; }
        public int Start { get; set; }
        public int End { get; set; }

        public MapperClass(Expression<Func<T, string>> property, int start, int end)
        {
            Property = property;
            Start = start;
            End = end;
        }
    }
}
