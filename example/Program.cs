namespace WelraVan.Example {
    using System;
    using WelraVan.Stubs;

    /// <summary>
    /// Runs every job of the library once against the stand-ins in stubs/.
    /// </summary>
    public static class Program {
        public static void Main(string[] args) {
            _xnMD5 md5 = new cXnMD5();
            foreach ( string arg in args ) {
                string value = arg;
                Console.WriteLine("MD5(\"{0}\") = {1}", arg, md5.xnMD5(ref value));
            }

            _xnGuiXP gui = new cXnGUI();
            Console.WriteLine("Screen: {0} x {1}, aspect ratio {2:0.###}, fonts {3} DPI",
                gui.xnGetSystemMetrics(xn_eSystemMetrics.SM_CXSCREEN),
                gui.xnGetSystemMetrics(xn_eSystemMetrics.SM_CYSCREEN),
                gui.xnGetAspectRatio(), gui.xnGetFontsDPI());
            Console.WriteLine("Created by: {0}", gui.xnWhoCreatedMe());
            object form = new object();
            gui.xnPreparaTabs(ref form);
            Console.WriteLine("Tabs prepared");

            EventSource<__xnDialogs> dialog = new EventSource<__xnDialogs>();
            __xnDialogs_Event dialogEvents = ComEvents.Connect<__xnDialogs_Event>(dialog);
            dialogEvents.add_DialogOK((ref bool bCancel) => {
                Console.WriteLine("DialogOK handler: bCancel {0}, setting it", bCancel);
                bCancel = true;
            });
            dialogEvents.add_FileChange(hDlg => Console.WriteLine("FileChange handler: hDlg {0}", hDlg));
            bool cancel = false;
            dialog.Raise(sink => sink.DialogOK(ref cancel));
            dialog.Raise(sink => sink.FileChange(42));
            Console.WriteLine("bCancel at the source: {0}", cancel);
            dialogEvents.remove_FolderChange(hDlg => { });
            Console.WriteLine("Removed a FolderChange handler that was never added");

            EventSource<__xnTimer> timer = new EventSource<__xnTimer>();
            __xnTimer_Event timerEvents = ComEvents.Connect<__xnTimer_Event>(timer);
            int first = 0, second = 0;
            __xnTimer_OnTimerEventHandler firstHandler = () => first++;
            timerEvents.add_OnTimer(firstHandler);
            timerEvents.add_OnTimer(() => second++);
            for ( int tick = 0; tick < 3; tick++ ) {
                timer.Raise(sink => sink.OnTimer());
            }
            Console.WriteLine("After 3 ticks: first handler ran {0} times, second {1}", first, second);
            timerEvents.remove_OnTimer(firstHandler);
            timer.Raise(sink => sink.OnTimer());
            Console.WriteLine("After removing the first and 1 more tick: first {0}, second {1}", first, second);
        }
    }
}
