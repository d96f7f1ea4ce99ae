// Part of the SQL Server stand-in: writes the TDS tokens of a reply and reads an RPC request's
// parameters.
using System.Buffers.Binary;
using System.Text;

namespace SqlServerStandIn;

public class TokenWriter
{
    public static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34];
    readonly MemoryStream buffer = new();

    public byte[] ToArray() => buffer.ToArray();

    public TokenWriter Byte(byte value) { buffer.WriteByte(value); return this; }
    public TokenWriter Bytes(byte[] value) { buffer.Write(value); return this; }
    public TokenWriter UInt16(int value) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)value); buffer.Write(b); return this; }
    public TokenWriter UInt16BigEndian(int value) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16BigEndian(b, (ushort)value); buffer.Write(b); return this; }
    public TokenWriter Int32(int value) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, value); buffer.Write(b); return this; }
    public TokenWriter Int64(long value) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, value); buffer.Write(b); return this; }

    public byte[] BVarChar(string value) => [(byte)value.Length, .. Encoding.Unicode.GetBytes(value)];

    public void EnvChange(byte type, byte[] newValue, byte[] oldValue) =>
        Byte(0xE3).UInt16(1 + newValue.Length + oldValue.Length).Byte(type).Bytes(newValue).Bytes(oldValue);

    public void Done(byte token, int status, int command, long rows) => Byte(token).UInt16(status).UInt16(command).Int64(rows);

    public void Error(int number, string message)
    {
        byte[] text = Encoding.Unicode.GetBytes(message), server = BVarChar("127.0.0.1"), procedure = BVarChar("");
        Byte(0xAA).UInt16(4 + 1 + 1 + 2 + text.Length + server.Length + procedure.Length + 4)
            .Int32(number).Byte(1).Byte(16).UInt16(message.Length).Bytes(text).Bytes(server).Bytes(procedure).Int32(1);
    }

    public void Columns(string[] names, ColumnType[] types)
    {
        Byte(0x81).UInt16(names.Length);
        for (int i = 0; i < names.Length; i++)
        {
            // Every column is flagged nullable whatever the schema says, unlike SQL Server, which
            // sends each column's nullability.
            Int32(0).UInt16(0x0001);
            switch (types[i])
            {
                case ColumnType.Int4: Byte(0x26).Byte(4); break;
                case ColumnType.Int8: Byte(0x26).Byte(8); break;
                case ColumnType.Bit: Byte(0x68).Byte(1); break;
                case ColumnType.Float: Byte(0x6D).Byte(8); break;
                // Text always goes out as nvarchar(max), whatever length the column was declared
                // with.
                default: Byte(0xE7).UInt16(0xFFFF).Bytes(Collation); break;
            }
            Bytes(BVarChar(names[i]));
        }
    }

    public void Row(object[] values, ColumnType[] types)
    {
        Byte(0xD1);
        for (int i = 0; i < values.Length; i++)
        {
            object value = values[i];
            bool isNull = value == DBNull.Value;
            switch (types[i])
            {
                case ColumnType.Int4: if (isNull) Byte(0); else Byte(4).Int32((int)(long)value); break;
                case ColumnType.Int8: if (isNull) Byte(0); else Byte(8).Int64((long)value); break;
                case ColumnType.Bit: if (isNull) Byte(0); else Byte(1).Byte((long)value != 0 ? (byte)1 : (byte)0); break;
                case ColumnType.Float: if (isNull) Byte(0); else Byte(8).Int64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(value))); break;
                default:
                    if (isNull)
                    {
                        Int64(-1);
                        break;
                    }
                    byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
                    Int64(text.Length);
                    if (text.Length > 0)
                        Int32(text.Length).Bytes(text);
                    Int32(0);
                    break;
            }
        }
    }
}

/// <summary>Reads an RPC request: ALL_HEADERS, the procedure, then each parameter's name and value.</summary>
public class RpcReader(byte[] message)
{
    int position;

    byte Byte() => message[position++];
    ushort UInt16() { position += 2; return BinaryPrimitives.ReadUInt16LittleEndian(message.AsSpan(position - 2)); }
    byte[] Bytes(int count) { position += count; return message[(position - count)..position]; }

