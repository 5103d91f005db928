/*
 * Runs a nested dispatcher loop until a Background-priority callback clears the frame, so queued
 * work of higher priority, such as rendering and input, is processed before DoEvents returns.
 */
using System;
using System.Security.Permissions;
using System.Windows.Threading;

namespace Tiger.bas.Helper
{
    public class DispatcherHelper
    {
        [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        public static void DoEvents()

        {
            DispatcherFrame frame = new DispatcherFrame();
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background,
                new DispatcherOperationCallback(ExitFrames), frame);
            // PushFrame throws InvalidOperationException when dispatcher processing is suspended;
            // in that case DoEvents just returns.
            try { Dispatcher.PushFrame(frame); }
            catch (InvalidOperationException) { }
        }

        private static object ExitFrames(object frame)

        {
            ((DispatcherFrame)frame).Continue = false;
            return null;
        }
    }
}
