/*
 * Describes a thread colour by id, number, name, colour, stock level and brand. The constructor
 * also derives a sort number from the thread number. The fields are protected, so subclasses can
 * reach them directly.
 */
using System.Drawing;

namespace XStitchStudio.Domain.Objects
{
    public class Thread
    {
        #region Properties (7) 

        public int ThreadId
        {
            get { return _threadId; }
            set { _threadId = value; }
        }

        public string ThreadNo
        {
            get { return _threadNo; }
            set { _threadNo = value; }
        }

        public string ColourName
        {
            get { return _colourName; }
            set { _colourName = value; }
        }

        public Color Colour
        {
            get { return _colour; }
            set { _colour = value; }
        }

        /// <summary>
        /// Set once by the constructor from the number and id; changing ThreadNo or ThreadId later
        /// does not recompute it.
        /// </summary>
        public int SortNumber
        {
            get { return _sortNumber; }
            set { _sortNumber = value; }
        }

        public int StockLevel
        {
            get { return _stock_level; }
            set { _stock_level = value; }
        }

        public int BrandId
        {
            get { return _brandId; }
            set { _brandId = value; }
        }

        #endregion Properties 

        #region Protected Methods (1) 

        /// <summary>
        /// Uses the number itself when it parses as an integer, else falls back to the id. For
        /// example, 310 gives 310, 02011 gives 2011, and ecru with id 12 gives 12. A null or empty
        /// number also falls back to the id.
        /// </summary>
        protected int MakeSortNumber(string pNo, int pId)
        {
            int result;

            if (!int.TryParse(pNo, out result))
                result = pId;

            return result;
        }

        #endregion Protected Methods 

        #region Constructors (2) 

        /// <summary>
        /// These defaults describe an unset thread: id and brand are -1, number and name are empty,
        /// and the colour is white. The empty number makes the sort number -1.
        /// </summary>
        public Thread() : this(-1, string.Empty, string.Empty, Color.White, 0, -1)
        {
        }

        public Thread(int pId, string pNo, string pColourName, Color pColour, int pStock, int pBrandId)
        {
            _threadId = pId;
            _threadNo = pNo;
            _colourName = pColourName;
            _colour = pColour;
            _sortNumber = MakeSortNumber(pNo, pId);
            _stock_level = pStock;
            _brandId = pBrandId;
        }

        #endregion Constructors 

        #region Fields (7) 

        protected int _threadId;
        protected string _threadNo;
        protected string _colourName;
        protected Color _colour;
        protected int _sortNumber;
        protected int _stock_level;
        protected int _brandId;

        #endregion Fields 
    }
}
