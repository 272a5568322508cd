// A program that listens to a dialog component and a timer component through the WelraVan event
// interfaces. The components are the stand-in from stubs/ComComponent.
using System;
using Stubs;
using WelraVan;

namespace WelraVanExample
{
    class Program
    {
        static void Main()
        {
            var dialog = new ComComponent(typeof(__xnDialogs));
            var timer = new ComComponent(typeof(__xnTimer));
            var dialogEvents = dialog.Events<__xnDialogs_Event>();
            var timerEvents = timer.Events<__xnTimer_Event>();

            __xnDialogs_WMCommandEventHandler wmCommand = (int hDlg, ref int wParam, ref int lParam) =>
            {
                Console.WriteLine("WMCommand: hDlg {0}, wParam {1}, lParam {2}; the handler sets them to 2 and 5", hDlg, wParam, lParam);
                wParam = 2;
                lParam = 5;
            };
            __xnDialogs_DialogOKEventHandler dialogOK = (ref bool bCancel) =>
            {
                Console.WriteLine("DialogOK: bCancel {0}; the handler cancels", bCancel);
                bCancel = true;
            };
            __xnDialogs_InitDialogEventHandler initDialog = hDlg => Console.WriteLine("InitDialog: hDlg {0}", hDlg);
            int ticks = 0;
            __xnTimer_OnTimerEventHandler onTimer = () => Console.WriteLine("OnTimer: tick {0}", ++ticks);
            dialogEvents.add_WMCommand(wmCommand);
            dialogEvents.add_DialogOK(dialogOK);
            dialogEvents.add_InitDialog(initDialog);
            timerEvents.add_OnTimer(onTimer);

            dialog.Raise(typeof(__xnDialogs), 2, 1001);
            var wmCommandArgs = new object[] { 1001, 1, 0 };
            dialog.Raise(typeof(__xnDialogs), 1, wmCommandArgs);
            Console.WriteLine("  the component got back wParam {0}, lParam {1}", wmCommandArgs[1], wmCommandArgs[2]);
            var dialogOKArgs = new object[] { false };
            dialog.Raise(typeof(__xnDialogs), 5, dialogOKArgs);
            Console.WriteLine("  the component got back bCancel {0}", dialogOKArgs[0]);
            timer.Raise(typeof(__xnTimer), 1);
            timer.Raise(typeof(__xnTimer), 1);

            dialogEvents.remove_WMCommand(wmCommand);
            dialogEvents.remove_DialogOK(dialogOK);
            dialogEvents.remove_InitDialog(initDialog);
            timerEvents.remove_OnTimer(onTimer);
            Console.WriteLine("After the removes, one more InitDialog reaches {0} handlers, and one more tick {1}",
                dialog.Raise(typeof(__xnDialogs), 2, 1001), timer.Raise(typeof(__xnTimer), 1));

            ((IDisposable)dialogEvents).Dispose();
            ((IDisposable)timerEvents).Dispose();
        }
    }
}
