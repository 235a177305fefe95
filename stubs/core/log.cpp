// Stand-in for the native core library: CodeLocation, LogEvent, the log destinations (console, file,
// and managed ones through the director connection) and the library's one LogManager.
#include "core.h"
#include <cstdio>
#include <map>
#include <optional>

struct CodeLocation {
  std::string fileName, functionName;
  int lineNumber = 0;
  std::string shortFileName() const { return fileName.substr(fileName.find_last_of("/\\") + 1); }
};

struct LogEvent {
  std::string source;
  int level;
  std::string message;
  std::optional<CodeLocation> location;
};

// Levels: 1 error, 2 warning, 3 info, 4 debug.
static std::string line(const LogEvent& e) {
  static const char* names[] = {"ERROR", "WARNING", "INFO", "DEBUG"};
  std::string text = std::string(names[e.level - 1]) + " [" + e.source + "] " + e.message;
  if (e.location)
    text += " (" + e.location->shortFileName() + ":" + e.location->functionName + "(" + std::to_string(e.location->lineNumber) + "))";
  return text + "\n";
}

struct LogDestination : RefCountedObject {
  void (*managedLog)(LogEvent*) = nullptr;  // a C# subclass's log override, set by director_connect
  virtual void log(LogEvent* e) { if (managedLog) managedLog(e); }
  virtual std::string targetName() { return ""; }
};

struct LogDestinationConsole : LogDestination {
  void log(LogEvent* e) override { fputs(line(*e).c_str(), stdout); fflush(stdout); }
  std::string targetName() override { return "console"; }
};

struct LogDestinationFile : LogDestination {
  std::string fileName;
  LogDestinationFile(const std::string& fileName) : fileName(fileName) {}
  void log(LogEvent* e) override {
    FILE* f = fopen(fileName.c_str(), "a");
    if (!f) { raiseApplicationException("Cannot open the log file " + fileName); return; }
    fputs(line(*e).c_str(), f);
    fclose(f);
  }
  std::string targetName() override { return fileName; }
};

static std::string text(const Str* s) { return s ? s->s : std::string(); }

struct LogManager : RefCountedObject {
  std::map<std::string, int> levels;  // a logger never set has level 2
  LogDestination* destination = newOwned(new LogDestinationConsole());

  void setDestination(LogDestination* d) {
    if (d) d->addRef();
    if (destination) destination->release();
    destination = d;
  }
  void send(const Str* source, int level, const Str* message, const CodeLocation* location, bool forced = false) {
    auto it = levels.find(text(source));
    if (!destination || (!forced && level > (it == levels.end() ? 2 : it->second))) return;
    LogEvent e{text(source), level, text(message)};
    if (location) e.location = *location;
    destination->log(&e);
  }
};

// The library's one LogManager; the library holds a reference of its own, so it is never freed.
EXPORT LogManager* logManager() {
  static LogManager* manager = newOwned(new LogManager());
  return manager;
}
EXPORT RefCountedObject* LogManager_SWIGUpcast(LogManager* self) { return self; }
EXPORT void delete_LogManager(LogManager* self) { self->release(); }
EXPORT void LogManager_setLevel(LogManager* self, Str* loggerName, int level) { self->levels[text(loggerName)] = level; }
EXPORT void LogManager_setDestination(LogManager* self, LogDestination* d) { self->setDestination(d); }
EXPORT void LogManager_logError__SWIG_0(LogManager* self, Str* name, Str* msg) { self->send(name, 1, msg, nullptr); }
EXPORT void LogManager_logError__SWIG_1(LogManager* self, Str* name, Str* msg, CodeLocation* loc) { self->send(name, 1, msg, loc); }
EXPORT void LogManager_logWarning__SWIG_0(LogManager* self, Str* name, Str* msg) { self->send(name, 2, msg, nullptr); }
EXPORT void LogManager_logWarning__SWIG_1(LogManager* self, Str* name, Str* msg, CodeLocation* loc) { self->send(name, 2, msg, loc); }
EXPORT void LogManager_logInfo__SWIG_0(LogManager* self, Str* name, Str* msg) { self->send(name, 3, msg, nullptr); }
EXPORT void LogManager_logInfo__SWIG_1(LogManager* self, Str* name, Str* msg, CodeLocation* loc) { self->send(name, 3, msg, loc); }
EXPORT void LogManager_logDebug__SWIG_0(LogManager* self, Str* name, Str* msg) { self->send(name, 4, msg, nullptr); }
EXPORT void LogManager_logDebug__SWIG_1(LogManager* self, Str* name, Str* msg, CodeLocation* loc) { self->send(name, 4, msg, loc); }
EXPORT void LogManager_logInfoForced(LogManager* self, Str* name, Str* msg) { self->send(name, 3, msg, nullptr, true); }

