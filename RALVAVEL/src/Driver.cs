/*
 * Drives a display module over an abstract byte transport: subclasses supply Write, ReadU8,
 * CloseDevice and call Start, while this class builds command packets and hands back the replies.
 * When events are supported, a reader thread pulls bytes through ReturnProtocolParser into
 * GTTPacket objects. Touch and key packets go to a single background queue, GTT25 event packets go
 * to registered objects found by id, and all other packets wake the oldest waiting PacketCallBack
 * with the same command id. Request methods in the command groups register that callback before
 * they send, then block until the reader thread signals it. _Running is shared by the reader loop,
 * AddCallback, PauseReader and Close.
 */
using RALVAVEL;
using RALVAVEL.ModuleCommands;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

namespace RALVAVEL
{
    public abstract partial class Driver : IDisposable
    {
        /// <summary>
        /// Keeps partial-packet state between bytes, so bytes must reach it in stream order from
        /// one reader; InternalReadPacket resets it whenever ReadU8 returns null.
        /// </summary>
        private ReturnProtocolParser Parser = new ReturnProtocolParser();
        /// <summary>
        /// Runs touch and key handlers one at a time off the reader thread, so a slow handler does
        /// not stall packet reading or reply matching.
        /// </summary>
        private SingleThreadedBackgroundQueue _BackgroundWorker = new SingleThreadedBackgroundQueue();


        /// <summary>
        /// Held while logging a packet so that a console colour change, its line and the colour
        /// reset are not interleaved with output from another thread.
        /// </summary>
        internal object LockObj = new Object();

        /// <summary>
        /// Every send path in this class ends here, including the multi-byte helpers below, which
        /// each make a separate call.
        /// </summary>
        public abstract void Write(params byte[] data);
        /// <summary>
        /// A null result means no byte was available; InternalReadPacket then drops any half-parsed
        /// packet and tries again while _Running is set.
        /// </summary>
        public abstract Byte? ReadU8();

        /// <summary>
        /// Each group wraps this driver and is created once in InitGroups, so these getters always
        /// return the same instance for the life of the driver.
        /// </summary>
        public ModuleGroup Module
        {
            get { return _Module; }
        }
        public CommunicationGroup Communication
        {
            get { return _Communication; }
        }
        public TextGroup Text
        {
            get { return _Text; }
        }
        public BuffersGroup Buffers
        {
            get { return _Buffers; }
        }
        public KeypadGroup Keypad
        {
            get { return _Keypad; }
        }
        public OutputGroup Output
        {
            get { return _Output; }
        }
        public DrawingGroup Drawing
        {
            get { return _Drawing; }
        }
        public ScriptsGroup Scripts
        {
            get { return _Scripts; }
        }
        public BitmapsGroup Bitmaps
        {
            get { return _Bitmaps; }
        }
        public GraphsGroup Graphs
        {
            get { return _Graphs; }
        }
        public TouchGroup Touch
        {
            get { return _Touch; }
        }
        public NineSlicesGroup NineSlices
        {
            get { return _NineSlices; }
        }
        public AnimationsGroup Animations
        {
            get { return _Animations; }
        }
        public gtt25Group gtt25
        {
            get { return _gtt25; }
        }

        private ModuleGroup _Module;
        private CommunicationGroup _Communication;
        private TextGroup _Text;
        private BuffersGroup _Buffers;
        private KeypadGroup _Keypad;
        private OutputGroup _Output;
        private DrawingGroup _Drawing;
        private ScriptsGroup _Scripts;
        private BitmapsGroup _Bitmaps;
        private GraphsGroup _Graphs;
        private TouchGroup _Touch;
        private NineSlicesGroup _NineSlices;
        private AnimationsGroup _Animations;
        private gtt25Group _gtt25;
        public bool Logging;
        /// <summary>
        /// Chooses how WriteText encodes strings; its numeric value is also sent as the first byte
        /// so the module knows how to decode them.
        /// </summary>
        public eTextEncoding TextEncoding;

