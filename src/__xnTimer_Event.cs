using System.Runtime.InteropServices;

namespace WelraVan
{
    /// <summary>
    /// Add and remove for the timer tick; the attribute hands on __xnTimer_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider))]
    [ComVisible(false)]
    public interface __xnTimer_Event
    {
        void add_OnTimer(__xnTimer_OnTimerEventHandler handler);

        void remove_OnTimer(__xnTimer_OnTimerEventHandler handler);
    }
}
