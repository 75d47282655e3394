// Stand-in for the component's XP-style GUI helpers (the component is not on this machine). These
// members draw on and measure windows and a screen that this machine does not have, so the screen
// is the one given to the constructor and drawing, transparency, tabs, themes and locks do nothing.
using System;
using System.IO;

namespace WelraVan.Stubs
{
    public class xnGuiXPClass : _xnGuiXP
    {
        private readonly int m_Width;
        private readonly int m_Height;
        private readonly int m_Dpi;
        private readonly string m_Creator = Path.GetFileNameWithoutExtension(AppDomain.CurrentDomain.FriendlyName);

        public xnGuiXPClass(int width, int height, int dpi)
        {
            m_Width = width;
            m_Height = height;
            m_Dpi = dpi;
        }

        public string xnWhoCreatedMe()
        {
            return m_Creator;
        }

        /// <summary>
        /// No visual styles here.
        /// </summary>
        public bool xnXPInterfaceActive()
        {
            return false;
        }

        public bool xnInitCommonControls()
        {
            return true;
        }

        public void xnDrawGradient(int hDC, int lLeft, int lTop, int lRight, int lBottom, int lEndColour, int lStartColour, bool bVertical)
        {
        }

        public void xnMakeTransparentControl(ref object fControls)
        {
        }

        public void xnPreparaTabs(ref object objForm, int lBckColor, bool bResize)
        {
        }

        public void xnPreparaTabsDeprecated(ref object objForm, int lBckColor, bool bResize)
        {
        }

        public void xnApplyXpTheme(ref object obj, string sClassTheme, int lPart)
        {
        }

        public int xnGetFontsDPI()
        {
            return m_Dpi;
        }

        public double xnGetAspectRatio()
        {
            return (double)m_Width / m_Height;
        }

        public int xnGetSystemMetrics(xn_eSystemMetrics iMetric)
        {
            switch (iMetric)
            {
                case xn_eSystemMetrics.SM_CXSCREEN:
                    return m_Width;
                case xn_eSystemMetrics.SM_CYSCREEN:
                    return m_Height;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// There is no window to measure, so dLeft and dTop stay as given.
        /// </summary>
        public void xnGetAbsolutePosition(object objControl, ref double dLeft, ref double dTop)
        {
        }

        public void xnLockWindow(int hWnd)
        {
        }

        public void xnUnlockWindow()
        {
        }
    }
}
