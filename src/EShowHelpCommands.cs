namespace WelraVan
{
    [global::System.Runtime.InteropServices.Guid("3A627C9D-ECBA-4FA9-8B4F-AF7FF1D892F6")]
    public enum EShowHelpCommands
    {
        /// <summary>
        /// Several names share one value, such as HELP_CONTENTS and HELP_INDEX, so a value
        /// converted back to a name may show either alias.
        /// </summary>
        HELP_COMMAND = 258,
        HELP_CONTENTS = 3,
        HELP_CONTEXT = 1,
        HELP_CONTEXTPOPUP = 8,
        HELP_FORCEFILE = 9,
        HELP_HELPONHELP = 4,
        HELP_INDEX = 3,
        HELP_KEY = 257,
        HELP_MULTIKEY = 513,
        HELP_PARTIALKEY = 261,
        HELP_QUIT = 2,
        HELP_SETCONTENTS = 5,
        HELP_SETINDEX = 5,
        HELP_SETWINPOS = 515,
        HELP_FINDER = 11
    }
}
