/*
 * Tests a tagged value type that holds ints, unsigned ints, doubles, floats, bools, vectors,
 * colours, strings and arrays. It also tests the keyed property sets and collections built on that
 * type. Values are copied in by constructors and copied out by typed getters, so later changes on
 * either side do not reach the stored value. Property sets keep keys in first-insertion order, and
 * collections look sets up by index or by class type. Reference counts show what each holder keeps
 * alive. The last class, run in the "Instance" collection, checks that reading the wrong type
 * follows the global failed-assert setting and restores that setting afterwards.
 */
using System;
using System.Drawing;
using System.Linq;
using Ixrivex.SelvaVan;
using Xunit;

public class VariantTests {
  [Fact]
  public void VariantsHoldTypedValues() {
    // A default-constructed Variant has type INVALID and reports not valid.
    var invalid = new Variant();
    Assert.Equal(Variant.DataType.INVALID, invalid.Type);
    Assert.False(invalid.IsValid);
    // Overload choice sets the type: an int gives INT, a double DOUBLE and a float FLOAT.
    Assert.Equal(Variant.DataType.INT, new Variant(-7).Type);
    Assert.Equal(-7, new Variant(-7).getInt());
    Assert.Equal(4000000000u, new Variant(4000000000u).getUInt());
    Assert.Equal(Variant.DataType.DOUBLE, new Variant(2.5).Type);
    Assert.Equal(2.5, new Variant(2.5).getDouble());
    Assert.Equal(Variant.DataType.FLOAT, new Variant(1.25f).Type);
    Assert.Equal(1.25f, new Variant(1.25f).getFloat());
    Assert.True(new Variant(true).getBool());
    Assert.False(new Variant(false).getBool());
    Assert.Equal(Variant.DataType.BOOL, new Variant(true).Type);
    var v = new Variant(new Vec3d(1, 2, 3));
    Assert.Equal(Variant.DataType.VEC3D, v.Type);
    Assert.Equal(3, v.getVec3d().Z);
    var c = new Variant(new Color3f(0.25f, 0.5f, 1));
    Assert.Equal(Variant.DataType.COLOR3F, c.Type);
    var got = c.getColor3f();
    got.R = 0.75f;  // an owned copy: the Variant keeps its value
    Assert.Equal(new Color3f(0.25f, 0.5f, 1), c.getColor3f());
    Assert.Equal(Variant.DataType.STRING, new Variant("héllo").Type);
    Assert.Equal("héllo", (string)new Variant("héllo").getString());
    // Both Str and managed string arguments are stored as STRING.
    Assert.Equal(Variant.DataType.STRING, new Variant(new Str("s")).Type);
    Assert.Equal("s", (string)new Variant(new Str("s")).getString());
    var copy = new Variant(new Variant(9));
    Assert.Equal(9, copy.getInt());

    var arr = new VariantArr();
    arr.Add(new Variant(1));
    arr.Add(new Variant("two"));
    var a = new Variant(arr);
    arr.Add(new Variant(3.0));  // the Variant kept a copy of the array as it was
    Assert.Equal(Variant.DataType.ARRAY, a.Type);
    // getArray returns only the two items present when the Variant was made.
    var back = a.getArray();
    Assert.Equal(2, back.Count);
    Assert.Equal(1, back[0].getInt());
    Assert.Equal("two", (string)back[1].getString());
    Assert.Equal(3, arr.Count);
    Assert.Equal(3.0, arr[2].getDouble());
    // Indexing past Count or below zero throws ArgumentOutOfRangeException, as List does.
    Assert.Throws<ArgumentOutOfRangeException>(() => arr[3]);
    Assert.Throws<ArgumentOutOfRangeException>(() => arr[-1]);
  }

  [Fact]
  public void PropertySetKeepsValuesByKeyInOrder() {
    var set = new PropertySet(new Str("Light"));
    set.setValue("intensity", new Variant(0.5));
    set.setValue("name", new Variant("lamp"));
    set.setValue("intensity", new Variant(2));  // replaces, keeps its place
    Assert.Equal("Light", (string)set.ClassType);
    // Replacing a value can also change its type, here from double to int.
    Assert.Equal(2, set.value("intensity").getInt());
    // AllKeys keeps the order in which keys were first set.
    Assert.Equal(new[] { "intensity", "name" }, set.AllKeys.Select(k => (string)k));
    var values = set.AllValues;
    Assert.Equal(2, values.Count);
    Assert.Equal(2, values[0].getInt());
    Assert.Equal("lamp", (string)values[1].getString());

    var data = new Variant(1);
    set.setValue("count", data);
    data.Dispose();  // the set stored a copy
    Assert.Equal(1, set.value("count").getInt());

    // The copy is independent: setting "name" on set afterwards leaves copy with "lamp" and its
    // own three keys.
    var copy = new PropertySet(set);
    set.setValue("name", new Variant("other"));
    Assert.Equal("Light", (string)copy.ClassType);
    Assert.Equal(3, copy.AllKeys.Count);
    Assert.Equal("lamp", (string)copy.value("name").getString());
    Assert.Equal(1, copy.refCount());

    // A missing key gives an INVALID Variant, not null.
    var missing = set.value("absent");
    Assert.False(missing.IsValid);
    Assert.Equal(Variant.DataType.INVALID, missing.Type);
  }

