APP = src/SolvaRen_V2/bin/Debug/SolvaRen_V2.exe
TESTS = tests/SolvaRen_V2.Tests/bin/Debug/SolvaRen_V2.Tests.dll

all:
	xbuild /nologo /verbosity:quiet SolvaRen_V2.sln

test: all
	xvfb-run -a nunit-console -nologo $(TESTS)

run: all
	mono $(APP)

.PHONY: all test run
