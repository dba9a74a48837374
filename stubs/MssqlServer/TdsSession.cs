// A stand-in for SQL Server: one client's connection, spoken in TDS 7.4, its SQL run on SQLite.
using System.Buffers.Binary;
using System.Text;
using Microsoft.Data.Sqlite;

namespace MssqlServer;

public class TdsSession
{
    const byte PreLogin = 0x12, Login7 = 0x10, SqlBatch = 0x01, Rpc = 0x03;
    const byte Bit = 0x68, Int = 0x26, NVarChar = 0xE7;
    const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
    // Latin1_General, sort order 52: code page 1252.
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    readonly Stream stream;
    readonly SqliteConnection db;

    public TdsSession(Stream stream, SqliteConnection db)
    {
        this.stream = stream;
        this.db = db;
    }

    public void Run()
    {
        using (stream)
        {
            byte[] header = new byte[8];
            try
            {
                while (true)
                {
                    var message = new MemoryStream();
                    do
                    {
                        if (stream.ReadAtLeast(header, 8, false) < 8)
                            return;
                        byte[] part = new byte[BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2)) - 8];
                        stream.ReadExactly(part);
                        message.Write(part);
                    } while ((header[1] & 0x01) == 0);

                    var reply = new BinaryWriter(new MemoryStream());
                    switch (header[0])
                    {
                        case PreLogin:
                            // VERSION (6 bytes at 11), ENCRYPTION (1 byte at 17): not supported.
                            reply.Write(new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 16, 0, 0, 0, 0, 0, 0x02 });
                            break;
                        case Login7:
                            WriteLogin(reply, message.ToArray());
                            break;
                        case SqlBatch:
                        case Rpc:
                            Execute(reply, message.ToArray(), header[0] == Rpc);
                            break;
                        default:
                            return;
                    }
                    Send(((MemoryStream)reply.BaseStream).ToArray());
                }
            }
            catch (IOException)
            {
            }
        }
    }

    static void WriteLogin(BinaryWriter w, byte[] login)
    {
        // LOGIN7 gives the database name's offset and length in characters at bytes 68 and 70.
        string database = Encoding.Unicode.GetString(login, BitConverter.ToUInt16(login, 68), 2 * BitConverter.ToUInt16(login, 70));
        // The requested database name is echoed back unchecked, unlike SQL Server, which refuses a
        // login to a database that does not exist.
        WriteEnvChange(w, 1, (byte)database.Length, Encoding.Unicode.GetBytes(database));
        WriteEnvChange(w, 7, (byte)Collation.Length, Collation);
        byte[] name = Encoding.Unicode.GetBytes("MssqlServer stand-in");
        w.Write((byte)0xAD);
        w.Write((ushort)(10 + name.Length));
        w.Write((byte)1);
        w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        w.Write((byte)(name.Length / 2));
        w.Write(name);
        w.Write(new byte[] { 16, 0, 0, 0 });
        WriteDone(w, Done, 0, 0, 0);
    }

    static void WriteEnvChange(BinaryWriter w, byte type, byte count, byte[] value)
    {
        w.Write((byte)0xE3);
        w.Write((ushort)(value.Length + 3));
        w.Write(type);
        w.Write(count);
        w.Write(value);
        w.Write((byte)0);
    }

    void Execute(BinaryWriter w, byte[] request, bool rpc)
    {
        try
        {
            var r = new BinaryReader(new MemoryStream(request), Encoding.Unicode);
            r.BaseStream.Position = r.ReadUInt32();
            using var command = db.CreateCommand();
            if (!rpc)
            {
                command.CommandText = Encoding.Unicode.GetString(request, (int)r.BaseStream.Position, request.Length - (int)r.BaseStream.Position);
            }
            else
            {
                // sp_executesql, by its id or its name; then option flags, the statement and its
                // parameters' declarations, and the parameters.
                ushort nameLength = r.ReadUInt16();
                r.ReadBytes(nameLength == 0xFFFF ? 2 : 2 * nameLength);
                r.ReadUInt16();
                command.CommandText = (string)ReadParameter(r).value;
                ReadParameter(r);
                while (r.BaseStream.Position < request.Length)
                {
                    var (name, value) = ReadParameter(r);
                    command.Parameters.AddWithValue(name, value);
                }
            }
            // All sessions share one SQLite connection, so statements from every client run one at
            // a time under this lock, unlike SQL Server, which runs sessions concurrently.
            lock (db)
            {
                using var reader = command.ExecuteReader();
                // An RPC's count goes with DONEINPROC (more to come), then DONEPROC ends it.
                WriteResult(w, reader, rpc ? DoneInProc : Done, (ushort)(rpc ? 0x11 : 0x10));
            }
            if (rpc)
            {
                WriteDone(w, DoneProc, 0, 0, 0);
            }
        }
        catch (Exception e) when (e is SqliteException || e is InvalidDataException || e is EndOfStreamException)
        {
            ((MemoryStream)w.BaseStream).SetLength(0);
            byte[] text = Encoding.Unicode.GetBytes(e.Message);
            w.Write((byte)0xAA);
            w.Write((ushort)(14 + text.Length));
            // Every failure is sent as error 50000, state 1, severity 16, with SQLite's message,
            // unlike SQL Server, which gives each error its own number.
            w.Write(50000);
            w.Write((byte)1);
            w.Write((byte)16);
            w.Write((ushort)(text.Length / 2));
            w.Write(text);
            w.Write((byte)0);
            w.Write((byte)0);
            w.Write(1);
            WriteDone(w, rpc ? DoneProc : Done, 0x02, 0, 0);
        }
    }

    static (string name, object value) ReadParameter(BinaryReader r)
    {
        string name = new string(r.ReadChars(r.ReadByte()));
        r.ReadByte();
        byte type = r.ReadByte();
        if (type == NVarChar)
        {
            r.ReadBytes(7);
            ushort length = r.ReadUInt16();
            return (name, length == 0xFFFF ? DBNull.Value : Encoding.Unicode.GetString(r.ReadBytes(length)));
        }
        if (type == Bit)
        {
            r.ReadByte();
            return (name, r.ReadByte() == 0 ? DBNull.Value : r.ReadByte() != 0);
        }
        // Only NVARCHAR and BIT parameters are accepted, and any other type fails the call, unlike
        // SQL Server, which takes all its types.
        throw new InvalidDataException("The stand-in does not take parameters of TDS type 0x" + type.ToString("X2"));
    }

    static void WriteResult(BinaryWriter w, SqliteDataReader reader, byte done, ushort status)
    {
        if (reader.FieldCount == 0)
        {
            WriteDone(w, done, status, 0, reader.RecordsAffected);
            return;
        }
        byte[] types = new byte[reader.FieldCount];
        w.Write((byte)0x81);
        w.Write((ushort)types.Length);
        for (int i = 0; i < types.Length; i++)
        {
            string declared = reader.GetDataTypeName(i).ToUpperInvariant();
            // Columns declared as anything other than BIT or INT go out as NVARCHAR of up to 8000
            // bytes, unlike SQL Server, which reports each column's own type.
            types[i] = declared == "BIT" ? Bit : declared == "INT" ? Int : NVarChar;
            w.Write(0u);
            w.Write((ushort)0x0001);
            w.Write(types[i]);
            if (types[i] == NVarChar)
            {
                w.Write((ushort)8000);
                w.Write(Collation);
            }
            else
            {
                w.Write((byte)(types[i] == Bit ? 1 : 4));
            }
            byte[] name = Encoding.Unicode.GetBytes(reader.GetName(i));
            w.Write((byte)(name.Length / 2));
            w.Write(name);
        }
        long rows = 0;
        while (reader.Read())
        {
            rows++;
            w.Write((byte)0xD1);
            for (int i = 0; i < types.Length; i++)
            {
                bool isNull = reader.IsDBNull(i);
                if (types[i] == NVarChar)
                {
                    byte[] text = isNull ? null : Encoding.Unicode.GetBytes(reader.GetString(i));
                    w.Write((ushort)(isNull ? 0xFFFF : text.Length));
                    w.Write(text ?? Array.Empty<byte>());
                }
                else if (isNull)
                {
                    w.Write((byte)0);
                }
                else if (types[i] == Bit)
                {
                    w.Write((byte)1);
                    w.Write((byte)(reader.GetInt64(i) != 0 ? 1 : 0));
                }
                else
                {
                    w.Write((byte)4);
                    w.Write(reader.GetInt32(i));
                }
            }
        }
        WriteDone(w, done, status, 0xC1, rows);
    }

    static void WriteDone(BinaryWriter w, byte token, ushort status, ushort command, long rows)
    {
        w.Write(token);
        w.Write(status);
        w.Write(command);
        w.Write(rows);
    }

    void Send(byte[] data)
    {
        int offset = 0;
        byte packetId = 1;
        do
        {
            int length = Math.Min(4088, data.Length - offset);
            byte[] packet = new byte[length + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(offset + length == data.Length ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(2), (ushort)packet.Length);
            packet[6] = packetId++;
            Array.Copy(data, offset, packet, 8, length);
            stream.Write(packet);
            offset += length;
        } while (offset < data.Length);
    }
}
