namespace Tiger.gui.Lib
{
    /// <summary>
    /// Shared input flags read by the controls, and the EQ response calls (second part of the
    /// class: stubs/Tiger.gui/Win32.Eq.cs).
    /// </summary>
    public static partial class Win32
    {
        /// <summary>
        /// While true, the controls ignore mouse, wheel and key input.
        /// </summary>
        public static bool LockControl = false;

        /// <summary>
        /// False for a logged-in user without admin rights; the controls then ignore input. True
        /// when no device user is logged in.
        /// </summary>
        public static bool IsAdmin = true;

        /// <summary>
        /// Environment.TickCount of the last wheel step handled by a panel.
        /// </summary>
        public static int LastWheelTick = 0;
    }
}
