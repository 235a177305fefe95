// A short example of the library as a caller uses it: text from the command line, formatted,
// split and searched.
using System;
using Ixrivex.SelvaVan;

class Program {
  static void Main(string[] args) {
    using (Instance instance = core.instance()) {
      Str line = new Str();
      foreach (string arg in args) line.add(new Str(arg + " "));
      line = line.simplified();

      StrArr words = line.split();
      Str summary = new Str("%1 words, the longest %2 letters; \"%3\" at %4").arg(words.Count);
      int longest = 0;
      foreach (Str word in words) longest = Math.Max(longest, (int)word.Size);
      summary = summary.arg(longest).arg(line.toUpper());
      uint position = line.find(new Str("world"));
      summary = summary.arg(position == Str.npos ? new Str("none") : Str.number(position));

      Console.WriteLine(summary);
      Console.WriteLine("Average length: " + new Str("%1").arg((double)(line.Size - (words.Count - 1)) / Math.Max(words.Count, 1), 0, 'f', 2));
      Console.WriteLine("core " + instance.VersionString);
    }
  }
}
