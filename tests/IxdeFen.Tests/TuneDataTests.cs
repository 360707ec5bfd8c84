/*
 * Checks TuneData's rules on edits, its save and load round trip, the layout of the packed tune
 * and the Crc8 check value. An edit that breaks a limit is changed to the nearest allowed value
 * and leaves an error on that cell.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace IxdeFen.Tests
{
    public class TuneDataTests
    {
        [Fact]
        public void SavedCalibrationLoadsBackWithItsEdits()
        {
            // A random temp name keeps runs apart, and the file is deleted right after loading.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".tnz");
            var designed = new TuneData();
            designed.Tune3.Rows[5]["90"] = 45;
            designed.gearRatio = 3.73;
            designed.SaveData(file);

            var loaded = new TuneData();
            loaded.LoadData(file);
            File.Delete(file);

            Assert.Equal("45", loaded.Tune3.Rows[5]["90"].ToString());
            Assert.Equal(3.73, loaded.gearRatio);
            Assert.Equal(designed.getPackedTune(), loaded.getPackedTune());

            loaded.Tune1.Rows[1]["0"] = 300; // Lock, still held to the rules after loading
            Assert.Equal("255", loaded.Tune1.Rows[1]["0"].ToString());
        }

        [Fact]
        public void EditsAreHeldToTheShiftRules()
        {
            var td = new TuneData();
            var table = td.Tune1;

            table.Rows[1]["0"] = 300; // Lock
            Assert.Equal(255, table.Rows[1]["0"]);

            table.Rows[2]["10"] = 51; // OD Off within antiHunt of OD On 52
            // With OD On at 52, an OD Off of 51 is too close, so it is pulled down to 52 minus
            // antiHunt.
            Assert.Equal(52 - td.antiHunt, table.Rows[2]["10"]);
            Assert.NotEqual("", table.Rows[2].GetColumnError("10"));

            table.Rows[4]["20"] = 30; // 1-2 Shift at 3-2 Shift 30
            Assert.Equal(30 - td.antiHunt, table.Rows[4]["20"]);
            Assert.NotEqual("", table.Rows[4].GetColumnError("20"));
        }

        [Fact]
        public void PackedTuneStartsWithTheBuildAndEndsWithItsCrc()
        {
            byte[] packed = new TuneData().getPackedTune();

            Assert.Equal(256, packed.Length);
            // Build 4323 is stored low byte first: 227, then 16.
            Assert.Equal(4323 & 255, packed[0]);
            Assert.Equal(4323 >> 8, packed[1]);
            Assert.Equal(Crc8.ComputeChecksum(packed.Take(255).ToArray()), packed[255]);
        }

        [Fact]
        public void Crc8MatchesTheCheckValue()
        {
            // The checksum of the ASCII string "123456789", a common check input for CRC variants,
            // must be 0xBC.
            Assert.Equal(0xBC, Crc8.ComputeChecksum(System.Text.Encoding.ASCII.GetBytes("123456789")));
        }
    }
}
