using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Draderel.Common.Database.Query;

namespace Draderel.Common.Database
{
    public partial class DatabaseConnector
    {
        /// <summary>
        /// The rows of T's table (EntityMap) that the conditions added with Where pick.
        /// </summary>
        public SelectQuery<T> Select<T>()
        {
            return new SelectQuery<T>(this);
        }

        /// <summary>
        /// One aggregate (e.g. Count) over T's table; defaultValue is the result when it is NULL.
        /// </summary>
        public AggregateQuery<T> AggregateFunction<T>(object defaultValue)
        {
            return new AggregateQuery<T>(this, defaultValue);
        }

        /// <summary>
        /// Writes every column of the row to the row of its table with the same key columns, when
        /// Execute is called.
        /// </summary>
        public UpdateQuery<T> Update<T>(T row)
        {
            return new UpdateQuery<T>(this, row);
        }

        /// <summary>
        /// Inserts the row. A single whole-number key of 0 is left to the table's auto increment
        /// and set from it afterwards.
        /// </summary>
        public void Insert(object row)
        {
            Insert(row, false);
        }

        private void Insert(object row, bool update)
        {
            Type type = row.GetType();
            List<KeyValuePair<PropertyInfo, string>> keys = EntityMap.Keys(type);
            PropertyInfo key = keys.Count == 1 ? keys[0].Key : null;
            bool generated = key != null && key.PropertyType.IsPrimitive && Convert.ToInt64(key.GetValue(row)) == 0;
            List<KeyValuePair<PropertyInfo, string>> columns = EntityMap.Columns(type).Where(c => !(generated && c.Key == key)).ToList();
            using (var command = Command("INSERT INTO [" + EntityMap.TableName(type) + "] (" + string.Join(", ", columns.Select(c => "[" + c.Value + "]")) + ") VALUES (" +
                string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")" +
                (update ? " ON DUPLICATE KEY UPDATE " + string.Join(", ", columns.Select(c => "[" + c.Value + "] = VALUES([" + c.Value + "])")) : string.Empty),
                columns.Select(c => EntityMap.ToDb(c.Key.GetValue(row))).ToArray()))
            {
                command.ExecuteNonQuery();
                if (generated)
                {
                    key.SetValue(row, Convert.ChangeType(command.LastInsertedId, key.PropertyType));
                }
            }
        }
    }
}