EXPORT LogDestination* new_LogDestination() { return newOwned(new LogDestination()); }
EXPORT RefCountedObject* LogDestination_SWIGUpcast(LogDestination* self) { return self; }
EXPORT void delete_LogDestination(LogDestination* self) { self->release(); }
EXPORT void LogDestination_log(LogDestination*, LogEvent*) {}  // the base log does nothing
EXPORT Str* LogDestination_TargetName_get(LogDestination* self) { return new Str(self->targetName()); }
EXPORT void LogDestination_director_connect(LogDestination* self, void (*log)(LogEvent*)) { self->managedLog = log; }

EXPORT LogDestinationConsole* new_LogDestinationConsole() { return newOwned(new LogDestinationConsole()); }
EXPORT LogDestination* LogDestinationConsole_SWIGUpcast(LogDestinationConsole* self) { return self; }
EXPORT void delete_LogDestinationConsole(LogDestinationConsole* self) { self->release(); }
EXPORT void LogDestinationConsole_log(LogDestinationConsole* self, LogEvent* e) { self->log(e); }
EXPORT LogDestinationConsole* LogDestinationConsole_castFromBaseClass(LogDestination* d) { return dynamic_cast<LogDestinationConsole*>(d); }

EXPORT LogDestinationFile* new_LogDestinationFile(Str* fileName) { return newOwned(new LogDestinationFile(text(fileName))); }
EXPORT LogDestination* LogDestinationFile_SWIGUpcast(LogDestinationFile* self) { return self; }
EXPORT void delete_LogDestinationFile(LogDestinationFile* self) { self->release(); }
EXPORT void LogDestinationFile_log(LogDestinationFile* self, LogEvent* e) { self->log(e); }
EXPORT LogDestinationFile* LogDestinationFile_castFromBaseClass(LogDestination* d) { return dynamic_cast<LogDestinationFile*>(d); }

EXPORT void delete_LogEvent(LogEvent* self) { delete self; }
EXPORT Str* LogEvent_Source_get(LogEvent* self) { return new Str(self->source); }
EXPORT int LogEvent_Level_get(LogEvent* self) { return self->level; }
EXPORT Str* LogEvent_Message_get(LogEvent* self) { return new Str(self->message); }
EXPORT CodeLocation* LogEvent_Location_get(LogEvent* self) { return self->location ? new CodeLocation(*self->location) : nullptr; }

EXPORT CodeLocation* new_CodeLocation__SWIG_0() { return new CodeLocation(); }
EXPORT CodeLocation* new_CodeLocation__SWIG_1(const char* fileName, const char* functionName, int lineNumber) {
  return new CodeLocation{fileName ? fileName : "", functionName ? functionName : "", lineNumber};
}
EXPORT CodeLocation* new_CodeLocation__SWIG_2(CodeLocation* other) { return new CodeLocation(*other); }
EXPORT void delete_CodeLocation(CodeLocation* self) { delete self; }
EXPORT char* CodeLocation_fileName(CodeLocation* self) { return returnedText(self->fileName); }
EXPORT char* CodeLocation_shortFileName(CodeLocation* self) { return returnedText(self->shortFileName()); }
EXPORT char* CodeLocation_functionName(CodeLocation* self) { return returnedText(self->functionName); }
EXPORT int CodeLocation_lineNumber(CodeLocation* self) { return self->lineNumber; }
EXPORT void CodeLocation_swap(CodeLocation* self, CodeLocation* other) { std::swap(*self, *other); }
