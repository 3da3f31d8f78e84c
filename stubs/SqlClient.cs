// Stand-in for SQL Server's System.Data.SqlClient: the members the pages call, in the global
// namespace so that the pages find them first, each handing on to MySqlConnector and MariaDB.
using System.Data;
using MySqlConnector;

public class SqlConnection {
    internal readonly MySqlConnection Real;
    public SqlConnection(string connectionString) { Real = new MySqlConnection(connectionString); }
    public void Open() { Real.Open(); }
    public void Close() { Real.Close(); }
}

public class SqlCommand {
    internal readonly MySqlCommand Real = new MySqlCommand();
    private SqlConnection connection;
    /// <summary>
    /// Setting null here throws, because value.Real is read. The real SqlCommand accepts a null
    /// connection.
    /// </summary>
    public SqlConnection Connection { get { return connection; } set { connection = value; Real.Connection = value.Real; } }
    public CommandType CommandType { get { return Real.CommandType; } set { Real.CommandType = value; } }
    public string CommandText { get { return Real.CommandText; } set { Real.CommandText = value; } }
    public MySqlParameterCollection Parameters { get { return Real.Parameters; } }
    public SqlDataReader ExecuteReader() { return new SqlDataReader(Real.ExecuteReader()); }
    public int ExecuteNonQuery() { return Real.ExecuteNonQuery(); }
}

public class SqlDataReader {
    private readonly MySqlDataReader real;
    internal SqlDataReader(MySqlDataReader real) { this.real = real; }
    public bool Read() { return real.Read(); }
    public object this[string name] { get { return real[name]; } }
}

public class SqlDataAdapter {
    private readonly MySqlDataAdapter real;
    public SqlDataAdapter(SqlCommand command) { real = new MySqlDataAdapter(command.Real); }
    public int Fill(DataSet dataSet) { return real.Fill(dataSet); }
}
