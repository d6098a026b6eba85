/*
 * Unpacks 8x8 tiles into one byte per pixel, 64 bytes per tile. Two-bit tiles take 16 bytes each,
 * as two 8-byte bitplanes; one-bit tiles take 8 bytes each.
 */
namespace PacmanEditor
{
    public static class GraphicsManager
    {
        public static byte[] NesTilesToPc8bppTiles(byte[] nesTiles, int nbrOfTiles, byte bpp = 2)
        {
            byte[] result = new byte[64 * nbrOfTiles];
            // A bpp other than 1 or 2 returns an all-zero array.
            if (bpp == 2)
            {
                for (int k = 0; k < nbrOfTiles; k++)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        // Row i takes its low bit from byte i and its high bit from byte i+8 of
                        // the tile.
                        byte[] bitplane = { nesTiles[i + k * 16], nesTiles[i + 8 + k * 16] };
                        // Looping j down from 7 while shifting right puts each byte's top bit in
                        // the leftmost pixel. For example, planes 0x80 and 0x80 give pixel 0 the
                        // value 3.
                        for (int j = 7; j >= 0; j--)
                        {
                            result[j + i * 8 + k * 64] |= (byte)(bitplane[0] & 1);
                            result[j + i * 8 + k * 64] |= (byte)((bitplane[1] & 1) << 1);
                            bitplane[0] = (byte)(bitplane[0] >> 1);
                            bitplane[1] = (byte)(bitplane[1] >> 1);
                        }
                    }
                }
            }
            else if (bpp == 1)
            {
                
                for (int k = 0; k < nbrOfTiles; k++)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        // Each one-bit tile is 8 bytes, so its pixels are only 0 or 1.
                        byte[] bitplane = { nesTiles[i + k * 8] };
                        for (int j = 7; j >= 0; j--)
                        {
                            result[j + i * 8 + k * 64] |= (byte)(bitplane[0] & 1);
                            bitplane[0] = (byte)(bitplane[0] >> 1);
                        }
                    }
                }
            }

            return result;
        }
    }
}
