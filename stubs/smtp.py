# Stand-in for the mail provider: SMTP on 127.0.0.1:587 wanting STARTTLS and one login; prints each message it accepts.
import ssl, sys, threading
from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult

account = tuple(map(str.encode, sys.argv[3:]))
tls = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
tls.minimum_version = ssl.TLSVersion.TLSv1
tls.set_ciphers("DEFAULT:@SECLEVEL=0")
tls.load_cert_chain(*sys.argv[1:3])


class Handler:
    async def handle_DATA(self, server, session, envelope):
        print(envelope.content.decode(), flush=True)
        return "250 OK"


def authenticate(server, session, envelope, mechanism, data):
    return AuthResult(success=data == account, handled=False)


Controller(Handler(), "127.0.0.1", 587, tls_context=tls, require_starttls=True,
           auth_required=True, authenticator=authenticate).start()
threading.Event().wait()
