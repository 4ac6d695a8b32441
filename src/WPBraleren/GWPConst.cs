/*
 * Holds the program's fixed values in one static class: integer codes for machine roles, file
 * types and network types, a separator marker and character array, a background color and a set of
 * display texts. The integer codes and the marker are compile-time constants; every other value is
 * a static field set by its initializer when the type is initialized. Most text fields come from
 * passing a fixed encoded string through JALVEVIABraleren.form.StringProtector.Decrypt, so their
 * contents exist only once that call has succeeded at run time. Callers read every member through
 * the type name, and nothing here has to be called first.
 */
using System.Drawing;

namespace WPBraleren
{
    /// <summary>
    /// Sealed and holding only static and const members, the class keeps no per-instance state.
    /// </summary>
    public sealed class GWPConst
    {
        /// <summary>
        /// Does nothing; any instance is interchangeable with any other, since all values are read
        /// through the type name.
        /// </summary>
        public GWPConst()
        {
        }

        /// <summary>
        /// As a public const, its value is copied into each assembly that uses it, so a change
        /// reaches other assemblies only after they are rebuilt. The marker holds no comma, so a
        /// split on StringSeperator leaves it whole.
        /// </summary>
        public const string TempComma = "#KM#";

        /// <summary>
        /// 資料中心 - 主從機設定
        /// </summary>
        public const int MachineRole1 = 1;
        /// <summary>
        /// The role codes run from 1 to 3 with none at 0, so an int left at its default of 0
        /// matches no role.
        /// </summary>
        public const int MachineRole2 = 2;
        public const int MachineRole3 = 3;

        /// <summary>
        /// 資料中心 - 檔案類型
        /// </summary>
        public const int FileType1 = 1;
        /// <summary>
        /// Like the roles, the file-type codes start at 1, which keeps 0 outside the set; a switch
        /// over them needs its own default branch for any value outside 1 to 3.
        /// </summary>
        public const int FileType2 = 2;
        public const int FileType3 = 3;

        /// <summary>
        /// 資料中心 - 網路類型
        /// </summary>
        public const int NetworkType1 = 1;
        /// <summary>
        /// The network-type codes run from 1 to 7 in steps of one. Being consts, they can serve
        /// directly as case labels in a switch.
        /// </summary>
        public const int NetworkType2 = 2;
        public const int NetworkType3 = 3;
        public const int NetworkType4 = 4;
        public const int NetworkType5 = 5;
        public const int NetworkType6 = 6;
        public const int NetworkType7 = 7;

        /// <summary>
        /// Unlike the const codes above, these internal fields are ordinary static variables. Any
        /// code in the assembly can reassign them, and every later reader sees the new value.
        /// </summary>
        internal static string OwnerName = "Lorimer";

        internal static string TitleKey = "Title";
        internal static string RelatedProductName = "ERBraleren";

        /// <summary>
        /// Decrypt runs once during type initialization, not on each read. If it throws there, the
        /// runtime raises TypeInitializationException, and later reads of any static field of this
        /// class fail the same way for the life of the application domain. Const members keep
        /// working because their values are compiled into the callers.
        /// </summary>
        internal static string HiddenText = 
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaFFYLr2oIUqARDK4HLJGzj3rYybF22lNygQEzReFbnxmnZPYCLypXlAiYbghDCC+CDQkX63aoh7ZTE6VQrUzB1At4GC3tde+BCKsU9MqqZAfN93bUI8/lJ");
        internal static string EmptyValue = "";

        /// <summary>
        /// These are plain literals, read as written with no decoding step, so they stay available
        /// even when a Decrypt initializer fails. That holds only for code that reaches them before
        /// type initialization is attempted.
        /// </summary>
        public static string ContactEmail = "support@vendor-mail.example";
        public static string WebSiteUrl = "http://www.vendor-site.example";
        /// <summary>
        /// Static field initializers run in the order they are declared. An initializer here that
        /// read a field declared further down would therefore see null.
        /// </summary>
        public static string SiteText1 = 
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwFLiO9TQnwOIIsxnNgzvyCyvxDwAEEsopw==");
        public static string SiteText2 =
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwP/M5y9n6ZMefm7JFiR2e8E=");
        public static string UpdateCheckUrl = "http://update.vendor-site.example/pkgchk.php";
        public static string AmazonAssociateUrl = "http://www.vendor-site.example/amazon.php";

