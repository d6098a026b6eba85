/*
 * Checks that NES tiles expand to one byte per pixel, 64 per tile, at 2 and 1 bpp.
 */
using Xunit;

namespace PacmanEditor.Tests
{
    public class GraphicsManagerTests
    {
        [Fact]
        public void Expands2bppTiles()
        {
            byte[] nes = new byte[32];
            // Planes 0 and 8 set tile 0's first pixels to 3 and 2; byte 23 is tile 1's last pixel.
            nes[0] = 0x80; nes[8] = 0xC0; nes[16 + 7] = 0x01;
            byte[] expected = new byte[128];
            expected[0] = 3; expected[1] = 2; expected[64 + 63] = 1;
            Assert.Equal(expected, GraphicsManager.NesTilesToPc8bppTiles(nes, 2));
        }

        [Fact]
        public void Expands1bppTiles()
        {
            byte[] nes = new byte[16];
            // At 1 bpp, byte 10 is tile 1, row 2; 0x41 sets pixels 1 and 7.
            nes[1] = 0x80; nes[8 + 2] = 0x41;
            byte[] expected = new byte[128];
            expected[8] = 1; expected[64 + 17] = 1; expected[64 + 23] = 1;
            Assert.Equal(expected, GraphicsManager.NesTilesToPc8bppTiles(nes, 2, 1));
        }
    }
}
