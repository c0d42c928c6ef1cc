/*
 * Builds a small sample motif by hand and prints what the motif and a palette report about
 * themselves: load state, bead and knot presence, and the motif's text, save and JSON forms.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using XStitchStudio.Domain.Objects;

namespace XStitchStudio.Example
{
    public class Program
    {
        public static void Main()
        {
            Thread black = new Thread(1, "310", "Black", Color.Black, 5, 1);
            Thread red = new Thread(2, "666", "Bright Red", Color.Red, 2, 1);
            Bead silver = new Bead(3, "B100", "Silver", Color.Silver, 10, 2);

            // Rows and Columns are both set, because the tests show IsLoaded stays false until
            // both are set.
            Motif motif = new Motif();
            motif.Rows = 10;
            motif.Columns = 10;
            motif.Add(new BlockStitch(new Point(1, 1), black));
            motif.AddRange(new List<BlockStitch> { new BlockStitch(new Point(2, 1), red), new BlockStitch(new Point(3, 1), red) });
            motif.Add(new BackStitch(new Point(1, 2), new Point(4, 2), black));
            motif.Add(new Knot(new Point(5, 5), red));
            // A Knot given a Bead instead of a plain thread is what makes HasBeads report true.
            motif.AddRange(new List<Knot> { new Knot(new Point(6, 6), silver) });

            Palette palette = new Palette(1, "Christmas");

            Console.WriteLine("IsLoaded: " + motif.IsLoaded());
            Console.WriteLine("HasBeads: " + motif.HasBeads());
            Console.WriteLine("HasKnots: " + motif.HasKnots());
            Console.WriteLine(motif.ToString());
            Console.WriteLine(motif.ToSaveString());
            Console.WriteLine(motif.SerializeJson());
            Console.WriteLine("Palette IsLoaded: " + palette.IsLoaded());
        }
    }
}
