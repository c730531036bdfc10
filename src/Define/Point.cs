/*
 * A mutable value type holding a pair of integer x and y coordinates.
 */
namespace Module_Lib.Define
{
    public struct Point
    {
        public int x;
        public int y;

        public Point(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }
}