        /// <summary>
        /// Object types other than the three handled below are ignored, so their event packets are
        /// dropped silently.
        /// </summary>
        internal void FireEventsForObject(IGTT25ObjectID obj, GTTPacket p)
        {
            // we must find out what type of object we are dealing with and the packet is a copy of the original packet 
            // therefore all object ids, offsets etc are intact.

            switch (obj.GetGTTObjectType())
            {
                case eObjectType.GTT25BaseObject:
                    Fire_GTT25BaseObject_Events(obj, p);
                    break;
                case eObjectType.GTT25VisualObject:
                    Fire_GTT25VisualObject_Events(obj, p);
                    break;
                case eObjectType.Button:
                    Fire_Button_Events(obj, p);
                    break;
            }
        }

        /// <summary>
        /// The packet starts with a big-endian event id in bytes 0-1 and the object id in bytes
        /// 2-3, which ProcessGTT25Event has already matched against this object.
        /// </summary>
        internal void Fire_GTT25BaseObject_Events(IGTT25ObjectID obj, GTTPacket p)
        {
            eEventID eventid = (eEventID)ArrayHelpers.GetU16(p.DataBuffer, 0);

            switch (eventid)
            {
                case eEventID.GTT25BaseObject_OnPropertyChange:
                    {
                        // Bytes 4-5 hold the property id; the object id is read only to move the
                        // offset past it.
                        int offset = 2;
                        ushort objid = ArrayHelpers.GetU16(p.DataBuffer, offset);
                        offset += 2;
                        ePropertyID propertyId = (ePropertyID)ArrayHelpers.GetU16(p.DataBuffer, offset);
                        offset += 2;

                        // A direct cast, so an object whose type reports GTT25BaseObject but is
                        // not a GTT25BaseObjectImpl throws InvalidCastException on the reader
                        // thread.
                        GTT25BaseObjectImpl f = (GTT25BaseObjectImpl)obj;
                        f.Fire_GTT25BaseObject_OnPropertyChange(this, propertyId);
                        break;
                    }
            }
        }
        

        internal void Fire_GTT25VisualObject_Events(IGTT25ObjectID obj, GTTPacket p)
        {
           eEventID eventid = (eEventID)ArrayHelpers.GetU16(p.DataBuffer,0);
        
           switch(eventid)
           {
               case eEventID.GTT25VisualObject_OnKey:
               {
                  	 // Layout after the event id: object id (2 bytes), then direction, axis,
                  	 // setting id and value at one byte each, so a full OnKey packet is 10 bytes.
                  	 int offset=2;
                   	 ushort objid = ArrayHelpers.GetU16(p.DataBuffer,offset); offset+=2;
                   	 byte direction = ArrayHelpers.GetU8(p.DataBuffer,offset); offset+=1;
                   	 byte axis = ArrayHelpers.GetU8(p.DataBuffer,offset); offset+=1;
                   	 byte settingid = ArrayHelpers.GetU8(p.DataBuffer,offset); offset+=1;
                   	 byte val = ArrayHelpers.GetU8(p.DataBuffer,offset); offset+=1;
                   GTT25VisualObjectImpl f = (GTT25VisualObjectImpl)obj;
                   f.Fire_GTT25VisualObject_OnKey(this,direction,axis,settingid,val);
               break;
               }
           }
        }
        

        internal void Fire_Button_Events(IGTT25ObjectID obj, GTTPacket p)
        {
           eEventID eventid = (eEventID)ArrayHelpers.GetU16(p.DataBuffer,0);
        
           switch(eventid)
           {
               case eEventID.Button_Click:
               {
                  	 // Layout after the event id: object id (2 bytes), then one state byte at
                  	 // offset 4.
                  	 int offset=2;
                   	 ushort objid = ArrayHelpers.GetU16(p.DataBuffer,offset); offset+=2;
                   	 byte state = ArrayHelpers.GetU8(p.DataBuffer,offset); offset+=1;
                   ButtonImpl f = (ButtonImpl)obj;
                   f.Fire_Button_Click(this,state);
               break;
               }
           }
        }
        

        /// <summary>
        /// Every group receives this driver as its parent so its commands can use Write,
        /// AddCallback and SecureComms.
        /// </summary>
        private void InitGroups()
        {
            //all instantiation per object can be done here
            //therefore no need per object.
            _Module = new ModuleGroup(this);
            _Communication = new CommunicationGroup(this);
            _Text = new TextGroup(this);
            _Buffers = new BuffersGroup(this);
            _Keypad = new KeypadGroup(this);
            _Output = new OutputGroup(this);
            _Drawing = new DrawingGroup(this);
            _Scripts = new ScriptsGroup(this);
            _Bitmaps = new BitmapsGroup(this);
            _Graphs = new GraphsGroup(this);
            _Touch = new TouchGroup(this);
            _NineSlices = new NineSlicesGroup(this);
            _Animations = new AnimationsGroup(this);
            _gtt25 = new gtt25Group(this);

            _Objects = new ObjectsGroup(this);
        }

