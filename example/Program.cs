// A short example of the library as a caller uses it: text from the command line, formatted,
// split and searched.
using System;
using Ixrivex.SelvaVan;

class Program {
  static void Main(string[] args) {
    using (Instance instance = core.instance()) {
      Str line = new Str(string.Join(" ", args)).simplified();
      StrArr words = line.split();
      int longest = 0;
      foreach (Str word in words) longest = Math.Max(longest, (int)word.Size);
      uint position = line.find(new Str("world"));

      // The caller's text fills the last marker, so a marker in it is left as it is.
      Console.WriteLine(new Str("%1 words, the longest %2 characters, \"world\" at %3: %4")
          .arg(words.Count).arg(longest)
          .arg(position == Str.npos ? new Str("none") : Str.number(position))
          .arg(line.toUpper()));
      Console.WriteLine(new Str("Share of the longest: %1").arg(words.Count == 0 ? 0.0 : (double)longest / line.Size, 0, 'f', 2));
      Console.WriteLine("core " + instance.VersionString);
    }
  }
}
