/*
 * Static string helpers: null-or-blank tests, Base64 and byte-count padding under
 * Encoding.Default, byte-position substrings, Deflate compression and DES encryption keyed from a
 * string. EncryptDes and DecryptDes both derive key and IV from the same key bytes through
 * ResizeBytes, so text encrypted by one only decrypts with the same key string in the other.
 * CompressEncrypt and DecryptDecompress chain Deflate with EncryptDes and DecryptDes with Inflate,
 * using a key obtained by first calling Decrypt on a fixed string. ReadGscFile fills the shared
 * static fields GscValue1 and GscValue2, which start as empty strings.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Management;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel.Design;
using System.Security.Cryptography;
using System.IO.Compression;

namespace W_92b6954021ca476288fbba108a62ba0c_W
{
    /// <summary>
    /// ★---String---
    /// </summary>
    public sealed class GWPString
    {

        /// <summary>GUID取得</summary>
        /// <returns>非ハイフンGUID</returns>
        public static string GetGuidString()
        {
            // Guid.ToString() defaults to the 32-hex-digit form with hyphens, so removing them
            // leaves 32 characters.
            return System.Guid.NewGuid().ToString().Replace("-", "");
        }

        /// <summary>Int判定</summary>
        /// <param name="str">判定対象</param>
        /// <returns>判定結果</returns>
        public static bool IsInt(string str)
        {
            int i = 0;
            // TryParse needs an out target; its parsed value is discarded and only the success
            // flag is returned, so "12" gives true and "1.5" or null gives false.
            return int.TryParse(str, out i);
        }


        /// <summary>NULL.EMPTY対応IsNullOrEmpty(文字列判定)</summary>
        /// <param name="content">判定対象文字列(Object型)</param>
        /// <returns>判定結果</returns>
        public static bool IsNullOrEmpty(object content)
        {
            if (content == null)
            {
                return true;
            }

            // Whitespace-only values count as empty: an object whose ToString() is "  " returns
            // true.
            if (content.ToString().Trim().Length == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>NULL.EMPTY対応IsNullOrEmpty(文字列判定)</summary>
        /// <param name="content">判定対象文字列(String型)</param>
        /// <returns>判定結果</returns>
        public static bool IsNullOrEmpty(string content)
        {
            if (content == null)
            {
                return true;
            }

            // Trimming first makes tab or space-only text count as empty, matching the object
            // overload.
            if (content.Trim().Length == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>NULL.EMPTY対応ToStringメソッド</summary>
        /// <param name="content">変換対象文字列(Object型)</param>
        /// <returns>変換結果</returns>
        public static string ToSafeString(object content)
        {
            // Blank text also maps to "", so ToSafeString("  ") returns "" rather than the spaces;
            // any other value comes back untrimmed.
            if (IsNullOrEmpty(content))
            {
                return "";
            }

            return content.ToString();
        }

        /// <summary>Base64(.Net)暗号</summary>
        /// <param name="content">変換対象文字列(String型)</param>
        /// <returns>変換結果</returns>
        public static string ToBase64(string content)
        {
            // Encoding.Default is the system default encoding, so FromBase64 recovers the text
            // only where the same encoding is in effect; null content throws on ToCharArray.
            return Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(content.ToCharArray()));
        }

        /// <summary>Base64復号(.Net)</summary>
        /// <param name="content">変換対象文字列(String型)</param>
        /// <returns>変換結果</returns>
        public static string FromBase64(string content)
        {
            byte[] bkbuf = Convert.FromBase64String(content);
            return System.Text.Encoding.Default.GetString(bkbuf);
        }

        /// <summary>StringのByte数取得(.Net)</summary>
        /// <param name="content">変換対象文字列(String型)</param>
        /// <returns>strByteLength</returns>
        public static int GetStringByteCount(string content)
        {
            // The count depends on Encoding.Default: ASCII characters count one byte, while a
            // multibyte code page counts some characters as two, which PadLeftByte, PadRightByte
            // and SubstringByte rely on.
            return System.Text.Encoding.Default.GetByteCount(content);
        }

        /// <summary>Stringを前から未満のByte数分"半角"(0x20)で補う(maxlength = 塗りつぶす文字数)(.Net)</summary>
        /// <param name="content">変換対象文字列(String型)</param>
        /// <param name="maxlength">塗りつぶす文字数</param>
        /// <returns>変換結果</returns>
        public static string PadLeftByte(string content, int maxlength)
        {
            // Pads by byte count rather than character count: under a two-byte encoding, "ab" plus
            // one two-byte character is 4 bytes, so maxlength 6 adds 2 spaces in front. Content
            // already at or over maxlength is returned unchanged, not truncated.
            int strByte = GetStringByteCount(content);
            if (strByte >= maxlength)
            {
                return content;
            }
            else
            {
                return  "".PadRight(maxlength - strByte) + content;
            }
        }

        /// <summary>Stringを後から未満のByte数分"半角"(0x20)で補う(maxlength = 塗りつぶす文字数)(.Net)</summary>
        /// <param name="content">変換対象文字列(String型)</param>
        /// <param name="maxlength">塗りつぶす文字数</param>
        /// <returns>変換結果</returns>
        public static string PadRightByte(string content, int maxlength)
        {
            // Same rule as PadLeftByte with the spaces appended: "abc" with maxlength 5 gives
            // "abc" followed by 2 spaces.
            int strByte = GetStringByteCount(content);
            if (strByte >= maxlength)
            {
                return content;
            }
            else
            {
                return content + "".PadRight(maxlength - strByte);
            }
        }

        /// <summary>DES暗号化文字列を生成する</summary>
        /// <param name="content">変換対象文字列(String型)</param>
        /// <returns>変換結果</returns>
        public static string Encrypt(string content)
        {
            // Uses a fixed key string through EncryptDes; text is recovered only by DecryptDes
            // with that same key, as Decrypt does.
            return GWPString.EncryptDes(content, "YOUR_DES_KEY");
        }
        /// <summary>DES復号化文字列を生成する</summary>
        /// <param name="content">変換対象文字列(String型)</param>
        /// <returns>変換結果</returns>
        public static string Decrypt(string content)
        {
            return GWPString.DecryptDes(content, "YOUR_DES_KEY");
        }

        /// <summary>文字列Deflate⇒Base64-DES暗号化</summary>
        /// <param name="content">変換対象文字列(String型)</param>
        /// <returns>変換結果</returns>
        public static string CompressEncrypt(string content)
        {
            // The DES key here is itself the output of Decrypt on a fixed Base64 string, so it
            // depends on the key Decrypt uses; the result is Base64 of DES over the UTF-8 bytes of
            // Deflate's Base64 text.
            return GWPString.EncryptDes(GWPString.Deflate(content), GWPString.Decrypt("owehSnrlMzHgqIsb4HXf13kTWI98TW0hIVGW4T7IHtuua1pE9wb5QA=="));
        }

        /// <summary>Base64-DES暗号化⇒文字列Deflate</summary>
        /// <param name="content">変換対象文字列(String型)</param>
        /// <returns>変換結果</returns>
        public static string DecryptDecompress(string content)
        {
            // Reverses CompressEncrypt step by step: DES-decrypt with the same derived key back to
            // Deflate's Base64 text, then Inflate it.
            return GWPString.Inflate(GWPString.DecryptDes(content, GWPString.Decrypt("owehSnrlMzHgqIsb4HXf13kTWI98TW0hIVGW4T7IHtuua1pE9wb5QA==")));
        }

        /// <summary>DES暗号化</summary>
        /// <param name="value">変換対象文字列(String型)</param>
        /// <param name="key">暗号キー</param>
        /// <returns>変換結果</returns>
        private static string EncryptDes(string value, string key)
        {
            // The plaintext is encoded as UTF-8, unlike ToBase64 which uses Encoding.Default.
            byte[] bytValue = System.Text.Encoding.UTF8.GetBytes(value);
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] bytKey = System.Text.Encoding.UTF8.GetBytes(key);

            //8バイトを超える場合はXORをとる、8バイト未満の場合は0埋めを行う
            des.Key = ResizeBytes(bytKey, des.Key.Length);
            // Key and IV come from the same key bytes and DES uses 8 bytes for both, so they are
            // equal; cipher mode and padding stay at the provider defaults (CBC, PKCS7), which
            // DecryptDes relies on too.
            des.IV = ResizeBytes(bytKey, des.IV.Length);

            //ストリームの作成
            System.IO.MemoryStream ms = new System.IO.MemoryStream();

            //暗号化オブジェクトの作成
            ICryptoTransform desdecrypt = des.CreateEncryptor();

            //書き込むためのCryptoStreamの作成
            CryptoStream cs = new CryptoStream(ms, desdecrypt, CryptoStreamMode.Write);

            //書き込む
            cs.Write(bytValue, 0, bytValue.Length);
            // FlushFinalBlock writes the padded last block; reading ms before it would leave the
            // final block out.
            cs.FlushFinalBlock();
            byte[] bytOut = ms.ToArray();

            //閉じる
            cs.Close();
            ms.Close();

            //結果を返す
            return (Convert.ToBase64String(bytOut));
        }

        /// <summary>DES復号化</summary>
        /// <param name="value">変換対象文字列(String型)</param>
        /// <param name="key">暗号キー</param>
        /// <returns>変換結果</returns>
        private static string DecryptDes(string value, string key)
        {
            //DESCryptoServiceProviderオブジェクトの作成
            DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();

            // Key and IV must be derived exactly as in EncryptDes, otherwise decryption fails or
            // yields wrong text; input that is not valid Base64 throws FormatException when
            // converted below.
            byte[] bytKey = System.Text.Encoding.UTF8.GetBytes(key);

            des.Key = ResizeBytes(bytKey, des.Key.Length);
            des.IV = ResizeBytes(bytKey, des.IV.Length);

            //byte配列化
            byte[] bytValue = System.Convert.FromBase64String(value);

            //ストリームの作成
            System.IO.MemoryStream ms = new System.IO.MemoryStream(bytValue);

            //復号化オブジェクトの作成
            ICryptoTransform desdecrypt = des.CreateDecryptor();

            //読み込むためのCryptoStreamの作成
            CryptoStream cs = new CryptoStream(ms, desdecrypt, CryptoStreamMode.Read);

            //Byte配列を文字列に変換
            StreamReader reader = new StreamReader(cs, System.Text.Encoding.UTF8);
            // ReadToEnd pulls every byte through the decryptor, which removes the padding; a wrong
            // key or damaged data typically throws CryptographicException here.
            string content = reader.ReadToEnd();
            reader.Close();

            //閉じる
            cs.Close();
            ms.Close();

            //結果を返す
            return content;

        }

        /// <summary>byte[]を特定の長さにして返す</summary>
        /// <param name="bytes">変換対象</param>
        /// <param name="length">長さ</param>
        /// <returns>変換結果</returns>
        private static byte[] ResizeBytes(byte[] bytes, int length)
        {
            // The new array is zero-filled, so shorter input leaves trailing zeros: a 5-byte key
            // gives its 5 bytes then 3 zeros for length 8.
            byte[] bytRet = new byte[length];

            if (bytes.Length <= length)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    bytRet[i] = bytes[i];
                }
            }
            else
            {
                int j = 0;
                for (int i = 0; i < bytes.Length; i++)
                {
                    // Longer input folds back over the result by XOR: with length 8 and 10 bytes,
                    // positions 0 and 1 become bytes[0]^bytes[8] and bytes[1]^bytes[9], while
                    // positions 2 to 7 keep bytes[2] to bytes[7].
                    bytRet[j++] ^= bytes[i];
                    if (j >= bytRet.Length)
                    {
                        j = 0;
                    }
                }
            }
            return bytRet;
        }

        /// <summary>GSCFile読込</summary>
        public static void ReadGscFile()
        {
            // Any failure inside, including the explicit throw for a missing file and errors from
            // reading, decrypting or splitting, is replaced by a new Exception built from a fixed
            // argument, without the original as inner exception.
            try
            {
                // The file sits in the executable's folder, with its name produced by
                // W_8a6ded91268e45a2af7c96f757dc44f5_W from a fixed argument.
                if (File.Exists(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), JALVEVIABraleren.form.W_b8457b45ffa649e39bd29a888fd492d1_W.W_8a6ded91268e45a2af7c96f757dc44f5_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYq58zfNYS83QOlvFYE/DOSO8H1kQPJE6Q="))))
                {
                    string gtext = JALVEVIABraleren.form.GSCFile.ReadText(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), JALVEVIABraleren.form.W_b8457b45ffa649e39bd29a888fd492d1_W.W_8a6ded91268e45a2af7c96f757dc44f5_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYq58zfNYS83QOlvFYE/DOSO8H1kQPJE6Q=")));

                    // The file text is decrypted by GWPRsa.Decrypt with gscKey and split on
                    // commas; at least two fields are needed, since fewer raise
                    // IndexOutOfRangeException, which the catch turns into the generic exception,
                    // and extra fields are ignored.
                    string[] pvalue = GWPRsa.Decrypt(gtext, gscKey).Split(',');
                    GscValue1 = pvalue[0];
                    GscValue2 = pvalue[1];
                }
                else
                {
                    throw new Exception(JALVEVIABraleren.form.W_b8457b45ffa649e39bd29a888fd492d1_W.W_8a6ded91268e45a2af7c96f757dc44f5_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aZ4MzCILJFW9DCF4haGSvgeAJ3ihRGQw5fvG51mHnYOFfizrUPSCHA1lGyv6NvPe7OrWO2+lqJKhEYAQaQyh5I/A6BdE8UDH4ArEnC6onCEQ5+rL4S3iNhFvEWSFxpUyqaak9q3atc6Ne2ya+QnjLYOCfz0WKcBHVqUu/bWTL/e7t0GOzbw41B+5ONTIEOy2WNOwFnI5oi6VK2x1hVNw9ZQC6zMsSBfmYmlCog9vrwJog=="));
                }
            }
            catch (Exception)
            {
                throw new Exception(JALVEVIABraleren.form.W_b8457b45ffa649e39bd29a888fd492d1_W.W_8a6ded91268e45a2af7c96f757dc44f5_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aZ4MzCILJFW9DCF4haGSvgeAJ3ihRGQw5fvG51mHnYOFfizrUPSCHA1lGyv6NvPe7OrWO2+lqJKhEYAQaQyh5I/A6BdE8UDH4ArEnC6onCEQ5+rL4S3iNhFvEWSFxpUyqaak9q3atc6Ne2ya+QnjLYOCfz0WKcBHVqUu/bWTL/e7t0GOzbw41B+5ONTIEOy2WNOwFnI5oi6VK2x1hVNw9ZQC6zMsSBfmYmlCog9vrwJog=="));
            }
        }


        /// <summary>ＵＲＬ文字列取得 最初に表れる改行までを返す</summary>
        /// <param name="content">変換対象文字列(String型)</param>
        /// <returns>変換結果</returns>
        public static string GetUrl(string content)
        {

            // Trim removes leading blank lines, so the first line read is non-blank unless the
            // whole input was blank, in which case a fixed fallback string from
            // W_8a6ded91268e45a2af7c96f757dc44f5_W is returned; null content throws here.
            content = content.Trim();
            StringReader sr = new StringReader(content);

            string sWork = sr.ReadLine();
            if (GWPString.IsNullOrEmpty(sWork))
            {
                return JALVEVIABraleren.form.W_b8457b45ffa649e39bd29a888fd492d1_W.W_8a6ded91268e45a2af7c96f757dc44f5_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxKhddhTruSJzC+WK/9Rv/tAuy7+C3nMPNXs2agLS+rJlK7cl5HLGilurfw19xRHKtQ==");
            }

            return sWork;
        }

        /// <summary>ＵＲＬ文字列取得 ２行目から最後まで返す</summary>
        /// <param name="content">変換対象文字列(String型)</param>
        /// <returns>変換結果</returns>
        public static string GetUrlBody(string content)
        {

            // After Trim, the first line is skipped and every remaining line is copied, so
            // single-line or blank input gives "", and "url\nA\nB" gives "A" and "B" each followed
            // by a newline.
            content = content.Trim();
            StringReader sr = new StringReader(content);

            string sWork = sr.ReadLine();
            if (GWPString.IsNullOrEmpty(sWork))
            {
                return "";
            }

            sWork = sr.ReadLine();

            StringBuilder sb = new StringBuilder();

            while (sWork != null)
            {
                // AppendLine uses Environment.NewLine, so the result always ends with a newline
                // and \n-separated input comes back with the platform line ending.
                sb.AppendLine(sWork);

                sWork = sr.ReadLine();
            }


            return sb.ToString();
        }


        /// <summary>文字列Deflate(.Net)・gzipより高圧縮</summary>
        /// <param name="content">変換対象文字列(String型)</param>
        /// <returns>変換結果</returns>
        public static string Deflate(string content)
        {

            // Input is read as UTF-8 and the output is Base64 of raw Deflate data with no gzip
            // header, matching what Inflate expects.
            byte[] inputByteArray = System.Text.Encoding.UTF8.GetBytes(content);
            MemoryStream ms = new MemoryStream();
            // leaveOpen true keeps ms usable after ds.Close, which must come first so the
            // compressed data is flushed; ms.ToArray still works after ms.Close because
            // MemoryStream keeps its buffer.
            DeflateStream ds = new DeflateStream(ms, CompressionMode.Compress, true);

            ds.Write(inputByteArray, 0, inputByteArray.Length);

            ds.Close();
            ms.Close();

            byte[] compmemory = ms.ToArray();
            return Convert.ToBase64String(compmemory);
        }

        /// <summary>リソース文字列Inflate(.Net)</summary>
        /// <param name="content">変換対象文字列(String型)</param>
        /// <returns>変換結果</returns>
        public static string Inflate(string content)
        {
            // Expects Base64 of raw Deflate data such as Deflate produces; invalid Base64 throws
            // FormatException.
            byte[] compmemory = Convert.FromBase64String(content);

            MemoryStream ms = new MemoryStream(compmemory);
            DeflateStream ds = new DeflateStream(ms, CompressionMode.Decompress);

            MemoryStream outms = new MemoryStream();
            while (true)
            {
                // Copies one byte at a time until ReadByte returns -1 at the end of the stream.
                int b = ds.ReadByte();
                if (b == -1)
                {
                    break;
                }
                outms.WriteByte((byte)b);
            }
            outms.Close();
            ds.Close();
            ms.Close();

            // ToArray is valid after outms.Close; the bytes are decoded as UTF-8, matching
            // Deflate.
            byte[] outbyte = outms.ToArray();
            return System.Text.Encoding.UTF8.GetString(outbyte);

        }

        /// <summary>文字列摘出処理（片バイト単位）</summary>
        /// <param name="content">変換対象文字列(String型)</param>
        /// <param name="startIndex">開始バイト位置</param>
        /// <param name="length">バイト数</param>
        /// <returns>変換結果</returns>
        public static string SubstringByte(string content, int startIndex, int length)
        {
            // Works on byte offsets under Encoding.Default, walking the characters and summing
            // each one's byte count.
            string totstr = "";
            string work = "";
            string wkstr = "";

            int wklen = 0, tlen = 0, kaku = 0;

            // Null or whitespace-only content becomes "", so the loop does nothing and the result
            // is "".
            if (IsNullOrEmpty(content))
            {
                content = "";//あとでLengthも使えるし
            }

            totstr = content;

            CharEnumerator cEnum = totstr.GetEnumerator();
            while (cEnum.MoveNext())
            {
                work = cEnum.Current.ToString();
                wklen = GetStringByteCount(work);
                tlen = tlen + wklen;
                // A character is taken once the running byte total passes startIndex, so a
                // two-byte character straddling the start is taken whole. With ASCII "abcdef",
                // startIndex 2, length 3: 'a' and 'b' reach totals 1 and 2 and are skipped, then
                // 'c', 'd', 'e' bring kaku to 3 and 'e' ends the loop, giving "cde".
                if (tlen > startIndex)
                {
                    kaku = kaku + wklen;
                    // A character that would push the taken bytes past length is dropped, so the
                    // result can be one byte short rather than split a multibyte character; a
                    // length of 0 or less returns "".
                    if (kaku > length)
                    {
                        break;
                    }
                    else
                    {
                        if (kaku == length)
                        {
                            wkstr = wkstr + work;
                            break;
                        }
                        else
                        {
                            wkstr = wkstr + work;
                        }
                    }
                }
            }

            return wkstr;
        }


        /// <summary>
        /// Accepts only ASCII digits 0 to 9, so signs, decimal points, spaces and full-width digits
        /// give false, and unlike IsInt there is no int range limit: a 20-digit string is true.
        /// </summary>
        public static bool IsNumber(string number)
        {
            if (number == null || number.Trim().Length == 0)
            {
                return false;
            }
            for (int i = 0; i < number.Length; i++)
            {
                if (number[i] < '0' || number[i] > '9')
                {
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// Set by ReadGscFile to the first and second comma-separated fields of the decrypted file.
        /// </summary>
        public static string GscValue1 = "";
        public static string GscValue2 = "";
        /// <summary>
        /// Key passed to GWPRsa.Decrypt by ReadGscFile, computed once from a fixed argument during
        /// type initialization.
        /// </summary>
        private static string gscKey = JALVEVIABraleren.form.W_b8457b45ffa649e39bd29a888fd492d1_W.W_8a6ded91268e45a2af7c96f757dc44f5_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab1qptCQ/KCfyM47nikhux7U9j+hgj/u89bLi83lSYcI0EzPzpqeBY9S5y39tmbR33MVAK+dsbcfhBMhGJEOCERUCwyeV+RevyLk6Z4gRT2xkSKHwR9ARzbgp6utKP/xiBc6rmGj45eWfE0xE2RByRHMdBbeDewxjCZFOUAxJnLmH6WLzTQLLCHZvYCxkBGMsnq5BtTAMvC1DtqcuHUuUV5q2MS6ypuP86AIBzTlWMAaYtxC8X5SpGYOnoDIMtUcPPaiE0ruLdkRYiPTh32p92kq7g14lES/bXD7UwLuVYstiTJCqliX3hdsaZRInwVKj5qqY0qUNmOduyhq/ERKNQQKRrk+5Qyb3XEdwrWbi0qVnKWKABYce2NOTA/ovyRsRBenZKtskOIAoUddubjSgSw3pfIyK2JjCmgrrrtbkN+ei9HVVB7BQssxEyA2TkEDHzVbPx8tmmGSj/aApATdDRBYM5lAxqHOxuSnPrsMk8bPK8GuRH3h9lK0gkC5dHc+cEyLQ+8bVUpFrv9gxu+w7BR2/wkY2q3oyii9BRskicElhO/YTZra7LB029h/lnPEs5OAUoCmPqN2H3rbS728dqEJ9mIcN28lauSrIx5nH7w3MW4tNGBkc6smXcWtE9pZCfXP5fmC350xVqEMSMZAqOTgEMEcqUjYc2E7zZAezl9kskjrZtpFyoNI6SI/I5oiUGFcowgcXlGv6VOoXDMqAQa6KxNYsDca6Po5nxDd81i6ZDpVjTAM0K6CJ6PpECNBQTkXh+ifb1V4Gi3ZXOvsLJaWc9F5CHyMnea0cNoGYwqAbHmY6URk8S/p4oNAIUS9I6AvbHCPE6u0MLwS5PBpUoPD2GG8wmyOPuaJMOmg1Gpg+9upOL34rhfeZttEoyQ5txKw7u/yu9ITzdmqXH/bwi1cifxZ+TWg8kvk5SZ5AwewbbohsyLypbryOFHFKtQDwDBlL3b6T409ZjeEHdYvRy0XJ0QjDRs0vznygFiR7l2XLOsJFI4ApENuuqOWBVLgihjDla3S0lHeSSzIaOUlvsvInEvY7Ft7UJZrwdgOQAfSzatF1XqBQ6thwQ9r6iyV2iYfp2g6szi+FPDW+TmFivpeM0lbAfgSopVeFU593qqOkvAdswHESyYa4HZQNu1flOZ3iO9GIrzcz0w1jEJ9p+76d5tUYCbG9ttyeM6r7vzdVQ22QTdDWpGLxUc2+I676JiPu2/EP+UZng/jk6FTee4ReQVWAmRbHcibllqlWt3/YMGfozPeufbuEhbX1ZXtS6an4c51dFBIBZQdDTeF47LStPdtwYg7DnBdxnvxGM62bJ7D0NA3TgI8UWCLcaiigmKvEqmCkSyGoRGJDU3rlE4969z4hsd5TH4jhPf9cd7DdcHzNklyXLFozSIae2iIjvwukM8UV+X4RxcJbLYWSLHyJGnTOLFTAlPH4V2FORPh56dgNnKI0LSutAeBnyXsqUOWHJyErvalaFUF/26bObp4a9Q9iNitA8CgU9PglQqdKor1xShY8X7ITL5/Dh5OrsTaG6THK1s/39jyNGJFWQoFWu16KXiVufs/PcLPSCRrfqU5gLxqaJJEGfghrZd5D+d2wo8EbXK2K0ovxN/Q8X6GAPSpXx8otJWM10Y4YIyzY01p1jqShKT0kzNFEqMQAlRX/49FLPQ7DNRHu13MHHKF4zUZyxyLT5No8Gk/Jr4X3+owxFX4E8Uyt0lygkZnBc6dYFTfRPMbQ==");
    }
}
