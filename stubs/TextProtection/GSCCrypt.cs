// Stand-in for the text-protection routine of JALVEVIABraleren.form. The code and key that hid the
// protected strings are not in the sources, so nothing is decoded: each text is handed back as
// given, which lets every type initializer that reads a protected string run. The other four
// names the program calls the routine by point at GSCCrypt.
namespace JALVEVIABraleren.form
{
    public sealed class GSCCrypt
    {
        public static string Decrypt(string text)
        {
            return text;
        }
    }

    public sealed class SecTool
    {
        public static string Decrypt(string text)
        {
            return GSCCrypt.Decrypt(text);
        }
    }

    public sealed class StringProtector
    {
        public static string Decrypt(string text)
        {
            return GSCCrypt.Decrypt(text);
        }
    }

    public sealed class StringCrypt
    {
        public static string Decrypt(string text)
        {
            return GSCCrypt.Decrypt(text);
        }
    }

    public sealed class W_b8457b45ffa649e39bd29a888fd492d1_W
    {
        public static string W_8a6ded91268e45a2af7c96f757dc44f5_W(string text)
        {
            return GSCCrypt.Decrypt(text);
        }
    }
}
