/*
 * Drives the shared log manager with a managed recording destination, a file destination and the
 * console destination. The tests check level filtering, forced messages, code locations, output
 * line format and reference counts. Tests in the LogManager collection swap the single manager's
 * destination, and the helper restores a console destination after each body. Console output is
 * captured by pointing file descriptor 1 at a temp file through libc calls. A separate class
 * checks destination downcasts and CodeLocation equality, copying and swapping.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Ixrivex.SelvaVan;
using Xunit;

// A managed destination: the manager reaches its log override through the director connection.
class RecordingDestination : LogDestination {
  /// <summary>
  /// Each entry is "level source message", for example "1 all e".
  /// </summary>
  public readonly List<string> Lines = new List<string>();
  /// <summary>
  /// Entries line up with Lines by index and are null for events logged without a location.
  /// </summary>
  public readonly List<CodeLocation> Locations = new List<CodeLocation>();
  public override void log(LogEvent e) {
    Lines.Add($"{e.Level} {e.Source} {e.Message}");
    Locations.Add(e.Location);
  }
}

/// <summary>
/// xUnit runs tests of one collection one after another, so these tests never change the shared
/// manager at the same time.
/// </summary>
[Collection("LogManager")]
public class LogManagerTests {
  // Runs body with dest set on the shared LogManager, then restores a console destination. Each
  // wrapper from core.logManager() is disposed, which must leave the library's reference alone.
  static void WithDestination(LogDestination dest, Action<LogManager> body) {
    using (var manager = core.logManager()) {
      try { manager.setDestination(dest); body(manager); }
      finally { manager.setDestination(new LogDestinationConsole()); }
    }
  }

  [Fact]
  public void EventsByLevelReachManagedDestination() {
    var rec = new RecordingDestination();
    var loc = new CodeLocation("/src/core/a.cpp", "run", 12);
    WithDestination(rec, m => {
      Assert.Equal(2, rec.refCount());  // the manager holds a reference
      // At level 4 all four kinds pass: error is 1, warning 2, info 3 and debug 4, as the recorded
      // lines show.
      m.setLevel("all", 4);
      m.logError("all", "e"); m.logError("all", "e@", loc);
      m.logWarning("all", "w"); m.logWarning("all", "w@", loc);
      m.logInfo("all", "i"); m.logInfo("all", "i@", loc);
      m.logDebug("all", "d"); m.logDebug("all", "d@", loc);
      // Clearing the destination drops the manager's reference, so the later error reaches no
      // destination and adds no line.
      m.setDestination(null);
      Assert.Equal(1, rec.refCount());
      m.logError("all", "nowhere");
    });
    Assert.Equal(new[] { "1 all e", "1 all e@", "2 all w", "2 all w@", "3 all i", "3 all i@", "4 all d", "4 all d@" }, rec.Lines);
    for (int i = 0; i < 8; i++)
      if (i % 2 == 0) Assert.Null(rec.Locations[i]);  // an event without a location
      else Assert.Equal(loc, rec.Locations[i]);
  }

  [Fact]
  public void LevelsHoldBackMessagesUnlessForced() {
    var rec = new RecordingDestination();
    WithDestination(rec, m => {
      // A logger with no level set passes warnings.
      m.logWarning("unset", "w");
      m.logInfo("unset", "dropped");  // a logger never set has level 2
      m.setLevel("quiet", 1);
      // At level 1 warnings are dropped, but the forced info call bypasses the level and arrives
      // at level 3.
      m.logWarning("quiet", "dropped");
      m.logInfoForced("quiet", "forced");
    });
    Assert.Equal(new[] { "2 unset w", "3 quiet forced" }, rec.Lines);
  }

  [Fact]
  public void FileDestinationAppendsLines() {
    var path = Path.GetTempFileName();
    try {
      // The file already holds a line, so the destination must append rather than truncate.
      File.WriteAllText(path, "earlier\n");
      var file = new LogDestinationFile(path);
      Assert.Equal(path, (string)file.TargetName);
      WithDestination(file, m => {
        m.logError("file", "first", new CodeLocation("/x/y/b.cpp", "g", 3));
        m.logWarning("file", "second");
      });
      // Lines read LEVEL [source] message, followed by (shortfile:function(line)) only when a
      // location was given.
      Assert.Equal(new[] { "earlier", "ERROR [file] first (b.cpp:g(3))", "WARNING [file] second" }, File.ReadAllLines(path));
    } finally { File.Delete(path); }
  }

  [DllImport("libc")] static extern int dup(int fd);
  [DllImport("libc")] static extern int dup2(int fd, int fd2);
  [DllImport("libc")] static extern int close(int fd);
  [DllImport("libc")] static extern int creat(string path, int mode);

  // The console destination writes to the process's standard output from native code, which
  // Console.SetOut cannot see, so file descriptor 1 is pointed at a file while it logs.
  [Fact]
  public void ConsoleDestinationWritesToStandardOutput() {
    var console = new LogDestinationConsole();
    console.TargetName.Dispose();  // a copy: freeing it leaves the destination's own name
    Assert.Equal("console", (string)console.TargetName);
    var path = Path.GetTempFileName();
    try {
      // saved duplicates the real standard output so it can be restored afterwards.
      int saved = dup(1), fd = creat(path, 0x1a4);
      // Once fd 1 points at the file, the extra descriptor is closed because fd 1 keeps the file
      // open.
      dup2(fd, 1); close(fd);
      try {
        WithDestination(console, m => m.logError("cons", "shown", new CodeLocation("c.cpp", "h", 5)));
      } finally { dup2(saved, 1); close(saved); }
      // Contains is used because other output written while stdout was redirected may also be in
      // the file.
      Assert.Contains("ERROR [cons] shown (c.cpp:h(5))", File.ReadAllLines(path));
    } finally { File.Delete(path); }
  }
}

public class LogDestinationTests {
  [Fact]
  public void CastFromBaseClassFindsTheDestinationsClass() {
    LogDestination console = new LogDestinationConsole(), file = new LogDestinationFile("never.log");
    var asConsole = LogDestinationConsole.castFromBaseClass(console);
    Assert.Equal(2, console.refCount());  // the cast wrapper's own reference
    Assert.Equal("console", (string)asConsole.TargetName);
    Assert.Equal("never.log", (string)LogDestinationFile.castFromBaseClass(file).TargetName);
    Assert.Null(LogDestinationFile.castFromBaseClass(console));
    Assert.Null(LogDestinationConsole.castFromBaseClass(file));
    // Disposing the cast wrapper drops its reference, leaving only the original's.
    asConsole.Dispose();
    Assert.Equal(1, console.refCount());
  }

  [Fact]
  public void CodeLocationsCompareAndSwap() {
    var a = new CodeLocation("/src/dir/a.cpp", "run", 12);
    Assert.Equal("a.cpp", a.shortFileName());
    // Backslash separators also split off the short file name.
    Assert.Equal("w.cpp", new CodeLocation(@"C:\src\w.cpp", "f", 1).shortFileName());
    var copy = new CodeLocation(a);
    Assert.True(a == copy);
    // Equal locations have equal hash codes, so they can serve as dictionary keys.
    Assert.Equal(a.GetHashCode(), copy.GetHashCode());
    Assert.True(a != new CodeLocation("/src/dir/a.cpp", "run", 13));
    var empty = new CodeLocation();
    empty.swap(a);
    Assert.True(empty == copy);
    Assert.Equal("/src/dir/a.cpp|run|12", empty.fileName() + "|" + empty.functionName() + "|" + empty.lineNumber());
    Assert.Equal("||0", a.fileName() + "|" + a.functionName() + "|" + a.lineNumber());
  }
}
