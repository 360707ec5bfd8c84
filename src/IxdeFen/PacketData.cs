/*
 * Reassembles a byte stream into packets framed by the four-byte marker _Header. Each
 * AppendToStream call puts the bytes held back from the previous call in front of the new chunk,
 * cuts out each payload lying between two markers, and queues it on RawStream. It keeps the tail
 * from the last marker onward for the next call. The queue is then emptied, and the first byte of
 * each payload decides whether it goes to TenHzPackets, to Tune, or nowhere; both are
 * BindingLists, so each insert raises ListChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.IO;

namespace IxdeFen
{
    public class PacketData
    {
        #region Public Properties

        public BindingList<Packets.Packet10hz> TenHzPackets { get; set; }
        public BindingList<byte[]> Tune { get; set; }
        public Queue RawStream { get { return _rawStream; } set { _rawStream = value; } }

        #endregion

        #region Internal Stuff
        
        private Queue _rawStream;

        /// <summary>
        /// Starts empty; it holds the bytes from the last marker found, or the whole buffer when
        /// none was found, so a packet split across calls is joined on the next one.
        /// </summary>
        byte[] _lastUnusedChunk;

        public PacketData()
        {
            _rawStream = new Queue(1000);
            _lastUnusedChunk = new byte[0];
            TenHzPackets = new BindingList<Packets.Packet10hz>();
            Tune = new BindingList<byte[]>();
        }

        public static readonly byte[] _Header = new byte[] { 0x90, 0xEB, 0xEB, 0x90 };

        public void AppendToStream(byte[] chunk)
        {            
            List<byte[]> list = new List<byte[]>();
            list.Add(_lastUnusedChunk);            
            list.Add(chunk);
            chunk = AppendArray(list);

            if (chunk.Length == 0) return;

            byte[] header = new byte[4];            
            int firstHeader = -1;

            // find headers to isolate packets
            for (int i = 0; i < chunk.Length; i++)
            {
                // The window shifts so header[0] holds the newest byte, meaning it holds the last
                // four bytes in reverse order; the match still works because the marker reads the
                // same backwards.
                header[3] = header[2];
                header[2] = header[1];
                header[1] = header[0];
                header[0] = chunk[i];
                if (header.SequenceEqual(_Header))
                {
                    if (firstHeader != -1)
                    {
                        // The payload runs from just after the previous marker's last byte to just
                        // before this marker's first byte. Example: markers ending at 3 and 13
                        // give 13 - 4 - 3 = 6 bytes, indices 4 to 9.
                        byte[] v = new byte[i - 4 - firstHeader];                        
                        for (int c = 0; c < i - 4 - firstHeader; c++)
                        {
                            v[c] = chunk[c + (firstHeader + 1)];
                        }
                        _rawStream.Enqueue(v);
                    }
                    firstHeader = i;
                }
            }

            // save the chunk of data that didn't contain the header into a buffer for use on the next call
            if (firstHeader == -1) firstHeader = 3;
            // This copies from the last marker's first byte (firstHeader - 3) to the end, so that
            // marker opens the next call's buffer; with no marker, firstHeader 3 keeps every byte.
            byte[] newchunk = new byte[chunk.Length - firstHeader + 3];
            using (MemoryStream ms = new MemoryStream(newchunk))
            {
                for (int i = firstHeader-3; i < chunk.Length; i++)
                {
                    ms.WriteByte(chunk[i]);
                }
            }
            _lastUnusedChunk = newchunk;

            // move packets into their lists
            while (_rawStream.Count > 0)
            {
                // Type 10 payloads are parsed by Packets.Parse.ToPacket10hz and 0xFC payloads are
                // kept raw, both inserted at index 0 so the newest comes first; other types are
                // dequeued and dropped.
                byte[] packetData = (byte[])_rawStream.Dequeue();

                if (packetData[0] == 0x64) // 100 packet
                {
                }
                else if (packetData[0] == 10) // 10hz packet
                {
                    TenHzPackets.Insert(0, Packets.Parse.ToPacket10hz(packetData));
                }
                else if (packetData[0] == 0x01)
                {
                }
                else if (packetData[0] == 0xFC) // TUNE packet
                {
                    Tune.Insert(0, packetData);
                }
                else if (packetData[0] == 254)
                {
                }
            }
        }

        /// <summary>
        /// Concatenates the arrays in list order into one new array sized to their total length.
        /// </summary>
        byte[] AppendArray(List<byte[]> list)
        {
            byte[] ret = new byte[list.Sum(a => a.Length)];
            using (MemoryStream s = new MemoryStream(ret))
            {
                foreach (byte[] a in list)
                {
                    s.Write(a, 0, a.Length);
                }
            }
            return ret;
        }
        #endregion
    }
}