        /// <summary>
        /// Weak references let registered objects be collected while still registered; dead entries
        /// are removed later by PurgeObject.
        /// </summary>
        internal List<WeakReference> ObjectList = new List<WeakReference>();

        /// <summary>
        /// The reader thread is only created here and starts in Start, which a subclass calls once
        /// its device is open; without event support _Running stays false and AddCallback throws.
        /// </summary>
        public Driver(bool SupportEvents = true)
        {
            InitGroups();

            _SupportEvents = SupportEvents;
            if (SupportEvents)
            {
                _ReaderThread = new Thread(ReaderThreadFunc);
                _Running = true;
            }

        }

        /// <summary>
        /// Runs Dispose during finalization, which also calls Close and CloseDevice on the
        /// finalizer thread.
        /// </summary>
        ~Driver()
        {
            // try and ensure cleanup
            Dispose();
        }

        /// <summary>
        /// Matches go into a separate list first because removing from ObjectList while enumerating
        /// it would throw.
        /// </summary>
        internal void PurgeObject(UInt16 ObjID)
        {

            // remove the object from the registration
            List<WeakReference> objstoremove = new List<WeakReference>();

            lock (ObjectList)
            {
            // One pass removes both entries for ObjID and entries whose target has been collected.
            foreach (WeakReference e in ObjectList)
            {


                // clean out not alive references
                if (!e.IsAlive)
                {
                    objstoremove.Add(e);
                }

                IGTT25ObjectID b = e.Target as IGTT25ObjectID;
                if (b != null)
                {
                    if (b.GetObjID() == ObjID)
                    {
                        objstoremove.Add(e);
                    }
                }
            }

            foreach (WeakReference s in objstoremove)
            {
                ObjectList.Remove(s);
            }
            }

        }

        /// <summary>
        /// Calling this twice throws, because a Thread can be started only once.
        /// </summary>
        protected void Start()
        {
            if (_SupportEvents)
            {
                _ReaderThread.Start();
            }
        }

        /// <summary>
        /// Fails once _Running is false, for example after PauseReader or Close, or when events
        /// were disabled at construction.
        /// </summary>
        public void AddCallback(PacketCallBack callback)
        {
            if (_Running)
            {
                lock (_WaitingPackets)
                {
                    _WaitingPackets.Add(callback);
                }
            }
            else
            {
                throw new Exception("Device not running");
            }
        }

        /// <summary>
        /// A packet wakes at most one waiter: the first matching callback in add order, which is
        /// then removed, so two requests for the same id are answered by successive packets.
        /// </summary>
        private void HandlePacket(GTTPacket p)
        {
            // search waiting packets for a callback of this id.
            PacketCallBack callback;
            lock (_WaitingPackets)
            {
                callback = (from x in _WaitingPackets where x.PacketID == p.Command select x).FirstOrDefault();
                if (callback != null)
                {
                    _WaitingPackets.Remove(callback);
                }
            }
            if (callback != null)
            {
                // The packet is stored before the event is set so the woken thread always sees it.
                callback.Packet = p;
                // trigger the call back with the packet
                callback.PacketRecieved.Set();
            }
            else
            {
                // handle system packets such as profile!


                if (p.Command == 0xfc)
                {
                    // A profiler packet holds the profiled command in byte 0 and a 32-bit tick
                    // count from byte 1.
                    int index=0;

                    // no need to verify command number, a profiler would not be expressed if we wansnt asking for it

                    eCommands cmd = (eCommands)ArrayHelpers.GetU8(p.DataBuffer,0); // include this so that we know what command was profiled.
                    UInt32 raw = ArrayHelpers.GetU32(p.DataBuffer,1,out index);

                    // at 120mhz, 32 bit counter hits 0xfffffff@3435 seconds. thats fine.
                    double seconds = (double)raw/120000000;
                    // The count is in 120 MHz ticks, so for example 6,000,000 ticks gives 0.05 s,
                    // which is 50 ms.
                    double ms = seconds * 1000;

                    // Copying the handler first means an unsubscribe on another thread between the
                    // null check and the call cannot cause a null call.
                    var x = OnProfilerDataAvailable;
                    if (x != null)
                    {
                        x(this,cmd,ms);
                    }
                }

            }

            }

