using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Draderel.Common.Database
{
    /// <summary>
    /// How a class is kept in a table: the table is the class name (or its [Table] name), each
    /// public settable property not marked [NotMapped] is the column of its name (or its [Column]
    /// name). Properties of a type that is not a plain value (lists, classes) are kept as JSON text.
    /// The key columns (Keys) are the properties marked [Key], else the one named Id.
    /// </summary>
    public static class EntityMap
    {
        public static string TableName(Type type)
        {
            return type.GetCustomAttribute<TableAttribute>()?.Name ?? type.Name;
        }

        public static List<KeyValuePair<PropertyInfo, string>> Columns(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && p.GetCustomAttribute<NotMappedAttribute>() == null)
                .Select(p => new KeyValuePair<PropertyInfo, string>(p, p.GetCustomAttribute<ColumnAttribute>()?.Name ?? p.Name))
                .ToList();
        }

        /// <summary>
        /// The columns that together identify a row: every property marked [Key], else the one named Id.
        /// </summary>
        public static List<KeyValuePair<PropertyInfo, string>> Keys(Type type)
        {
            List<KeyValuePair<PropertyInfo, string>> columns = Columns(type);
            List<KeyValuePair<PropertyInfo, string>> keys = columns.Where(c => c.Key.GetCustomAttribute<KeyAttribute>() != null).ToList();
            return keys.Count > 0 ? keys : columns.Where(c => c.Key.Name == "Id").ToList();
        }

        public static bool IsPlain(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(Guid) || type == typeof(byte[]);
        }

        public static object ToDb(object value)
        {
            if (value == null)
            {
                return null;
            }
            if (value.GetType().IsEnum)
            {
                return Convert.ToInt32(value);
            }
            return IsPlain(value.GetType()) ? value : JsonConvert.SerializeObject(value, new VersionConverter());
        }

        public static object FromDb(object value, Type type)
        {
            Type plain = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull)
            {
                return type.IsValueType && plain == type ? Activator.CreateInstance(type) : null;
            }
            if (!IsPlain(plain))
            {
                return JsonConvert.DeserializeObject(value.ToString(), type, new VersionConverter());
            }
            if (plain.IsEnum)
            {
                return value is string text ? Enum.Parse(plain, text) : Enum.ToObject(plain, Convert.ToInt64(value));
            }
            return plain.IsInstanceOfType(value) ? value : Convert.ChangeType(value, plain);
        }

        public static T Read<T>(Dictionary<string, object> row)
        {
            T entity = Activator.CreateInstance<T>();
            foreach (KeyValuePair<PropertyInfo, string> column in Columns(typeof(T)))
            {
                if (row.TryGetValue(column.Value, out object value))
                {
                    column.Key.SetValue(entity, FromDb(value, column.Key.PropertyType));
                }
            }
            return entity;
        }
    }
}