        /// <summary>
        /// Save-dialog filter for PNG images.
        /// </summary>
        public const string PngFileFilter = "PNGファイル(*.png)|*.png";
        public static string SiteText3 =
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwMMusTm814Bd2BpdZDTITc9VsgPpNkFUgt8oDRW5XiwA");
        public static string SiteText4 =
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwOZBmMIN+K8RNkg5DcxfPlDUaFpYb4a0h7PyJBzUg/ez");
        public static string SiteText5 =
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwM9rezLLITNMMzRfQT/DtAnsE+YiV1KKOXrcyBwvdR/l");
        public static string SiteText6 =
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwMKS+69EEbzDcIONchiZ3se2t92ZyfvJQz04NMKioqwI");
        public static string SiteText7 = 
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwCZBWkmvKRpyEERSgpQo6Q4tit3wrGswRw==");
        public static string SiteText8 =
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwEwF2uXxvqa8qtqYFP+sJAExcIH6K57gYCx74eFcAjL+3dPem5aw3aU1+BzmfYlDxriEXny+VfvYy0uKMIAJKZqGn7HF80oeAw==");
        public static string SiteText9 =
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6pyhs4mcp80WCYOncgDZzMKgcqZ4a8AkVroMjYkBuVuch4G9D8vAwnxnuJe36ZCl/uX3IG8QQxRk");
        public static string SiteText10 =
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwDku9NAv53jCjzPdAAQDyQhQrgUDl8Mqlap9GMIMBz/l");
        /// <summary>
        /// Each of these is a separate Decrypt call, and all of them run during type
        /// initialization. Code that reads only one unrelated static field, such as
        /// BackgroundColor, still pays for every call.
        /// </summary>
        public static string InfoText1 =
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxGEBEIjrIBGp8j6+3FBYQD8DJ2sAqEqfs6K8hcpw0cgYhvtFwC/dIhln7KvMxn3yHpdmUChatDCDBNHBdJ9aRBEdoCAz4c5o/20j5MMNtufGwS+a3yAixEejziKA7jt9AA==");
        public static string InfoText2 =
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxGEBEIjrIBGp8j6+3FBYQD8DJ2sAqEqfs6K8hcpw0cgYhvtFwC/dIhlMexwubyk9jJtahEzVkgtlSIT40lPKbnEc5FXLmwRoNA==");
        public static string InfoText3 = 
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYHyKBtDuCF7chD2GpanIBejv6WtPRt3k/XWxbp5tTIS0D2Pal7AcvNkOqa/TvQ8DsjuXd9ofgKJp9Fqhq8WdqBG6HLDNPJqRA=");
        public static string InfoText4 =
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveu5996gHjR8x2mElcEw2aZuPVJ6SE2fCR4+q2kusnk+0WKy0V/IlXAnzJqHh8/nv5NiU2k5pgLs/jX6+iiBYKyhTcQh9+o/a7IA==");
        /// <summary>
        /// Color from System.Drawing is the reason for the using directive. Because Color is a
        /// struct, reading this field gives a copy, so changing the shared color means assigning a
        /// new value to the field itself.
        /// </summary>
        public static Color BackgroundColor = Color.White;
        public static string InfoText5 =
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aZl3audLeliUT23SMc03t8hfsNmR9y1FllBVDsucuLv7SPKbUp045eXa10j4+P+DTI=");

        #region "字串逗點分隔"

        /// <summary>
        /// readonly fixes only the array reference, and the single element can still be overwritten
        /// for every user at once. The array fits the String.Split(char[]) overload: "a,b,,c"
        /// splits into four parts, one of them empty, unless StringSplitOptions.RemoveEmptyEntries
        /// is passed.
        /// </summary>
        public readonly static char[] StringSeperator = new char[] { ',' };

        #endregion

        #region "視圖工具"

        /// <summary>
        /// This is decoded at type initialization like the texts above. Later reads return the
        /// stored string with no further Decrypt call.
        /// </summary>
        public static string FileType1Name =
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveu88Wp8MEtg0wQvj5B+44yALZWRANjo8z4EUhtSc9jVVl5ykExteYW2ZISeyWgKi5c0PPsuQ5X0QP692mxko1Y9M=");
        /// <summary>
        /// The view-tool texts follow the same pattern: one Decrypt result per field, fixed for the
        /// rest of the run unless code reassigns the field.
        /// </summary>
        public static string ViewToolText1 =
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxOBubAu/iDNg69dO5DJMhi9al3eGLN86mMXfhguLj+Fvn8kSwuCRseWLKiwfxdJf1Q==");
        public static string ViewToolText2 =
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYWgPMBPKKg3cu9Kq0ll5bI5h6vAQdGAXhctG2VIVeSA9JnpkaYwcRs");
        public static string ViewToolText3 =
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveu7cZLfxfET+1fTLQ0y+vh1/N/VLO3dae7ZxoSE9VuPAU2zy67nX+SgYCtxYSuzundjuC9suZ18DD");
        public static string ViewToolText4 =
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveu7llU6Kgflo1d1wnil+JpVutWRjhTdEq9BmAuJrtc+XraHj/4ONQv8ba87cW56FKtw==");
        public static string ViewToolText5 = 
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aY45aAOxy6OlIvYbCm4Gs2cVLHAoHkaer8XajA+gXmZir0JYRxHqOwzj0WXydZ0h1lKBZJ+gzsiLzJpFLnDx+RQx+rFF+/y3ZxrSP5BUhY0COL8+8ieZbKu");
        public static string ViewToolText6 =
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxOBubAu/iDNg69dO5DJMhi9al3eGLN86mDL0rR2aKaNHwHkmcQozMAwCI3EZaroWQwHFwWzLCTdQLw+gZbK3Rz4=");
        public static string ViewToolText7 = 
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveu7CwZOuDccFoOt3RwPiuJvRzKo30Yi3q+mVfDJhRoLOg");
        public static string ViewToolText8 = 
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveuyVkgq4YIFNRbtxlc4rACjRbKzureM4uK1PLocaTNBF1");
        /// <summary>
        /// This is the last initializer in the class. Once it finishes, type initialization is
        /// complete and every static field above holds its value.
        /// </summary>
        public static string ViewToolText9 = 
            JALVEVIABraleren.form.StringProtector.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aY45aAOxy6OlIvYbCm4Gs2cbBBsqnTwAZd3kPUSrjUXZQJ88pxpIGRGOsxhAkbZXmygDmsaoyoI0Q==");

        #endregion
    }
}
