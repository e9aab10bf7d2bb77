#!/bin/bash
# Tests the page through the site as start.sh runs it.
cd "$(dirname "$0")" && bash start.sh >/dev/null || exit 1
u=http://127.0.0.1:8080/VenueContactus.aspx passed=0 failed=0
field() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" <<<"$page"; }
send() {
  page=$(curl -s --retry 60 --retry-connrefused $u)
  curl -s $u --data-urlencode __VIEWSTATE=$(field __VIEWSTATE) --data-urlencode __EVENTVALIDATION=$(field __EVENTVALIDATION) \
    --data-urlencode 'txtname=A & B' -d txtemail=a@mail.example -d txtsub=Visit -d textcomments=%22Hi%22 -d Button1=Send
}
result() { [ $? = 0 ] && ((++passed)) || { ((++failed)); echo "FAIL: $1"; }; }

: >run/mail.txt
send | grep -q 'Thank You For Contacting' && grep -q '^To: contact@mail.example' run/mail.txt && grep -q '^Subject: Visit' run/mail.txt &&
  grep -qF 'A &amp; B</br> <b> Sender Email </b>a@mail.example</br> <b> Sender Comments </b>&quot;Hi&quot;</br>' run/mail.txt
result "a sent message is thanked and received whole"
pkill -f stubs/smtp.py
send | grep -q 'Please Try Again'
result "an unreachable SMTP server asks to try again"
echo "$passed passed, $failed failed"
[ $failed = 0 ]
