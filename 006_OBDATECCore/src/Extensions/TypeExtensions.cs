/*
 * Turns a Type into the name that C# source would use. A fixed alias table is checked first;
 * nullable, array and generic types are then unwrapped and each part is resolved recursively, so
 * List<int?[]> comes out as "List<int?[]>".
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBDATEC.Core.Extensions
{
    /// <summary>
    /// Erweiterung <see cref="Type"/>
    /// </summary>
    public static class TypeExtensions
    {
        /// <summary>
        /// Only these 16 types get a keyword; any other type, such as DateTime, falls through to
        /// its plain Name.
        /// </summary>
        private static readonly Dictionary<Type, string> m_Aliase = new Dictionary<Type, string>
        {
            { typeof(bool), "bool" },
            { typeof(byte), "byte" },
            { typeof(sbyte), "sbyte" },
            { typeof(char), "char" },
            { typeof(short), "short" },
            { typeof(ushort), "ushort" },
            { typeof(int), "int" },
            { typeof(uint), "uint" },
            { typeof(long), "long" },
            { typeof(ulong), "ulong" },
            { typeof(float), "float" },
            { typeof(double), "double" },
            { typeof(decimal), "decimal" },
            { typeof(string), "string" },
            { typeof(object), "object" },
            { typeof(void), "void" }
        };

        /// <summary>
        /// Der Typname, wie er in C#-Quelltext steht: "int" statt "Int32", "int?" für
        /// Nullable&lt;int&gt;, "byte[]" und "List&lt;string&gt;"; sonst der Name ohne Namespace.
        /// </summary>
        public static string GetTypeAlias(this Type type)
        {
            if (m_Aliase.TryGetValue(type, out var alias))
            {
                return alias;
            }

            // Nullable is checked before generics, because Nullable<int> is generic too and would
            // otherwise print as "Nullable<int>".
            var nullableTyp = Nullable.GetUnderlyingType(type);
            if (nullableTyp != null)
            {
                return nullableTyp.GetTypeAlias() + "?";
            }

            if (type.IsArray)
            {
                // A rank of n gives n-1 commas, so a two-dimensional array gives "int[,]"; a
                // jagged array recurses through its element type, so int[][] gives "int[][]".
                return type.GetElementType().GetTypeAlias() + "[" + new string(',', type.GetArrayRank() - 1) + "]";
            }

            if (type.IsGenericType)
            {
                // Name carries the arity suffix, e.g. "Dictionary`2", and is cut at the backtick;
                // for an open definition such as List<> the parameter name is used, giving
                // "List<T>".
                var name = type.Name.Substring(0, type.Name.IndexOf('`'));
                return name + "<" + string.Join(", ", type.GetGenericArguments().Select(GetTypeAlias)) + ">";
            }

            return type.Name;
        }
    }
}
