/*
 * Produces a fresh BackStitch from an existing one: ABackStitch creates the builder, StartingWith
 * copies the other stitch's points and thread, and Build constructs a new instance.
 */
using System.Drawing;
using XStitchStudio.Domain.Objects;

namespace XStitchStudio.Domain.Builders
{
    public class BackstitchBuilder
    {
        #region Public Methods (3) 

        public static BackstitchBuilder ABackStitch()
        {
            return new BackstitchBuilder();
        }

        public BackstitchBuilder StartingWith(BackStitch pBackStitch)
        {
            _start = pBackStitch.Start;
            _end = pBackStitch.End;
            _thread = pBackStitch.Thread;
            return this;
        }

        /// <summary>
        /// The new stitch shares the same Thread object. Without StartingWith, both points are
        /// (0,0) and the thread is null.
        /// </summary>
        public BackStitch Build()
        {
            return new BackStitch(_start, _end, _thread);
        }

        #endregion Public Methods 

        #region Fields (3) 

        private Point _start;
        private Point _end;
        private Thread _thread;

        #endregion Fields 
    }
}