  [Fact]
  public void CollectionReadsSetsByType() {
    var coll = new PropertySetCollection();
    foreach (var type in new[] { "Light", "Camera", "Light" }) {
      var set = new PropertySet(new Str(type));
      // order records the set's position in the collection: 0, 1 and 2.
      set.setValue("order", new Variant((int)coll.Count));
      coll.addPropertySet(set);
      // One reference belongs to the loop variable and one to the collection.
      Assert.Equal(2, set.refCount());
      set.Dispose();  // the collection keeps it alive
    }
    Assert.Equal(3u, coll.Count);
    Assert.Equal(2u, coll.countOfType("Light"));
    Assert.Equal(0u, coll.countOfType("Mesh"));
    // The index counts only sets of the given type: Light index 1 is the third set added, so its
    // order is 2.
    var second = coll.propertySetOfType("Light", 1);
    Assert.Equal(2, second.value("order").getInt());
    // The returned wrapper adds its own reference to the collection's.
    Assert.Equal(2, second.refCount());
    Assert.Null(coll.propertySetOfType("Light", 2));
    Assert.Null(coll.propertySetOfType("Mesh", 0));
    Assert.Equal("Camera", (string)coll.propertySet(1).ClassType);

    // Copying the collection shares its sets rather than copying them: second's count rises to 3,
    // drops to 2 when the original is disposed, and the copy still holds all three sets.
    var copy = new PropertySetCollection(coll);
    Assert.Equal(1, copy.refCount());
    Assert.Equal(3, second.refCount());
    coll.Dispose();
    Assert.Equal(2, second.refCount());
    Assert.Equal(3u, copy.Count);
    Assert.Equal(0, copy.propertySet(0).value("order").getInt());

    // An index past the end gives null, including uint.MaxValue.
    Assert.Null(copy.propertySet(3));
    Assert.Null(copy.propertySet(uint.MaxValue));
  }

  [Fact]
  public void ColoursAndSystemDrawingConversions() {
    var black = new Color3f();
    Assert.Equal(0f, black.R + black.G + black.B);
    var c = new Color3f(0.5f, 1f, 0f);
    Assert.Equal(0.5f, c.R);
    Assert.Equal(1f, c.G);
    // IsValid requires every channel to lie between 0 and 1; 1.5 and -0.1 fail.
    Assert.True(c.IsValid);
    c.B = 0.2f;
    Assert.Equal(0.2f, c.B);
    c.R = 1.5f;
    Assert.False(c.IsValid);
    c.R = -0.1f;
    Assert.False(c.IsValid);
    c.R = 0.5f;

    var drawing = (Color)c;
    // Channels scale to 0-255: 0.5 becomes 127, 1 becomes 255 and 0.2 becomes 51.
    Assert.Equal(Color.FromArgb(127, 255, 51).ToArgb(), drawing.ToArgb());
    var back = (Color3f)Color.FromArgb(255, 0, 51);
    // Going the other way, 255 becomes 1, 0 becomes 0 and 51 becomes 0.2.
    Assert.Equal(new Color3f(1f, 0f, 0.2f), back);
    Assert.Equal(new Color3f(back), back);
  }
}

[Collection("Instance")]
public class VariantAssertionTests {
  [Fact]
  public void GetterOfAnotherTypeFollowsFailedAssertAction() {
    InitializationOptions options;
    using (var inst = core.instance()) options = inst.initializationOptions();  // the options outlive the wrapper
    // The previous action is saved so the finally block can restore it for other tests.
    var before = options.failedAssertAction();
    try {
      options.setFailedAssertAction(InitializationOptions.FailedAssertAction.THROW_EXCEPTION);
      var v = new Variant("text");
      // Under THROW_EXCEPTION a getter for another type, or any getter on an INVALID Variant,
      // throws ApplicationException, while the matching getter still works.
      Assert.Throws<ApplicationException>(() => v.getInt());
      Assert.Throws<ApplicationException>(() => v.getArray());
      Assert.Throws<ApplicationException>(() => new Variant().getBool());
      Assert.Equal("text", (string)v.getString());
      options.setFailedAssertAction(InitializationOptions.FailedAssertAction.NO_ACTION);
      // Under NO_ACTION a wrong-type getter returns a zero value instead of throwing.
      Assert.Equal(0, v.getInt());
      Assert.Equal(0, new Variant(1).getVec3d().X);
    } finally {
      options.setFailedAssertAction(before);
    }
  }
}
