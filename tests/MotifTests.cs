/*
 * Exercises Motif with a small fixture of one block stitch, one back stitch and one bead knot. The
 * tests check that stitches are copied on add, how knots and beads are told apart, when a motif
 * counts as loaded, and the exact text, save and JSON output.
 */
using System.Collections.Generic;
using System.Drawing;
using Newtonsoft.Json.Linq;
using XStitchStudio.Domain.Objects;
using Xunit;

namespace XStitchStudio.Domain.Tests
{
    public class MotifTests
    {
        /// <summary>
        /// This field is static because the instance field initialisers below cannot refer to other
        /// instance fields. xUnit builds a new instance of the class for each test, so the stitch
        /// fields are fresh every time.
        /// </summary>
        private static readonly Thread _thread = new Thread(1, "310", "Black", Color.Black, 5, 1);
        private readonly BlockStitch _block = new BlockStitch(new Point(1, 2), _thread);
        private readonly BackStitch _back = new BackStitch(new Point(0, 0), new Point(1, 1), _thread);
        private readonly Knot _bead = new Knot(new Point(3, 4), new Bead(2, "B1", "Silver", Color.Silver, 3, 2));

        /// <summary>
        /// Goes through AddRange for all three stitch kinds. Later expectations rely on id 7, 5
        /// rows and 6 columns.
        /// </summary>
        private Motif SmallMotif()
        {
            Motif motif = new Motif();
            motif.MotifId = 7;
            motif.Rows = 5;
            motif.Columns = 6;
            motif.AddRange(new List<BlockStitch> { _block });
            motif.AddRange(new List<BackStitch> { _back });
            motif.AddRange(new List<Knot> { _bead });
            return motif;
        }

        [Fact]
        public void AddStoresCopies()
        {
            Motif motif = SmallMotif();

            // Stored stitches must be distinct objects, yet write the same save record as the
            // originals.
            Assert.NotSame(_block, motif.BlockStitches[0]);
            Assert.Equal(_block.ToSaveString(), motif.BlockStitches[0].ToSaveString());
            Assert.NotSame(_back, motif.BackStitches[0]);
            Assert.Equal(_back.ToSaveString(), motif.BackStitches[0].ToSaveString());
            Assert.NotSame(_bead, motif.Knots[0]);
            Assert.Equal(_bead.ToSaveString(), motif.Knots[0].ToSaveString());
        }

        [Fact]
        public void HasBeadsAndHasKnotsTellBeadsFromThreadKnots()
        {
            Motif motif = new Motif();
            Assert.False(motif.HasBeads());
            Assert.False(motif.HasKnots());

            // A knot in plain thread counts as a knot but not as a bead.
            motif.Add(new Knot(new Point(0, 0), _thread));
            Assert.False(motif.HasBeads());
            Assert.True(motif.HasKnots());

            motif.Add(_bead);
            Assert.True(motif.HasBeads());
        }

        [Fact]
        public void IsLoadedOnceRowsAndColumnsAreSet()
        {
            Motif motif = new Motif();
            Assert.False(motif.IsLoaded());

            motif.Rows = 5;
            Assert.False(motif.IsLoaded());

            motif.Columns = 6;
            Assert.True(motif.IsLoaded());
        }

        [Fact]
        public void ToStringAndToSaveStringWriteEveryStitch()
        {
            Motif motif = SmallMotif();

            Assert.Equal("Motif=[MotifId=[7], BlockStitches=[BlockStitch=[Position=[{X=1,Y=2}], Thread=[310]], ], "
                + "BackStitches=[BackStitch=[Start=[{X=0,Y=0}], End=[{X=1,Y=1}], Thread=[310]], ], "
                + "Knots =[Knot=[Position=[{X=3,Y=4}], Thread=[B1], IsBead=[True]], ], Rows=[5], Columns=[6]]", motif.ToString());
            // In the save form, sections are joined by ^ and each stitch record ends with |. The
            // order is id, block stitches, back stitches, knots, rows, then columns.
            Assert.Equal("Motif:^7^Blockstitch^1,2,1|^Backstitch^0,0,1,1,1|^Knot^3,4,2,True|^5^6", motif.ToSaveString());
        }

        [Fact]
        public void SerializeJsonParsesBack()
        {
            // Points are expected as "X, Y" strings, and the thread as a nested object with its
            // own fields.
            JObject json = JObject.Parse(SmallMotif().SerializeJson());

            Assert.Equal(5, (int)json["Rows"]);
            Assert.Equal(6, (int)json["Columns"]);
            Assert.Equal("1, 2", (string)json["BlockStitches"][0]["Position"]);
            Assert.Equal("310", (string)json["BlockStitches"][0]["Thread"]["ThreadNo"]);
            Assert.Equal("1, 1", (string)json["BackStitches"][0]["End"]);
            Assert.True((bool)json["Knots"][0]["IsBead"]);
        }
    }
}
