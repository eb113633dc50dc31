namespace QfmCommon.Properties
{
    /// <summary>
    /// Messages here are composite format strings meant for string.Format.
    /// </summary>
    public static class CommonErrorMessage
    {
        // {0} is the name of the argument
        public const string NullArgument = "Argument {0} is null or empty.";
    }
}
