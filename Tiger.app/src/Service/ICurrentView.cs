/*
 * Contract for views with CanCurrent, IsCurrent and IsShowCurrent flags and a CurrentChanged
 * event.
 */
using System;

namespace Tiger.app.Service
{
    public interface ICurrentView
    {
        bool CanCurrent { get; set; }
        bool IsCurrent { get; set; }
        bool IsShowCurrent { get; set; }

        event EventHandler CurrentChanged;
    }
}
