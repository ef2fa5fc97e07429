using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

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
        /// Inserts the entity, or updates the row with its key (Insert with ON DUPLICATE KEY UPDATE).
        /// </summary>
        public void Save(object entity)
        {
            Insert(entity, true);
        }
    }
}
