#!/bin/bash
# Builds the page and serves it on 127.0.0.1:8080, mailing through stubs/smtp.py.
cd "$(dirname "$0")" && mkdir -p run && dotnet build -v q >run/build.log || { cat run/build.log; exit 1; }
pkill -f 'stubs/smtp.py|fastcgi-mono'; nginx -p run/ -c ../nginx.conf -s stop 2>/dev/null
[ -f run/cert.pem ] || { openssl req -x509 -newkey rsa:2048 -nodes -subj "/O=$SRANDOM/CN=localhost" -keyout run/key.pem -out run/cert.pem 2>/dev/null && cert-sync --user run/cert.pem >/dev/null; }
/usr/bin/python3 stubs/smtp.py run/cert.pem run/key.pem contact@mail.example YOUR_SMTP_PASSWORD >>run/mail.txt 2>run/smtp.log &
SMTP_HOST=localhost fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 >run/fastcgi.log 2>&1 &
nginx -p run/ -c ../nginx.conf
echo http://127.0.0.1:8080/VenueContactus.aspx
