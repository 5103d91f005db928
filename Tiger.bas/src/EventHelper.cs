/*
 * Invokes an event delegate with the given sender and arguments only when it has subscribers, so
 * callers need no null check; the overloads cover NetEventArgs, plain EventArgs and any EventArgs
 * subtype.
 */
using System;

namespace Tiger.bas
{
   public class EventHelper
    {
       public static void RaiseNetEvent(EventHandler<NetEventArgs> handler, object sender, NetEventArgs e)
       {
           if (null != handler)
           {
               handler(sender, e);
           }
       }
       public static void RaiseNetEvent(EventHandler handler, object sender, EventArgs e)
       {
           if (null != handler)
           {
               handler(sender, e);
           }
       }
       public static void RaiseNetEvent<T>(EventHandler<T> handler, object sender, T e) where T : EventArgs
       {
           if (null != handler)
           {
               handler(sender, e);
           }
       }
    }
}
