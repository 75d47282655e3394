// Stand-in for the component's dialogs object (the component is not on this machine): it raises
// the __xnDialogs events on every sink advised on its connection point.
namespace WelraVan.Stubs
{
    public class xnDialogsClass : ConnectionPointContainer
    {
        public xnDialogsClass() : base(typeof(__xnDialogs))
        {
        }

        public void RaiseWMCommand(int hDlg, ref int wParam, ref int lParam)
        {
            foreach (__xnDialogs sink in Point.Sinks) sink.WMCommand(hDlg, ref wParam, ref lParam);
        }

        public void RaiseInitDialog(int hDlg)
        {
            foreach (__xnDialogs sink in Point.Sinks) sink.InitDialog(hDlg);
        }

        public void RaiseFileChange(int hDlg)
        {
            foreach (__xnDialogs sink in Point.Sinks) sink.FileChange(hDlg);
        }

        public void RaiseFolderChange(int hDlg)
        {
            foreach (__xnDialogs sink in Point.Sinks) sink.FolderChange(hDlg);
        }

        /// <summary>
        /// Returns bCancel as the handlers left it: true means OK is cancelled.
        /// </summary>
        public void RaiseDialogOK(ref bool bCancel)
        {
            foreach (__xnDialogs sink in Point.Sinks) sink.DialogOK(ref bCancel);
        }

        public void RaiseTypeChange(int hDlg)
        {
            foreach (__xnDialogs sink in Point.Sinks) sink.TypeChange(hDlg);
        }

        public void RaiseDialogClose()
        {
            foreach (__xnDialogs sink in Point.Sinks) sink.DialogClose();
        }
    }
}
