APP = src/SolvaRen_V2/bin/Debug/SolvaRen_V2.exe
TESTS = tests/SolvaRen_V2.Tests/bin/Debug/SolvaRen_V2.Tests.dll
# the controller stand-in on /dev/ttyUSB0 and the pseudo-terminal ioctl shim (see stubs/)
SHIM = stubs/ptyserial.so
STUB = python3 stubs/footswitch.py & stub=$$!; sleep 1;

all: $(SHIM)
	xbuild /nologo /verbosity:quiet SolvaRen_V2.sln

$(SHIM): stubs/ptyserial.c
	gcc -shared -fPIC -o $@ $< -ldl

test: all
	$(STUB) xvfb-run -a env LD_PRELOAD=$(CURDIR)/$(SHIM) nunit-console -nologo $(TESTS); rc=$$?; kill $$stub; exit $$rc

run: all
	$(STUB) LD_PRELOAD=$(CURDIR)/$(SHIM) mono $(APP); kill $$stub

.PHONY: all test run
