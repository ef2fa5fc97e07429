using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Draderel.Common.Database
{
    public partial class DatabaseConnector
    {
        /// <summary>
        /// Every row of T's table (EntityMap).
        /// </summary>
        public List<T> Get<T>()
        {
            return Get<T>("SELECT * FROM [" + EntityMap.TableName(typeof(T)) + "]");
        }

        /// <summary>
        /// The rows of T's table for which where holds; the condition is tested on the read rows.
        /// </summary>
        public List<T> Get<T>(Expression<Func<T, bool>> where)
        {
            return Get<T>().Where(where.Compile()).ToList();
        }

        /// <summary>
        /// The rows of a query: for a plain T the first column of each row, else each row read
        /// into a T by its column names.
        /// </summary>
        public List<T> Get<T>(string sql, params object[] args)
        {
            List<Dictionary<string, object>> rows = Query(sql, args);
            if (EntityMap.IsPlain(typeof(T)))
            {
                return rows.Select(row => (T)EntityMap.FromDb(row.Values.First(), typeof(T))).ToList();
            }
            return rows.Select(EntityMap.Read<T>).ToList();
        }

        /// <summary>
        /// Inserts the entity, or updates the row with its key. A whole-number key of 0 is left to
        /// the table's auto increment and set from it afterwards.
        /// </summary>
        public void Save(object entity)
        {
            Type type = entity.GetType();
            PropertyInfo key = EntityMap.Key(type);
            bool generated = key != null && key.PropertyType.IsPrimitive && Convert.ToInt64(key.GetValue(entity)) == 0;
            List<KeyValuePair<PropertyInfo, string>> columns = EntityMap.Columns(type).Where(c => !(generated && c.Key == key)).ToList();
            string names = string.Join(", ", columns.Select(c => "[" + c.Value + "]"));
            string values = string.Join(", ", columns.Select((c, i) => "@p" + i));
            string updates = string.Join(", ", columns.Select(c => "[" + c.Value + "] = VALUES([" + c.Value + "])"));
            using (var command = Command("INSERT INTO [" + EntityMap.TableName(type) + "] (" + names + ") VALUES (" + values + ") ON DUPLICATE KEY UPDATE " + updates,
                columns.Select(c => EntityMap.ToDb(c.Key.GetValue(entity))).ToArray()))
            {
                command.ExecuteNonQuery();
                if (generated)
                {
                    key.SetValue(entity, Convert.ChangeType(command.LastInsertedId, key.PropertyType));
                }
            }
        }
    }
}
