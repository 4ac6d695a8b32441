/*
 * Holds the program's shared constants and static settings: integer codes for modes, types and
 * kinds, a comma placeholder and split array, a default back colour, plain contact and web
 * addresses, and 26 strings produced by SecTool.Decrypt from fixed cipher text. Static
 * initializers run top to bottom, so every Decrypt call runs together when the type is
 * initialized, no later than the first read of any static field. Const members are inlined by the
 * compiler and never trigger that initialization. UpdateChecker reads VersionCheckUrl and
 * HomePageUrl from here.
 */
namespace JALVEVIABraleren.form {
    using System.Drawing;

    
    /// <summary>
    /// Every member is const or static, so an instance made through the implicit public constructor
    /// carries no data of its own.
    /// </summary>
    public sealed class GSCConst
    {         
        /// <summary>
        /// The placeholder itself holds no comma, so text swapped to it survives a split on
        /// StringSeperator and can be swapped back afterwards.
        /// </summary>
        public const string TempComma = "#KM#"; // ","代替文字
        
        /// <summary>
        /// Being const, these codes are copied into each caller at compile time, so a changed value
        /// reaches another assembly only when that assembly is rebuilt.
        /// </summary>
        public const int ModeFirst = 1;
        public const int ModeSecond = 2;
        public const int ModeThird = 3;

        /// <summary>
        /// Type codes also run 1 to 3 and are plain ints, so the compiler cannot tell a type code
        /// from a mode code of the same value.
        /// </summary>
        public const int TypeFirst = 1;
        public const int TypeSecond = 2;
        public const int TypeThird = 3;
        
        /// <summary>
        /// Kind codes run 1 to 7 with no gaps and no zero, so 0 or a default int matches none of
        /// them.
        /// </summary>
        public const int KindFirst = 1;
        public const int KindSecond = 2;
        public const int KindThird = 3;
        public const int KindFourth = 4;
        public const int KindFifth = 5;
        public const int KindSixth = 6;
        public const int KindSeventh = 7;


        /// <summary>
        /// These three are internal, so only this assembly can read or reassign them, unlike the
        /// public fields below.
        /// </summary>
        internal static string OwnerName = "Rolvan";
        internal static string TitleKey = "Title";
        internal static string RelatedProductName = "ERBraleren";
        /// <summary>
        /// Decrypted during type initialization. If SecTool.Decrypt throws here or in any later
        /// initializer, the runtime wraps it in a TypeInitializationException, and every later use
        /// of GSCConst's static fields fails the same way.
        /// </summary>
        internal static string Resource01 = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaFFYLr2oIUqARDK4HLJGzj3rYybF22lNygQEzReFbnxmnZPYCLypXlAiYbghDCC+CDQkX63aoh7ZTE6VQrUzB1At4GC3tde+BCKsU9MqqZAfN93bUI8/lJ");
        internal static string EmptyText = "";
        /// <summary>
        /// Plain text, unlike the Resource fields, so it can be edited directly. Being a public,
        /// non-readonly static, any code can reassign it for the rest of the process.
        /// </summary>
        public static string ContactMail = "support@vendorsoft.example";
        public static string HomePageUrl = "http://www.tooldesk.example";
        /// <summary>
        /// Replacing any Resource value means supplying new cipher text that SecTool.Decrypt
        /// accepts, because only the encrypted form is stored here.
        /// </summary>
        public static string Resource02 = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwFLiO9TQnwOIIsxnNgzvyCyvxDwAEEsopw==");
        public static string Resource03 = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwP/M5y9n6ZMefm7JFiR2e8E=");
        /// <summary>
        /// Unlike VersionCheckUrl, this address is not passed through Decrypt.
        /// </summary>
        public static string PackageCheckUrl = "http://update.tooldesk.example/pkgchk.php";
        public static string Resource04 = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwMMusTm814Bd2BpdZDTITc9VsgPpNkFUgt8oDRW5XiwA");
        /// <summary>
        /// UpdateChecker appends "?ver=" and the local major.minor version directly to this value.
        /// It must therefore decrypt to an absolute URL that WebClient can fetch and that has no
        /// query part of its own.
        /// </summary>
        public static string VersionCheckUrl = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwOZBmMIN+K8RNkg5DcxfPlDUaFpYb4a0h7PyJBzUg/ez");
        public static string Resource05 = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwM9rezLLITNMMzRfQT/DtAnsE+YiV1KKOXrcyBwvdR/l");
        public static string Resource06 = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwMKS+69EEbzDcIONchiZ3se2t92ZyfvJQz04NMKioqwI");
        public static string Resource07 = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwCZBWkmvKRpyEERSgpQo6Q4tit3wrGswRw==");
        public static string Resource08 = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aZl3audLeliUT23SMc03t8hfsNmR9y1FllBVDsucuLv7SPKbUp045eXa10j4+P+DTI=");
        public static string Resource09 = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwEwF2uXxvqa8qtqYFP+sJAExcIH6K57gYCx74eFcAjL+3dPem5aw3aU1+BzmfYlDxriEXny+VfvYy0uKMIAJKZqGn7HF80oeAw==");
        public static string Resource10 = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6pyhs4mcp80WCYOncgDZzMKgcqZ4a8AkVroMjYkBuVuch4G9D8vAwnxnuJe36ZCl/uX3IG8QQxRk");
        public static string Resource11 = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwDku9NAv53jCjzPdAAQDyQhQrgUDl8Mqlap9GMIMBz/l");
        public static string Resource12 = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxGEBEIjrIBGp8j6+3FBYQD8DJ2sAqEqfs6K8hcpw0cgYhvtFwC/dIhln7KvMxn3yHpdmUChatDCDBNHBdJ9aRBEdoCAz4c5o/20j5MMNtufGwS+a3yAixEejziKA7jt9AA==");
        public static string Resource13 = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxGEBEIjrIBGp8j6+3FBYQD8DJ2sAqEqfs6K8hcpw0cgYhvtFwC/dIhlMexwubyk9jJtahEzVkgtlSIT40lPKbnEc5FXLmwRoNA==");
        public static string Resource14 = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYHyKBtDuCF7chD2GpanIBejv6WtPRt3k/XWxbp5tTIS0D2Pal7AcvNkOqa/TvQ8DsjuXd9ofgKJp9Fqhq8WdqBG6HLDNPJqRA=");
        public static string Resource15 = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveu5996gHjR8x2mElcEw2aZuPVJ6SE2fCR4+q2kusnk+0WKy0V/IlXAnzJqHh8/nv5NiU2k5pgLs/jX6+iiBYKyhTcQh9+o/a7IA==");
        /// <summary>
        /// Color is a struct, so readers get a copy. Reassigning this field affects only code that
        /// reads it afterwards.
        /// </summary>
        public static Color DefaultBackColor = Color.White;

