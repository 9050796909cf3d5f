/*
 * Holds a mutable integer X and Y position. Shape derives from it, so every shape keeps the
 * top-left corner of its bounding box here.
 */
namespace KpiFrame.Drawing {
    public class Point2d
    {
        private int _x;
        private int _y;
        public int X
        {
            get
            {
                return _x;
            }
            set
            {
                _x = value;
            }
        }

        public int Y
        {
            get
            {
                return _y;
            }
            set
            {
                _y = value;
            }
        }


        /// <summary>
        /// Leaves both coordinates at zero.
        /// </summary>
        public Point2d()
        { }

        public Point2d(int x, int y)
        {
            X = x;
            Y = y;
        }
    }
}
