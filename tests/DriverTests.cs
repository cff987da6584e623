/*
 * Each driver test starts a FakeModule on a free loopback port and connects a TcpGTT to it. Some
 * tests check the bytes the driver sent, read back from Requests. Others push frames with Send and
 * wait for the driver's events. The docs and return-packet tests build Documentation or GTTPacket
 * values directly, with no connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using RALVAVEL;
using Xunit;

/// <summary>
/// Drives the RALVAVEL driver through TcpGTT against a listener on 127.0.0.1 that answers as a module:
/// legacy GetModuleVersion, and the generic gtt25 Create / Set / Get property U16 commands with
/// values kept per object and property.
/// </summary>
public class DriverTests
{
    /// <summary>
    /// Serves a single client on a background thread and answers each request from the dictionaries
    /// below.
    /// </summary>
    class FakeModule : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose a free port, which the Port property reads back.
        /// </summary>
        readonly TcpListener _Listener = new TcpListener(IPAddress.Loopback, 0);
        NetworkStream _Stream;
        /// <summary>
        /// Keys are obj &lt;&lt; 16 | property; for object 0x0105 and property 0x2B00 the key is
        /// 0x01052B00.
        /// </summary>
        readonly Dictionary<int, byte[]> _Props = new Dictionary<int, byte[]>();
        readonly HashSet<int> _Objects = new HashSet<int>();
        /// <summary>
        /// Each entry is one Read chunk, so a test's Requests[n] assumes the driver's nth command
        /// arrived in one read.
        /// </summary>
        public readonly List<byte[]> Requests = new List<byte[]>();
        /// <summary>
        /// Set once a client is accepted; until then _Stream is null and Send would throw.
        /// </summary>
        public readonly ManualResetEvent Connected = new ManualResetEvent(false);

        public int Port { get { return ((IPEndPoint)_Listener.LocalEndpoint).Port; } }

        public FakeModule()
        {
            _Listener.Start();
            var t = new Thread(Run) { IsBackground = true };
            t.Start();
        }

        public static byte[] Frame(byte command, params byte[] data)
        {
            // The length is two bytes, big-endian. Frame(0x36, 3, 14) gives FC 36 00 02 03 0E.
            return new byte[] { 0xFC, command, (byte)(data.Length >> 8), (byte)data.Length }.Concat(data).ToArray();
        }

        public void Send(byte[] frame)
        {
            // The lock keeps a reply from Run and a test's Send from interleaving on the stream.
            lock (this) { _Stream.Write(frame, 0, frame.Length); }
        }

        void Run()
        {
            try
            {
                _Stream = _Listener.AcceptTcpClient().GetStream();
                Connected.Set();
                var buf = new byte[4096];
                int n;
                // Read returns 0 when the driver closes, which ends the loop. Errors after Dispose
                // are swallowed below.
                while ((n = _Stream.Read(buf, 0, buf.Length)) > 0)
                {
                    // Copies only the n bytes read, so a stored request never carries stale buffer
                    // data.
                    byte[] req = buf.Take(n).ToArray();
                    lock (Requests) Requests.Add(req);
                    byte[] reply = Answer(req);
                    if (reply != null) Send(reply);
                }
            }
            catch (Exception) { }
        }

        byte[] Answer(byte[] r)
        {
            // Only requests starting with 0xFE get an answer; anything else is logged but ignored.
            if (r[0] != 0xFE) return null;
            // GetModuleVersion is answered with 3 and 14, the values the legacy test expects.
            if (r[1] == 0x36) return Frame(0x36, 3, 14);
            if (r[1] != 0xFA) return null;
            byte g = r[2], c = r[3];
            // Create carries the new object id at bytes 6–7 and always succeeds with status 0.
            if (g == 1 && c == 0) { _Objects.Add(r[6] << 8 | r[7]); return Frame(0xFA, 1, 0, 0); }
            int obj = r[4] << 8 | r[5];
            // Status 1 marks an object that was never created; the driver maps it to
            // ErrorUnknownObjectId.
            byte status = (byte)(_Objects.Contains(obj) ? 0x00 : 0x01);
            int key = obj << 16 | r[6] << 8 | r[7];
            if (g == 1 && c == 6)
            {
                // The two value bytes are stored only for a known object.
                if (status == 0) _Props[key] = new[] { r[8], r[9] };
                return Frame(0xFA, 1, 6, status);
            }
            if (g == 1 && c == 7)
            {
                // A property never set reads back as 0, 0.
                byte[] v = _Props.ContainsKey(key) ? _Props[key] : new byte[2];
                return Frame(0xFA, 1, 7, status, v[0], v[1]);
            }
            return null;
        }

        public void Dispose()
        {
            // Stopping the listener breaks a pending accept, so Run exits.
            _Listener.Stop();
        }
    }

    static byte[] DocBytes(string s)
    {
        // "254 250 5 5" becomes { 254, 250, 5, 5 }.
        return s.Split(' ').Select(byte.Parse).ToArray();
    }

    [Fact]
    public void LegacyGetModuleVersionReturnsWhatTheModuleSent()
    {
        using (var module = new FakeModule())
        using (var drv = new TcpGTT("127.0.0.1", module.Port))
        {
            var ret = drv.Module.GetModuleVersion();
            Assert.Equal(3, ret.Major);
            Assert.Equal(14, ret.Minor);
            // The legacy command is sent as just FE 36 with no length.
            Assert.Equal(new byte[] { 0xFE, 0x36 }, module.Requests[0]);
        }
    }

    [Fact]
    public void ObjectCreatedAndFetchedThroughObjectsSendsDocumentedBytesAndKeepsItsValue()
    {
        using (var module = new FakeModule())
        using (var drv = new TcpGTT("127.0.0.1", module.Port))
        {
            drv.Objects.U16Value.Create(0x0105);
            var obj = (Driver.U16ValueImpl)drv.Objects.Get(eObjectType.U16Value, 0x0105);
            obj.Value = 1234;
            Assert.Equal(1234, obj.Value);

            // Create: documented prefix, then ObjectType (U16), then ObjectID as documented.
            Documentation create = Driver.Docs.GetMethodDocs(eGtt25Command.GTT25BaseObject_Create, 0x0105);
            // Expected bytes: the documented prefix, then 0 and the U16 type byte, then the
            // documented object id bytes.
            byte[] expected = DocBytes(create.Parameters[0].Description)
                .Concat(new byte[] { 0, (byte)eObjectType.U16Value })
                .Concat(DocBytes(create.Parameters[2].Description)).ToArray();
            Assert.Equal(expected, module.Requests[0]);
            // Set: FE FA 01 06, object id, property id U16Value_Value (0x2B00), value.
            Assert.Equal(new byte[] { 0xFE, 0xFA, 1, 6, 1, 5, 0x2B, 0x00, 0x04, 0xD2 }, module.Requests[1]);
        }
    }

    [Fact]
    public void PropertyChangeEventFromModuleRaisesTheObjectsEvent()
    {
        using (var module = new FakeModule())
        using (var drv = new TcpGTT("127.0.0.1", module.Port))
        {
            var obj = drv.Objects.GTT25BaseObject.Create(7);
            var got = new ManualResetEvent(false);
            ePropertyID seen = 0;
            obj.OnGTT25BaseObjectOnPropertyChange += (s, p) => { seen = p; got.Set(); };

            ushort ev = (ushort)eEventID.GTT25BaseObject_OnPropertyChange;
            // Data is the event id, object 7 as 0, 7, and property bytes 01 00, which the driver
            // reports as GTT25BaseObject_Protected.
            module.Send(FakeModule.Frame((byte)eCommands.GTT25Event, (byte)(ev >> 8), (byte)ev, 0, 7, 0x01, 0x00));

            Assert.True(got.WaitOne(5000));
            Assert.Equal(ePropertyID.GTT25BaseObject_Protected, seen);
        }
    }

    [Fact]
    public void ButtonClickEventReachesTheButtonAndNotOtherIds()
    {
        using (var module = new FakeModule())
        using (var drv = new TcpGTT("127.0.0.1", module.Port))
        {
            var button = drv.Objects.Button.Create(9);
            var clicks = new List<byte>();
            var got = new ManualResetEvent(false);
            button.OnButtonClick += (s, state) => { lock (clicks) clicks.Add(state); got.Set(); };

            ushort ev = (ushort)eEventID.Button_Click;
            // The click for object 8 comes first and must not reach button 9; only state 1 from
            // object 9 is recorded.
            module.Send(FakeModule.Frame((byte)eCommands.GTT25Event, (byte)(ev >> 8), (byte)ev, 0, 8, 5));
            module.Send(FakeModule.Frame((byte)eCommands.GTT25Event, (byte)(ev >> 8), (byte)ev, 0, 9, 1));

            Assert.True(got.WaitOne(5000));
            Assert.Equal(new byte[] { 1 }, clicks);
        }
    }

    [Fact]
    public void KeypressFrameRaisesOnKeyPress()
    {
        using (var module = new FakeModule())
        using (var drv = new TcpGTT("127.0.0.1", module.Port))
        {
            var got = new ManualResetEvent(false);
            byte key = 0;
            Driver.KeyPressType type = Driver.KeyPressType.KeyPress;
            drv.OnKeyPress += (s, k, t) => { key = k; type = t; got.Set(); };
            // Waits for the accept first, since no driver command has run yet to force the
            // connection.
            module.Connected.WaitOne(5000);

            // State 1 with key 0x41 is expected to arrive as KeyRelease.
            module.Send(FakeModule.Frame((byte)eCommands.Keypress, 1, 0x41));

            Assert.True(got.WaitOne(5000));
            Assert.Equal(0x41, key);
            Assert.Equal(Driver.KeyPressType.KeyRelease, type);
        }
    }

    [Fact]
    public void DocsDescribeACommandsBytes()
    {
        Documentation d = Driver.Docs.GetMethodDocs(eGtt25Command.StoryBoard_Start, 0x0102);
        // The first parameter's description holds the whole command prefix as decimal bytes.
        Assert.Equal("254 250 5 5", d.Parameters[0].Description);
        Assert.Equal("1 2", d.Parameters.Single(p => p.Name == "ObjectID").Description);
        Assert.Equal("5 5", d.Returns[0].Description);
        // An unknown command id yields docs with no parameters rather than an error.
        Assert.Empty(Driver.Docs.GetMethodDocs((eGtt25Command)0xFFFF, 1).Parameters);
    }

    [Fact]
    public void SetOnUnknownObjectReturnsTheModulesErrorStatus()
    {
        using (var module = new FakeModule())
        using (var drv = new TcpGTT("127.0.0.1", module.Port))
        {
            // Object 99 was never created, so the fake module replies with status 1.
            var ret = drv.gtt25.GTT25BaseObject_SetPropertyU16(99, ePropertyID.U16Value_Value, 1);
            Assert.Equal(eStatusCode.ErrorUnknownObjectId, ret.Gtt25CommandStatus);
            Assert.Equal(eGtt25Command.GTT25BaseObject_SetPropertyU16, ret.Gtt25CommandID);
        }
    }

    [Fact]
    public void ReplyWithAnotherCommandIsRefused()
    {
        var packet = new GTTPacket { Command = 0x36, DataBuffer = new byte[] { 1, 6, 0 } };
        // The constructor refuses any packet whose Command is not 0xFA.
        var ex = Assert.Throws<Exception>(() => new Driver.gtt25Group.GTT25BaseObject_SetPropertyU16Return(packet));
        Assert.Equal("Unexpected return packet", ex.Message);
    }

    [Fact]
    public void StrokeReplyIsReadAsBigEndianWords()
    {
        // Command id, status, then a WordArrayL32: a 32-bit count and that many 16-bit words.
        var packet = new GTTPacket { Command = 0xFA, DataBuffer = new byte[] { 4, 2, 0, 0, 0, 0, 2, 0x01, 0x2C, 0xFF, 0x00 } };
        var ret = new Driver.gtt25Group.StrokePad_GetStrokeReturn(packet);
        // 0x012C is 300, and words are read high byte first.
        Assert.Equal(new ushort[] { 300, 0xFF00 }, ret.StrokeData);

        // A UTF-16 string ends at a unit of two zero bytes, not at a zero low byte as in U+4E00.
        int next;
        // 00 4E is U+4E00 and 41 00 is 'A'. The unit 00 00 ends the string, so next is 6 and 0x42
        // is not read.
        Assert.Equal("\u4E00A", new byte[] { 0x00, 0x4E, 0x41, 0x00, 0x00, 0x00, 0x42 }.GetStringUnicode(0, out next));
        Assert.Equal(6, next);
    }
}
