using System.Data;
using System.Data.SqlClient;

namespace IndexDll
{
    public static class SqlHelper
    {
        /// <summary>Runs cmdText on a SQL Server database and returns the rows affected.</summary>
        public static int ExecuteNonQuery(string connectionString, CommandType cmdType, string cmdText)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            using (SqlCommand command = new SqlCommand(cmdText, connection))
            {
                command.CommandType = cmdType;
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }
    }
}
