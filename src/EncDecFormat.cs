namespace WelraVan
{
    [global::System.Runtime.InteropServices.Guid("48FB1B62-381E-4FCA-81B2-73E0C80D693E")]
    public enum EncDecFormat
    {
        /// <summary>
        /// Members after edfBase64 are numbered implicitly from 1 to 5; reordering them changes the
        /// values the component receives.
        /// </summary>
        edfBase64 = 0,
        edfHex,
        edfHexAscii,
        edfHexAddr,
        edfHexAsciiAddr,
        edfHexRaw
    }
}
