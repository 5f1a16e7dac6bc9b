// Stand-in for NBearLite, the data-access library IndexDll uses: only the members it calls.
// Database(name) opens the connection string of that name with the ADO.NET provider its
// providerName names; Select(table).Where(column == value).ToDataSet() runs a parameterised
// SELECT; ExecuteNonQuery runs SQL as it is.
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace NBearLite
{
    public class Database
    {
        private readonly DbProviderFactory factory;
        private readonly string connectionString;

        public Database(string connectionStringName)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[connectionStringName];
            factory = DbProviderFactories.GetFactory(settings.ProviderName);
            connectionString = settings.ConnectionString;
        }

        public SelectSqlSection Select(QueryTable table)
        {
            return new SelectSqlSection(this, table);
        }

        public int ExecuteNonQuery(CommandType commandType, string sql)
        {
            using (DbConnection connection = Open())
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandType = commandType;
                command.CommandText = sql;
                return command.ExecuteNonQuery();
            }
        }

        internal DbConnection Open()
        {
            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = connectionString;
            connection.Open();
            return connection;
        }

        internal DataSet Fill(string sql, IList<KeyValuePair<string, object>> parameters)
        {
            using (DbConnection connection = Open())
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                foreach (KeyValuePair<string, object> parameter in parameters)
                {
                    DbParameter p = command.CreateParameter();
                    p.ParameterName = parameter.Key;
                    p.Value = parameter.Value;
                    command.Parameters.Add(p);
                }
                DataSet dataSet = new DataSet();
                DbDataAdapter adapter = factory.CreateDataAdapter();
                adapter.SelectCommand = command;
                adapter.Fill(dataSet);
                return dataSet;
            }
        }
    }

    /// <summary>A table of a query-entity class, named as in the database.</summary>
    public class QueryTable
    {
        public QueryTable(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>A column of a QueryTable; comparing it with a value gives a WHERE condition.</summary>
    public class QueryColumn
    {
        public QueryColumn(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public static WhereClip operator ==(QueryColumn column, object value)
        {
            return new WhereClip("[" + column.Name + "] = @p", value);
        }

        public static WhereClip operator !=(QueryColumn column, object value)
        {
            return new WhereClip("[" + column.Name + "] <> @p", value);
        }

        public override bool Equals(object obj)
        {
            return ReferenceEquals(this, obj);
        }

        public override int GetHashCode()
        {
            return Name.GetHashCode();
        }
    }

    /// <summary>A WHERE condition with its one parameter value.</summary>
    public class WhereClip
    {
        internal WhereClip(string condition, object value)
        {
            Condition = condition;
            Value = value;
        }

        internal string Condition { get; private set; }
        internal object Value { get; private set; }
    }

    public class SelectSqlSection
    {
        private readonly Database database;
        private readonly QueryTable table;
        private WhereClip where;

        internal SelectSqlSection(Database database, QueryTable table)
        {
            this.database = database;
            this.table = table;
        }

        public SelectSqlSection Where(WhereClip condition)
        {
            where = condition;
            return this;
        }

        public DataSet ToDataSet()
        {
            string sql = "SELECT * FROM [" + table.Name + "]";
            List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
            if (where != null)
            {
                sql += " WHERE " + where.Condition;
                parameters.Add(new KeyValuePair<string, object>("@p", where.Value));
            }
            return database.Fill(sql, parameters);
        }
    }
}
