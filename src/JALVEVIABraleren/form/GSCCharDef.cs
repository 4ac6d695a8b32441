/*
 * Named string constants for CRLF and LF line breaks, comma, tab, ampersand and space, shared by
 * callers.
 */
namespace JALVEVIABraleren.form {
    public sealed class GSCCharDef
    {
        public const string NewLine = "\r\n";
        public const string LineFeed = "\n";
        public const string Comma = ",";
        public const string Tab = "\t";
        public const string Ampersand = "&";
        public const string KEY_SPACE = " ";       
    }
}
