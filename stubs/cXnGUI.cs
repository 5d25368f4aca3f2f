// Stand-in for the COM component's GUI object behind _xnGuiXP: the Windows GUI that it drives is
// not rebuilt. Queries answer from one plain screen; drawing, themes and window locking do nothing.
namespace WelraVan.Stubs {
    using System.Reflection;

    public sealed class cXnGUI : _xnGuiXP {
        private const int ScreenWidth = 1024;
        private const int ScreenHeight = 768;
        private const int ScreenDPI = 96;

        public string xnWhoCreatedMe() {
            return Assembly.GetEntryAssembly()?.GetName().Name;
        }
        public bool xnXPInterfaceActive() {
            return false;
        }
        public bool xnInitCommonControls() {
            return true;
        }
        public void xnDrawGradient(int hDC, int lLeft, int lTop, int lRight, int lBottom, int lEndColour, int lStartColour, bool bVertical) {
        }
        public void xnMakeTransparentControl(ref object fControls) {
        }
        public void xnPreparaTabs(ref object objForm, int lBckColor, bool bResize) {
        }
        public void xnPreparaTabsDeprecated(ref object objForm, int lBckColor, bool bResize) {
        }
        public void xnApplyXpTheme(ref object obj, string sClassTheme, int lPart) {
        }
        public int xnGetFontsDPI() {
            return ScreenDPI;
        }
        public double xnGetAspectRatio() {
            return (double) this.xnGetSystemMetrics(xn_eSystemMetrics.SM_CXSCREEN) / this.xnGetSystemMetrics(xn_eSystemMetrics.SM_CYSCREEN);
        }
        public int xnGetSystemMetrics(xn_eSystemMetrics iMetric) {
            return iMetric == xn_eSystemMetrics.SM_CXSCREEN ? ScreenWidth : iMetric == xn_eSystemMetrics.SM_CYSCREEN ? ScreenHeight : 0;
        }
        public void xnGetAbsolutePosition(object objControl, ref double dLeft, ref double dTop) {
        }
        public void xnLockWindow(int hWnd) {
        }
        public void xnUnlockWindow() {
        }
    }
}