            /// <summary>
            /// Bytes 0-1 are the event id and 2-3 the target object id; the whole packet is passed
            /// on so each Fire method reads the same layout again.
            /// </summary>
            private void ProcessGTT25Event(GTTPacket p)
            {
                int offset = 0;
                ushort eventID = ArrayHelpers.GetU16(p.DataBuffer, offset); offset += 2;
                ushort targetObjId = ArrayHelpers.GetU16(p.DataBuffer, offset); offset += 2;

                // fire the event on the registered object with the matching id only
                WeakReference[] objs;
                lock (ObjectList)
                {
                    // Handlers run on a copy, so code that registers or purges objects while an
                    // event is being handled does not break this loop.
                    objs = ObjectList.ToArray();
                }
                foreach (WeakReference e in objs)
                {
                    if (e.IsAlive)
                    {
                        IGTT25ObjectID b = e.Target as IGTT25ObjectID;
                        if (b != null)
                        {
                            // Every live registered object with that id gets the event, so
                            // duplicate registrations fire more than once.
                            if (b.GetObjID() == targetObjId)
                            {
                                FireEventsForObject(b, p);
                            }
                        }
                    }
                }
            }

        /// <summary>
        /// Hook for subclasses, run before the reader is stopped and the device closed.
        /// </summary>
        public virtual void PreClose() { }

        /// <summary>
        /// A join from the reader thread itself would never return, so in that case the device is
        /// closed without waiting.
        /// </summary>
        public void Close()
        {
            PreClose();
            _Running = false;
            // Wait for the reader to leave ReadU8, so the device is not closed under it.
            if (_ReaderThread != null && _ReaderThread.IsAlive && _ReaderThread != Thread.CurrentThread) _ReaderThread.Join();
           
            CloseDevice();
        }
        protected abstract void CloseDevice();


        /// <summary>
        /// Pending request callbacks in registration order; every access is under a lock on this
        /// list because the reader thread and callers share it.
        /// </summary>
        private List<PacketCallBack> _WaitingPackets = new List<PacketCallBack>();

        #region events
        public delegate void KeypressDelegate(Object sender, byte key, KeyPressType type);
        public event KeypressDelegate OnKeyPress;
        public delegate void TouchDelegate(object sender, TouchReturn ret);
        public event TouchDelegate OnTouch;

        public delegate void OnProfilerDataDelegate(object sender,eCommands cmd,double milliseconds);
        public event OnProfilerDataDelegate OnProfilerDataAvailable;
        #endregion

        /// <summary>
        /// Passed to each PacketBuilder that the command groups create; BlastData and the Write
        /// helpers below do not use it.
        /// </summary>
        public bool SecureComms;

        private bool _SupportEvents;
        /// <summary>
        /// After this the reader thread has ended, and because _Running is false any later
        /// AddCallback throws until a new driver is built.
        /// </summary>
        public void PauseReader()
        {
            if (_SupportEvents)
            {
                if (_Running)
                {
                    _Running = false;
                    _ReaderThread.Join();
                }
            }
        }

        private void NoEventReaderThreadFunc()
        {
            while (_Running)
            {
            }
        }

