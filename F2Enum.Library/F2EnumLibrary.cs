/*
 * Reads a fixed-width text file lazily and turns each line into a new T. Each mapper copies its
 * column range into the string property its lambda selects. Before that property is set, the
 * object that owns it is found by walking the lambda's member chain, and any null nested object
 * along the way is created.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq.Expressions;
using System.Reflection;

namespace F2Enum.Library
{
    public static class F2EnumLibrary
    {
        public static IEnumerable<T> ConvertToEnumerable<T>(string path, List<MapperClass<T>> mappers) where T : new()
        {
            foreach (var line in File.ReadLines(path))
            {
                var item = new T();
                foreach (var mapper in mappers)
                {
                    var body = (MemberExpression)mapper.Property.Body;
                    // For example, Start 3 and End 5 gives Substring(2, 3), which is columns 3 to
                    // 5; a line shorter than End throws.
                    var text = line.Substring(mapper.Start - 1, mapper.End - mapper.Start + 1);
                    ((PropertyInfo)body.Member).SetValue(Reach(item, body.Expression), text);
                }
                yield return item;
            }
        }

        // Follows the member chain from the lambda's parameter, creating each nested object still null.
        static object Reach(object root, Expression expression)
        {
            if (!(expression is MemberExpression member))
            {
                return root;
            }
            var owner = Reach(root, member.Expression);
            var property = (PropertyInfo)member.Member;
            var value = property.GetValue(owner) ?? Activator.CreateInstance(property.PropertyType);
            property.SetValue(owner, value);
            return value;
        }
    }
}
