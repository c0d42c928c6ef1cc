/*
 * Makes a new BlockStitch carrying another stitch's position and thread: ABlockStitch creates the
 * builder, StartingWith copies the values, and Build constructs the stitch.
 */
using System.Drawing;
using XStitchStudio.Domain.Objects;

namespace XStitchStudio.Domain.Builders
{
    public class BlockStitchBuilder
    {
        #region Public Methods (3) 

        public static BlockStitchBuilder ABlockStitch()
        {
            return new BlockStitchBuilder();
        }

        public BlockStitchBuilder StartingWith(BlockStitch pBlockStitch)
        {
            _position = pBlockStitch.Position;
            _thread = pBlockStitch.Thread;
            return this;
        }

        public BlockStitch Build()
        {
            // The thread is shared by reference with the source stitch. Without StartingWith, the
            // result sits at (0,0) with a null thread.
            return new BlockStitch(_position, _thread);
        }

        #endregion Public Methods 

        #region Fields (2) 

        private Point _position;
        private Thread _thread;

        #endregion Fields 
    }
}
