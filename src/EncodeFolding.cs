namespace WelraVan
{
    [global::System.Runtime.InteropServices.Guid("9CBCC652-526F-478E-902C-1965375D4396")]
    public enum EncodeFolding
    {
        /// <summary>
        /// Implicit values 0, 1 and 2; the order must match the component.
        /// </summary>
        efCrLf = 0,
        efLf,
        efNoFolding
    }
}