        /// <summary>
        /// Touch, key and GTT25 event packets are consumed here and never reach HandlePacket, so
        /// they cannot complete a waiting request.
        /// </summary>
        private void ReaderThreadFunc()
        {
            while (_Running)
            {
                GTTPacket p = InternalReadPacket();
                if (p != null)
                {
                    switch ((eCommands)p.Command)
                    {
                        case eCommands.Touch:
                            {
                                TouchReturn ret = new TouchReturn(p);
                                var x = OnTouch;
                                if (x != null)
                                {
                                    // The touch data is parsed on the reader thread and only the
                                    // handler call is queued.
                                    _BackgroundWorker.Enqueue((X) =>
                                    {
                                        x(this, ret);
                                    });
                                }
                                continue;
                            }
                        case eCommands.Keypress:
                            {
                                var x = OnKeyPress;
                                if (x != null)
                                {
                                    _BackgroundWorker.Enqueue((X) =>
                                        {
                                            // Key handlers run under a lock on the reader thread
                                            // object, so they are serialized with any other code
                                            // that locks that object.
                                            lock (_ReaderThread)
                                            {
                                                x(this, p.DataBuffer[1], (KeyPressType)p.DataBuffer[0]);
                                            }
                                        });
                                }
                                continue;
                            }
                        case eCommands.GTT25Event:
                            // now distribute the event packets.
                            ProcessGTT25Event(p);
                            continue;
                    }
                    // Every remaining packet, including profiler packets, goes through reply
                    // matching.
                    HandlePacket(p);
                }
            }
        }
        #region SendData convenience functions
        /// <summary>
        /// Sends command bytes FE 92, then x, y and the data length as big-endian 16-bit values,
        /// then the raw data; x, y and lengths above 65535 are truncated by the casts.
        /// </summary>
        public void BlastData(int x, int y, params byte[] data)
        {
            Write(new byte[] { 0xfe, 0x92 });
            WriteU16((UInt16)x);
            WriteU16((UInt16)y);
            WriteU16((UInt16)data.Length);
            Write(data);
        }

        #endregion
        #region Send data

        /// <summary>
        /// Frame is encoding byte, 16-bit byte count, then the bytes; for example "Hi" as UTF8
        /// sends the encoding byte, 00 02, 48 69. An encoding value not listed sends a zero count
        /// and no data.
        /// </summary>
        public void WriteText(String text)
        {

            byte[] data = new Byte[0];
            switch (TextEncoding)
            {
                case eTextEncoding.Unicode:
                    data = UnicodeEncoding.Unicode.GetBytes(text);
                    break;
                case eTextEncoding.ASCII:
                    data = ASCIIEncoding.ASCII.GetBytes(text);
                    break;
                case eTextEncoding.UTF8:
                    data = UTF8Encoding.UTF8.GetBytes(text);
                    break;
            }
            Write(new byte[] { (byte)TextEncoding });
            WriteU16((ushort)data.Length);
            Write(data);
        }

        /// <summary>
        /// On a little-endian host reversing the BitConverter bytes gives big-endian order, so
        /// 0x1234 is sent as 12 34.
        /// </summary>
        public void WriteU16(UInt16 value)
        {
            byte[] data = BitConverter.GetBytes(value).Reverse().ToArray();
            Write(data);
        }
        public void WriteS16(Int16 value)
        {
            byte[] data = BitConverter.GetBytes(value).Reverse().ToArray();
            Write(data);
        }

        public void WriteU32(UInt32 value)
        {
            byte[] data = BitConverter.GetBytes(value).Reverse().ToArray();
            Write(data);
        }

        /// <summary>
        /// The count is one byte, so arrays of 256 or more elements send the length modulo 256 but
        /// still write every data byte.
        /// </summary>
        public void WriteByteArrayL8(byte[] data)
        {
            Write(new Byte[] { (byte)data.Length });
            Write(data);
        }
        /// <summary>
        /// Words are written high byte first, so [0x0102, 0xA0B0] is sent as 02 01 02 A0 B0.
        /// </summary>
        public void WriteWordArrayL8(UInt16[] data)
        {
            Write(new Byte[] { (byte)data.Length });
            byte[] buf = new byte[data.Length * 2];

            for (int i = 0; i < data.Length; i++)
            {
                buf[i * 2] = (byte)(data[i] >> 8);
                buf[(i * 2) + 1] = (byte)(data[i] & 0xff);
            }

            Write(buf);
        }

        /// <summary>
        /// The arithmetic shift keeps the sign bits, but only the low 8 bits are kept, so -2
        /// (0xFFFE) is sent as FF FE.
        /// </summary>
        public void WriteSignedWordArrayL8(Int16[] data)
        {
            Write(new Byte[] { (byte)data.Length });
            byte[] buf = new byte[data.Length * 2];

            for (int i = 0; i < data.Length; i++)
            {
                buf[i * 2] = (byte)(data[i] >> 8);
                buf[(i * 2) + 1] = (byte)(data[i] & 0xff);
            }

            Write(buf);
        }
        public void WriteByteArrayL16(byte[] data)
        {
            WriteU16((UInt16)data.Length);
            Write(data);
        }

