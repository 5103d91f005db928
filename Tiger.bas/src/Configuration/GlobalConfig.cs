/*
 * Holds a single process-wide static flag, IsHaveDsp, which starts false.
 */
namespace Tiger.bas.Configuration
{
    public class GlobalConfig
    {
        public static bool IsHaveDsp = false;
    }
}
