// Stand-in for SQL Server, which can't be had here: a small server that speaks SQL Server's
// wire protocol (TDS 7.4) on 127.0.0.1, so that the real SqlClient in DAccess2 connects to it
// unchanged. It keeps the data in a SQLite file, splits each batch into T-SQL statements with
// ScriptDom and runs each statement's text on SQLite; an IF is decided by evaluating its
// predicate on SQLite. Only what the project's own SQL uses: SQL batches and sp_executesql calls with
// NVARCHAR parameters of up to 4000 characters, no other RPC, transactions or TLS.
// Usage: SqlServerStandIn <port> <database file> <schema file, run when the database file is new>
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

var server = new StandIn(args[1]);
if (server.IsNew)
    server.RunBatch(File.ReadAllText(args[2]));
var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
listener.Start();
Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{args[0]}, data in {args[1]}");
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => server.Serve(client)).Start();
}

class StandIn
{
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    readonly string connectionString;
    readonly object gate = new();
    public bool IsNew { get; }

    public StandIn(string file)
    {
        IsNew = !File.Exists(file);
        connectionString = new SqliteConnectionStringBuilder { DataSource = file }.ToString();
    }

    public void Serve(TcpClient client)
    {
        using var stream = client.GetStream();
        int packetSize = 4096;
        try
        {
            while (true)
            {
                var (type, message) = ReadMessage(stream);
                // Only these four message types get a reply. An attention, which SQL Server
                // acknowledges with a DONE, gets none here.
                if (type == 0x12)
                    // PRELOGIN: VERSION and ENCRYPTION = 2 (not supported), so the client does not start TLS.
                    Send(stream, new byte[] { 0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 16, 0, 0, 0, 0, 0, 2 }, packetSize);
                else if (type == 0x10)
                {
                    packetSize = BitConverter.ToInt32(message, 8);
                    Send(stream, LoginAck(), packetSize);
                }
                else if (type == 0x01)
                {
                    int headers = BitConverter.ToInt32(message, 0);
                    Send(stream, RunBatch(Encoding.Unicode.GetString(message, headers, message.Length - headers)), packetSize);
                }
                else if (type == 0x03)
                {
                    // RPC sp_executesql: the statement, the parameters' declarations, then their values.
                    var values = ReadParameters(message);
                    Send(stream, RunBatch((string)values[0].Value, values.Skip(2).ToList()), packetSize);
                }
            }
        }
        catch (Exception e) when (e is IOException or EndOfStreamException) { }
        finally { client.Dispose(); }
    }

    static (int, byte[]) ReadMessage(Stream stream)
    {
        var body = new MemoryStream();
        var header = new byte[8];
        do
        {
            stream.ReadExactly(header);
            var payload = new byte[(header[2] << 8 | header[3]) - 8];
            stream.ReadExactly(payload);
            body.Write(payload);
        } while ((header[1] & 1) == 0);
        return (header[0], body.ToArray());
    }

    static List<(string Name, object Value)> ReadParameters(byte[] message)
    {
        var r = new BinaryReader(new MemoryStream(message));
        r.ReadBytes(r.ReadInt32() - 4 + 6); // the headers, procedure id 0xFFFF 10 and option flags
        var values = new List<(string, object)>();
        while (r.BaseStream.Position < message.Length)
        {
            var name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
            r.ReadBytes(1 + 1 + 2 + 5); // status, type NVARCHAR, maximum length, collation
            int length = r.ReadUInt16();
            values.Add((name, length == ushort.MaxValue ? DBNull.Value : Encoding.Unicode.GetString(r.ReadBytes(length))));
        }
        return values;
    }

