namespace WelraVan
{
    [global::System.Runtime.InteropServices.Guid("1AC66E7E-6238-4736-AA61-26E0822B182E")]
    public enum EShowHelpWindowPos
    {
        /// <summary>
        /// Aliases share values, such as SW_MAXIMIZE and SW_SHOWMAXIMIZED both at 3, so converting
        /// a value back to a name is ambiguous.
        /// </summary>
        SW_HIDE = 0,
        SW_MAXIMIZE = 3,
        SW_MINIMIZE = 6,
        SW_SHOW = 5,
        SW_SHOWMAXIMIZED = 3,
        SW_SHOWMINIMIZED = 2,
        SW_SHOWMINNOACTIVE = 7,
        SW_SHOWNA = 8,
        SW_SHOWNOACTIVATE = 4,
        SW_SHOWNORMAL = 1
    }
}
