using static Tiger.bas.Core.ParmControl;

namespace Tiger.bas.NetData.Filter
{
    /// <summary>
    /// Intercepts parameter traffic of one block type between VertexCollection and the device.
    /// Every implementation in this assembly is created by VertexCollection.RegeditFilter.
    /// </summary>
    public interface IDataFilter
    {
        /// <summary>
        /// Applies a command from the device itself; true when it was consumed.
        /// </summary>
        bool PreFilterCmdData(cmd_data cmdData);

        /// <summary>
        /// Tells which value a command from the device would change and to what, without applying it.
        /// </summary>
        bool GetNotifyValue(cmd_data cmdData, out INotifyValue notifyValue, out object value);

        /// <summary>
        /// Builds the command words for a changed value; true when this filter built them.
        /// </summary>
        bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data);
    }
}
