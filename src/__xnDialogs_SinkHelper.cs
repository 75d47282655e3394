namespace WelraVan
{
    /// <summary>
    /// Sink object handed to the component's connection point; each instance carries exactly one
    /// subscriber delegate, so the other six fields stay null and their callbacks do nothing.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __xnDialogs_SinkHelper : global::WelraVan.__xnDialogs
    {
        /// <summary>
        /// Set by the event provider after Advise succeeds; read once per callback.
        /// </summary>
        public global::WelraVan.__xnDialogs_WMCommandEventHandler m_WMCommandDelegate;

        public global::WelraVan.__xnDialogs_InitDialogEventHandler m_InitDialogDelegate;

        public global::WelraVan.__xnDialogs_FileChangeEventHandler m_FileChangeDelegate;

        public global::WelraVan.__xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;

        public global::WelraVan.__xnDialogs_DialogOKEventHandler m_DialogOKDelegate;

        public global::WelraVan.__xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;

        public global::WelraVan.__xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;

        /// <summary>
        /// Cookie returned by Advise; Unadvise needs it to detach this sink from the connection
        /// point.
        /// </summary>
        public int m_dwCookie = 0;

        internal __xnDialogs_SinkHelper()
        {
        }

        /// <summary>
        /// The delegate field is copied to a local before the null check so a concurrent removal
        /// cannot null it between the test and the call.
        /// </summary>
        public void WMCommand(int hDlg, ref int wParam, ref int lParam)
        {
            global::WelraVan.__xnDialogs_WMCommandEventHandler wMCommandDelegate = m_WMCommandDelegate;
            if (wMCommandDelegate != null)
            {
                wMCommandDelegate(hDlg, ref wParam, ref lParam);
            }
        }

        public void InitDialog(int hDlg)
        {
            global::WelraVan.__xnDialogs_InitDialogEventHandler initDialogDelegate = m_InitDialogDelegate;
            if (initDialogDelegate != null)
            {
                initDialogDelegate(hDlg);
            }
        }

        public void FileChange(int hDlg)
        {
            global::WelraVan.__xnDialogs_FileChangeEventHandler fileChangeDelegate = m_FileChangeDelegate;
            if (fileChangeDelegate != null)
            {
                fileChangeDelegate(hDlg);
            }
        }

        public void FolderChange(int hDlg)
        {
            global::WelraVan.__xnDialogs_FolderChangeEventHandler folderChangeDelegate = m_FolderChangeDelegate;
            if (folderChangeDelegate != null)
            {
                folderChangeDelegate(hDlg);
            }
        }

        /// <summary>
        /// The handler can set bCancel and the change flows back to the component through the ref
        /// parameter.
        /// </summary>
        public void DialogOK(ref bool bCancel)
        {
            global::WelraVan.__xnDialogs_DialogOKEventHandler dialogOKDelegate = m_DialogOKDelegate;
            if (dialogOKDelegate != null)
            {
                dialogOKDelegate(ref bCancel);
            }
        }

        public void TypeChange(int hDlg)
        {
            global::WelraVan.__xnDialogs_TypeChangeEventHandler typeChangeDelegate = m_TypeChangeDelegate;
            if (typeChangeDelegate != null)
            {
                typeChangeDelegate(hDlg);
            }
        }

        public void DialogClose()
        {
            global::WelraVan.__xnDialogs_DialogCloseEventHandler dialogCloseDelegate = m_DialogCloseDelegate;
            if (dialogCloseDelegate != null)
            {
                dialogCloseDelegate();
            }
        }
    }
}
