using System;
using WelraVan;
using WelraVan.Stubs;

namespace Example
{
    /// <summary>
    /// Handles the stand-in component's dialog events and timer ticks, hashes the command-line
    /// arguments and asks the GUI helpers about a screen.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var dialogs = new xnDialogsClass();
            __xnDialogs_Event dialogEvents = ComEvents.CreateProvider<__xnDialogs_Event>(dialogs);
            __xnDialogs_WMCommandEventHandler onCommand = (int hDlg, ref int wParam, ref int lParam) =>
            {
                Console.WriteLine("WMCommand: dialog {0}, wParam {1}, lParam {2}", hDlg, wParam, lParam);
                wParam = 0;
            };
            __xnDialogs_InitDialogEventHandler onInit = hDlg => Console.WriteLine("InitDialog: dialog {0}", hDlg);
            __xnDialogs_DialogOKEventHandler onOK = (ref bool bCancel) =>
            {
                Console.WriteLine("DialogOK: cancelling");
                bCancel = true;
            };
            __xnDialogs_DialogCloseEventHandler onClose = () => Console.WriteLine("DialogClose");
            dialogEvents.add_WMCommand(onCommand);
            dialogEvents.add_InitDialog(onInit);
            dialogEvents.add_DialogOK(onOK);
            dialogEvents.add_DialogClose(onClose);

            dialogs.RaiseInitDialog(42);
            int wParamSent = 1001, lParamSent = 7;
            dialogs.RaiseWMCommand(42, ref wParamSent, ref lParamSent);
            Console.WriteLine("The component got wParam {0} back", wParamSent);
            bool cancel = false;
            dialogs.RaiseDialogOK(ref cancel);
            Console.WriteLine("OK {0}", cancel ? "cancelled" : "accepted");
            dialogs.RaiseDialogClose();

            dialogEvents.remove_WMCommand(onCommand);
            dialogEvents.remove_InitDialog(onInit);
            dialogEvents.remove_DialogOK(onOK);
            dialogEvents.remove_DialogClose(onClose);
            Console.WriteLine("Dialog handlers detached; sinks left: {0}", dialogs.Point.Sinks.Length);

            var timer = new xnTimerClass();
            __xnTimer_Event timerEvents = ComEvents.CreateProvider<__xnTimer_Event>(timer);
            int ticks = 0;
            __xnTimer_OnTimerEventHandler onTick = () => Console.WriteLine("OnTimer: tick {0}", ++ticks);
            timerEvents.add_OnTimer(onTick);
            timer.RaiseOnTimer();
            timer.RaiseOnTimer();
            timerEvents.remove_OnTimer(onTick);
            timer.RaiseOnTimer();
            Console.WriteLine("Timer handler detached after {0} ticks", ticks);

            _xnMD5 md5 = new xnMD5Class();
            foreach (string arg in args)
            {
                string value = arg;
                Console.WriteLine("MD5 {0} = {1}", value, md5.xnMD5(ref value));
            }

            _xnGuiXP gui = new xnGuiXPClass(1920, 1080, 96);
            gui.xnDrawGradient(0, 0, 0, 100, 20, 0xFFFFFF, 0x000000);
            object form = null;
            gui.xnPreparaTabs(ref form);
            Console.WriteLine("Screen {0} x {1}, aspect ratio {2:0.###}",
                gui.xnGetSystemMetrics(xn_eSystemMetrics.SM_CXSCREEN),
                gui.xnGetSystemMetrics(xn_eSystemMetrics.SM_CYSCREEN),
                gui.xnGetAspectRatio());
        }
    }
}
