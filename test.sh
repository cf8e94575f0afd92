#!/bin/bash
# Starts the site from a fresh copy of src on a free loopback port and tests its jobs over HTTP.
cd "$(dirname "$0")"
W=$(mktemp -d) p=0 f=0
cp -r src "$W" && rm -rf "$W"/src/{bin,obj} "$W"/src/App_Data/*.sqlite
PORT=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
U=http://127.0.0.1:$PORT
SITE=$W/src PORT=$PORT setsid bash start.sh > "$W/log" 2>&1 &
trap "kill -- -$!; rm -rf $W" EXIT
for i in $(seq 120); do curl -sf -m 120 $U/ > /dev/null && break; sleep 2; done
t() { local name=$1; shift; if "$@" > /dev/null; then p=$((p + 1)); else f=$((f + 1)); echo "FAIL: $name"; fi; }
jar() { curl -s -m 120 -b "$W/jar" -c "$W/jar" "$@"; } # keeps the admin session of "admin logs in"
has() { jar "${@:2}" | grep -q -- "$1"; }
token() { jar $1 | grep -o 'Token" type="hidden" value="[^"]*' | head -1 | cut -d'"' -f5; }
not() { ! "$@"; }
user_id() { curl -s $U/EFWChecking/EFWChecking | grep -o ">$1 <a href=\"/EFWChecking/Update/[0-9]*" | grep -o '[0-9]*$'; }
signup() { has "$1" -d "Name=$2&Password=pw$2&Address=street 1&Email=$3&Cnic=12345&Dob=2000-01-01" $U/SignUp/Signup; }

t "home page shows the login form" has 'action="/Home/login"' $U/
t "admin logs in" has '<h1>Home' -d 'Name=admin&Password=admin&category=1' $U/Home/login
t "wrong password gets the login view" has 'Login failed' -d 'Name=admin&Password=x&category=1' $U/Home/login
t "admin is no user" has 'Login failed' -d 'Name=admin&Password=admin&category=2' $U/Home/login

t "register page opens" has 'action="/SignUp/Signup"' $U/SignUp/Register
for n in ann bob.b; do
  t "$n signs up" signup 'Signed up' $n $n@mail.sub-domain.com
  t "$n logs in" has '<h1>Home' -d "Name=$n&Password=pw$n&category=2" $U/Home/login
done
t "password stored hashed" test "$(sqlite3 "$W"/src/App_Data/Database1.sqlite "select count(*) from User where Password like 'pw%'")" = 0
t "taken name" has true $U/SignUp/CheckUserName?UserName=ann
t "free name" has false $U/SignUp/CheckUserName?UserName=nobody
t "bad email refused" not signup 'Signed up' cat bad-email
t "bad email saves nothing" has false $U/SignUp/CheckUserName?UserName=cat
t "bad email user can't log in" has 'Login failed' -d 'Name=cat&Password=pwcat&category=2' $U/Home/login

t "add page opens" has 'action="/EFWChecking/AddUsers"' $U/EFWChecking/Add
for n in alpha beta; do curl -s -d name=$n $U/EFWChecking/AddUsers > /dev/null; done
t "added users listed" has '>beta <' $U/EFWChecking/EFWChecking
a=$(user_id alpha) b=$(user_id beta)
t "update page opens" has 'value="alpha"' $U/EFWChecking/Update/$a
jar -d "t1=gamma&__RequestVerificationToken=$(token $U/EFWChecking/Update/$a)" $U/EFWChecking/UpdateConformation/$a > /dev/null
t "renamed" has '>gamma <' $U/EFWChecking/EFWChecking
curl -s $U/EFWChecking/Delete/$b > /dev/null
t "a plain GET deletes nothing" has '>beta <' $U/EFWChecking/EFWChecking
jar -d "__RequestVerificationToken=$(token $U/EFWChecking/EFWChecking)" $U/EFWChecking/Delete/$b > /dev/null
deleted() { l=$(curl -s $U/EFWChecking/EFWChecking); [[ $l == *'>gamma <'* && $l != *'>beta <'* ]]; }
t "deleted" deleted

t "upload page opens" has 'action="/Admin/Save"' $U/Admin/Index
echo one > "$W/a.txt"; echo two > "$W/b.txt"
curl -s -F files=@"$W/a.txt" $U/Admin/Save > /dev/null
t "anonymous upload refused" test ! -e "$W/src/Files/a.txt"
jar -F files=@"$W/a.txt" -F files=@"$W/b.txt" $U/Admin/Save > /dev/null
t "two files uploaded" diff <(cat "$W"/{a,b}.txt) <(cat "$W"/src/Files/{a,b}.txt)

pages() { for x in Artist/artists:Artists Contact/contact:Contact Favorite/favorites:Favorites SinglePage/singlepage:'Single page' Special/special:Special; do has "<h1>${x#*:}</h1>" $U/${x%:*} || return; done; }
t "plain pages open" pages

echo "$p passed, $f failed"
[ $f = 0 ]
