using System;
using Ixrivex.SelvaVan;
using Xunit;

public class SmokeTests {
  [Fact]
  public void Smoke() {
    var s = new Str("héllo");
    Assert.Equal("héllo", s.ToString());
    var arr = new StrArr();
    arr.Add(new Str('x'));
    Assert.Equal("x", (string)arr[0]);
    Assert.Throws<ArgumentOutOfRangeException>(() => arr[3]);
    Assert.Throws<ArgumentException>(() => arr.GetRange(0, 4));
    var inst = core.instance();
    Assert.Equal("1.0.0", (string)inst.VersionString);
    Assert.Equal(2, inst.refCount());
    inst.Dispose();
    Assert.Equal(1, core.instance().refCount() - 1);
  }
}
