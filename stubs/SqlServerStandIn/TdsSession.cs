// A stand-in for SQL Server, for running the program here: one client connection speaking TDS 7.4 (pre-login, login, batches, RPC, transactions).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    sealed class TdsSession
    {
        static readonly string[] ProcNames = { null, "sp_cursor", "sp_cursoropen", "sp_cursorprepare", "sp_cursorexecute", "sp_cursorprepexec",
            "sp_cursorunprepare", "sp_cursorfetch", "sp_cursoroption", "sp_cursorclose", "sp_executesql", "sp_prepare", "sp_execute",
            "sp_prepexec", "sp_prepexecrpc", "sp_unprepare" };

        readonly TcpClient client;
        readonly Stream stream;
        readonly Engine engine;
        readonly ushort spid;
        int packetSize = 4096;
        byte packetId;
        string loginDatabase;
        long transactionId;

        public TdsSession(TcpClient client, Engine engine, ushort spid)
        {
            this.client = client;
            stream = client.GetStream();
            this.engine = engine;
            this.spid = spid;
        }

        public void Run()
        {
            try
            {
                while (ReadMessage(out byte type, out byte status, out byte[] payload))
                {
                    var w = new TokenWriter();
                    try
                    {
                        if ((status & 0x18) != 0 && loginDatabase != null)
                        {
                            engine.Reset(loginDatabase);
                        }
                        switch (type)
                        {
                            case 0x12: Send(PreLogin()); continue;
                            case 0x10: Login(payload, w); break;
                            case 0x01: Batch(payload, w); break;
                            case 0x03: Rpc(payload, w); break;
                            case 0x0E: TransactionManager(payload, w); break;
                            case 0x06: w.WriteDone(TokenWriter.Done, TokenWriter.Attention, 0, 0); break;
                            default: throw new TsqlException(50000, "The stand-in does not take TDS messages of type " + type + ".");
                        }
                    }
                    catch (TsqlException e)
                    {
                        w.Message(e.Number, 16, e.Message);
                        w.WriteDone(TokenWriter.Done, TokenWriter.Error, 0, 0);
                    }
                    Send(w.ToArray());
                }
            }
            catch (IOException)
            {
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("stand-in: session " + spid + " closed: " + e.Message);
            }
            finally
            {
                engine.Dispose();
                client.Close();
            }
        }

        bool ReadMessage(out byte type, out byte status, out byte[] payload)
        {
            var ms = new MemoryStream();
            type = status = 0;
            payload = null;
            byte[] header = new byte[8];
            for (bool first = true; ; first = false)
            {
                int got = stream.ReadAtLeast(header, 8, false);
                if (got < 8)
                {
                    if (first) return false;
                    throw new EndOfStreamException();
                }
                if (first)
                {
                    type = header[0];
                    status = header[1];
                }
                byte[] body = new byte[(header[2] << 8 | header[3]) - 8];
                stream.ReadExactly(body);
                ms.Write(body);
                if ((header[1] & 0x01) != 0) break;
            }
            payload = ms.ToArray();
            return true;
        }

        void Send(byte[] data)
        {
            int offset = 0;
            do
            {
                int n = Math.Min(packetSize - 8, data.Length - offset);
                bool last = offset + n >= data.Length;
                stream.Write(new byte[] { 0x04, last ? (byte)1 : (byte)0, (byte)((n + 8) >> 8), (byte)(n + 8), (byte)(spid >> 8), (byte)spid, packetId++, 0 });
                stream.Write(data, offset, n);
                offset += n;
            }
            while (offset < data.Length);
            stream.Flush();
        }

        /// <summary>Answers the pre-login: version 15.0, encryption not supported, no MARS.</summary>
        static byte[] PreLogin()
        {
            var options = new (byte Token, byte[] Data)[]
            {
                (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 }),
            };
            var ms = new MemoryStream();
            int offset = options.Length * 5 + 1;
            foreach (var o in options)
            {
                ms.Write(new byte[] { o.Token, (byte)(offset >> 8), (byte)offset, 0, (byte)o.Data.Length });
                offset += o.Data.Length;
            }
            ms.WriteByte(0xFF);
            foreach (var o in options) ms.Write(o.Data);
            return ms.ToArray();
        }

        void Login(byte[] p, TokenWriter w)
        {
            string Field(int at) => Encoding.Unicode.GetString(p, BitConverter.ToUInt16(p, at), BitConverter.ToUInt16(p, at + 2) * 2);
            string db = Field(68);
            if (db == "") db = "master";
            try
            {
                engine.Use(db);
            }
            catch (TsqlException)
            {
                w.Message(4060, 11, "Cannot open database \"" + db + "\" requested by the login. The login failed.");
                w.WriteDone(TokenWriter.Done, TokenWriter.Error, 0, 0);
                return;
            }
            loginDatabase = db;
            packetSize = Math.Clamp(BitConverter.ToInt32(p, 8), 512, 32767);
            w.EnvChange(1, db, "master");
            w.EnvChange(7, Column.Collation, new byte[0]);
            w.EnvChange(2, "us_english", "");
            w.EnvChange(4, packetSize.ToString(), "4096");
            w.LoginAck();
            w.WriteDone(TokenWriter.Done, 0, 0, 0);
            Console.Error.WriteLine("stand-in: login " + Field(40) + " (" + Field(48) + ") to " + db);
        }

        static int SkipHeaders(byte[] p) => p.Length >= 4 && BitConverter.ToInt32(p, 0) is int n && n >= 4 && n <= p.Length ? n : 0;

        void Batch(byte[] p, TokenWriter w)
        {
            int start = SkipHeaders(p);
            string sql = Encoding.Unicode.GetString(p, start, p.Length - start);
            if (engine.Execute(sql, new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase), false, w))
            {
                if (!w.FlushPending(false)) w.WriteDone(TokenWriter.Done, 0, 0, 0);
            }
            else
            {
                w.WriteDone(TokenWriter.Done, TokenWriter.Error, 0, 0);
            }
        }

        void Rpc(byte[] p, TokenWriter w)
        {
            var ms = new MemoryStream(p);
            var r = new BinaryReader(ms, Encoding.Unicode);
            ms.Position = SkipHeaders(p);
            while (ms.Position < ms.Length)
            {
                int nameLength = r.ReadUInt16();
                string proc = nameLength == 0xFFFF ? ProcName(r.ReadUInt16()) : Encoding.Unicode.GetString(r.ReadBytes(nameLength * 2));
                r.ReadUInt16();
                var args = new List<(string Name, Variable Value)>();
                while (ms.Position < ms.Length)
                {
                    if (p[ms.Position] >= 0x80)
                    {
                        ms.Position++;
                        break;
                    }
                    string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                    byte status = r.ReadByte();
                    object value = Column.ReadParam(r, out Column type);
                    args.Add((name, new Variable { Type = type, Value = value, Output = (status & 1) != 0, Ordinal = (ushort)args.Count }));
                }
                RunProc(proc, args, w, ms.Position < ms.Length);
            }
        }

        static string ProcName(int id) => id < ProcNames.Length && ProcNames[id] != null ? ProcNames[id] : "#" + id;

        void RunProc(string proc, List<(string Name, Variable Value)> args, TokenWriter w, bool more)
        {
            ushort status = more ? TokenWriter.More : (ushort)0;
            if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || args.Count == 0)
            {
                w.Message(2812, 16, "Could not find stored procedure '" + proc + "'.");
                w.WriteDone(TokenWriter.DoneProc, (ushort)(status | TokenWriter.Error), 0, 0);
                return;
            }
            var vars = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
            for (int i = 2; i < args.Count; i++)
            {
                vars[args[i].Name.StartsWith("@") ? args[i].Name : "@" + args[i].Name] = args[i].Value;
            }
            bool ok = engine.Execute(Column.ToText(args[0].Value.Value), vars, true, w);
            w.FlushPending(true);
            if (ok)
            {
                foreach (var (name, v) in args)
                {
                    if (v.Output) w.ReturnValue(v.Ordinal, name, v.Type, v.Type.TryConvert(v.Value, out object value) ? value : null);
                }
                w.ReturnStatus(0);
            }
            w.WriteDone(TokenWriter.DoneProc, (ushort)(status | (ok ? 0 : TokenWriter.Error)), 0, 0);
        }

        /// <summary>SqlTransaction's begin, commit, rollback and save.</summary>
        void TransactionManager(byte[] p, TokenWriter w)
        {
            var ms = new MemoryStream(p);
            var r = new BinaryReader(ms);
            ms.Position = SkipHeaders(p);
            ushort request = r.ReadUInt16();
            byte[] none = new byte[0], id = BitConverter.GetBytes(transactionId);
            string Name() => ms.Position < ms.Length ? Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2)) : "";
            switch (request)
            {
                case 5:
                    r.ReadByte();
                    engine.Begin();
                    w.EnvChange(8, BitConverter.GetBytes(++transactionId), none);
                    break;
                case 7:
                case 8:
                    string name = Name();
                    if (request == 8 && name != "")
                    {
                        engine.Rollback(name);
                        break;
                    }
                    if (request == 7) engine.Commit(); else engine.Rollback(null);
                    w.EnvChange(request == 7 ? (byte)9 : (byte)10, none, id);
                    if (ms.Position < ms.Length && (r.ReadByte() & 1) != 0)
                    {
                        engine.Begin();
                        w.EnvChange(8, BitConverter.GetBytes(++transactionId), none);
                    }
                    break;
                case 9:
                    engine.Save(Name());
                    break;
                default:
                    throw new TsqlException(50000, "The stand-in does not take transaction manager request " + request + ".");
            }
            w.WriteDone(TokenWriter.Done, 0, 0, 0);
        }
    }
}
