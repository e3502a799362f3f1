#!/bin/bash
# Posts the page's form as a browser does, through nginx and the FastCGI server.
t=$(mktemp -d) u=http://127.0.0.1:8080/WebForm1.aspx pass=0 fail=0
setsid make -s run >$t/log 2>&1 & r=$!
trap 'kill -- -$r; rm -rf $t' EXIT
for i in $(seq 60); do curl -sf $u -o $t/p && break; sleep 1; done
field() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" $t/p; }
result() { perl -0777 -ne 'print $1 if /id="txtResult">\r\n(.*)<\/textarea>/s' $t/p; }
# press BUTTON VALUE: posts the last page back with VALUE typed into the value box
press() {
	result >$t/r
	curl -s $u -o $t/p --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" \
		--data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)" \
		--data-urlencode "txtValue=$2" --data-urlencode txtResult@$t/r -d $1=x
}
ok() { if "${@:2}"; then ((pass++)); else ((fail++)); echo "FAIL: $1"; fi; }
press tbtnSubmit a; press tbtnSubmit b
ok Submit eval 'result | cmp -s - <(printf "a\r\nb\r\n") && ! grep -q "value=\"[^\"]\+\" name=\"txtValue" $t/p'
press tbtnClear ""
ok Clear test -z "$(result)"
echo "$pass passed, $fail failed"
exit $((fail > 0))
