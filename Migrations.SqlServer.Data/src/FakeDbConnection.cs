using System.Data;
using System.Data.Common;
using Microsoft.Data.SqlClient;

#nullable disable

namespace Migrations.SqlServer.Data;

/// <summary>
/// A connection that reaches no server: its commands run against nothing and affect no rows, so
/// a query handed to it while a migration builds its operations changes no database.
/// </summary>
public class FakeDbConnection : DbConnection
{
    public static FakeDbConnection Instance { get; } = new();

    private ConnectionState _state;

    public override string ConnectionString { get; set; } = string.Empty;
    public override string Database => string.Empty;
    public override string DataSource => string.Empty;
    public override string ServerVersion => string.Empty;
    public override ConnectionState State => _state;

    public override void ChangeDatabase(string databaseName) { }
    public override void Open() => _state = ConnectionState.Open;
    public override void Close() => _state = ConnectionState.Closed;

    protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) =>
        throw new NotSupportedException();

    protected override DbCommand CreateDbCommand() => new FakeDbCommand { Connection = this };

    private class FakeDbCommand : DbCommand
    {
        // SqlCommand serves only as the holder of the parameters; it is never executed.
        private readonly SqlCommand _parameters = new();

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbParameterCollection DbParameterCollection => _parameters.Parameters;
        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel() { }
        public override int ExecuteNonQuery() => 0;
        public override object ExecuteScalar() => null;
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => _parameters.CreateParameter();
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) =>
            new DataTable().CreateDataReader();
    }
}