    static void Send(Stream stream, byte[] data, int packetSize)
    {
        int chunk = packetSize - 8;
        byte id = 1;
        for (int offset = 0; ; offset += chunk)
        {
            int n = Math.Min(chunk, data.Length - offset);
            bool last = offset + n >= data.Length;
            stream.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, id++, 0 });
            stream.Write(data, offset, n);
            if (last) return;
        }
    }

    static byte[] LoginAck()
    {
        var output = new MemoryStream();
        var w = new BinaryWriter(output);
        var name = Encoding.Unicode.GetBytes("SQL Server stand-in");
        w.Write((byte)0xAD);
        w.Write((ushort)(1 + 4 + 1 + name.Length + 4));
        w.Write((byte)1);
        w.Write(new byte[] { 0x74, 0, 0, 4 });
        w.Write((byte)(name.Length / 2));
        w.Write(name);
        w.Write(new byte[] { 16, 0, 0, 0 });
        // ENVCHANGE with the default collation, which SqlClient writes into each parameter it sends.
        w.Write(new byte[] { 0xE3, 8, 0, 7, 5 });
        w.Write(Collation);
        w.Write((byte)0);
        WriteDone(w, 0, 0, 0);
        return output.ToArray();
    }

    static void WriteDone(BinaryWriter w, int status, int command, long count)
    {
        w.Write((byte)0xFD);
        w.Write((ushort)status);
        w.Write((ushort)command);
        w.Write(count);
    }

    // Runs a batch and returns its token stream: a result set for each SELECT, a DONE with
    // the row count for each INSERT/UPDATE/DELETE, an ERROR token when a statement fails.
    public byte[] RunBatch(string sql, List<(string Name, object Value)> parameters = null)
    {
        var output = new MemoryStream();
        var w = new BinaryWriter(output);
        var dones = new List<long>();
        // Batches from all connections run one at a time under this lock, unlike SQL Server, which
        // runs sessions concurrently.
        lock (gate)
        {
            // Each batch gets a fresh SQLite connection, so temporary tables and other session
            // state end with the batch, unlike a SQL Server session.
            using var db = new SqliteConnection(connectionString);
            db.Open();
            try
            {
                var script = (TSqlScript)new TSql160Parser(false).Parse(new StringReader(sql), out var errors);
                if (errors.Count > 0)
                    throw new InvalidDataException(errors[0].Message);
                foreach (var statement in script.Batches.SelectMany(b => b.Statements))
                    Run(db, sql, statement, w, dones, parameters);
            }
            catch (Exception e) when (e is SqliteException or InvalidDataException)
            {
                var message = Encoding.Unicode.GetBytes(e.Message);
                var serverName = Encoding.Unicode.GetBytes("standin");
                w.Write((byte)0xAA);
                w.Write((ushort)(4 + 1 + 1 + 2 + message.Length + 1 + serverName.Length + 1 + 4));
                // Every failure is reported as error 50000 at severity 16, not the number SQL
                // Server would give for that error.
                w.Write(50000);
                w.Write((byte)1);
                w.Write((byte)16);
                w.Write((ushort)(message.Length / 2));
                w.Write(message);
                w.Write((byte)(serverName.Length / 2));
                w.Write(serverName);
                w.Write((byte)0);
                w.Write(0);
                dones.Add(output.Position);
                WriteDone(w, 0x03, 0, 0);
            }
        }
        if (dones.Count == 0)
            WriteDone(w, 0, 0, 0);
        var reply = output.ToArray();
        if (dones.Count > 0)
            reply[dones[^1] + 1] &= 0xFE; // the last DONE has no "more" bit
        return reply;
    }

    static void Run(SqliteConnection db, string sql, TSqlStatement statement, BinaryWriter w, List<long> dones, List<(string Name, object Value)> parameters)
    {
        if (statement is IfStatement ifStatement)
        {
            // ScriptDom's offsets for an EXISTS predicate leave the keyword out: take the text after IF.
            int start = ifStatement.StartOffset + 2;
            using var check = db.CreateCommand();
            check.CommandText = "select case when " + sql.Substring(start, ifStatement.ThenStatement.StartOffset - start) + " then 1 else 0 end";
            var chosen = Convert.ToInt64(check.ExecuteScalar()) == 1 ? ifStatement.ThenStatement : ifStatement.ElseStatement;
            if (chosen != null)
                Run(db, sql, chosen, w, dones, parameters);
            return;
        }
        using var command = db.CreateCommand();
        command.CommandText = sql.Substring(statement.StartOffset, statement.FragmentLength);
        foreach (var (name, value) in parameters ?? new())
            command.Parameters.AddWithValue(name, value);
        using var reader = command.ExecuteReader();
        if (reader.FieldCount == 0)
        {
            int code = statement is InsertStatement ? 0xC3 : statement is DeleteStatement ? 0xC4 : statement is UpdateStatement ? 0xC5 : 0;
            dones.Add(w.BaseStream.Position);
            WriteDone(w, reader.RecordsAffected >= 0 ? 0x11 : 0x01, code, Math.Max(reader.RecordsAffected, 0));
            return;
        }
        // Every column goes back as NVARCHAR text.
        w.Write((byte)0x81);
        w.Write((ushort)reader.FieldCount);
        for (int i = 0; i < reader.FieldCount; i++)
        {
            w.Write(0);
            w.Write((ushort)1);
            w.Write((byte)0xE7);
            w.Write((ushort)8000);
            w.Write(Collation);
            w.Write((byte)reader.GetName(i).Length);
            w.Write(Encoding.Unicode.GetBytes(reader.GetName(i)));
        }
        long rows = 0;
        for (; reader.Read(); rows++)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (reader.IsDBNull(i))
                {
                    w.Write(ushort.MaxValue);
                    continue;
                }
                var value = Encoding.Unicode.GetBytes(Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture));
                w.Write((ushort)value.Length);
                w.Write(value);
            }
        }
        dones.Add(w.BaseStream.Position);
        WriteDone(w, 0x11, 0xC1, rows);
    }
}
