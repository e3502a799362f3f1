lib = src/bin/Microsoft.Web.UI.WebControls.dll

all: src/bin/testToolbar.dll

$(lib): stubs/Toolbar.cs
	mkdir -p src/bin
	mcs -t:library -r:System.Web -out:$@ $<

src/bin/testToolbar.dll: src/WebForm1.cs $(lib)
	mcs -t:library -r:System.Web -r:$(lib) -out:$@ $<

run: all
	nginx -p . -c nginx.conf -e stderr & exec fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000

test: all
	bash test.sh

.PHONY: all run test
