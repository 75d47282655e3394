namespace WelraVan
{
    /// <summary>
    /// Turns .NET event add and remove calls into Advise and Unadvise on the component's connection
    /// point, one sink per added handler.
    /// </summary>
    internal sealed class __xnDialogs_EventProvider : global::WelraVan.__xnDialogs_Event, global::System.IDisposable
    {
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the dialog event interface and starts an empty sink
        /// list. Called lazily on the first add, and again after the last handler is removed.
        /// </summary>
        private void Init()
        {
            // These bytes form the interface identifier of __xnDialogs, the same identifier
            // declared in its Guid attribute; changing either one breaks the lookup.
            global::System.Guid riid = new global::System.Guid(new byte[16]
            {
                161, 148, 29, 94, 77, 62, 137, 78, 185, 80,
                42, 94, 115, 148, 225, 128
            });
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Every add creates a new sink, so adding the same handler twice advises twice and the
        /// handler runs twice per event.
        /// </summary>
        public void add_WMCommand(global::WelraVan.__xnDialogs_WMCommandEventHandler handler)
        {
            // Locks on this instance; all add and remove calls share the lock, so the list,
            // connection point and cookies change together.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means no handler is attached yet, or the last one was
                // removed and the point released.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                global::WelraVan.__xnDialogs_SinkHelper sinkHelper = new global::WelraVan.__xnDialogs_SinkHelper();
                // The cookie is stored and the sink is listed only after Advise returns; if Advise
                // throws, nothing is added to the list.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_WMCommandDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only the first sink whose delegate equals the handler. An unknown handler, or an
        /// empty or null list, leaves everything unchanged.
        /// </summary>
        public void remove_WMCommand(global::WelraVan.__xnDialogs_WMCommandEventHandler handler)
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
                            global::WelraVan.__xnDialogs_SinkHelper sinkHelper = (global::WelraVan.__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                            global::WelraVan.__xnDialogs_WMCommandEventHandler mWMCommandDelegate = sinkHelper.m_WMCommandDelegate;
                            // Delegate equality compares target and method, so a new delegate
                            // built from the same method on the same object matches.
                            if (mWMCommandDelegate != null && mWMCommandDelegate.Equals(handler))
                            {
                                // Removes from the list before Unadvise; if Unadvise throws, the
                                // sink is already out of the list.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count was read before RemoveAt, so count <= 1 means the list is
                                // now empty. The point is then released and both fields cleared,
                                // so the next add calls Init again.
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            // The index can never exceed count, so the checked block never
                            // overflows here.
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

        public void add_InitDialog(global::WelraVan.__xnDialogs_InitDialogEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                global::WelraVan.__xnDialogs_SinkHelper sinkHelper = new global::WelraVan.__xnDialogs_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_InitDialogDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_InitDialog(global::WelraVan.__xnDialogs_InitDialogEventHandler handler)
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
                            global::WelraVan.__xnDialogs_SinkHelper sinkHelper = (global::WelraVan.__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                            global::WelraVan.__xnDialogs_InitDialogEventHandler mInitDialogDelegate = sinkHelper.m_InitDialogDelegate;
                            if (mInitDialogDelegate != null && mInitDialogDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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

        public void add_FileChange(global::WelraVan.__xnDialogs_FileChangeEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                global::WelraVan.__xnDialogs_SinkHelper sinkHelper = new global::WelraVan.__xnDialogs_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_FileChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_FileChange(global::WelraVan.__xnDialogs_FileChangeEventHandler handler)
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
                            global::WelraVan.__xnDialogs_SinkHelper sinkHelper = (global::WelraVan.__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                            global::WelraVan.__xnDialogs_FileChangeEventHandler mFileChangeDelegate = sinkHelper.m_FileChangeDelegate;
                            if (mFileChangeDelegate != null && mFileChangeDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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

        public void add_FolderChange(global::WelraVan.__xnDialogs_FolderChangeEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                global::WelraVan.__xnDialogs_SinkHelper sinkHelper = new global::WelraVan.__xnDialogs_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_FolderChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_FolderChange(global::WelraVan.__xnDialogs_FolderChangeEventHandler handler)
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
                            global::WelraVan.__xnDialogs_SinkHelper sinkHelper = (global::WelraVan.__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                            global::WelraVan.__xnDialogs_FolderChangeEventHandler mFolderChangeDelegate = sinkHelper.m_FolderChangeDelegate;
                            if (mFolderChangeDelegate != null && mFolderChangeDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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

        public void add_DialogOK(global::WelraVan.__xnDialogs_DialogOKEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                global::WelraVan.__xnDialogs_SinkHelper sinkHelper = new global::WelraVan.__xnDialogs_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_DialogOKDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_DialogOK(global::WelraVan.__xnDialogs_DialogOKEventHandler handler)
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
                            global::WelraVan.__xnDialogs_SinkHelper sinkHelper = (global::WelraVan.__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                            global::WelraVan.__xnDialogs_DialogOKEventHandler mDialogOKDelegate = sinkHelper.m_DialogOKDelegate;
                            if (mDialogOKDelegate != null && mDialogOKDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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

        public void add_TypeChange(global::WelraVan.__xnDialogs_TypeChangeEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                global::WelraVan.__xnDialogs_SinkHelper sinkHelper = new global::WelraVan.__xnDialogs_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_TypeChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_TypeChange(global::WelraVan.__xnDialogs_TypeChangeEventHandler handler)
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
                            global::WelraVan.__xnDialogs_SinkHelper sinkHelper = (global::WelraVan.__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                            global::WelraVan.__xnDialogs_TypeChangeEventHandler mTypeChangeDelegate = sinkHelper.m_TypeChangeDelegate;
                            if (mTypeChangeDelegate != null && mTypeChangeDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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

        public void add_DialogClose(global::WelraVan.__xnDialogs_DialogCloseEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                global::WelraVan.__xnDialogs_SinkHelper sinkHelper = new global::WelraVan.__xnDialogs_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_DialogCloseDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_DialogClose(global::WelraVan.__xnDialogs_DialogCloseEventHandler handler)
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
                            global::WelraVan.__xnDialogs_SinkHelper sinkHelper = (global::WelraVan.__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                            global::WelraVan.__xnDialogs_DialogCloseEventHandler mDialogCloseDelegate = sinkHelper.m_DialogCloseDelegate;
                            if (mDialogCloseDelegate != null && mDialogCloseDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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

        /// <summary>
        /// The container must be the component's COM object; the cast throws InvalidCastException
        /// when it does not implement IConnectionPointContainer.
        /// </summary>
        public __xnDialogs_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
        }

        /// <summary>
        /// Only suppresses finalization. Sinks that are still advised stay connected until their
        /// handlers are removed.
        /// </summary>
        public void Dispose()
        {
            global::System.GC.SuppressFinalize(this);
        }
    }
}
