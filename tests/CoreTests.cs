/*
 * Exercises reference counting, the shared Instance and its initialization options. Each
 * core.instance() call returns a wrapper that holds one more reference to the same instance, so
 * counts are checked against whatever is already held. Option changes made through the instance
 * persist across calls until they are set back, which the options test does in a finally block.
 */
using System;
using Ixrivex.SelvaVan;
using Xunit;

// The Instance's options and the LogManager are shared by the whole library, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CoreTests {
  [Fact]
  public void ReferenceCountsFollowAddRefAndRelease() {
    // A new object starts at one reference, and two addRef calls with one release leave 1 + 2 - 1
    // = 2.
    RefCountedObject counted = new RefCountedObject();
    Assert.Equal(1, counted.refCount());
    counted.addRef();
    counted.addRef();
    counted.release();
    Assert.Equal(2, counted.refCount());
    counted.setRefCountZero();
    Assert.Equal(0, counted.refCount());
    // This takes the count from zero back to one, so Dispose runs on an object holding a single
    // reference.
    counted.addRef();
    counted.Dispose();
  }

  [Fact]
  public void InstanceKeepsItsOwnReferenceAcrossWrappers() {
    Instance first = core.instance();
    int held = first.refCount();
    // The second wrapper adds one reference, and disposing first afterwards brings the count back
    // to held.
    using (Instance second = core.instance()) {
      Assert.Equal(held + 1, second.refCount());
    }
    first.Dispose();
    using (Instance again = core.instance()) {
      Assert.Equal(held, again.refCount());
      uint version = again.Version;
      again.VersionString.Dispose();  // a copy: freeing it leaves the instance's own text
      // The version packs three parts as major * 10000 + minor * 100 + patch, so 10203 formats as
      // 1.2.3.
      Assert.Equal(new Str("%1.%2.%3").arg(version / 10000).arg(version / 100 % 100).arg(version % 100), again.VersionString);
      Assert.True(again.licenseString().IsEmpty);
    }
  }

  [Fact]
  public void OptionsSetThroughTheInstanceAreTheInstances() {
    InitializationOptions fresh = new InitializationOptions();
    Assert.Equal(InitializationOptions.FailedAssertAction.THROW_EXCEPTION, fresh.failedAssertAction());
    try {
      core.instance().initializationOptions().setFailedAssertAction(InitializationOptions.FailedAssertAction.NO_ACTION);
      InitializationOptions options = core.instance().initializationOptions();
      Assert.Equal(InitializationOptions.FailedAssertAction.NO_ACTION, options.failedAssertAction());
      // The copy constructor gives an independent object, so changing the copy does not reach the
      // instance's options.
      InitializationOptions copy = new InitializationOptions(options);
      copy.setFailedAssertAction(InitializationOptions.FailedAssertAction.WRITE_CONSOLE_ABORT);
      Assert.Equal(InitializationOptions.FailedAssertAction.NO_ACTION, core.instance().initializationOptions().failedAssertAction());
    } finally {
      core.instance().initializationOptions().setFailedAssertAction(InitializationOptions.FailedAssertAction.THROW_EXCEPTION);
    }
  }
}
