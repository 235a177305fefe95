/*
 * Tests a native-backed string type and its array wrapper. It covers case and whitespace
 * transforms, replace and substrings, search, wildcard matching, splitting, number formatting and
 * parsing, %n argument substitution, and List-style editing of string arrays with range checks.
 * The transforms return new strings and leave the source alone, while replace and swap change the
 * string in place. Parsing helpers return a default when the whole text is not a valid number in
 * range.
 */
using System;
using System.Linq;
using Ixrivex.SelvaVan;
using Xunit;

public class StrTests {
  /// <summary>
  /// Elements are converted to managed strings so whole arrays can be compared with Assert.Equal.
  /// </summary>
  static string[] Texts(StrArr arr) { return arr.Select(s => (string)s).ToArray(); }

  [Fact]
  public void TextTransforms() {
    var s = new Str(" \tGrüße, Welt \n");
    Assert.Equal(" \tgrüße, welt \n", (string)s.toLower());
    // ü becomes Ü, but ß stays as it is in upper case.
    Assert.Equal(" \tGRÜßE, WELT \n", (string)s.toUpper());
    Assert.Equal("Grüße, Welt", (string)s.trimmed());
    Assert.Equal("Grüße, Welt \n", (string)s.trimmedLeft());
    Assert.Equal(" \tGrüße, Welt", (string)s.trimmedRight());
    // simplified trims both ends and collapses each inner whitespace run into one space.
    Assert.Equal("a b c", (string)new Str("  a \t\n b   c ").simplified());
    Assert.Equal(" \tGrüße, Welt \n", (string)s);  // the transforms above leave s as it was

    var t = new Str("aXbXXc");
    // Inserted text is not rescanned: each of the three X becomes XY once, giving nine characters.
    t.replace("X", "XY");
    Assert.Equal("aXYbXYXYc", (string)t);
    // subStr(pos, n) takes n characters from pos, a missing n means to the end, and a start past
    // the end gives an empty string.
    Assert.Equal("bXY", (string)t.subStr(3, 3));
    Assert.Equal("XYc", (string)t.subStr(6));
    Assert.Equal("", (string)t.subStr(20));

    var u = new Str("ab") + new Str('c');
    Assert.Equal("abc", (string)u);
    var v = new Str();
    Assert.True(v.IsEmpty);
    u.swap(v);
    Assert.Equal("abc", (string)v);
    Assert.True(u.IsEmpty);
    // Comparison is case sensitive with uppercase before lowercase, so "B" sorts before "a"; a
    // longer string with the same prefix sorts after.
    Assert.True(new Str("B") < new Str("a"));
    Assert.True(new Str("ab") > new Str("a"));
    Assert.False(new Str("a") > new Str("a"));
  }

  [Fact]
  public void SearchAndSplit() {
    var s = new Str("one two one");
    Assert.Equal(0u, s.find("one"));
    // Searching from position 1 skips the match at 0 and finds the one at 8; no match gives npos,
    // which is uint.MaxValue.
    Assert.Equal(8u, s.find("one", 1));
    Assert.Equal(Str.npos, s.find("three"));
    Assert.Equal(uint.MaxValue, Str.npos);
    Assert.True(s.startsWith("one t"));
    Assert.False(s.startsWith("two"));
    // * matches any run and ? matches one character; "one?" fails because it matches only
    // four-character text.
    Assert.True(s.matches("one*o?e"));
    Assert.False(s.matches("one?"));

    // Each character of the argument is a separator, and adjacent or trailing separators produce
    // empty items.
    Assert.Equal(new[] { "a", "", "b", "c", "" }, Texts(new Str("a,,b;c,").split(",;")));
    // With no argument, whitespace runs separate items, no empty items are produced, and
    // all-whitespace text gives an empty array.
    Assert.Equal(new[] { "one", "two", "one" }, Texts(new Str("\t one  two\none ").split()));
    Assert.Empty(Texts(new Str("   ").split()));
  }

  [Fact]
  public void NumbersToTextAndBackWithArg() {
    Assert.Equal("-42", (string)Str.number(-42));
    Assert.Equal("4294967295", (string)Str.number(uint.MaxValue));
    // The default double format gives six significant digits, 'f' gives six decimals, and 'e' with
    // precision 2 gives 3.14e+00.
    Assert.Equal("3.14159", (string)Str.number(Math.PI));
    Assert.Equal("3.141593", (string)Str.number(Math.PI, 'f'));
    Assert.Equal("3.14e+00", (string)Str.number(Math.PI, 'e', 2));
    Assert.Equal("0.5", (string)Str.number(0.5f));
    Assert.Equal("2.50", (string)Str.number(2.5f, 'f', 2));

    Assert.Equal(-2.5e3, new Str("-2.5e3").toDouble());
    Assert.Equal(0.25f, new Str("0.25").toFloat());
    Assert.Equal(-17, new Str("-17").toInt());
    Assert.Equal(4000000000u, new Str("4000000000").toUInt());

    // The lowest-numbered marker, everywhere it stands, whatever the order in the text.
    Assert.Equal("b=2 a=1 a=1 %1", (string)new Str("b=%2 a=%1 a=%1 %3").arg(1).arg(2).arg("%1"));
    // A positive width pads on the left and a negative width on the right: 42 with width 5 gives "
    // 42", and 'x' with width -4 gives "x   ".
    Assert.Equal("[   42|x   ]", (string)new Str("[%1|%2]").arg(42, 5).arg('x', -4));
    // The last argument is the fill character: 7 with width 4 and '0' gives "0007", and ü with
    // width -3 and '*' gives "ü**".
    Assert.Equal("[0007|ü**]", (string)new Str("[%1|%2]").arg(7u, 4, '0').arg(new Str("ü"), -3, '*'));
    // Markers can have two digits: %11 is lowest and takes 1.50e+00, then %12 receives the literal
    // "%12", which is not replaced again.
    Assert.Equal("(%12: 1.50e+00)", (string)new Str("(%12: %11)").arg(1.5, 0, 'e', 2).arg("%12"));
    // 0.25f with width 7, format 'f', precision 3 and fill '_' gives "__0.250"; 0.1 in the default
    // format gives "0.1".
    Assert.Equal("__0.250|0.1", (string)new Str("%1|%2").arg(0.25f, 7, 'f', 3, '_').arg(0.1));
  }