        /// <summary>
        /// The length written is the character count, not the byte count: "Hi" sends 00 02 followed
        /// by 4 UTF-16 bytes.
        /// </summary>
        internal void WriteUnicodeString(String text)
        {
            WriteU16((UInt16)text.Length);
            Write(UnicodeEncoding.Unicode.GetBytes(text));
        }
        /// <summary>
        /// Appending the NUL before encoding makes the terminator two zero bytes in UTF-16.
        /// </summary>
        internal void WriteUnicodeString_zeroTerminated(String text)
        {
            Write(UnicodeEncoding.Unicode.GetBytes(text + "\0"));
        }
        /// <summary>
        /// Terminated with a single zero byte after the UTF-8 bytes, with no length prefix.
        /// </summary>
        internal void WriteUTF8String(String text)
        {
            Write(UTF8Encoding.UTF8.GetBytes(text));
            Write(new Byte[] { 0 });
        }
        internal void WriteAsciiString(String text)
        {
            Write(ASCIIEncoding.ASCII.GetBytes(text));
            Write(new Byte[] { 0 });
        }
        /// <summary>
        /// Sends the ASCII bytes with no length and no terminator.
        /// </summary>
        public void Write(String text)
        {
            Write(ASCIIEncoding.ASCII.GetBytes(text));
        }
        #endregion


        /// <summary>
        /// Registers without checking _Running and waits with no timeout, so it returns only when
        /// HandlePacket signals a packet with this id.
        /// </summary>
        public GTTPacket ReadPacket(int PacketID)
        {
            PacketCallBack cb = new PacketCallBack(PacketID);
            lock (_WaitingPackets)
            {
                _WaitingPackets.Add(cb);
            }
            cb.PacketRecieved.WaitOne();
            return cb.Packet;
        }

        /// <summary>
        /// Each waiting callback is cancelled under the list lock; this method does not remove any
        /// entries from _WaitingPackets.
        /// </summary>
        public void CancelOutstandingCallBacks()
        {
            lock (_WaitingPackets)
            {
                foreach (PacketCallBack packetCallBack in _WaitingPackets)
                {
                    packetCallBack.Cancel();
                }
            }
        }

        /// <summary>
        /// Loops byte by byte until the parser completes a packet; returns null only when _Running
        /// is cleared.
        /// </summary>
        internal GTTPacket InternalReadPacket()
        {
            while (_Running)
            {
                Byte? c = ReadU8();
                if (c != null )
                {
                    GTTPacket p = Parser.parse(c.Value);
                    if (p != null)
                    {
                        if (Logging)
                        {
                            lock (LockObj)
                            {
                                // Console colour picks green when byte 0 of the data is 254, blue
                                // for scratchpad read replies, and red for everything else.
                                if (p.DataBuffer[0] == 254)
                                {
                                    Console.ForegroundColor = ConsoleColor.Green;
                                }
                                else if (p.Command == (int)eCommands.Texture_ReadScratchPad)
                                {
                                    Console.ForegroundColor = ConsoleColor.Blue;
                                }
                                else
                                {
                                    Console.ForegroundColor = ConsoleColor.Red;
                                }

                                Console.WriteLine("GTT Packet :{0}", p);
                                Console.ResetColor();
                            }
                        }
                        return p;
                    }
                }
                else
                {
                    // A missing byte discards the partial packet, so the next byte starts a fresh
                    // parse.
                    Parser.Reset();
                }

            }

            return null;
        }

        private Thread _ReaderThread;
        /// <summary>
        /// Volatile so that the reader loop sees a false written by Close or PauseReader on another
        /// thread.
        /// </summary>
        private volatile bool _Running;
        private volatile bool _Disposed;

        public bool Disposed
        {
            get { return _Disposed; }
            private set { _Disposed = value; }
        }

        #region IDisposable Members

        /// <summary>
        /// Close runs before the background queue is disposed, so the reader has stopped queueing
        /// new handler calls by then.
        /// </summary>
        public void Dispose()
        {
            Disposed = true;
            Close();
            _BackgroundWorker.Dispose();
        }
        #endregion

        private ObjectsGroup _Objects;
        public ObjectsGroup Objects
        {
            get { return _Objects; }
        }

        public partial class ModuleGroup
        {
            /// <summary>
            /// Every command in this group is built and sent through this driver.
            /// </summary>
            private Driver _Parent;

