// A stand-in for SQL Server, for running the program here: builds the TDS token stream of one response.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>An error the stand-in answers with an ERROR token: a SQL Server error number and text.</summary>
    sealed class TsqlException : Exception
    {
        public readonly int Number;

        public TsqlException(int number, string message) : base(message)
        {
            Number = number;
        }
    }

    sealed class TokenWriter
    {
        public const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        public const ushort More = 0x01, Error = 0x02, Count = 0x10, Attention = 0x20;
        public static readonly string ServerName = Environment.MachineName;

        readonly MemoryStream ms = new MemoryStream();
        readonly BinaryWriter w;
        (byte Token, ushort Status, ushort Cmd, long Count)? pending;

        public TokenWriter()
        {
            w = new BinaryWriter(ms);
        }

        public byte[] ToArray() => ms.ToArray();

        static void BVarChar(BinaryWriter b, string s)
        {
            s = s ?? "";
            if (s.Length > 255) s = s.Substring(0, 255);
            b.Write((byte)s.Length);
            b.Write(Encoding.Unicode.GetBytes(s));
        }

        void Sized(byte token, Action<BinaryWriter> body)
        {
            var buf = new MemoryStream();
            body(new BinaryWriter(buf));
            w.Write(token);
            w.Write((ushort)buf.Length);
            w.Write(buf.ToArray());
        }

        public void EnvChange(byte type, string newValue, string oldValue) =>
            Sized(0xE3, b => { b.Write(type); BVarChar(b, newValue); BVarChar(b, oldValue); });

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue) =>
            Sized(0xE3, b => { b.Write(type); b.Write((byte)newValue.Length); b.Write(newValue); b.Write((byte)oldValue.Length); b.Write(oldValue); });

        public void LoginAck() =>
            Sized(0xAD, b =>
            {
                b.Write((byte)1);
                b.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });    // TDS 7.4
                BVarChar(b, "Microsoft SQL Server");
                b.Write(new byte[] { 15, 0, 0x07, 0xD0 });        // 15.0.2000
            });

        /// <summary>An ERROR (class 11 and up) or INFO token.</summary>
        public void Message(int number, byte cls, string text) =>
            Sized(cls > 10 ? (byte)0xAA : (byte)0xAB, b =>
            {
                b.Write(number);
                b.Write((byte)1);
                b.Write(cls);
                b.Write((ushort)text.Length);
                b.Write(Encoding.Unicode.GetBytes(text));
                BVarChar(b, ServerName);
                BVarChar(b, "");
                b.Write(1);
            });

        public void WriteDone(byte token, ushort status, ushort cmd, long count)
        {
            w.Write(token);
            w.Write(status);
            w.Write(cmd);
            w.Write(count);
        }

        /// <summary>Ends one statement; its DONE goes out when the next one comes, so that it knows whether more follow.</summary>
        public void StatementDone(byte token, ushort cmd, long? count)
        {
            FlushPending(true);
            pending = (token, count.HasValue ? Count : (ushort)0, cmd, count ?? 0);
        }

        /// <summary>Writes the held DONE; false when there was none.</summary>
        public bool FlushPending(bool more)
        {
            if (pending == null)
            {
                return false;
            }
            var p = pending.Value;
            pending = null;
            WriteDone(p.Token, (ushort)(p.Status | (more ? More : 0)), p.Cmd, p.Count);
            return true;
        }

        public void ColMetadata(IReadOnlyList<Column> cols)
        {
            w.Write((byte)0x81);
            w.Write((ushort)cols.Count);
            foreach (Column c in cols)
            {
                w.Write(0u);
                w.Write((ushort)0x0009);                          // nullable, updatable
                c.WriteTypeInfo(w);
                BVarChar(w, c.Name);
            }
        }

        public void Row(IReadOnlyList<Column> cols, object[] values)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < cols.Count; i++)
            {
                cols[i].WriteValue(w, values[i]);
            }
        }

        public void ReturnStatus(int value)
        {
            w.Write((byte)0x79);
            w.Write(value);
        }

        public void ReturnValue(ushort ordinal, string name, Column col, object value)
        {
            w.Write((byte)0xAC);
            w.Write(ordinal);
            BVarChar(w, name);
            w.Write((byte)0x01);
            w.Write(0u);
            w.Write((ushort)0x0009);
            col.WriteTypeInfo(w);
            col.WriteValue(w, value);
        }
    }
}
