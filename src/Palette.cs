/*
 * Palette is a named palette with a numeric id, where an id of -1 marks a palette that has not
 * been loaded. Both constructors run InitialisePalette first, so the fields always start from the
 * unloaded defaults before any given values are applied.
 */
namespace XStitchStudio.Domain.Objects
{
    public class Palette
    {
        #region Properties (2) 

        public string PaletteName
        {
            get { return _PaletteName; }
            set { _PaletteName = value; }
        }


        public int PaletteId
        {
            get { return _PaletteId; }
            set { _PaletteId = value; }
        }

        #endregion Properties 

        #region Public Methods (1) 

        /// <summary>
        /// Any id of zero or more counts as loaded, so a palette with id 0 is loaded while the
        /// default -1 is not.
        /// </summary>
        public bool IsLoaded()
        {
            return _PaletteId > -1;
        }


        #endregion Public Methods 

        #region Private Methods (1) 

        private void InitialisePalette()
        {
            _PaletteId = -1;
            _PaletteName = string.Empty;
        }

        #endregion Private Methods 

        #region Constructors (2)

        public Palette()
        {
            InitialisePalette();
        }

        public Palette(int pId, string pPaletteName)
        {
            // The defaults are set first and the given id and name are then written over them.
            InitialisePalette();

            _PaletteId = pId;
            _PaletteName = pPaletteName;
        }

        #endregion Constructors 

        #region Fields (2) 

        private int _PaletteId;

        private string _PaletteName;

        #endregion Fields 
    }
}
