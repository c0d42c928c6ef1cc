/*
 * Motif holds one design's block stitches, back stitches and knots plus its grid size in rows and
 * columns. Items are appended through the Add overloads, which store what the matching builder
 * produces when seeded with the given item. The motif can then be checked for a usable grid,
 * queried for beads or plain knots, and written out as readable text, as a caret-and-pipe save
 * string, or as JSON.
 */
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json;
using XStitchStudio.Domain.Builders;

namespace XStitchStudio.Domain.Objects
{
    public class Motif
    {
        #region Accessors (6) 

        private int _motifId;

        private List<BlockStitch> _blockStitches;
        private List<BackStitch> _backStitches;
        private List<Knot> _knots;

        private int _rows;
        private int _columns;

        public int Columns
        {
            get { return _columns; }
            set { _columns = value; }
        }


        public int Rows
        {
            get { return _rows; }
            set { _rows = value; }
        }


        public List<Knot> Knots
        {
            get { return _knots; }
            set { _knots = value; }
        }

        public List<BackStitch> BackStitches
        {
            get { return _backStitches; }
            set { _backStitches = value; }
        }

        public List<BlockStitch> BlockStitches
        {
            get { return _blockStitches; }
            set { _blockStitches = value; }
        }

        public int MotifId
        {
            get { return _motifId; }
            set { _motifId = value; }
        }

        #endregion Accessors 

        #region Construction and Introspection (3) 

        public Motif()
        {
            _motifId = -1;
            _blockStitches = new List<BlockStitch>();
            _backStitches = new List<BackStitch>();
            _knots = new List<Knot>();
            _rows = 0;
            _columns = 0;
        }


        /// <summary>
        /// The given lists are stored by reference, so later changes the caller makes to them show
        /// up in this motif; a null list makes the matching Add throw.
        /// </summary>
        public Motif(int pMotifId, List<BlockStitch> pBlockStitches, List<BackStitch> pBackStitches, List<Knot> pKnots, int pRows, int pColumns)
        {
            _motifId = pMotifId;
            _blockStitches = pBlockStitches;
            _backStitches = pBackStitches;
            _rows = pRows;
            _columns = pColumns;
            _knots = pKnots;
        }

        /// <summary>
        /// Json.NET writes the public properties, so the output carries MotifId, Rows, Columns and
        /// the three stitch lists.
        /// </summary>
        public string SerializeJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        #endregion Construction and Introspection 

        #region Public Methods (7) 

        /// <summary>
        /// The list gains the object built from a BlockStitchBuilder started with the argument, not
        /// the argument itself.
        /// </summary>
        public void Add(BlockStitch pBlockstitch)
        {
            _blockStitches.Add(BlockStitchBuilder.ABlockStitch().StartingWith(pBlockstitch).Build());
        }


        /// <summary>
        /// Each item goes through Add, so every one passes through the builder the same way.
        /// </summary>
        public void AddRange(List<BlockStitch> pBlockstitches)
        {
            foreach (BlockStitch x in pBlockstitches)
                Add(x);
        }

        public void Add(BackStitch pBackstitch)
        {
            _backStitches.Add(BackstitchBuilder.ABackStitch().StartingWith(pBackstitch).Build());
        }


        public void AddRange(List<BackStitch> pBackstitches)
        {
            foreach (BackStitch x in pBackstitches)
                Add(x);
        }


        public void Add(Knot pKnot)
        {
            _knots.Add(KnotBuilder.AKnot().StartingWith(pKnot).Build());
        }


        public void AddRange(List<Knot> pKnots)
        {
            foreach (Knot x in pKnots)
                Add(x);
        }

        /// <summary>
        /// A motif counts as loaded only when both dimensions are positive; the default 0 by 0 grid
        /// gives false, and so does 10 by 0.
        /// </summary>
        public bool IsLoaded()
        {
            bool result = false;

            if (_rows > 0 && _columns > 0)
                result = true;
            return result;
        }

        #endregion Public Methods 

        #region Query and Formatting Methods (4)

        /// <summary>
        /// Stops at the first bead knot; with no knots the result is false.
        /// </summary>
        public bool HasBeads()
        {
            bool result = false;

            foreach (Knot knot in _knots)
            {
                if (knot.IsBead)
                {
                    result = true;
                    break;
                }
            }

            return result;
        }


        /// <summary>
        /// Looks for a knot that is not a bead, so a motif can report both beads and knots at once.
        /// </summary>
        public bool HasKnots()
        {
            bool result = false;

            foreach (Knot knot in _knots)
            {
                if (!knot.IsBead)
                {
                    result = true;
                    break;
                }
            }

            return result;
        }


        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("Motif=[").Append("MotifId=[").Append(_motifId).Append("], ")
                .Append("BlockStitches=[");

            // Every item is followed by ", ", including the last one, so a non-empty list ends
            // with ", ]".
            foreach (BlockStitch x in _blockStitches)
                sb.Append(x.ToString()).Append(", ");

            sb.Append("], BackStitches=[");

            foreach (BackStitch y in _backStitches)
                sb.Append(y.ToString()).Append(", ");

            sb.Append("], Knots =[");

            foreach (Knot k in _knots)
                sb.Append(k.ToString()).Append(", ");

            sb.Append("], ").Append("Rows=[").Append(_rows).Append("], ").Append("Columns=[").Append(_columns).Append("]]");

            return sb.ToString();
        }


        /// <summary>
        /// Fields are joined by '^' and list items are each followed by '|'. For id 3, one block
        /// stitch saving as S, no other stitches, 10 rows and 20 columns the result is
        /// "Motif:^3^Blockstitch^S|^Backstitch^^Knot^^10^20".
        /// </summary>
        public string ToSaveString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("Motif:").Append("^").Append(_motifId.ToString()).Append("^")
                .Append("Blockstitch").Append("^");

            foreach (BlockStitch x in _blockStitches)
                sb.Append(x.ToSaveString()).Append("|");

            sb.Append("^").Append("Backstitch").Append("^");

            foreach (BackStitch y in _backStitches)
                sb.Append(y.ToSaveString()).Append("|");

            sb.Append("^").Append("Knot").Append("^");

            foreach (Knot k in _knots)
                sb.Append(k.ToSaveString()).Append("|");

            // Rows come before columns at the end of the string.
            sb.Append("^").Append(_rows).Append("^").Append(_columns);

            return sb.ToString();
        }

        #endregion Query and Formatting Methods 
    }
}
