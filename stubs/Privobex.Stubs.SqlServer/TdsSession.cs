// Part of the SQL Server stand-in (see Program.cs): one client's connection, spoken in the part of TDS 7.4
// that System.Data.SqlClient uses for the converter's calls: pre-login without encryption, login, SQL
// batches, RPC requests and the transaction manager's begin, commit and rollback.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Privobex.Stubs.SqlServer
{
    internal sealed class TdsSession
    {
        private const byte SqlBatchPacket = 0x01;
        private const byte RpcPacket = 0x03;
        private const byte TabularResultPacket = 0x04;
        private const byte AttentionPacket = 0x06;
        private const byte TransactionManagerPacket = 0x0E;
        private const byte Login7Packet = 0x10;
        private const byte PreLoginPacket = 0x12;

        private const ushort DoneMore = 0x01;
        private const ushort DoneError = 0x02;
        private const ushort DoneCount = 0x10;
        private const ushort DoneAttention = 0x20;

        private const int PacketSize = 4096;
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private readonly Stream stream;
        private readonly StatementRunner runner;
        private MemoryStream response;
        private byte packetId;
        private long transactionId;

        public TdsSession(Stream stream, StatementRunner runner)
        {
            this.stream = stream;
            this.runner = runner;
        }

        public void Run()
        {
            byte type;
            byte[] message;
            while ((message = this.ReadMessage(out type)) != null)
            {
                this.response = new MemoryStream();
                switch (type)
                {
                    case PreLoginPacket:
                        this.WritePreLogin();
                        break;
                    case Login7Packet:
                        this.WriteLoginAck(message);
                        break;
                    case SqlBatchPacket:
                        var offset = SkipAllHeaders(message);
                        this.RunStatements(Encoding.Unicode.GetString(message, offset, message.Length - offset), null, false);
                        break;
                    case RpcPacket:
                        this.RunRpc(message);
                        break;
                    case TransactionManagerPacket:
                        this.RunTransactionRequest(message);
                        break;
                    case AttentionPacket:
                        this.WriteDone(0xFD, DoneAttention, 0, 0);
                        break;
                    default:
                        return;
                }

                this.WriteMessage(this.response.ToArray());
            }
        }

        private void RunRpc(byte[] message)
        {
            int offset = SkipAllHeaders(message);
            string procedure;
            int nameLength = ReadUInt16(message, ref offset);
            if (nameLength == 0xFFFF)
            {
                int procedureId = ReadUInt16(message, ref offset);
                procedure = procedureId == 10 ? "sp_executesql" : "#" + procedureId;
            }
            else
            {
                procedure = Encoding.Unicode.GetString(message, offset, nameLength * 2);
                offset += nameLength * 2;
            }

            // Option flags.
            offset += 2;
            var parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            var values = new List<object>();
            while (offset < message.Length && message[offset] != 0x80 && message[offset] != 0xFF)
            {
                int length = message[offset++];
                var name = Encoding.Unicode.GetString(message, offset, length * 2);
                offset += length * 2 + 1;
                var value = ReadValue(message, ref offset);
                values.Add(value);
                if (name.Length > 0)
                    parameters[name] = value;
            }

            if (procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && values.Count > 0)
            {
                this.RunStatements((string)values[0], parameters, true);
                return;
            }

            try
            {
                object name;
                parameters.TryGetValue("@name", out name);
                this.runner.RunProcedure(procedure, name as string);
                this.WriteReturnStatus();
                this.WriteDone(0xFE, 0, 0, 0);
            }
            catch (StatementRunner.StatementException ex)
            {
                this.WriteError(ex);
                this.WriteDone(0xFE, DoneError, 0, 0);
            }
        }

        private void RunStatements(string sql, IDictionary<string, object> parameters, bool inProcedure)
        {
            var results = new List<StatementRunner.StatementResult>();
            StatementRunner.StatementException error = null;
            try
            {
                this.runner.RunBatch(sql, parameters, results);
            }
            catch (StatementRunner.StatementException ex)
            {
                error = ex;
            }

            foreach (var result in results)
            {
                if (result.ColumnName != null)
                    this.WriteRows(result.ColumnName, result.Values);
                this.WriteDone(inProcedure ? (byte)0xFF : (byte)0xFD, DoneCount | DoneMore, result.Command, result.RowCount);
            }

            if (error != null)
                this.WriteError(error);
            else if (inProcedure)
                this.WriteReturnStatus();

            this.WriteDone(inProcedure ? (byte)0xFE : (byte)0xFD, error != null ? DoneError : (ushort)0, 0, 0);
        }

        private void RunTransactionRequest(byte[] message)
        {
            int offset = SkipAllHeaders(message);
            var descriptor = BitConverter.GetBytes(this.transactionId);
            switch (ReadUInt16(message, ref offset))
            {
                case 5:
                    this.runner.Begin();
                    descriptor = BitConverter.GetBytes(++this.transactionId);
                    this.WriteEnvChange(8, descriptor, new byte[0], false);
                    break;
                case 7:
                    this.runner.Commit();
                    this.WriteEnvChange(9, new byte[0], descriptor, false);
                    break;
                case 8:
                    this.runner.Rollback();
                    this.WriteEnvChange(10, new byte[0], descriptor, false);
                    break;
                default:
                    this.WriteError(new StatementRunner.StatementException(50000, "The transaction manager request is not supported."));
                    this.WriteDone(0xFD, DoneError, 0, 0);
                    return;
            }

            this.WriteDone(0xFD, 0, 0, 0);
        }

        private void WritePreLogin()
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT and MARS, each as token, offset and length.
            var options = new[] { new byte[] { 12, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                this.response.WriteByte((byte)i);
                this.response.WriteByte((byte)(offset >> 8));
                this.response.WriteByte((byte)offset);
                this.response.WriteByte(0);
                this.response.WriteByte((byte)options[i].Length);
                offset += options[i].Length;
            }

            this.response.WriteByte(0xFF);
            foreach (var option in options)
                this.response.Write(option, 0, option.Length);
        }

        private void WriteLoginAck(byte[] login)
        {
            // The database's offset and length in characters stand at bytes 68 and 70 of LOGIN7.
            int offset = 68;
            int databaseOffset = ReadUInt16(login, ref offset);
            int databaseLength = ReadUInt16(login, ref offset);
            var database = databaseLength > 0 ? Encoding.Unicode.GetString(login, databaseOffset, databaseLength * 2) : "master";

            this.WriteEnvChange(1, Encoding.Unicode.GetBytes(database), Encoding.Unicode.GetBytes("master"), true);
            this.WriteEnvChange(7, Collation, new byte[0], false);
            this.WriteEnvChange(4, Encoding.Unicode.GetBytes(PacketSize.ToString()), Encoding.Unicode.GetBytes(PacketSize.ToString()), true);

            var program = Encoding.Unicode.GetBytes("Privobex.Stubs.SqlServer");
            this.response.WriteByte(0xAD);
            this.WriteUInt16(1 + 4 + 1 + program.Length + 4);
            this.response.WriteByte(1);
            this.response.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }, 0, 4);
            this.response.WriteByte((byte)(program.Length / 2));
            this.response.Write(program, 0, program.Length);
            this.response.Write(new byte[] { 12, 0, 0x07, 0xD0 }, 0, 4);
            this.WriteDone(0xFD, 0, 0, 0);
        }

        private void WriteEnvChange(byte type, byte[] newValue, byte[] oldValue, bool characters)
        {
            int divisor = characters ? 2 : 1;
            this.response.WriteByte(0xE3);
            this.WriteUInt16(3 + newValue.Length + oldValue.Length);
            this.response.WriteByte(type);
            this.response.WriteByte((byte)(newValue.Length / divisor));
            this.response.Write(newValue, 0, newValue.Length);
            this.response.WriteByte((byte)(oldValue.Length / divisor));
            this.response.Write(oldValue, 0, oldValue.Length);
        }

        private void WriteRows(string columnName, List<string> values)
        {
            // COLMETADATA: one nullable NVARCHAR(4000) column.
            var name = Encoding.Unicode.GetBytes(columnName);
            this.response.WriteByte(0x81);
            this.WriteUInt16(1);
            this.response.Write(new byte[] { 0, 0, 0, 0, 0x01, 0x00, 0xE7 }, 0, 7);
            this.WriteUInt16(8000);
            this.response.Write(Collation, 0, Collation.Length);
            this.response.WriteByte((byte)columnName.Length);
            this.response.Write(name, 0, name.Length);

            foreach (var value in values)
            {
                this.response.WriteByte(0xD1);
                if (value == null)
                {
                    this.WriteUInt16(0xFFFF);
                    continue;
                }

                var bytes = Encoding.Unicode.GetBytes(value);
                this.WriteUInt16(bytes.Length);
                this.response.Write(bytes, 0, bytes.Length);
            }
        }

        private void WriteError(StatementRunner.StatementException error)
        {
            var text = Encoding.Unicode.GetBytes(error.Message);
            var server = Encoding.Unicode.GetBytes("127.0.0.1");
            this.response.WriteByte(0xAA);
            this.WriteUInt16(4 + 1 + 1 + 2 + text.Length + 1 + server.Length + 1 + 4);
            this.response.Write(BitConverter.GetBytes(error.Number), 0, 4);
            this.response.WriteByte(1);
            this.response.WriteByte(16);
            this.WriteUInt16(text.Length / 2);
            this.response.Write(text, 0, text.Length);
            this.response.WriteByte((byte)(server.Length / 2));
            this.response.Write(server, 0, server.Length);
            this.response.WriteByte(0);
            this.response.Write(BitConverter.GetBytes(1), 0, 4);
        }

        private void WriteReturnStatus()
        {
            this.response.WriteByte(0x79);
            this.response.Write(BitConverter.GetBytes(0), 0, 4);
        }

        private void WriteDone(byte token, ushort status, ushort command, long rowCount)
        {
            this.response.WriteByte(token);
            this.WriteUInt16(status);
            this.WriteUInt16(command);
            this.response.Write(BitConverter.GetBytes(rowCount), 0, 8);
        }

        private void WriteUInt16(int value)
        {
            this.response.WriteByte((byte)value);
            this.response.WriteByte((byte)(value >> 8));
        }

        private byte[] ReadMessage(out byte type)
        {
            var message = new MemoryStream();
            var header = new byte[8];
            type = 0;
            do
            {
                if (!this.ReadFully(header, 8))
                    return null;
                type = header[0];
                var payload = new byte[((header[2] << 8) | header[3]) - 8];
                if (!this.ReadFully(payload, payload.Length))
                    return null;
                message.Write(payload, 0, payload.Length);
            }
            while ((header[1] & 0x01) == 0);

            return message.ToArray();
        }

        private bool ReadFully(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = this.stream.Read(buffer, read, count - read);
                if (n <= 0)
                    return false;
                read += n;
            }

            return true;
        }

        private void WriteMessage(byte[] message)
        {
            int offset = 0;
            do
            {
                int length = Math.Min(PacketSize - 8, message.Length - offset);
                bool last = offset + length == message.Length;
                var header = new byte[] { TabularResultPacket, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, ++this.packetId, 0 };
                this.stream.Write(header, 0, 8);
                this.stream.Write(message, offset, length);
                offset += length;
            }
            while (offset < message.Length);

            this.stream.Flush();
        }

        private static int SkipAllHeaders(byte[] message)
        {
            return BitConverter.ToInt32(message, 0);
        }

        private static int ReadUInt16(byte[] message, ref int offset)
        {
            offset += 2;
            return BitConverter.ToUInt16(message, offset - 2);
        }

        private static object ReadValue(byte[] message, ref int offset)
        {
            // The converter's parameters are NTEXT (the statement of sp_executesql) and NVARCHAR.
            byte type = message[offset++];
            int length;
            if (type == 0x63)
            {
                offset += 4 + Collation.Length;
                length = BitConverter.ToInt32(message, offset);
                offset += 4;
            }
            else if (type == 0xE7)
            {
                offset += 2 + Collation.Length;
                length = ReadUInt16(message, ref offset);
                if (length == 0xFFFF)
                    length = -1;
            }
            else
            {
                throw new NotSupportedException(string.Format("Parameters of TDS type 0x{0:X2} are not supported by the SQL Server stand-in.", type));
            }

            if (length < 0)
                return null;
            offset += length;
            return Encoding.Unicode.GetString(message, offset - length, length);
        }
    }
}
