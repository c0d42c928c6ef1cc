/*
 * Holds one straight stitch from a start cell to an end cell in a single thread. It renders either
 * as readable text or as a compact comma-separated record for saving.
 */
using System.Drawing;
using System.Text;

namespace XStitchStudio.Domain.Objects
{
    public class BackStitch
    {
        #region Properties (3) 

        public Point Start
        {
            get { return _start; }
            set { _start = value; }
        }

        public Point End
        {
            get { return _end; }
            set { _end = value; }
        }

        public Thread Thread
        {
            get { return _thread; }
            set { _thread = value; }
        }

        #endregion Properties 

        #region Constructors (1) 

        public BackStitch(Point pStart, Point pEnd, Thread pThread)
        {
            _start = pStart;
            _end = pEnd;
            _thread = pThread;
        }

        #endregion Constructors 

        #region Public Methods (2) 

        /// <summary>
        /// Points render in Point's own format, such as {X=0,Y=0}, and the thread appears by its
        /// ThreadNo, so a null thread makes this throw.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("BackStitch=[").Append("Start=[").Append(_start).Append("], ")
                .Append("End=[").Append(_end).Append("], ")
                .Append("Thread=[").Append(_thread.ThreadNo).Append("]]");

            return sb.ToString();
        }

        /// <summary>
        /// Writes start X, start Y, end X, end Y, then the thread id, so (0,0) to (1,1) in thread 1
        /// gives 0,0,1,1,1.
        /// </summary>
        public string ToSaveString()
        {
            return _start.X + "," + _start.Y + "," + _end.X + "," + _end.Y + "," + _thread.ThreadId;
        }

        #endregion Public Methods 

        #region Fields (3) 

        private Point _start;
        private Point _end;
        private Thread _thread;

        #endregion Fields 
    }
}
