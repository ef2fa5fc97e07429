/*
 * Exposes a table's rows as an enumerable repository over a DatabaseConnector. Each enumeration
 * calls Get<T>, reading every row of T's table again with nothing cached; Update passes the entity
 * to Save.
 */
using System.Collections;
using System.Collections.Generic;
using Draderel.Repository;

namespace Draderel.Common.Database
{
    public partial class DatabaseConnector
    {
        /// <summary>
        /// The rows of T's table, read when enumerated, and their update.
        /// </summary>
        public Repository<T> Repository<T>()
        {
            return new Repository<T>(this);
        }
    }
}

namespace Draderel.Repository
{
    using Draderel.Common.Database;

    public class Repository<T> : IEnumerable<T>
    {
        private readonly DatabaseConnector connector;

        public Repository(DatabaseConnector connector)
        {
            this.connector = connector;
        }

        public void Update(T entity)
        {
            // Save is an insert with ON DUPLICATE KEY UPDATE, so an entity whose key has no row
            // yet is inserted rather than skipped.
            connector.Save(entity);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return connector.Get<T>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