  [Fact]
  public void StringLists() {
    var arr = new StrArr();
    foreach (var t in new[] { "a", "b", "c", "d" }) arr.Add(t);
    arr.Insert(1, "x");
    // Inserting at Count appends to the end.
    arr.Insert(arr.Count, "z");
    Assert.Equal(new[] { "a", "x", "b", "c", "d", "z" }, Texts(arr));
    arr.RemoveRange(2, 2);
    arr.RemoveAt(0);
    Assert.Equal(new[] { "x", "d", "z" }, Texts(arr));
    using (var range = arr.GetRange(1, 2)) {
      range[0] = "D";
      Assert.Equal(new[] { "D", "z" }, Texts(range));
      arr.InsertRange(0, range);
    }
    Assert.Equal(new[] { "D", "z", "x", "d", "z" }, Texts(arr));
    // Reverse(1, 3) reverses indices 1 to 3, turning z, x, d into d, x, z.
    arr.Reverse(1, 3);
    Assert.Equal(new[] { "D", "d", "x", "z", "z" }, Texts(arr));
    arr.Reverse();
    // After the full reverse the items are z, z, x, d, D; SetRange(3, ...) overwrites indices 3
    // and 4 with "-".
    arr.SetRange(3, StrArr.Repeat("-", 2));
    arr.AddRange(new StrArr(new Str[] { "e" }));
    Assert.Equal(new[] { "z", "z", "x", "-", "-", "e" }, arr.ToArray().Select(s => (string)s));
    arr.Clear();
    arr.Add("a");
    arr.Add("b");
    arr.InsertRange(0, arr);  // a List takes its own items, even with room to spare
    Assert.Equal(new[] { "a", "b", "a", "b" }, Texts(arr));
  }

  [Fact]
  public void IndexOutOfRange() {
    var arr = new StrArr(new Str[] { "a", "b" });
    Assert.Throws<ArgumentOutOfRangeException>(() => arr[2]);
    Assert.Throws<ArgumentOutOfRangeException>(() => arr[-1] = "x");
    Assert.Throws<ArgumentOutOfRangeException>(() => arr.Insert(3, "x"));
    Assert.Throws<ArgumentOutOfRangeException>(() => arr.RemoveAt(2));
    Assert.Throws<ArgumentOutOfRangeException>(() => arr.GetRange(-1, 1));
    Assert.Throws<ArgumentOutOfRangeException>(() => arr.RemoveRange(0, -1));
    // SetRange from 1 needs two slots, but only one exists after index 1.
    Assert.Throws<ArgumentOutOfRangeException>(() => arr.SetRange(1, arr));
    Assert.Throws<ArgumentOutOfRangeException>(() => StrArr.Repeat("x", -1));
    Assert.Throws<ArgumentOutOfRangeException>(() => new StrArr(-1));
    // None of the failed calls changed the array.
    Assert.Equal(new[] { "a", "b" }, Texts(arr));
  }

  [Fact]
  public void RangeTooLong() {
    var arr = new StrArr(new Str[] { "a", "b", "c" });
    Assert.Throws<ArgumentException>(() => arr.GetRange(1, 3));
    Assert.Throws<ArgumentException>(() => arr.RemoveRange(3, 1));
    Assert.Throws<ArgumentException>(() => arr.Reverse(0, 4));
    Assert.Equal(new[] { "a", "b", "c" }, Texts(arr));
    Assert.Empty(Texts(arr.GetRange(3, 0)));
  }

  [Fact]
  public void NoNumberGivesDefault() {
    // Trailing non-digits, empty text, overflow, a minus sign for unsigned and a leading space all
    // give the default, which is 0 when none is passed.
    Assert.Equal(7, new Str("12a").toInt(7));
    Assert.Equal(0, new Str("").toInt());
    Assert.Equal(3, new Str("99999999999").toInt(3));
    Assert.Equal(5u, new Str("-1").toUInt(5));
    Assert.Equal(0u, new Str(" 1").toUInt());
    Assert.Equal(1.5, new Str("1.5.").toDouble(1.5));
    Assert.Equal(0.0, new Str("x").toDouble());
    // 1e99 is beyond float range, so the default is returned; a comma is not accepted as a decimal
    // point.
    Assert.Equal(2f, new Str("1e99").toFloat(2f));
    Assert.Equal(0f, new Str("1,5").toFloat());
  }
}
