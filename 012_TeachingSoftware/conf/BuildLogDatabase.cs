// Build step (run by TeachingSoftware.csproj as a file-based program): makes the device database
// log.db from its SQL text. Arguments: the SQL file, the database file to write.
#:package Microsoft.Data.Sqlite@10.0.15
using Microsoft.Data.Sqlite;

File.Delete(args[1]);
using var connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = args[1], Pooling = false }.ToString());
connection.Open();
using var command = connection.CreateCommand();
command.CommandText = File.ReadAllText(args[0]);
command.ExecuteNonQuery();