    public List<(string Name, object Value)> Parameters()
    {
        position = BinaryPrimitives.ReadInt32LittleEndian(message);
        ushort nameLength = UInt16();
        Bytes(nameLength == 0xFFFF ? 2 : nameLength * 2);
        UInt16();
        var parameters = new List<(string, object)>();
        while (position < message.Length && message[position] != 0xFF && message[position] != 0x80)
        {
            string name = Encoding.Unicode.GetString(Bytes(Byte() * 2));
            byte status = Byte();
            object value = Value();
            parameters.Add((name, (status & 0x02) != 0 ? Engine.NotSupplied : value));
        }
        return parameters;
    }

    object Value()
    {
        byte type = Byte();
        switch (type)
        {
            case 0x26 or 0x68 or 0x6D or 0x6E or 0x6F or 0x24: // INTN, BITN, FLTN, MONEYN, DATETIMN, GUID
            {
                Byte();
                byte length = Byte();
                if (length == 0)
                    return DBNull.Value;
                byte[] v = Bytes(length);
                return (type, length) switch
                {
                    (0x26, 1) => (long)v[0],
                    (0x26, 2) => (long)BinaryPrimitives.ReadInt16LittleEndian(v),
                    (0x26, 4) => (long)BinaryPrimitives.ReadInt32LittleEndian(v),
                    (0x26, _) => BinaryPrimitives.ReadInt64LittleEndian(v),
                    (0x68, _) => (long)v[0],
                    (0x6D, 4) => (double)BinaryPrimitives.ReadSingleLittleEndian(v),
                    (0x6D, _) => BinaryPrimitives.ReadDoubleLittleEndian(v),
                    (0x6E, 4) => BinaryPrimitives.ReadInt32LittleEndian(v) / 10000m,
                    (0x6E, _) => ((long)BinaryPrimitives.ReadInt32LittleEndian(v) << 32 | BinaryPrimitives.ReadUInt32LittleEndian(v.AsSpan(4))) / 10000m,
                    (0x6F, 4) => new DateTime(1900, 1, 1).AddDays(BinaryPrimitives.ReadUInt16LittleEndian(v)).AddMinutes(BinaryPrimitives.ReadUInt16LittleEndian(v.AsSpan(2))),
                    (0x6F, _) => new DateTime(1900, 1, 1).AddDays(BinaryPrimitives.ReadInt32LittleEndian(v)).AddMilliseconds(BinaryPrimitives.ReadUInt32LittleEndian(v.AsSpan(4)) * 10 / 3.0),
                    _ => new Guid(v),
                };
            }
            case 0x6A or 0x6C: // DECIMALN, NUMERICN
            {
                Byte();
                Byte();
                byte scale = Byte(), length = Byte();
                if (length == 0)
                    return DBNull.Value;
                bool positive = Byte() == 1;
                byte[] magnitude = new byte[16];
                Bytes(length - 1).CopyTo(magnitude, 0);
                return new decimal(BitConverter.ToInt32(magnitude, 0), BitConverter.ToInt32(magnitude, 4), BitConverter.ToInt32(magnitude, 8), !positive, scale);
            }
            case 0xE7 or 0xEF or 0xA7 or 0xAF or 0xA5 or 0xAD: // NVARCHAR, NCHAR, VARCHAR, CHAR, VARBINARY, BINARY
            {
                ushort max = UInt16();
                if (type is not (0xA5 or 0xAD))
                    Bytes(5);
                byte[] data;
                if (max == 0xFFFF)
                {
                    ulong total = BinaryPrimitives.ReadUInt64LittleEndian(Bytes(8));
                    if (total == ulong.MaxValue)
                        return DBNull.Value;
                    var chunks = new List<byte>();
                    for (int chunk; (chunk = BinaryPrimitives.ReadInt32LittleEndian(Bytes(4))) != 0;)
                        chunks.AddRange(Bytes(chunk));
                    data = chunks.ToArray();
                }
                else
                {
                    ushort length = UInt16();
                    if (length == 0xFFFF)
                        return DBNull.Value;
                    data = Bytes(length);
                }
                return type switch
                {
                    0xE7 or 0xEF => Encoding.Unicode.GetString(data),
                    0xA7 or 0xAF => Encoding.Latin1.GetString(data),
                    _ => data,
                };
            }
            default:
                // SQL Server accepts further parameter types, such as date, time and datetime2.
                // Here they end the request with error 50000.
                throw new FormatException($"parameter type 0x{type:X2} is not served by the stand-in");
        }
    }
}
