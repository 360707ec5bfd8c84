using System;

namespace IxdeFen.Packets
{
    public class Packet10hz
    {
        public int mph { get; set; }
        public int TPS { get; set; }
    }

    public static class Parse
    {
        // raw[0] is the 10hz marker, then speed in mph and throttle position in percent
        public static Packet10hz ToPacket10hz(byte[] raw)
        {
            Packet10hz pkt = new Packet10hz();
            pkt.mph = raw[1];
            pkt.TPS = raw[2];
            return pkt;
        }
    }

    public static class Conv
    {
        // two bytes, low byte first
        public static UInt16 ToUInt16(byte[] bytes)
        {
            return (UInt16)(bytes[0] | (bytes[1] << 8));
        }
    }
}
