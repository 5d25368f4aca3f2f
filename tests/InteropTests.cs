namespace WelraVan.Tests {
    using WelraVan.Stubs;
    using Xunit;

    public class InteropTests {
        [Fact]
        public void Md5OfAbc() {
            _xnMD5 md5 = new cXnMD5();
            string value = "abc";
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", md5.xnMD5(ref value));
        }

        [Fact]
        public void AspectRatioIsScreenWidthOverHeight() {
            _xnGuiXP gui = new cXnGUI();
            double width = gui.xnGetSystemMetrics(xn_eSystemMetrics.SM_CXSCREEN);
            double height = gui.xnGetSystemMetrics(xn_eSystemMetrics.SM_CYSCREEN);
            Assert.Equal(width / height, gui.xnGetAspectRatio());
        }

        [Fact]
        public void DialogOKHandlerSetsBCancelAtTheSource() {
            EventSource<__xnDialogs> source = new EventSource<__xnDialogs>();
            ComEvents.Connect<__xnDialogs_Event>(source).add_DialogOK((ref bool bCancel) => bCancel = true);
            bool cancel = false;
            source.Raise(sink => sink.DialogOK(ref cancel));
            Assert.True(cancel);
        }

        [Fact]
        public void EachOnTimerHandlerRunsOncePerTick() {
            EventSource<__xnTimer> source = new EventSource<__xnTimer>();
            __xnTimer_Event events = ComEvents.Connect<__xnTimer_Event>(source);
            int first = 0, second = 0;
            events.add_OnTimer(() => first++);
            events.add_OnTimer(() => second++);
            source.Raise(sink => sink.OnTimer());
            source.Raise(sink => sink.OnTimer());
            Assert.Equal(new[] { 2, 2 }, new[] { first, second });
        }

        [Fact]
        public void WMCommandByRefValuesReachTheSource() {
            EventSource<__xnDialogs> source = new EventSource<__xnDialogs>();
            ComEvents.Connect<__xnDialogs_Event>(source).add_WMCommand((int hDlg, ref int wParam, ref int lParam) => {
                wParam += hDlg;
                lParam = 7;
            });
            int w = 1, l = 2;
            source.Raise(sink => sink.WMCommand(10, ref w, ref l));
            Assert.Equal(new[] { 11, 7 }, new[] { w, l });
        }

        [Fact]
        public void EachHelperCallsOnlyItsOwnKind() {
            EventSource<__xnDialogs> source = new EventSource<__xnDialogs>();
            __xnDialogs_Event events = ComEvents.Connect<__xnDialogs_Event>(source);
            int ok = 0, fileChange = 0;
            events.add_DialogOK((ref bool bCancel) => ok++);
            events.add_FileChange(hDlg => fileChange++);
            source.Raise(sink => sink.FileChange(1));
            Assert.Equal(new[] { 0, 1 }, new[] { ok, fileChange });
        }

        [Fact]
        public void RemovalDropsOneMatchingHandlerPerCall() {
            // The provider always keeps one handler: the last removal needs a real COM object.
            EventSource<__xnTimer> source = new EventSource<__xnTimer>();
            __xnTimer_Event events = ComEvents.Connect<__xnTimer_Event>(source);
            int kept = 0, twice = 0;
            __xnTimer_OnTimerEventHandler twiceHandler = () => twice++;
            events.add_OnTimer(() => kept++);
            events.add_OnTimer(twiceHandler);
            events.add_OnTimer(twiceHandler);

            events.remove_OnTimer(() => { });
            source.Raise(sink => sink.OnTimer());
            Assert.Equal(new[] { 1, 2 }, new[] { kept, twice });

            events.remove_OnTimer(twiceHandler);
            source.Raise(sink => sink.OnTimer());
            Assert.Equal(new[] { 2, 3 }, new[] { kept, twice });

            events.remove_OnTimer(twiceHandler);
            source.Raise(sink => sink.OnTimer());
            Assert.Equal(new[] { 3, 3 }, new[] { kept, twice });
        }
    }
}
