# make test: builds stubs/, the program and the tests, then runs the tests under Xvfb.
# make run:  starts the program with its stand-ins on $DISPLAY (a new Xvfb with a tray if none).
APP_OUT  = src/BetterDesktopTool/bin/Debug
TEST_OUT = tests/BetterDesktopTool.Tests/bin/Debug
XUNIT    = $(HOME)/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe
export MONO_IOMAP = all
SHELL    = /bin/bash

.PHONY: build test run

build:
	dotnet build src/BetterDesktopTool/BetterDesktopTool.csproj -nologo -v q
	$(MAKE) -C stubs/win32 OUT=$(CURDIR)/$(APP_OUT)
	$(MAKE) -C stubs/TaskScheduler OUT=$(CURDIR)/$(APP_OUT)
	$(MAKE) -C stubs/TouchDevice OUT=$(CURDIR)/$(APP_OUT)

test: build
	dotnet build tests/BetterDesktopTool.Tests/BetterDesktopTool.Tests.csproj -nologo -v q
	$(MAKE) -C stubs/win32 OUT=$(CURDIR)/$(TEST_OUT)
	$(MAKE) -C stubs/TaskScheduler OUT=$(CURDIR)/$(TEST_OUT)
	$(MAKE) -C stubs/TouchDevice OUT=$(CURDIR)/$(TEST_OUT)
	set -o pipefail; HOME=$$(mktemp -d) xvfb-run -a -s "-screen 0 1280x1024x24" \
	    mono $(XUNIT) $(TEST_OUT)/BetterDesktopTool.Tests.dll -parallel none -noshadow | tee $(TEST_OUT)/xunit.log; \
	rc=$$?; python3 -c 'import re,sys; t,e,f,s=map(int,re.findall(r"Total: (\d+), Errors: (\d+), Failed: (\d+), Skipped: (\d+)",open(sys.argv[1]).read())[-1]); print("%d passed, %d failed, %d skipped" % (t-e-f-s, e+f, s))' $(TEST_OUT)/xunit.log; exit $$rc

run: build
	./stubs/run.sh $(APP_OUT)
