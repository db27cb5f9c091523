#!/usr/bin/env bash
cd "$(dirname "$0")"
setsid bash run.sh > /tmp/cashform.log 2>&1 &
site=$!
trap 'kill -- -$site' EXIT
url=http://127.0.0.1:8080
for i in $(seq 120); do page=$(curl -sf $url/Default.aspx) && break; sleep 1; done
pass=0 fail=0
check() { local name=$1; shift; if "$@"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $name"; fi; }
check "page has form1 with the Test button" grep -qzE '<form[^>]*id="form1".*<input[^>]*value="Test" onclick="test\(\)".*</form>' <<< "$page"
check "page loads Cache.jsx" grep -q '<script src="Cache.jsx">' <<< "$page"
curl -s $url/Default.aspx > /dev/null
check "Cache.jsx serves the script once" test "$(curl -s $url/Cache.jsx | grep -c "alert('Hello from C#');")" = 1
check "unregistered path answers 500" test "$(curl -s -o /dev/null -w '%{http_code}' $url/None.jsx)" = 500
echo "$pass passed, $fail failed"
((fail == 0))
