using System;

namespace Tiger.bas.Manager
{
    public class EventHelper
    {
        /// <summary>
        /// Raises an event.
        /// </summary>
        /// <param name="handler">The handler.</param>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="NetEventArgs"/> instance containing the event data.</param>
        public static void RaiseNetEvent(EventHandler<NetEventArgs> handler, object sender, NetEventArgs e)
        {
            
            if (handler != null)
            {
                handler(sender, e);
            }
        }
        /// <summary>
        /// 触发无绑定参数事件
        /// </summary>
        /// <param name="handler"></param>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void RaiseNetEvent(EventHandler handler, object sender, EventArgs e) 
        {
            if (handler != null)
            {
                handler(sender, e);
            }
           
        }
        /// <summary>
        /// Generic form for event args other than NetEventArgs.
        /// </summary>
        public static void RaiseNetEvent<T>(EventHandler<T> handler, object sender, T e)
            where T:  EventArgs
        {
            
            if (handler != null)
            {
                handler(sender, e);
            }
           
        }
    }
}
