/*
 * Talks to a serial port one byte at a time through two background threads. The reader thread
 * reads each byte into InputQ, which Read, SyncRead and SyncReadTimeOut drain by polling, and it
 * copies the byte to EventBytes while a receive handler is attached. The event thread polls
 * EventBytes every 30 ms and raises OnPostRecieve for each byte, so handlers run on that thread
 * and not on the reader. Open must come before any read or write, and Close stops both threads
 * through ReaderOpen.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Threading;
using System.IO.Ports;
using System.ComponentModel.Composition;
using GTTInterfaces;


namespace GTTCore.Communication
{
    [Export(typeof(ICommunicationChannel))]
    class SerialComms : ICommunicationChannel
    {
        private SerialPort sp;
        private Thread ReaderThread;
        private Thread EventThread;
        Boolean ReaderOpen;
        private CommsTransferDelegate _OnPreSend;
        private CommsTransferDelegate _OnPostRecieve;
        /// <summary>
        /// Both queues are filled by the reader thread and drained by other threads, so each access
        /// locks the queue itself.
        /// </summary>
        Queue<byte> InputQ = new Queue<byte>();
        Queue<byte> EventBytes = new Queue<byte>();
        Random R = new Random();
        

        /// <summary>
        /// ReaderOpen is set before either thread starts because both loops exit as soon as it is
        /// false. A failure while opening, such as a missing or busy port, reaches the caller.
        /// </summary>
        public void Open(string port, int baudrate = 115200, bool flowcontrol = true)
        {
            try
            {
                this.sp = new SerialPort(port);
                sp.BaudRate = baudrate;
                if (flowcontrol)
                {
                    // RequestToSend selects RTS/CTS hardware handshaking.
                    sp.Handshake = Handshake.RequestToSend;
                }
                else
                {
                    sp.Handshake = Handshake.None;
                }
                // A blocked write gives up after 500 ms, and Write ignores the resulting
                // TimeoutException.
                sp.WriteTimeout = 500;
                sp.Open();
                this.ReaderOpen = true;
                this.ReaderThread = new Thread(new ThreadStart(this.ReaderThreadFunc));
                this.ReaderThread.Name = "SerialComms Reader Thread";
                this.EventThread = new Thread(new ThreadStart(this.EventThreadFunc));
                this.EventThread.Name = "Serial Comms Event Thread";
                this.EventThread.Start();
                this.ReaderThread.Start();
                

            }
            catch
            {
                throw;
            }

        }

        public void EventThreadFunc()
        {
            while (this.ReaderOpen)
            {
                if (this.EventBytes.Count == 0)
                {
                    Thread.Sleep(30);
                    continue;
                }

                while (this.EventBytes.Count > 0)
                {
                    byte[] b = new byte[1];
                    lock (this.EventBytes)
                    {
                        b[0] = this.EventBytes.Dequeue();
                    }
                    if (_OnPostRecieve != null)
                    {
                        _OnPostRecieve(b);
                    }
                }

            }
        }


        public void ReaderThreadFunc()
        {
            // The read timeout wakes the loop at least every 500 ms to check ReaderOpen, so Close
            // can join this thread.
            this.sp.ReadTimeout = 500;

            while (this.ReaderOpen)
            {
                try
                {
                    byte[] temp = new byte[1];
                    this.sp.Read(temp, 0, 1);
                    lock (this.InputQ)
                    {
                        this.InputQ.Enqueue(temp[0]);
                    }
                    // Bytes are copied for events only while a handler is attached; bytes that
                    // arrive with no handler are never raised later.
                    if (_OnPostRecieve != null)
                    {
                        lock (this.EventBytes)
                        {
                            EventBytes.Enqueue(temp[0]);
                        }
                    }
                }
                catch (TimeoutException)
                {

                }
                catch
                {
                    // Any other read error closes the port from this thread.
                    Close();
                }

            }

        }
        public void Close()
        {
            if (this.ReaderOpen == true)
            {
                this.ReaderOpen = false;
                // Close can be reached from the reader thread's error path, where joining itself
                // would never return.
                if (Thread.CurrentThread != this.ReaderThread)
                    this.ReaderThread.Join();
                EventThread.Join();
                this.sp.Close();
                this.sp.Dispose();
                this.sp = null;
            }
        }
        /// <summary>
        /// Returns the next byte as 0 to 255, or -1 when none is queued, without blocking.
        /// </summary>
        public int Read()
        {
            lock (this.InputQ)
            {
                if (this.InputQ.Count > 0)
                {
                    return this.InputQ.Dequeue();
                }
            }
            return -1;

        }
        /// <summary>
        /// Yields the time slice between polls and waits with no limit until a byte arrives.
        /// </summary>
        public byte SyncRead()
        {
            int ret = Read();
            while (ret == -1)
            {
                Thread.Sleep(0);
                ret = Read();
            }
            return (byte)ret;
        }
        /// <summary>
        /// Polls like SyncRead but returns -1 once more than 500 ms have passed without a byte.
        /// </summary>
        public int SyncReadTimeOut()
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            int ret = Read();
            while (ret == -1)
            {
                Thread.Sleep(0);
                ret = Read();
                if (sw.ElapsedMilliseconds > 500) return -1;
            }
            return (byte)ret;
        }
        /// <summary>
        /// OnPreSend sees the byte before it is written. The call then waits until the port's send
        /// buffer is empty, so the byte has left that buffer when Write returns.
        /// </summary>
        public void Write(byte b)
        {
            
            Byte[] bytes = new Byte[]{b};
            if (_OnPreSend != null)
            {
                _OnPreSend(bytes);
            }
            
            try
            {
                this.sp.Write(bytes, 0, 1);
            }
            catch (TimeoutException)
            {

            }
            while (this.sp.BytesToWrite > 0)
            {
                 Thread.Sleep(0);
            }
            
        }

        public event CommsTransferDelegate OnPreSend
        {
            add { _OnPreSend += value; }
            remove { _OnPreSend -= value; }
        }

        public event CommsTransferDelegate OnPostRecieve
        {
            add { _OnPostRecieve += value; }
            remove { _OnPostRecieve -= value; }
        }

        public string[] GetPorts()
        {
            return SerialPort.GetPortNames();
        }

        /// <summary>
        /// Drops unread bytes from InputQ only; bytes already in EventBytes are still raised.
        /// </summary>
        public void Flush()
        {
            lock (this.InputQ)
            {
                InputQ.Clear();
            }
        }
    }

}
