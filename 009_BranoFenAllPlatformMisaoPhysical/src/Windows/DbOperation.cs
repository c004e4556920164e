using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using Microsoft.Data.Sqlite;

namespace BranoFen.Windows.Misao.PhysicalTargetAccessLayer
{
    #region DbOperation

    /// <summary>
    /// DB operation profile on SQLite files (Microsoft.Data.Sqlite). Values come back as strings in the
    /// invariant culture, NULL as an empty string. A password is handed to SQLite only when it is not
    /// empty (that needs an encrypting SQLite build). A failure is thrown as DbOperationException.
    /// </summary>
    public class DbOperation : DbOperationProfile
    {
        // event

        /// <summary>information log message issued event</summary>
        public event EventHandler<LogMessageIssuedEventArgs> InformationLogMessageIssued;


        // method

        /// <summary>exist db: the file is there and opens as a database</summary>
        public Boolean Exist(String path, String password)
        {
            if (!File.Exists(path))
            {
                return false;
            }
            try
            {
                this.Query(path, password, "SELECT count(*) FROM sqlite_master", null);
                return true;
            }
            catch (SqliteException exception)
            {
                this.IssueInformationLog(path + ": " + exception.Message);
                return false;
            }
            catch (Exception exception)
            {
                throw new DbOperationException(exception, TypeDbOperationException.Existence, path, String.Empty);
            }
        }

        /// <summary>get user version</summary>
        public String GetUserVersion(String path, String password)
        {
            return this.Run(TypeDbOperationException.UserVersionGetting, path, password, "PRAGMA user_version", null)[0][0];
        }

        /// <summary>get table names</summary>
        public String[] GetTableNames(String path, String password)
        {
            return FirstColumn(this.Run(TypeDbOperationException.TableNamesGetting, path, password, "SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite_%' ORDER BY name", null));
        }

        /// <summary>get attribute names</summary>
        public String[] GetAttributeNames(String path, String password, String tableName)
        {
            return FirstColumn(this.Run(TypeDbOperationException.AttributeNamesGetting, path, password, "SELECT name FROM pragma_table_info(@tableName)", tableName));
        }

        /// <summary>execute SQL query: the rows it returns, each as the strings of its columns</summary>
        public List<String[]> ExecuteSqlQuery(String path, String password, String sqlQuery)
        {
            return this.Run(TypeDbOperationException.SqlQueryExecution, path, password, sqlQuery, null);
        }

        /// <summary>create copy instance</summary>
        public DbOperationProfile CreateCopyInstance()
        {
            return new DbOperation();
        }


        // private member
        // method

        /// <summary>first column of the rows</summary>
        private static String[] FirstColumn(List<String[]> rows)
        {
            return rows.ConvertAll(row => row[0]).ToArray();
        }

        /// <summary>run a query, throwing its failure as DbOperationException</summary>
        private List<String[]> Run(TypeDbOperationException typeDbOperationException, String path, String password, String sqlQuery, String tableName)
        {
            try
            {
                // The file must exist: opening would otherwise create an empty database.
                if (!File.Exists(path))
                {
                    throw new FileNotFoundException(path);
                }
                return this.Query(path, password, sqlQuery, tableName);
            }
            catch (Exception exception)
            {
                throw new DbOperationException(exception, typeDbOperationException, path, sqlQuery);
            }
        }

        /// <summary>open the database and run the query</summary>
        private List<String[]> Query(String path, String password, String sqlQuery, String tableName)
        {
            var builder = new SqliteConnectionStringBuilder { DataSource = path, Pooling = false };
            if (!String.IsNullOrEmpty(password))
            {
                builder.Password = password;
            }

            var rows = new List<String[]>();
            using (var connection = new SqliteConnection(builder.ToString()))
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = sqlQuery;
                    if (tableName != null)
                    {
                        command.Parameters.AddWithValue("@tableName", tableName);
                    }
                    using (var reader = command.ExecuteReader())
                    {
                        do
                        {
                            while (reader.Read())
                            {
                                var row = new String[reader.FieldCount];
                                for (Int32 index = 0; index < row.Length; index++)
                                {
                                    row[index] = reader.IsDBNull(index) ? String.Empty : Convert.ToString(reader.GetValue(index), CultureInfo.InvariantCulture);
                                }
                                rows.Add(row);
                            }
                        }
                        while (reader.NextResult());
                    }
                }
            }
            return rows;
        }

        /// <summary>issue information log message</summary>
        private void IssueInformationLog(String message)
        {
            try
            {
                this.InformationLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs(message));
            }
            catch
            {
            }
        }
    }

    #endregion
}
