// Stand-in for SQL Server: one client connection speaking TDS 7.2-7.4 (the protocol of SqlClient).
// PRELOGIN is answered with "encryption not supported", LOGIN7 with ENVCHANGE / LOGINACK / DONE, a SQL
// batch or an sp_executesql RPC with COLMETADATA / ROW / DONE for each result set, and a failing
// statement with an ERROR token.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    internal class TdsSession
    {
        // Message types.
        private const byte SqlBatch = 0x01, Rpc = 0x03, TabularResult = 0x04, Attention = 0x06, Login7 = 0x10, PreLogin = 0x12;

        // Tokens.
        private const byte TokColMetadata = 0x81, TokRow = 0xD1, TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF,
            TokReturnStatus = 0x79, TokError = 0xAA, TokLoginAck = 0xAD, TokEnvChange = 0xE3;

        // DONE status bits, and the SELECT command code.
        private const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20, CmdSelect = 0xC1;

        // Latin1_General, case-insensitive, accent-sensitive (LCID 0x0409).
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
        private static readonly DateTime SqlEpoch = new DateTime(1900, 1, 1);

        private enum ColumnKind { NVarChar, BigInt, Int, Bit, Float, DateTime, VarBinary }

        private readonly TcpClient _client;
        private NetworkStream _stream;
        private int _packetSize = 4096;
        private byte _packetId;

        public TdsSession(TcpClient client)
        {
            _client = client;
        }

        public void Run()
        {
            try
            {
                using (_client)
                {
                    _stream = _client.GetStream();
                    byte type;
                    byte[] message;
                    while ((message = ReadMessage(out type)) != null)
                    {
                        switch (type)
                        {
                            case PreLogin:
                                // This reply always offers no encryption, whatever the client
                                // asked for, so the session runs unencrypted; SQL Server can
                                // instead negotiate TLS with the client.
                                Send(PreLoginResponse());
                                break;
                            case Login7:
                                Login(message);
                                break;
                            case SqlBatch:
                                Send(BatchResponse(message));
                                break;
                            case Rpc:
                                Send(RpcResponse(message));
                                break;
                            case Attention:
                                Send(Done(TokDone, DoneAttn, 0, 0));
                                break;
                            default:
                                // Every other request type gets error 50000 in this stub,
                                // including transaction manager requests, which SQL Server handles
                                // and SqlClient sends to begin, commit and roll back transactions.
                                Send(ErrorResponse(TokDone, 50000, "Request type " + type + " is not supported."));
                                break;
                        }
                    }
                }
            }
            catch (IOException)
            {
                // The client went away.
            }
            catch (SocketException)
            {
            }
        }

        private byte[] ReadMessage(out byte type)
        {
            type = 0;
            var message = new MemoryStream();
            var header = new byte[8];
            while (true)
            {
                if (!ReadExactly(header, 8))
                {
                    return null;
                }
                type = header[0];
                int length = (header[2] << 8) | header[3];
                var body = new byte[length - 8];
                if (!ReadExactly(body, body.Length))
                {
                    return null;
                }
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0)
                {
                    return message.ToArray();
                }
            }
        }

        private bool ReadExactly(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = _stream.Read(buffer, read, count - read);
                if (n == 0)
                {
                    return false;
                }
                read += n;
            }
            return true;
        }

        private void Send(byte[] payload)
        {
            int chunk = _packetSize - 8;
            int offset = 0;
            do
            {
                int length = Math.Min(chunk, payload.Length - offset);
                bool last = offset + length >= payload.Length;
                var packet = new byte[length + 8];
                packet[0] = TabularResult;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)(packet.Length >> 8);
                packet[3] = (byte)packet.Length;
                packet[6] = ++_packetId;
                Buffer.BlockCopy(payload, offset, packet, 8, length);
                _stream.Write(packet, 0, packet.Length);
                offset += length;
            }
            while (offset < payload.Length);
        }

        private static byte[] PreLoginResponse()
        {
            var options = new List<KeyValuePair<byte, byte[]>>
            {
                new KeyValuePair<byte, byte[]>(0x00, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), // VERSION
                new KeyValuePair<byte, byte[]>(0x01, new byte[] { 0x02 }),                    // ENCRYPTION: not supported
                new KeyValuePair<byte, byte[]>(0x02, new byte[] { 0x00 }),                    // INSTOPT: instance matches
                new KeyValuePair<byte, byte[]>(0x03, new byte[0]),                            // THREADID
                new KeyValuePair<byte, byte[]>(0x04, new byte[] { 0x00 }),                    // MARS: off
            };
            var ms = new MemoryStream();
            int offset = options.Count * 5 + 1;
            foreach (var option in options)
            {
                ms.WriteByte(option.Key);
                ms.WriteByte((byte)(offset >> 8));
                ms.WriteByte((byte)offset);
                ms.WriteByte((byte)(option.Value.Length >> 8));
                ms.WriteByte((byte)option.Value.Length);
                offset += option.Value.Length;
            }
            ms.WriteByte(0xFF);
            foreach (var option in options)
            {
                ms.Write(option.Value, 0, option.Value.Length);
            }
            return ms.ToArray();
        }

        /// <summary>
        /// Accepts any user and password; the database named by the login becomes the current one.
        /// </summary>
        private void Login(byte[] login)
        {
            uint tdsVersion = BitConverter.ToUInt32(login, 4);
            if (tdsVersion < 0x72090002)
            {
                Send(ErrorResponse(TokDone, 18452, "This server needs TDS 7.2 or later."));
                return;
            }
            int packetSize = BitConverter.ToInt32(login, 8);
            string database = LoginString(login, 68);
            // The named database is never checked here, so a name that does not exist is still
            // reported as the current database; SQL Server fails the login instead.
            if (database.Length == 0)
            {
                database = "master";
            }

            var w = new BinaryWriter(new MemoryStream());
            EnvChange(w, 1, BVarChar(database), BVarChar("master"));
            EnvChange(w, 7, BVarByte(Collation), BVarByte(new byte[0]));
            if (packetSize >= 512 && packetSize <= 32767)
            {
                EnvChange(w, 4, BVarChar(packetSize.ToString(CultureInfo.InvariantCulture)), BVarChar(_packetSize.ToString(CultureInfo.InvariantCulture)));
            }

            var ack = new BinaryWriter(new MemoryStream());
            ack.Write((byte)1); // SQL interface
            ack.Write(new[] { (byte)(tdsVersion >> 24), (byte)(tdsVersion >> 16), (byte)(tdsVersion >> 8), (byte)tdsVersion });
            ack.Write(BVarChar("SQL Server stand-in"));
            ack.Write(new byte[] { 15, 0, 0, 0 });
            WriteToken(w, TokLoginAck, ack);
            w.Write(Done(TokDone, 0, 0, 0));
            Send(((MemoryStream)w.BaseStream).ToArray());

            if (packetSize >= 512 && packetSize <= 32767)
            {
                _packetSize = packetSize;
            }
        }

        private static string LoginString(byte[] login, int offsetField)
        {
            int offset = BitConverter.ToUInt16(login, offsetField);
            int chars = BitConverter.ToUInt16(login, offsetField + 2);
            return Encoding.Unicode.GetString(login, offset, chars * 2);
        }

        private static byte[] BatchResponse(byte[] message)
        {
            int pos = SkipAllHeaders(message);
            string sql = Encoding.Unicode.GetString(message, pos, message.Length - pos);
            return Execute(sql, new List<KeyValuePair<string, object>>(), false);
        }

        /// <summary>
        /// sp_executesql: the first parameter is the statement, the second declares the parameters, the
        /// rest are the named values.
        /// </summary>
        private static byte[] RpcResponse(byte[] message)
        {
            var parameters = new List<KeyValuePair<string, object>>();
            string procedure;
            try
            {
                int pos = SkipAllHeaders(message);
                int nameLength = BitConverter.ToUInt16(message, pos);
                pos += 2;
                if (nameLength == 0xFFFF)
                {
                    int procId = BitConverter.ToUInt16(message, pos);
                    pos += 2;
                    procedure = procId == 10 ? "sp_executesql" : "procedure id " + procId;
                }
                else
                {
                    procedure = Encoding.Unicode.GetString(message, pos, nameLength * 2);
                    pos += nameLength * 2;
                }
                pos += 2; // option flags
                while (pos < message.Length && message[pos] != 0xFF && message[pos] != 0x80)
                {
                    int length = message[pos++];
                    string name = Encoding.Unicode.GetString(message, pos, length * 2);
                    pos += length * 2 + 1; // name, status flags
                    parameters.Add(new KeyValuePair<string, object>(name, ReadValue(message, ref pos)));
                }
            }
            catch (Exception ex)
            {
                return ErrorResponse(TokDoneProc, 8009, "Malformed RPC request: " + ex.Message);
            }
            // Only sp_executesql runs in this stub; any other procedure name gives error 2812,
            // even one that exists and would run on SQL Server.
            if (!string.Equals(procedure, "sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                return ErrorResponse(TokDoneProc, 2812, "Could not find stored procedure '" + procedure + "'.");
            }
            string sql = parameters.Count > 0 ? parameters[0].Value as string : null;
            if (sql == null)
            {
                return ErrorResponse(TokDoneProc, 8144, "sp_executesql needs a statement.");
            }
            return Execute(sql, parameters.GetRange(Math.Min(2, parameters.Count), Math.Max(0, parameters.Count - 2)), true);
        }

        private static int SkipAllHeaders(byte[] message)
        {
            int total = BitConverter.ToInt32(message, 0);
            return total >= 4 && total <= message.Length ? total : 0;
        }

        private static object ReadValue(byte[] m, ref int pos)
        {
            byte type = m[pos++];
            switch (type)
            {
                case 0xE7: // NVARCHAR
                case 0xEF: // NCHAR
                case 0xA7: // VARCHAR
                case 0xAF: // CHAR
                case 0xA5: // VARBINARY
                case 0xAD: // BINARY
                    {
                        int maxLength = BitConverter.ToUInt16(m, pos);
                        pos += 2;
                        if (type != 0xA5 && type != 0xAD)
                        {
                            pos += 5; // collation
                        }
                        byte[] data = maxLength == 0xFFFF ? ReadPlp(m, ref pos) : ReadUShortLength(m, ref pos);
                        if (data == null)
                        {
                            return null;
                        }
                        if (type == 0xE7 || type == 0xEF)
                        {
                            return Encoding.Unicode.GetString(data);
                        }
                        return type == 0xA7 || type == 0xAF ? (object)Latin1.GetString(data) : data;
                    }
                case 0x26: // INTN
                case 0x68: // BITN
                case 0x6D: // FLTN
                case 0x6F: // DATETIMN
                    {
                        pos++; // max length
                        int length = m[pos++];
                        if (length == 0)
                        {
                            return null;
                        }
                        object value;
                        if (type == 0x26)
                        {
                            value = length == 1 ? m[pos] : length == 2 ? BitConverter.ToInt16(m, pos) : length == 4 ? BitConverter.ToInt32(m, pos) : (object)BitConverter.ToInt64(m, pos);
                        }
                        else if (type == 0x68)
                        {
                            value = m[pos] != 0;
                        }
                        else if (type == 0x6D)
                        {
                            value = length == 4 ? BitConverter.ToSingle(m, pos) : BitConverter.ToDouble(m, pos);
                        }
                        else
                        {
                            value = length == 4
                                ? SqlEpoch.AddDays(BitConverter.ToUInt16(m, pos)).AddMinutes(BitConverter.ToUInt16(m, pos + 2))
                                : SqlEpoch.AddDays(BitConverter.ToInt32(m, pos)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(m, pos + 4) / 0.3));
                        }
                        pos += length;
                        return value;
                    }
                case 0x30: // TINYINT
                    return m[pos++];
                case 0x34: // SMALLINT
                    pos += 2;
                    return BitConverter.ToInt16(m, pos - 2);
                case 0x38: // INT
                    pos += 4;
                    return BitConverter.ToInt32(m, pos - 4);
                case 0x7F: // BIGINT
                    pos += 8;
                    return BitConverter.ToInt64(m, pos - 8);
                // In this stub, parameter types other than these, such as decimal,
                // uniqueidentifier or datetime2, make the whole request fail as malformed with
                // error 8009; SQL Server accepts them.
                default:
                    throw new NotSupportedException("parameter type 0x" + type.ToString("X2") + " is not supported");
            }
        }

        private static byte[] ReadUShortLength(byte[] m, ref int pos)
        {
            int length = BitConverter.ToUInt16(m, pos);
            pos += 2;
            if (length == 0xFFFF)
            {
                return null;
            }
            var data = new byte[length];
            Buffer.BlockCopy(m, pos, data, 0, length);
            pos += length;
            return data;
        }

        // Partially length-prefixed value: total length (all ones = NULL), then chunks ended by a 0 chunk.
        private static byte[] ReadPlp(byte[] m, ref int pos)
        {
            ulong total = BitConverter.ToUInt64(m, pos);
            pos += 8;
            if (total == ulong.MaxValue)
            {
                return null;
            }
            var data = new MemoryStream();
            int chunk;
            while ((chunk = BitConverter.ToInt32(m, pos)) != 0)
            {
                data.Write(m, pos + 4, chunk);
                pos += 4 + chunk;
            }
            pos += 4;
            return data.ToArray();
        }

        private static byte[] Execute(string sql, List<KeyValuePair<string, object>> parameters, bool rpc)
        {
            List<ResultSet> results;
            try
            {
                results = Program.Execute(sql, parameters);
            }
            catch (Exception ex)
            {
                // Every failing statement is reported as error 50000 carrying the SQLite
                // exception's message, not with the error number SQL Server would give for that
                // failure.
                return ErrorResponse(rpc ? TokDoneProc : TokDone, 50000, ex.Message);
            }
            var w = new BinaryWriter(new MemoryStream());
            for (int i = 0; i < results.Count; i++)
            {
                bool more = rpc || i < results.Count - 1;
                WriteResultSet(w, results[i], rpc ? TokDoneInProc : TokDone, more);
            }
            if (rpc)
            {
                w.Write(TokReturnStatus);
                w.Write(0);
                w.Write(Done(TokDoneProc, 0, 0, 0));
            }
            return ((MemoryStream)w.BaseStream).ToArray();
        }

        private static void WriteResultSet(BinaryWriter w, ResultSet rs, byte doneToken, bool more)
        {
            ushort moreBit = more ? DoneMore : (ushort)0;
            if (rs.Columns == null)
            {
                bool counted = rs.RecordsAffected >= 0;
                w.Write(Done(doneToken, (ushort)((counted ? DoneCount : 0) | moreBit), 0, counted ? rs.RecordsAffected : 0));
                return;
            }

            var kinds = new ColumnKind[rs.Columns.Length];
            w.Write(TokColMetadata);
            w.Write((ushort)rs.Columns.Length);
            for (int c = 0; c < rs.Columns.Length; c++)
            {
                // Column types here come from the values in the returned rows, and every column is
                // marked nullable, so a column with no rows or only nulls is described as
                // nvarchar(max); SQL Server reports each column's declared type and nullability.
                kinds[c] = KindOfColumn(rs, c);
                w.Write(0u);            // user type
                w.Write((ushort)0x0001); // nullable
                WriteTypeInfo(w, kinds[c]);
                w.Write(BVarChar(rs.Columns[c]));
            }
            foreach (object[] row in rs.Rows)
            {
                w.Write(TokRow);
                for (int c = 0; c < row.Length; c++)
                {
                    WriteValue(w, kinds[c], row[c] is DBNull ? null : row[c]);
                }
            }
            w.Write(Done(doneToken, (ushort)(DoneCount | moreBit), CmdSelect, rs.Rows.Count));
        }

        // The kind of the column's first non-null value; text when the values differ in kind or all are null.
        private static ColumnKind KindOfColumn(ResultSet rs, int column)
        {
            ColumnKind? kind = null;
            foreach (object[] row in rs.Rows)
            {
                object value = row[column];
                if (value == null || value is DBNull)
                {
                    continue;
                }
                ColumnKind k = KindOf(value);
                if (kind.HasValue && kind.Value != k)
                {
                    return ColumnKind.NVarChar;
                }
                kind = k;
            }
            return kind ?? ColumnKind.NVarChar;
        }

        private static ColumnKind KindOf(object value)
        {
            if (value is long || value is uint || value is ulong)
            {
                return ColumnKind.BigInt;
            }
            if (value is int || value is short || value is ushort || value is byte || value is sbyte)
            {
                return ColumnKind.Int;
            }
            if (value is bool)
            {
                return ColumnKind.Bit;
            }
            if (value is double || value is float)
            {
                return ColumnKind.Float;
            }
            if (value is DateTime)
            {
                return ColumnKind.DateTime;
            }
            return value is byte[] ? ColumnKind.VarBinary : ColumnKind.NVarChar;
        }

        private static void WriteTypeInfo(BinaryWriter w, ColumnKind kind)
        {
            switch (kind)
            {
                case ColumnKind.BigInt:
                    w.Write((byte)0x26);
                    w.Write((byte)8);
                    break;
                case ColumnKind.Int:
                    w.Write((byte)0x26);
                    w.Write((byte)4);
                    break;
                case ColumnKind.Bit:
                    w.Write((byte)0x68);
                    w.Write((byte)1);
                    break;
                case ColumnKind.Float:
                    w.Write((byte)0x6D);
                    w.Write((byte)8);
                    break;
                case ColumnKind.DateTime:
                    w.Write((byte)0x6F);
                    w.Write((byte)8);
                    break;
                case ColumnKind.VarBinary:
                    w.Write((byte)0xA5);
                    w.Write((ushort)0xFFFF);
                    break;
                default: // nvarchar(max)
                    w.Write((byte)0xE7);
                    w.Write((ushort)0xFFFF);
                    w.Write(Collation);
                    break;
            }
        }

        private static void WriteValue(BinaryWriter w, ColumnKind kind, object value)
        {
            if (kind == ColumnKind.NVarChar || kind == ColumnKind.VarBinary)
            {
                if (value == null)
                {
                    w.Write(ulong.MaxValue);
                    return;
                }
                byte[] data = kind == ColumnKind.VarBinary ? (byte[])value : Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                w.Write((ulong)data.Length);
                if (data.Length > 0)
                {
                    w.Write(data.Length);
                    w.Write(data);
                }
                w.Write(0); // terminator chunk
                return;
            }
            if (value == null)
            {
                w.Write((byte)0);
                return;
            }
            switch (kind)
            {
                case ColumnKind.BigInt:
                    w.Write((byte)8);
                    w.Write(Convert.ToInt64(value, CultureInfo.InvariantCulture));
                    break;
                case ColumnKind.Int:
                    w.Write((byte)4);
                    w.Write(Convert.ToInt32(value, CultureInfo.InvariantCulture));
                    break;
                case ColumnKind.Bit:
                    w.Write((byte)1);
                    w.Write((bool)value ? (byte)1 : (byte)0);
                    break;
                case ColumnKind.Float:
                    w.Write((byte)8);
                    w.Write(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                    break;
                case ColumnKind.DateTime:
                    var date = (DateTime)value;
                    w.Write((byte)8);
                    w.Write((int)(date.Date - SqlEpoch).TotalDays);
                    w.Write((uint)Math.Round(date.TimeOfDay.TotalMilliseconds * 0.3));
                    break;
            }
        }

        private static byte[] ErrorResponse(byte doneToken, int number, string text)
        {
            var w = new BinaryWriter(new MemoryStream());
            var body = new BinaryWriter(new MemoryStream());
            body.Write(number);
            body.Write((byte)1);  // state
            body.Write((byte)16); // severity: error in the statement
            body.Write((ushort)text.Length);
            body.Write(Encoding.Unicode.GetBytes(text));
            body.Write(BVarChar("127.0.0.1"));
            body.Write(BVarChar(""));
            body.Write(1); // line
            WriteToken(w, TokError, body);
            w.Write(Done(doneToken, DoneError, 0, 0));
            return ((MemoryStream)w.BaseStream).ToArray();
        }

        private static byte[] Done(byte token, ushort status, ushort command, long rowCount)
        {
            var w = new BinaryWriter(new MemoryStream());
            w.Write(token);
            w.Write(status);
            w.Write(command);
            w.Write(rowCount);
            return ((MemoryStream)w.BaseStream).ToArray();
        }

        private static void EnvChange(BinaryWriter w, byte type, byte[] newValue, byte[] oldValue)
        {
            var body = new BinaryWriter(new MemoryStream());
            body.Write(type);
            body.Write(newValue);
            body.Write(oldValue);
            WriteToken(w, TokEnvChange, body);
        }

        // A token with a 2-byte length before its body.
        private static void WriteToken(BinaryWriter w, byte token, BinaryWriter body)
        {
            byte[] data = ((MemoryStream)body.BaseStream).ToArray();
            w.Write(token);
            w.Write((ushort)data.Length);
            w.Write(data);
        }

        private static byte[] BVarChar(string s)
        {
            var data = new byte[1 + s.Length * 2];
            data[0] = (byte)s.Length;
            Encoding.Unicode.GetBytes(s, 0, s.Length, data, 1);
            return data;
        }

        private static byte[] BVarByte(byte[] bytes)
        {
            var data = new byte[1 + bytes.Length];
            data[0] = (byte)bytes.Length;
            Buffer.BlockCopy(bytes, 0, data, 1, bytes.Length);
            return data;
        }
    }
}
