namespace Tiger.gui.Lib
{
    /// <summary>
    /// Width is Right minus Left: Left 10, Right 110 gives width 100.
    /// </summary>
    struct Rect
    {
        public int Left;        // x position of upper-left corner  
        public int Top;         // y position of upper-left corner  
        public int Right;       // x position of lower-right corner  
        public int Bottom;      // y position of lower-right corner 
    }
}
