# Builds the native stand-in, the library, its tests and its example; runs them under Mono.
XUNIT = $(HOME)/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
NATIVE = stubs/core/libcore.so
CONFIG = Debug

.PHONY: all native test example clean

all: native
	dotnet build tests/Tests.csproj -c $(CONFIG) -nologo -v q
	dotnet build example/Example.csproj -c $(CONFIG) -nologo -v q

native: $(NATIVE)

$(NATIVE): $(wildcard stubs/core/*.cpp stubs/core/*.h)
	g++ -std=c++17 -O1 -g -fPIC -shared -Wall -I/usr/include/eigen3 -o $@ $(filter %.cpp,$^) -lpng -ljpeg

test: all
	cd tests/bin/$(CONFIG)/net48 && mono $(XUNIT) Tests.dll -noshadow

example: native
	dotnet build example/Example.csproj -c $(CONFIG) -nologo -v q
	mono example/bin/$(CONFIG)/net48/Example.exe Hello selva van world 42

clean:
	rm -rf $(NATIVE) src/bin src/obj tests/bin tests/obj example/bin example/obj
