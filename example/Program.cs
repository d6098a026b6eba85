/*
 * Prints an NES tile file as rows of eight pixel-value digits, one row per line.
 */
using System;
using System.IO;

namespace PacmanEditor
{
    static class Program
    {
        static void Main(string[] args)
        {
            byte[] nesTiles = File.ReadAllBytes(args[0]);
            byte bpp = args.Length > 1 ? byte.Parse(args[1]) : (byte)2;
            // Each tile holds 8 bytes per bit plane, so 32 bytes at 2 bpp give 2 tiles.
            byte[] pixels = GraphicsManager.NesTilesToPc8bppTiles(nesTiles, nesTiles.Length / (8 * bpp), bpp);
            for (int i = 0; i < pixels.Length; i += 8)
                Console.WriteLine(string.Concat(pixels[i..(i + 8)]));
        }
    }
}
