using System.Runtime.InteropServices;

namespace WelraVan
{
    /// <summary>
    /// Hidden from COM; it has the same signature as __xnTimer.OnTimer, and the timer sink calls it
    /// with no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler();
}
