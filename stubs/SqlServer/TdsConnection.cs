// Part of the SQL Server stand-in: one client connection speaking TDS 7.4, with MARS sessions
// carried in SMUX frames once the client turns MARS on after login.
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public class TdsConnection(TcpClient client, Engine engine)
{
    const byte SmuxId = 0x53, Syn = 0x01, Ack = 0x02, Fin = 0x04, Data = 0x08;
    readonly NetworkStream stream = client.GetStream();
    readonly Dictionary<ushort, Session> sessions = [];
    int packetSize = 4096;
    SqliteConnection db;

    class Session
    {
        public List<byte> Buffer = [];
        public List<byte> Message = [];
        public uint SentSequence, ReceivedSequence;
    }

    public void Run()
    {
        try
        {
            using (client)
            using (db = engine.Open())
            {
                var plain = new Session();
                while (true)
                {
                    byte first = ReadExact(1)[0];
                    if (first != SmuxId)
                    {
                        byte[] header = [first, .. ReadExact(7)];
                        byte[] body = ReadExact(BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2)) - 8);
                        Receive(plain, header, body, null);
                        continue;
                    }
                    byte[] smux = [first, .. ReadExact(15)];
                    byte flags = smux[1];
                    ushort id = BinaryPrimitives.ReadUInt16LittleEndian(smux.AsSpan(2));
                    byte[] data = ReadExact((int)BinaryPrimitives.ReadUInt32LittleEndian(smux.AsSpan(4)) - 16);
                    uint sequence = BinaryPrimitives.ReadUInt32LittleEndian(smux.AsSpan(8));
                    if (flags == Syn)
                    {
                        sessions[id] = new Session();
                        SendSmux(id, Ack, []);
                    }
                    else if (flags == Fin)
                        sessions.Remove(id);
                    else if (flags == Data && sessions.TryGetValue(id, out Session session))
                    {
                        session.ReceivedSequence = sequence;
                        session.Buffer.AddRange(data);
                        while (session.Buffer.Count >= 8)
                        {
                            int length = session.Buffer[2] << 8 | session.Buffer[3];
                            if (session.Buffer.Count < length)
                                break;
                            byte[] packet = session.Buffer.GetRange(0, length).ToArray();
                            session.Buffer.RemoveRange(0, length);
                            if (!Receive(session, packet[..8], packet[8..], id))
                                SendSmux(id, Ack, []);
                        }
                    }
                }
            }
        }
        catch (EndOfStreamException) { }
        catch (IOException) { }
    }

    byte[] ReadExact(int count)
    {
        byte[] buffer = new byte[count];
        stream.ReadExactly(buffer);
        return buffer;
    }

    // Collects a TDS message packet by packet; answers it when its last packet (EOM) is in.
    bool Receive(Session session, byte[] header, byte[] body, ushort? smuxSession)
    {
        session.Message.AddRange(body);
        if ((header[1] & 0x01) == 0)
            return false;
        byte[] message = session.Message.ToArray();
        session.Message.Clear();
        byte[] reply = Answer(header[0], message);
        for (int offset = 0; offset < reply.Length || offset == 0; offset += packetSize - 8)
        {
            int size = Math.Min(packetSize - 8, reply.Length - offset);
            byte[] packet = new byte[size + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(offset + size >= reply.Length ? 0x01 : 0x00);
            BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(2), (ushort)packet.Length);
            packet[6] = (byte)(offset / (packetSize - 8) + 1);
            Array.Copy(reply, offset, packet, 8, size);
            if (smuxSession is ushort id)
                SendSmux(id, Data, packet);
            else
                stream.Write(packet);
            if (reply.Length == 0)
                break;
        }
        return true;
    }

    void SendSmux(ushort id, byte flags, byte[] data)
    {
        Session session = sessions.GetValueOrDefault(id) ?? new Session();
        byte[] frame = new byte[16 + data.Length];
        frame[0] = SmuxId;
        frame[1] = flags;
        BinaryPrimitives.WriteUInt16LittleEndian(frame.AsSpan(2), id);
        BinaryPrimitives.WriteUInt32LittleEndian(frame.AsSpan(4), (uint)frame.Length);
        BinaryPrimitives.WriteUInt32LittleEndian(frame.AsSpan(8), flags == Data ? ++session.SentSequence : session.SentSequence);
        BinaryPrimitives.WriteUInt32LittleEndian(frame.AsSpan(12), session.ReceivedSequence + 64);
        data.CopyTo(frame, 16);
        stream.Write(frame);
    }

    byte[] Answer(byte type, byte[] message)
    {
        var w = new TokenWriter();
        switch (type)
        {
            case 0x12: // PRELOGIN: version, no encryption, no instance, MARS as asked
                byte marsAsked = 0;
                for (int i = 0; message[i] != 0xFF; i += 5)
                    if (message[i] == 4)
                        marsAsked = message[BinaryPrimitives.ReadUInt16BigEndian(message.AsSpan(i + 1))];
                byte[][] options = [[16, 0, 0x07, 0xD0, 0, 0], [2], [0], [marsAsked]];
                byte[] ids = [0, 1, 2, 4];
                int dataOffset = options.Length * 5 + 1;
                for (int i = 0; i < options.Length; i++)
                {
                    w.Byte(ids[i]).UInt16BigEndian(dataOffset).UInt16BigEndian(options[i].Length);
                    dataOffset += options[i].Length;
                }
                w.Byte(0xFF);
                foreach (byte[] option in options)
                    w.Bytes(option);
                break;
            case 0x10: // LOGIN7: accept whoever logs in
                packetSize = BinaryPrimitives.ReadInt32LittleEndian(message.AsSpan(8));
                // The database named in LOGIN7 is ignored: the reply always reports OnlineShop as
                // the current database.
                w.EnvChange(1, w.BVarChar("OnlineShop"), w.BVarChar("master"));
                w.EnvChange(7, [5, .. TokenWriter.Collation], [0]);
                w.EnvChange(4, w.BVarChar(packetSize.ToString()), w.BVarChar("4096"));
                byte[] program = w.BVarChar("SQL Server stand-in");
                w.Byte(0xAD).UInt16(1 + 4 + program.Length + 4).Byte(1).Bytes([0x74, 0x00, 0x00, 0x04]).Bytes(program).Bytes([16, 0, 0, 0]);
                w.Done(0xFD, 0, 0, 0);
                break;
            case 0x01: // SQL batch
                int headers = BinaryPrimitives.ReadInt32LittleEndian(message);
                Execute(w, Encoding.Unicode.GetString(message, headers, message.Length - headers), new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), false);
                break;
            case 0x03: // RPC: sp_executesql
                List<(string Name, object Value)> parameters;
                try
                {
                    parameters = new RpcReader(message).Parameters();
                }
                catch (FormatException e)
                {
                    w.Error(50000, e.Message);
                    w.Done(0xFE, 0x02, 0, 0);
                    break;
                }
                var named = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                foreach (var (name, value) in parameters.Skip(2))
                    named[name] = value;
                // The procedure an RPC names is never looked at, so every RPC is run as
                // sp_executesql on its first parameter, unlike SQL Server, which runs the named
                // procedure.
                Execute(w, (string)parameters[0].Value, named, true);
                break;
            case 0x06: // attention
                // Batches here run to the end before the next message is read, so attention gets
                // an immediate acknowledging DONE and nothing is cancelled, unlike SQL Server,
                // which cancels a running batch.
                w.Done(0xFD, 0x20, 0, 0);
                break;
            default:
                w.Done(0xFD, 0, 0, 0);
                break;
        }
        return w.ToArray();
    }

    void Execute(TokenWriter w, string sql, Dictionary<string, object> parameters, bool rpc)
    {
        byte done = rpc ? (byte)0xFF : (byte)0xFD;
        try
        {
            engine.Execute(db, sql, parameters, result =>
            {
                if (result.Columns != null)
                {
                    w.Columns(result.Columns, result.Types);
                    foreach (object[] row in result.Rows)
                        w.Row(row, result.Types);
                }
                w.Done(done, 0x10 | 0x01, result.Columns != null ? 0xC1 : 0xC3, result.RecordsAffected);
            });
            if (rpc)
                w.Byte(0x79).Int32(0);
            w.Done(rpc ? (byte)0xFE : (byte)0xFD, 0, 0, 0);
        }
        catch (Exception e) when (e is SqlError or SqliteException or InvalidOperationException or FormatException)
        {
            Console.WriteLine($"error: {e.Message} in: {sql}");
            // Every SQLite constraint failure is reported as 2627, SQL Server's number for a
            // duplicate key, though SQL Server reports a NULL in a NOT NULL column as 515 and a
            // foreign key or check failure as 547. Other engine failures become 50000 rather than
            // SQL Server's own numbers.
            w.Error(e is SqlError error ? error.Number : e is SqliteException { SqliteErrorCode: 19 } ? 2627 : 50000, e.Message);
            w.Done(rpc ? (byte)0xFE : (byte)0xFD, 0x02, 0, 0);
        }
    }
}
