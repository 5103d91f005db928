/*
 * Maps the number of displayed decimal places to integer step sizes: a back-end step and a
 * front-end display step.
 */
namespace Tiger.gui.Lib
{
    public  class StepValueByOffset
    {
        /// <summary>
        /// 根据真值显示小数位数得到，控件后台实际操作步长
        /// </summary>
        /// <param name="dcecimalOffset">真值显示小数位数</param>
        /// <returns>后台实际操作步长</returns>
        public static int GetPostStepByOffset(int dcecimalOffset)
        {
            if (dcecimalOffset == 0)
            {
                return 1;
            }
            else
            {
                // Builds 10^offset as a string and divides 100 by it. Offset 1 gives 100 / 10 =
                // 10, offset 2 gives 1, and offset 3 gives 0 by integer division. From offset 10
                // the number exceeds int and int.Parse throws.
                return 100 / int.Parse("1".PadRight(dcecimalOffset + 1, '0'));
            }
        }

        /// <summary>
        /// 根据真值显示小数位数得到，控件前台显示的步长
        /// </summary>
        /// <param name="dcecimalOffset">真值显示小数位数</param>
        /// <returns>前台实际操作步长</returns>
        public static int GetPreStepByOffset(int dcecimalOffset)
        {
            if (dcecimalOffset == 0)
            {
                return 1;
            }
            else
            {
                // Any nonzero offset gives 100, whatever its value.
                return 100;
            }
        }
    }
}