        /// <summary>
        /// readonly fixes only the array reference, and its single element stays writable. Passed
        /// to string.Split, "a,b" yields "a" and "b", while "a,,b" yields an empty middle entry
        /// unless RemoveEmptyEntries is given.
        /// </summary>
        public static readonly char[] StringSeperator = new char[] { ',' };

        /// <summary>
        /// Decrypted in textual order with the fields around it, so it is set before any static
        /// member of the class can be read.
        /// </summary>
        public static string TypeFirstName = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveu88Wp8MEtg0wQvj5B+44yALZWRANjo8z4EUhtSc9jVVl5ykExteYW2ZISeyWgKi5c0PPsuQ5X0QP692mxko1Y9M=");
        public static string Resource16 = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxOBubAu/iDNg69dO5DJMhi9al3eGLN86mMXfhguLj+Fvn8kSwuCRseWLKiwfxdJf1Q==");
        
        public static string Resource17 = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYWgPMBPKKg3cu9Kq0ll5bI5h6vAQdGAXhctG2VIVeSA9JnpkaYwcRs");
        public static string Resource18 = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveu7cZLfxfET+1fTLQ0y+vh1/N/VLO3dae7ZxoSE9VuPAU2zy67nX+SgYCtxYSuzundjuC9suZ18DD");
        public static string Resource19 = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveu7llU6Kgflo1d1wnil+JpVutWRjhTdEq9BmAuJrtc+XraHj/4ONQv8ba87cW56FKtw==");
        public static string Resource20 = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aY45aAOxy6OlIvYbCm4Gs2cVLHAoHkaer8XajA+gXmZir0JYRxHqOwzj0WXydZ0h1lKBZJ+gzsiLzJpFLnDx+RQx+rFF+/y3ZxrSP5BUhY0COL8+8ieZbKu");
        public static string Resource21 = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxOBubAu/iDNg69dO5DJMhi9al3eGLN86mDL0rR2aKaNHwHkmcQozMAwCI3EZaroWQwHFwWzLCTdQLw+gZbK3Rz4=");
        public static string Resource22 = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveu7CwZOuDccFoOt3RwPiuJvRzKo30Yi3q+mVfDJhRoLOg");
        public static string Resource23 = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveuyVkgq4YIFNRbtxlc4rACjRbKzureM4uK1PLocaTNBF1");
        public static string Resource24 = SecTool.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aY45aAOxy6OlIvYbCm4Gs2cbBBsqnTwAZd3kPUSrjUXZQJ88pxpIGRGOsxhAkbZXmygDmsaoyoI0Q==");
    }
}
