/*
 * Covers the static helpers for paths, strings, bytes, encryption and starting programs. Path
 * getters are compared with the folder of Application.ExecutablePath, the temp folder and the
 * working folder. String helpers are checked as round trips or against fixed values. The byte
 * helpers are measured against the byte count of one wide character rather than a fixed number.
 * The image-folder case changes the working folder and a static setting, so it runs through
 * Ui.RunAlone.
 */
using System;
using System.IO;
using System.Windows.Forms;
using W_92b6954021ca476288fbba108a62ba0c_W;
using Xunit;

namespace WPBraleren.Tests
{
    public class HelperTests
    {
        [Fact]
        public void PathsPointIntoTheProgramTempAndWorkingFoldersAndCreateTheRelativeOnes()
        {
            // Under the test host the program folder is the host's own; GetSetupPath and
            // GetLogFilePath would create folders there, so only the paths that do not are asked.
            string app = Path.GetDirectoryName(Application.ExecutablePath);
            Assert.Equal(app, GWPPath.GetAppPath());
            Assert.Equal(Path.Combine(app, "WPBraleren.exe"), GWPPath.GetExecutablePath());
            Assert.Equal(Path.Combine(app, "sysform"), GWPPath.GetSysFormPath());
            // A temp image name gets .png appended, inside the system temp folder.
            Assert.Equal(Path.Combine(Path.GetTempPath(), "shot.png"), GWPPath.GetTempImagePath("shot"));
            // The analysis file gets a fresh lowercase 32-hex-digit name with .html in the temp
            // folder, so only its shape can be checked.
            Assert.Matches("^" + Path.GetTempPath() + "[0-9a-f]{32}\\.html$", GWPPath.GetAnalysisFilePath());
            // The db and res paths stay relative, so they resolve against the working folder. The
            // loop below shows that asking for them created both folders there.
            Assert.Equal(Path.Combine("db", "a.db"), GWPPath.GetDbFilePath("a.db"));
            Assert.Equal("res", GWPPath.GetResFolder());
            foreach (string folder in new[] { "db", "res" })
            {
                Assert.True(Directory.Exists(Path.Combine(Directory.GetCurrentDirectory(), folder)));
            }
            // LoadProject builds its res path from the given root, not from the working folder.
            Assert.Equal(Path.Combine("/site", "res"), GWPPath.LoadProject("/site").res);
        }

        [Fact]
        public void ImageFolderIsMadeInTheProgramFolderWhateverTheWorkingFolder()
        {
            string failure = Ui.RunAlone(ImageFolderInTheProgramFolder);
            Assert.True(failure == null, failure);
        }

        static void ImageFolderInTheProgramFolder()
        {
            // In a process of its own the program folder is the tests' own, not the test host's.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            // A fresh folder name on each run means the Exists check below proves the folder was
            // created rather than left over from earlier.
            GWPPath.ImageFolder = "img-" + GWPString.GetGuidString();
            string folder = GWPPath.GetImageFolderPath();
            // The result is rooted at the program folder even though the working folder was just
            // moved to temp.
            Assert.Equal(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), GWPPath.ImageFolder), folder);
            Assert.True(Directory.Exists(folder));
            // Removing the folder means repeated runs leave nothing behind.
            Directory.Delete(folder);
        }

        [Fact]
        public void StringHelpersRoundTripAndMeasureBytes()
        {
            Assert.Matches("^[0-9a-f]{32}$", GWPString.GetGuidString());
            Assert.True(GWPString.IsInt("-12"));
            // A leading minus is accepted as an integer but not by IsNumber, so the two checks
            // differ on signed input.
            Assert.False(GWPString.IsNumber("-12"));
            // Whitespace-only text counts as empty here, unlike with string.IsNullOrEmpty.
            Assert.True(GWPString.IsNullOrEmpty("  "));
            Assert.Equal("", GWPString.ToSafeString(null));
            Assert.Equal("あいう", GWPString.FromBase64(GWPString.ToBase64("あいう")));
            Assert.Equal("秘密の文", GWPString.Decrypt(GWPString.Encrypt("秘密の文")));
            Assert.Equal("deflate me deflate me", GWPString.Inflate(GWPString.Deflate("deflate me deflate me")));
            // GetUrl trims leading spaces and keeps only the first line. GetUrlBody returns the
            // remaining lines, each ending in Environment.NewLine, the last one included.
            Assert.Equal("http://a.example/", GWPString.GetUrl("  http://a.example/\r\nline 2\r\nline 3"));
            Assert.Equal("line 2" + Environment.NewLine + "line 3" + Environment.NewLine, GWPString.GetUrlBody("http://a.example/\r\nline 2\r\nline 3"));
        }

        [Fact]
        public void ByteHelpersCountMultiByteCharactersAndNeverSplitThem()
        {
            // The byte size of one wide character is measured rather than fixed, so the checks
            // hold for whichever encoding the helpers use.
            int wide = GWPString.GetStringByteCount("あ");
            Assert.True(wide > 1);
            Assert.Equal(2 + 2 * wide, GWPString.GetStringByteCount("abああ"));
            // Starting at byte 1 with 1 + wide bytes takes b and the whole あ. With only wide
            // bytes, b uses one byte and the wide - 1 left cannot hold あ, so the result stops at b
            // instead of splitting the character.
            Assert.Equal("bあ", GWPString.SubstringByte("abあい", 1, 1 + wide));
            Assert.Equal("b", GWPString.SubstringByte("abあい", 1, wide));
            // Padding to 3 bytes adds two spaces before x. A width smaller than the text, 1 for
            // ab, leaves the text whole rather than cutting it.
            Assert.Equal("  x", GWPString.PadLeftByte("x", 3));
            Assert.Equal("ab", GWPString.PadRightByte("ab", 1));
        }

        [Fact]
        public void ProtectedKeysStopTheGscFileAndTheCompressedEncryption()
        {
            Assert.ThrowsAny<Exception>(() => GWPString.ReadGscFile());
            // Both calls fail here, and the compressed encryption fails specifically with a
            // CryptographicException.
            Assert.ThrowsAny<System.Security.Cryptography.CryptographicException>(() => GWPString.CompressEncrypt("text"));
        }

        [Fact]
        public void GscTextIsDecryptedWithTheRsaKey()
        {
            using (var rsa = new System.Security.Cryptography.RSACryptoServiceProvider(1024))
            {
                // Passing false to Encrypt uses PKCS#1 v1.5 padding. GWPRsa.Decrypt takes the
                // Base64 text and the private key exported as XML.
                string text = Convert.ToBase64String(rsa.Encrypt(System.Text.Encoding.UTF8.GetBytes("value1,value2"), false));
                Assert.Equal("value1,value2", GWPRsa.Decrypt(text, rsa.ToXmlString(true)));
            }
        }

        [Fact]
        public void LauncherDoesNothingForAnEmptyPathAndSwallowsAProgramThatCannotStart()
        {
            // The test host's folder holds no WPBraleren.exe, so the start fails and is swallowed.
            Assert.False(File.Exists(GWPPath.GetExecutablePath()));
            // A blank path returns without starting anything.
            GWPLicenseUtil.StartProgram(" ", "/x");
            // A .wpb path is opened through the executable shown above to be absent. The test
            // passes only if that failure does not escape.
            GWPLicenseUtil.StartProgram(Path.Combine(Path.GetTempPath(), "a.wpb"), "/open");
        }
    }
}
