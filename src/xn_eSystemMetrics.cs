namespace WelraVan
{
    /// <summary>
    /// GetSystemMetrics indexes that xnGetSystemMetrics takes.
    /// </summary>
    public enum xn_eSystemMetrics
    {
        SM_CXSCREEN = 0,
        SM_CYSCREEN = 1
    }
}
