# make test: builds stubs/, the program and the tests, then runs the tests under Xvfb.
# make run:  starts the program with its stand-ins on $DISPLAY (a new Xvfb with a tray if none).
APP_OUT  = src/BetterDesktopTool/bin/Debug
TEST_OUT = tests/BetterDesktopTool.Tests/bin/Debug
XUNIT    = $(HOME)/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe
export MONO_IOMAP = all

.PHONY: build test run

build:
	dotnet build src/BetterDesktopTool/BetterDesktopTool.csproj -nologo -v q
	$(MAKE) -C stubs/win32 OUT=$(CURDIR)/$(APP_OUT)
	dotnet build stubs/TouchDevice/TouchDevice.csproj -nologo -v q -o $(APP_OUT)

test: build
	dotnet build tests/BetterDesktopTool.Tests/BetterDesktopTool.Tests.csproj -nologo -v q
	$(MAKE) -C stubs/win32 OUT=$(CURDIR)/$(TEST_OUT)
	dotnet build stubs/TouchDevice/TouchDevice.csproj -nologo -v q -o $(TEST_OUT)
	HOME=$$(mktemp -d) xvfb-run -a -s "-screen 0 1280x1024x24" mono $(XUNIT) $(TEST_OUT)/BetterDesktopTool.Tests.dll -parallel none

run: build
	./stubs/run.sh $(APP_OUT)
