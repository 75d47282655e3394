namespace WelraVan
{
    /// <summary>
    /// Timer sink with a single callback; the provider creates one per added handler.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __xnTimer_SinkHelper : global::WelraVan.__xnTimer
    {
        public global::WelraVan.__xnTimer_OnTimerEventHandler m_OnTimerDelegate;

        /// <summary>
        /// Cookie from Advise; remove_OnTimer passes it to Unadvise.
        /// </summary>
        public int m_dwCookie = 0;

        internal __xnTimer_SinkHelper()
        {
        }

        /// <summary>
        /// Copies the delegate before testing it so a concurrent removal cannot null it mid-call.
        /// </summary>
        public void OnTimer()
        {
            global::WelraVan.__xnTimer_OnTimerEventHandler onTimerDelegate = m_OnTimerDelegate;
            if (onTimerDelegate != null)
            {
                onTimerDelegate();
            }
        }
    }
}
