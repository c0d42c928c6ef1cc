/*
 * Bead reuses the inherited thread fields, exposing the thread number and id under bead names, so
 * a bead can be handled anywhere a Thread is expected.
 */
using System.Drawing;

namespace XStitchStudio.Domain.Objects
{
    public class Bead : XStitchStudio.Domain.Objects.Thread
    {
        #region Properties (2) 

        public string BeadNo
        {
            get { return _threadNo; }
            set { _threadNo = value; }
        }

        public int BeadId
        {
            get { return _threadId; }
            set { _threadId = value; }
        }

        #endregion Properties 

        #region Private Methods (1) 

        /// <summary>
        /// Sets the defaults for an empty bead: -1 for id, sort number and brand, empty texts,
        /// white colour and zero stock.
        /// </summary>
        private void InitialiseBead()
        {
            _threadId = -1;
            _threadNo = string.Empty;
            _colourName = string.Empty;
            _colour = Color.White;
            _sortNumber = -1;
            _stock_level = 0;
            _brandId = -1;
        }

        #endregion Private Methods 

        #region Constructors (2) 

        public Bead()
        {
            InitialiseBead();
        }

        public Bead(int pId, string pNo, string pColourName, Color pColour, int pStock, int pBrandId)
        {
            _threadId = pId;
            _threadNo = pNo;
            _colourName = pColourName;
            _colour = pColour;
            // The sort number is derived by the inherited MakeSortNumber from the bead number and
            // id rather than passed in.
            _sortNumber = MakeSortNumber(pNo, pId);
            _stock_level = pStock;
            _brandId = pBrandId;
        }

        #endregion Constructors 
    }
}
