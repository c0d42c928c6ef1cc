/*
 * Holds one filled stitch at a grid cell in a given thread, with a readable text form and a
 * comma-separated save form.
 */
using System.Drawing;
using System.Text;

namespace XStitchStudio.Domain.Objects
{
    public class BlockStitch
    {
        #region Properties (2) 

        public Point Position
        {
            get { return _position; }
            set { _position = value; }
        }

        public Thread Thread
        {
            get { return _thread; }
            set { _thread = value; }
        }

        #endregion Properties 

        #region Constructors (1) 

        public BlockStitch(Point pPosition, Thread pThread)
        {
            _position = pPosition;
            _thread = pThread;
        }

        #endregion Constructors 

        #region Public Methods (2) 

        /// <summary>
        /// The point renders as {X=1,Y=2} and the thread appears by ThreadNo, so a null thread
        /// throws here.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("BlockStitch=[").Append("Position=[").Append(_position).Append("], ")
                .Append("Thread=[").Append(_thread.ThreadNo).Append("]]");

            return sb.ToString();
        }

        /// <summary>
        /// Writes X, Y and the thread id, so cell (1,2) in thread 1 gives 1,2,1. Unlike ToString,
        /// this uses ThreadId rather than ThreadNo.
        /// </summary>
        public string ToSaveString()
        {
            return _position.X + "," + _position.Y + "," + _thread.ThreadId;
        }

        #endregion Public Methods 

        #region Fields (2) 

        private Point _position;
        private Thread _thread;

        #endregion Fields 
    }
}
