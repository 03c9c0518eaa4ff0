// Stand-in for SQL Server: the pages' System.Data.SqlClient classes point at MySqlConnector's,
// so that their stored procedures run on MariaDB (db/AlviBex.sql).
global using SqlConnection = MySqlConnector.MySqlConnection;
global using SqlCommand = MySqlConnector.MySqlCommand;
global using SqlParameter = MySqlConnector.MySqlParameter;
global using SqlDataReader = MySqlConnector.MySqlDataReader;
