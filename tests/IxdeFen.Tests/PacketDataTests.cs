/*
 * Feeds PacketData byte chunks built from its public header and checks what it collects: 10 Hz
 * packets split across chunk borders, a tune record read back into a fresh TuneData, and a tune
 * whose build number differs from the software's. Each stream ends with an extra header, which the
 * expected counts rely on to close the last packet.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace IxdeFen.Tests
{
    public class PacketDataTests
    {
        [Fact]
        public void TenHzPacketsCutAcrossChunksReachTheDash()
        {
            // Each 10 Hz packet is the header, marker 10, then the mph and TPS bytes, so the first
            // one carries 42 mph and 17 TPS.
            var stream = new List<byte>();
            stream.AddRange(PacketData._Header); stream.AddRange(new byte[] { 10, 42, 17 });
            stream.AddRange(PacketData._Header); stream.AddRange(new byte[] { 10, 55, 80 });
            stream.AddRange(PacketData._Header);
            byte[] all = stream.ToArray();

            var pd = new PacketData();
            // the first cut falls inside the second header, the second inside the packet after it
            pd.AppendToStream(all.Take(9).ToArray());
            pd.AppendToStream(all.Skip(9).Take(4).ToArray());
            pd.AppendToStream(all.Skip(13).ToArray());

            // The newest packet comes first: the second one sent, with 55 and 80, sits at index 0.
            Assert.Equal(2, pd.TenHzPackets.Count);
            Assert.Equal(55, pd.TenHzPackets[0].mph);
            Assert.Equal(80, pd.TenHzPackets[0].TPS);
            Assert.Equal(42, pd.TenHzPackets[1].mph);
            Assert.Equal(17, pd.TenHzPackets[1].TPS);
        }

        [Fact]
        public void TuneReadFromTheControllerRestoresTheTables()
        {
            var written = new TuneData();
            written.Tune2.Rows[3]["50"] = 70;
            written.Tune1.Rows[1]["0"] = 60; // Lock, then Unlock above the new table's Lock
            written.Tune1.Rows[0]["0"] = 50;
            written.Pressure12 = 60;
            byte[] packed = written.getPackedTune();

            // The tune packet is the header, marker 0xFC, then the first 255 packed bytes, leaving
            // out byte 255, which holds the CRC. pd.Tune[0] should then start with 0xFC, as the
            // array in the refused-tune test does.
            var stream = new List<byte>(PacketData._Header) { 0xFC };
            stream.AddRange(packed.Take(255));
            stream.AddRange(PacketData._Header);
            byte[] all = stream.ToArray();

            var pd = new PacketData();
            pd.AppendToStream(all.Take(100).ToArray());
            pd.AppendToStream(all.Skip(100).ToArray());

            Assert.Single(pd.Tune);
            var read = new TuneData();
            // An empty string from UnpackTune means the read succeeded.
            Assert.Equal("", read.UnpackTune(pd.Tune[0]));
            Assert.Equal(70, read.Tune2.Rows[3]["50"]);
            Assert.Equal(60, read.Pressure12);
            for (int i = 1; i <= 3; i++)
                for (int r = 0; r < 8; r++)
                    Assert.Equal(written.Tune(i).Rows[r].ItemArray, read.Tune(i).Rows[r].ItemArray);
        }

        [Fact]
        public void TuneOfAnotherBuildIsRefused()
        {
            var tune = new byte[256];
            tune[0] = 0xFC;
            // 0xE2 | 0x10 << 8 = 226 + 4096 = 4322, one below the 4323 the software expects.
            tune[1] = 0xE2; // 4322, low byte first
            tune[2] = 0x10;

            Assert.Equal("Software EEPROM build number 4323 expected. Controller EEPROM build number 4322 does not match. Read failed.",
                new TuneData().UnpackTune(tune));
        }
    }
}
