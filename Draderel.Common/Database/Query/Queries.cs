using System;
using System.Collections.Generic;
using System.Linq;

namespace Draderel.Common.Database.Query
{
    /// <summary>
    /// A query on one table with conditions joined by AND. Each value is bound as a parameter,
    /// @p0, @p1, ... in the order the conditions were added; Sql and Parameters show the query
    /// without running it.
    /// </summary>
    public abstract class WhereQuery<TQuery> where TQuery : WhereQuery<TQuery>
    {
        protected readonly DatabaseConnector connector;
        private readonly List<string> conditions = new List<string>();
        private readonly List<object> values = new List<object>();

        protected WhereQuery(DatabaseConnector connector)
        {
            this.connector = connector;
        }

        public abstract string Sql { get; }

        public object[] Parameters
        {
            get { return values.ToArray(); }
        }

        protected string WhereSql
        {
            get { return conditions.Count == 0 ? string.Empty : " WHERE " + string.Join(" AND ", conditions); }
        }

        /// <summary>
        /// [column] = value.
        /// </summary>
        public TQuery Where(string column, object value)
        {
            return Add("[" + column + "] =", null, value);
        }

        /// <summary>
        /// condition is the test up to the value, e.g. "[cName] <>"; the value follows it. column
        /// names the column the condition tests.
        /// </summary>
        public TQuery Where(string condition, string column, object value)
        {
            return Add(condition, null, value);
        }

        /// <summary>
        /// As Where(condition, column, value) with the comparison operator given: it is put after
        /// the condition unless the condition already ends with it.
        /// </summary>
        public TQuery Where(string condition, string column, string comparison, object value)
        {
            return Add(condition, comparison, value);
        }

        /// <summary>
        /// condition followed by sql as it is, e.g. "[cName] <>" and "'Logistican'": for SQL
        /// text the caller writes itself, never for outside values.
        /// </summary>
        public TQuery WhereRaw(string condition, string column, string sql)
        {
            conditions.Add(condition + " " + sql);
            return (TQuery)this;
        }

        private TQuery Add(string condition, string comparison, object value)
        {
            if (comparison != null && !condition.TrimEnd().EndsWith(comparison))
            {
                condition += " " + comparison;
            }
            conditions.Add(condition + " @p" + values.Count);
            values.Add(EntityMap.ToDb(value));
            return (TQuery)this;
        }
    }

    public class SelectQuery<T> : WhereQuery<SelectQuery<T>>
    {
        internal SelectQuery(DatabaseConnector connector) : base(connector) { }

        public override string Sql
        {
            get { return "SELECT * FROM [" + EntityMap.TableName(typeof(T)) + "]" + WhereSql; }
        }

        public List<T> Execute()
        {
            return connector.Get<T>(Sql, Parameters);
        }

        /// <summary>
        /// The first row, or null when no row matches.
        /// </summary>
        public T ExecuteFirst()
        {
            return connector.Get<T>(Sql + " LIMIT 1", Parameters).FirstOrDefault();
        }
    }

    public class AggregateQuery<T> : WhereQuery<AggregateQuery<T>>
    {
        private readonly object defaultValue;
        private string function;

        internal AggregateQuery(DatabaseConnector connector, object defaultValue) : base(connector)
        {
            this.defaultValue = defaultValue;
        }

        public override string Sql
        {
            get { return "SELECT " + function + " FROM [" + EntityMap.TableName(typeof(T)) + "]" + WhereSql; }
        }

        /// <summary>
        /// The number of rows, or with a column the number of its values that are not NULL.
        /// </summary>
        public AggregateQuery<T> Count(string column = null)
        {
            function = "COUNT(" + (column == null ? "*" : "[" + column + "]") + ")";
            return this;
        }

        public long ExecuteInt64()
        {
            using (var command = connector.Command(Sql, Parameters))
            {
                object value = command.ExecuteScalar();
                return Convert.ToInt64(value == null || value is DBNull ? defaultValue : value);
            }
        }
    }

    /// <summary>
    /// Sets every other column of the row's table row found by its key columns (EntityMap.Keys).
    /// </summary>
    public class UpdateQuery<T>
    {
        private readonly DatabaseConnector connector;
        private readonly T row;

        internal UpdateQuery(DatabaseConnector connector, T row)
        {
            this.connector = connector;
            this.row = row;
        }

        private List<KeyValuePair<System.Reflection.PropertyInfo, string>> Keys
        {
            get { return EntityMap.Keys(row.GetType()); }
        }

        private List<KeyValuePair<System.Reflection.PropertyInfo, string>> Values
        {
            get { return EntityMap.Columns(row.GetType()).Where(c => !Keys.Any(k => k.Key == c.Key)).ToList(); }
        }

        public string Sql
        {
            get
            {
                int count = Values.Count;
                return "UPDATE [" + EntityMap.TableName(row.GetType()) + "] SET " + string.Join(", ", Values.Select((c, i) => "[" + c.Value + "] = @p" + i)) +
                    " WHERE " + string.Join(" AND ", Keys.Select((c, i) => "[" + c.Value + "] = @p" + (count + i)));
            }
        }

        public object[] Parameters
        {
            get { return Values.Concat(Keys).Select(c => EntityMap.ToDb(c.Key.GetValue(row))).ToArray(); }
        }

        /// <summary>
        /// The number of rows changed.
        /// </summary>
        public int Execute()
        {
            return connector.Execute(Sql, Parameters);
        }
    }
}
