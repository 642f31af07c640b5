MCS = mcs -r:System.Windows.Forms.dll

bin/Interop.SylaTo.dll: stubs/*.cs
	mkdir -p bin
	$(MCS) -target:library -out:$@ stubs/*.cs

bin/AxInterop.SylaTo.dll: src/*.cs bin/Interop.SylaTo.dll
	$(MCS) -target:library -out:$@ -r:bin/Interop.SylaTo.dll src/*.cs

bin/Tests.dll: tests/*.cs bin/AxInterop.SylaTo.dll
	$(MCS) -target:library -out:$@ -pkg:nunit -r:bin/Interop.SylaTo.dll -r:bin/AxInterop.SylaTo.dll tests/*.cs

bin/Example.exe: example/Example.cs bin/AxInterop.SylaTo.dll
	$(MCS) -out:$@ -r:bin/Interop.SylaTo.dll -r:bin/AxInterop.SylaTo.dll example/Example.cs

test: bin/Tests.dll
	xvfb-run -a nunit-console -noresult bin/Tests.dll

example: bin/Example.exe
	xvfb-run -a mono bin/Example.exe $(FILE)

.PHONY: test example