            public ModuleGroup(Driver Parent)
            {
                _Parent = Parent;
            }
            /// <summary>
            /// Each method locks the group, so requests through one group run one at a time and
            /// each reply is matched to its own waiting call.
            /// </summary>
            public GetProtocolVersionReturn GetProtocolVersion()
            {
                lock (this)
                {
                    // The callback is registered before the request is written so that a fast
                    // reply cannot arrive with nobody waiting for it.
                    PacketCallBack cb = new PacketCallBack((int)eCommands.GetProtocolVersion);
                    _Parent.AddCallback(cb);
                    PacketBuilder data = new PacketBuilder(_Parent.SecureComms);
                    data.Write(new byte[] { 0xfe, 0x00 });
                    _Parent.Write(data.ToArray());
                    return new GetProtocolVersionReturn(cb.ReadPacket());
                }
            }
            /// <summary>
            /// Commands with no reply only build and send; they return at once.
            /// </summary>
            public void Reset()
            {
                lock (this)
                {
                    PacketBuilder data = new PacketBuilder(_Parent.SecureComms);
                    data.Write(new byte[] { 0xfe, 0x01 });
                    _Parent.Write(data.ToArray());
                }
            }
            /// <summary>
            /// Time goes out as a big-endian 16-bit value after FE 02.
            /// </summary>
            public void Wait(UInt16 Time)
            {
                lock (this)
                {
                    PacketBuilder data = new PacketBuilder(_Parent.SecureComms);
                    data.Write(new byte[] { 0xfe, 0x02 });
                    data.WriteU16(Time);
                    _Parent.Write(data.ToArray());
                }
            }
            public GetDisplayMetricsReturn GetDisplayMetrics()
            {
                lock (this)
                {
                    PacketCallBack cb = new PacketCallBack((int)eCommands.GetDisplayMetrics);
                    _Parent.AddCallback(cb);
                    PacketBuilder data = new PacketBuilder(_Parent.SecureComms);
                    data.Write(new byte[] { 0xfe, 0x03 });
                    _Parent.Write(data.ToArray());
                    return new GetDisplayMetricsReturn(cb.ReadPacket());
                }
            }
            public GetAmbientLightReturn GetAmbientLight()
            {
                lock (this)
                {
                    PacketCallBack cb = new PacketCallBack((int)eCommands.GetAmbientLight);
                    _Parent.AddCallback(cb);
                    PacketBuilder data = new PacketBuilder(_Parent.SecureComms);
                    data.Write(new byte[] { 0xfe, 0x09 });
                    _Parent.Write(data.ToArray());
                    return new GetAmbientLightReturn(cb.ReadPacket());
                }
            }
            public void SetPanelOrientation(ePanelOrientation Orientation)
            {
                lock (this)
                {
                    PacketBuilder data = new PacketBuilder(_Parent.SecureComms);
                    data.Write(new byte[] { 0xfe, 0x32 });
                    data.Write(new byte[] { (byte)Orientation });
                    _Parent.Write(data.ToArray());
                }
            }
            /// <summary>
            /// Customer data is sent with a one-byte length prefix through PacketBuilder.
            /// </summary>
            public void SetCustomerData(Byte[] Data)
            {
                lock (this)
                {
                    PacketBuilder data = new PacketBuilder(_Parent.SecureComms);
                    data.Write(new byte[] { 0xfe, 0x34 });
                    data.WriteByteArrayL8(Data);
                    _Parent.Write(data.ToArray());
                }
            }
            public Byte[] GetCustomerData()
            {
                lock (this)
                {
                    PacketCallBack cb = new PacketCallBack((int)eCommands.GetCustomerData);
                    _Parent.AddCallback(cb);
                    PacketBuilder data = new PacketBuilder(_Parent.SecureComms);
                    data.Write(new byte[] { 0xfe, 0x35 });
                    _Parent.Write(data.ToArray());
                    // The reply starts with a one-byte length followed by that many bytes.
                    return ArrayHelpers.GetByteArrayL8(cb.ReadPacket().DataBuffer, 0);
                }
            }
            public GetModuleVersionReturn GetModuleVersion()
            {
                lock (this)
                {
                    PacketCallBack cb = new PacketCallBack((int)eCommands.GetModuleVersion);
                    _Parent.AddCallback(cb);
                    PacketBuilder data = new PacketBuilder(_Parent.SecureComms);
                    data.Write(new byte[] { 0xfe, 0x36 });
                    _Parent.Write(data.ToArray());
                    return new GetModuleVersionReturn(cb.ReadPacket());
                }
            }
            /// <summary>
            /// The reply's first two bytes, read big-endian, are cast straight to eModule, so
            /// unknown values are returned as unnamed enum values.
            /// </summary>
            public eModule GetModuleType()
            {
                lock (this)
                {
                    PacketCallBack cb = new PacketCallBack((int)eCommands.GetModuleType);
                    _Parent.AddCallback(cb);
                    PacketBuilder data = new PacketBuilder(_Parent.SecureComms);
                    data.Write(new byte[] { 0xfe, 0x37 });
                    _Parent.Write(data.ToArray());
                    return (eModule)ArrayHelpers.GetU16(cb.ReadPacket().DataBuffer, 0);
                }
            }
            public String GetModuleString()
            {
                lock (this)
                {
                    PacketCallBack cb = new PacketCallBack((int)eCommands.GetModuleString);
                    _Parent.AddCallback(cb);
                    PacketBuilder data = new PacketBuilder(_Parent.SecureComms);
                    data.Write(new byte[] { 0xfe, 0x38 });
                    _Parent.Write(data.ToArray());
                    // The module string is read as ASCII starting at offset 0 of the reply.
                    return ArrayHelpers.GetStringAscii(cb.ReadPacket().DataBuffer, 0);
                }
            }

