# The test: builds and starts the site through run.sh, checks each job, stops the site on exit.
cd "$(dirname "$0")"
setsid sh run.sh > run.log 2>&1 &
trap "kill -- -$!" EXIT
site=http://127.0.0.1:8080
for i in $(seq 300); do curl -sf -o /dev/null $site/api/products && break; sleep 1; done
passed=0 failed=0
check()
{
    if [ "$2" = "$3" ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAILED: $1: got $3"; fi
}
count()
{
    grep -o "$1" | wc -l
}
check "api/products as JSON" 12 "$(curl -s $site/api/products | count '"ID":')"
check "api/products as XML" 12 "$(curl -s -H 'Accept: application/xml' $site/api/products | count '<Product>')"
check "api/products/3" '{"ID":3,"Name":"Product3","Category":"Category2","Price":2.34}' "$(curl -s $site/api/products/3)"
check "api/products/abc" 400 "$(curl -s -o /dev/null -w '%{http_code}' $site/api/products/abc)"
page=$(chromium --headless --no-sandbox --disable-gpu --user-data-dir="$(mktemp -d)" --virtual-time-budget=10000 --dump-dom $site/WebForm1.aspx 2>/dev/null)
check "WebForm1.aspx grid" "1 12 1" "$(echo "$page" | count '<th>ID</th><th>Name</th><th>Category</th><th>Price</th>') $(echo "$page" | count '<tr><td>') $(echo "$page" | count '<td>9</td><td>Product9</td><td>Category2</td><td>0.43</td>')"
echo "$passed passed, $failed failed"
[ $failed = 0 ]
