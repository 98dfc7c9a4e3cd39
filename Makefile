vpath %.cs example tests
A = bin/Borland.Studio.ToolsAPI.dll
L = mcs -r:System.Drawing -out:$@

test: bin/RegisterTest.exe
	mono $<
run: bin/Host.exe
	mono $<
$(A): stubs/Borland.Studio.ToolsAPI.cs
	mkdir -p bin
	$(L) -t:library $<
bin/RaveBDSReg.dll: src/RaveBDSServices.cs src/Resources/* $(A)
	$(L) -t:library -r:$(A) $< $(foreach f,$(wildcard src/Resources/*),-resource:$f,RaveBDSReg.Resources.$(notdir $f))
bin/%.exe: %.cs bin/RaveBDSReg.dll
	$(L) -r:bin/RaveBDSReg.dll $<
.PHONY: test run
