/*
 * Rebuilds a Knot from an existing one: AKnot creates the builder, StartingWith copies position
 * and thread, and Build makes a new Knot sharing that thread object.
 */
using System.Drawing;
using XStitchStudio.Domain.Objects;

namespace XStitchStudio.Domain.Builders
{
    public class KnotBuilder
    {
        #region Public Methods (3) 

        public static KnotBuilder AKnot()
        {
            return new KnotBuilder();
        }

        public KnotBuilder StartingWith(Knot pKnot)
        {
            _position = pKnot.Position;
            _thread = pKnot.Thread;
            return this;
        }

        /// <summary>
        /// IsBead needs no copying, since it follows from the thread.
        /// </summary>
        public Knot Build()
        {
            return new Knot(_position, _thread);
        }

        #endregion Public Methods 

        #region Fields (2) 

        private Point _position;
        private Thread _thread;

        #endregion Fields 
    }
}
