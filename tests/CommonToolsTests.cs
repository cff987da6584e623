/*
 * Checks the helpers with small fixed inputs and compares exact results. Dither cases use
 * hand-worked numbers, and the table test compares a whole rendered string. The hash test writes
 * real files into a fresh temp directory and deletes it at the end.
 */
using System.IO;
using RALVAVEL.Project.Common;
using Xunit;

namespace Tests
{
    /// <summary>
    /// RALVAVEL.Project.Common's tools that need no WPF type at run time: the dither on pixel values, the asset
    /// hash file, the text table and the asset file names.
    /// </summary>
    public class CommonToolsTests
    {
        [Fact]
        public void OrderedDitherAddsTheMapsFractionOfAStep()
        {
            // Cell (0,3) of the 4x4 map is 15 of 16: 2 + 7*15/16 = 8.6 reaches the next red
            // step (8); cell (0,0) is 0 and adds nothing.
            var pushed = DitherTools.Dither4(2, 2, 2, 0, 3);
            // G gives 4: two plus the map share, cut to its step. The result always carries alpha
            // 255.
            Assert.Equal(new byte[] { 8, 4, 8, 255 }, new[] { pushed.R, pushed.G, pushed.B, pushed.A });
            var plain = DitherTools.Dither4(2, 2, 2, 0, 0);
            // Without a map share, 2 masks to 0 in every channel.
            Assert.Equal(new byte[] { 0, 0, 0 }, new[] { plain.R, plain.G, plain.B });
        }

        [Fact]
        public void DitherClampsAt255BeforeMasking()
        {
            var c = DitherTools.Dither4(254, 254, 254, 0, 3);
            // 254 plus the map share passes 255 and is clamped to 255. The mask then keeps 248
            // (0xF8) for red and blue and 252 (0xFC) for green.
            Assert.Equal(new byte[] { 248, 252, 248 }, new[] { c.R, c.G, c.B });
        }

        [Fact]
        public void FloydSteinbergSpreadsTheErrorAndClamps()
        {
            var data = new float[4, 4];
            data[3, 2] = 255;
            // An error of 16 at (2,1) is spread in sixteenths. The right neighbour gets 7,
            // down-left gets 3, down gets 5, and down-right gets 1, which is clamped at 255.
            DitherTools.ErrorDefuse(16, data, ErrorDiffusionMethods.FLoydSteinberg, 2, 1);
            Assert.Equal(7, data[3, 1]);
            Assert.Equal(3, data[1, 2]);
            Assert.Equal(5, data[2, 2]);
            Assert.Equal(255, data[3, 2]);
            // The source pixel itself is left unchanged.
            Assert.Equal(0, data[2, 1]);

            // At the right edge the neighbours outside the plane are skipped.
            DitherTools.ErrorDefuse(-160, data, ErrorDiffusionMethods.FLoydSteinberg, 3, 2);
            // -160 gives (2,3) a share of -30, which is clamped to 0.
            Assert.Equal(0, data[2, 3]);

            // Row 0 and column 0 take their share as well.
            var edge = new float[3, 2];
            // In a 3x2 plane, (1,0) sends 7 right to (2,0) and 3 down-left to (0,1).
            DitherTools.ErrorDefuse(16, edge, ErrorDiffusionMethods.FLoydSteinberg, 1, 0);
            Assert.Equal(7, edge[2, 0]);
            Assert.Equal(3, edge[0, 1]);
        }

        [Fact]
        public void NativePixelsPackAsArgb()
        {
            var px = new[] { new RasterTools.NativeColor { R = 0x11, G = 0x22, B = 0x33, A = 0x44 } };
            // The packed value puts A in the top byte, then R, G and B.
            Assert.Equal(0x44112233u, RasterTools.NativePixelsToUints(px)[0]);
        }

        [Fact]
        public void HashFileRoundTripFindsChangedAssets()
        {
            // A random name keeps test runs from sharing files.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string asset = Path.Combine(dir, "a.png");
            string hashes = Path.Combine(dir, "hashes.txt");
            File.WriteAllText(asset, "one");

            var saved = new HashManager();
            // Load is given a path that does not exist yet; Save then writes there.
            saved.Load(hashes);
            saved.SetHash(asset, "\\Images\\a.png");
            saved.Save();

            var loaded = new HashManager();
            loaded.Load(hashes);
            // Same content under the same key counts as unchanged.
            Assert.False(loaded.NeedsCopy(asset, "\\Images\\a.png"));
            // A key with no record always needs a copy.
            Assert.True(loaded.NeedsCopy(asset, "\\Images\\b.png"));
            File.WriteAllText(asset, "two");
            // Changing the content changes the hash, so the old key needs a copy again.
            Assert.True(loaded.NeedsCopy(asset, "\\Images\\a.png"));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void HashManagerSavesNothingBeforeLoad()
        {
            var manager = new HashManager();
            manager.SetHash("missing.file", "key");
            // Nothing has been loaded, so Save has no file; the test only requires it not to
            // throw.
            manager.Save();
            // A missing file is recorded with no hash and counts as unchanged while it stays missing.
            Assert.False(manager.NeedsCopy("missing.file", "key"));
        }

        [Fact]
        public void TextTableGrowsColumnsToTheLongestCell()
        {
            var table = new TextTable(2, 2) { Tabs = 1 };
            table.Headers = new[] { "A", "Name" };
            // ColWidth[0] = 3 is only a minimum. Column 1 grows to 5 for "12345", so the rule is
            // 1+3+1+5+1 = 11 dashes.
            table.ColWidth[0] = 3;
            table.Data[0, 0] = "xy";
            table.Data[0, 1] = 12345;
            // Data[1,0] is left unset and prints as blanks. Numbers are padded on the right like
            // text.
            table.Data[1, 1] = 7;
            Assert.Equal(
                "\t-----------\n" +
                "\t|A  |Name |\n" +
                "\t-----------\n" +
                "\t|xy |12345|\n" +
                "\t|   |7    |\n" +
                "\t-----------\n", table.ToString());
        }

        [Fact]
        public void AssetNamesWithOrWithoutLeadingBackslashMeetInAssets()
        {
            var manager = new AssetManager();
            // AssetRoot stays null until ProjectFile is set.
            Assert.Null(manager.AssetRoot);
            manager.ProjectFile = Path.Combine(Path.GetTempPath(), "demo.gtt");
            // Assets live in an "Assets" folder beside the project file.
            string expected = Path.GetDirectoryName(manager.ProjectFile) + "\\Assets\\Images\\x.png";
            Assert.Equal(expected, manager.GetLocalAssetFileName("\\Images\\x.png"));
            Assert.Equal(expected, manager.GetLocalAssetFileName("Images\\x.png"));
        }
    }
}
