namespace WelraVan
{
    /// <summary>
    /// Maps OnTimer add and remove to Advise and Unadvise on the timer connection point, keeping
    /// one sink per handler.
    /// </summary>
    internal sealed class __xnTimer_EventProvider : global::WelraVan.__xnTimer_Event, global::System.IDisposable
    {
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs on the first add and again after the last handler is removed and the point
        /// released.
        /// </summary>
        private void Init()
        {
            // These bytes form the identifier of __xnTimer, matching its Guid attribute; the two
            // must stay in sync.
            global::System.Guid riid = new global::System.Guid(new byte[16]
            {
                247, 135, 143, 192, 6, 191, 158, 72, 160, 151,
                143, 57, 122, 169, 218, 23
            });
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Adding the same handler twice creates two sinks, so it runs twice per tick.
        /// </summary>
        public void add_OnTimer(global::WelraVan.__xnTimer_OnTimerEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                global::WelraVan.__xnTimer_SinkHelper sinkHelper = new global::WelraVan.__xnTimer_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnTimerDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches only the first matching sink. Once the list would become empty, the connection
        /// point is released and the fields are nulled so the next add starts over.
        /// </summary>
        public void remove_OnTimer(global::WelraVan.__xnTimer_OnTimerEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            global::WelraVan.__xnTimer_SinkHelper sinkHelper = (global::WelraVan.__xnTimer_SinkHelper)m_aEventSinkHelpers[index];
                            global::WelraVan.__xnTimer_OnTimerEventHandler mOnTimerDelegate = sinkHelper.m_OnTimerDelegate;
                            if (mOnTimerDelegate != null && mOnTimerDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the size before RemoveAt, so this branch runs only when
                                // the last sink was just removed.
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            checked
                            {
                                index++;
                                if (index < count)
                                {
                                    continue;
                                }
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        public __xnTimer_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
        }

        /// <summary>
        /// Does not unadvise sinks; handlers must be removed one by one to disconnect.
        /// </summary>
        public void Dispose()
        {
            global::System.GC.SuppressFinalize(this);
        }
    }
}