            public void SetBacklight(Byte Brightness)
            {
                lock (this)
                {
                    PacketBuilder data = new PacketBuilder(_Parent.SecureComms);
                    data.Write(new byte[] { 0xfe, 0x99 });
                    data.Write(new byte[] { Brightness });
                    _Parent.Write(data.ToArray());
                }
            }

            /// <summary>
            /// Each flag goes out as one byte, incoming first and then outgoing.
            /// </summary>
            public void EnableDebugLog(Byte LogIncoming, Byte LogOutgoing)
            {
                lock (this)
                {
                    PacketBuilder data = new PacketBuilder(_Parent.SecureComms);
                    data.Write(new byte[] { 0xfe, 0x20 });
                    data.Write(new byte[] { LogIncoming });
                    data.Write(new byte[] { LogOutgoing });
                    _Parent.Write(data.ToArray());
                }
            }
            public Byte GetBacklight()
            {
                lock (this)
                {
                    PacketCallBack cb = new PacketCallBack((int)eCommands.GetBacklight);
                    _Parent.AddCallback(cb);
                    PacketBuilder data = new PacketBuilder(_Parent.SecureComms);
                    data.Write(new byte[] { 0xfe, 0x9a });
                    _Parent.Write(data.ToArray());
                    return ArrayHelpers.GetU8(cb.ReadPacket().DataBuffer, 0);
                }
            }

            /// <summary>
            /// The index goes out as a big-endian 16-bit value, then the data with a 16-bit length
            /// prefix.
            /// </summary>
            public void WriteScratchPad(UInt16 Index, Byte[] Data)
            {
                lock (this)
                {
                    PacketBuilder data = new PacketBuilder(_Parent.SecureComms);
                    data.Write(new byte[] { 0xfe, 0xcc });
                    data.WriteU16(Index);
                    data.WriteByteArrayL16(Data);
                    _Parent.Write(data.ToArray());
                }
            }
            /// <summary>
            /// The reply is matched by the Texture_ReadScratchPad command id, which is also the id
            /// that InternalReadPacket logs in blue.
            /// </summary>
            public Byte[] ReadScratchPad(UInt16 Index, UInt16 Size)
            {
                lock (this)
                {
                    PacketCallBack cb = new PacketCallBack((int)eCommands.Texture_ReadScratchPad);
                    _Parent.AddCallback(cb);
                    PacketBuilder data = new PacketBuilder(_Parent.SecureComms);
                    data.Write(new byte[] { 0xfe, 0xcd });
                    data.WriteU16(Index);
                    data.WriteU16(Size);
                    _Parent.Write(data.ToArray());
                    // The reply starts with a 16-bit length followed by that many bytes, read from
                    // offset 0.
                    return ArrayHelpers.GetByteArrayL16(cb.ReadPacket().DataBuffer, 0);
                }
            }
        }


    }
}
