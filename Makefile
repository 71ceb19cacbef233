bin/Example.exe: example/Example.cs bin/ContentsView.dll bin/Stubs.dll
	mcs -out:$@ -r:bin/ContentsView.dll -r:bin/Stubs.dll example/Example.cs

bin/ContentsView.dll: src/*.cs bin/Stubs.dll
	mcs -t:library -out:$@ -r:bin/Stubs.dll src/*.cs

bin/Stubs.dll: stubs/*.cs
	mkdir -p bin
	mcs -t:library -out:$@ stubs/*.cs

test: bin/Example.exe
	mono bin/Example.exe Roads | diff tests/example.out -

.PHONY: test
