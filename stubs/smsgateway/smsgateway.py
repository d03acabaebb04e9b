#!/usr/bin/python3
"""Stand-in for the internet SMS gateway that jalbeRix's Bulk SMS tile uses, with its mail server.

It serves one account on 127.0.0.1:
  HTTP  /api5/http5.aspx?Type=credits&username=U&password=P (GET or POST): <credits>N</credits>
        for the account, an error result without credits otherwise.
  SMTP  STARTTLS (a certificate made at start), AUTH LOGIN or PLAIN with the account. A mail to the
        gateway's address whose subject holds [un=U][pw=P] sends one SMS for each body line
        "number~message~" while credits last: one credit each, appended to the outbox file as
        "number<TAB>message".

Run: /usr/bin/python3 smsgateway.py USER PASSWORD EMAIL CREDITS SMTP_PORT HTTP_PORT OUTBOX
(Debian's python3-aiosmtpd and openssl.) It prints "ready" once both servers listen.
"""
import email
import email.policy
import os
import re
import ssl
import subprocess
import sys
import tempfile
import threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse

from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult

USER, PASSWORD, ADDRESS, credits, SMTP_PORT, HTTP_PORT, OUTBOX = sys.argv[1:8]
credits = int(credits)
lock = threading.Lock()


class Credits(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        if url.path != "/api5/http5.aspx" or query.get("Type") != "credits":
            self.send_error(404)
            return
        if query.get("username") == USER and query.get("password") == PASSWORD:
            with lock:
                body = "<result><credits>%d</credits></result>" % credits
        else:
            body = "<result><error>Invalid username or password</error></result>"
        data = body.encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/xml")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_POST(self):
        self.rfile.read(int(self.headers.get("Content-Length") or 0))
        self.do_GET()

    def log_message(self, *args):
        pass


class Gateway:
    async def handle_RCPT(self, server, session, envelope, address, rcpt_options):
        if address.lower() != ADDRESS.lower():
            return "550 Unknown recipient"
        envelope.rcpt_tos.append(address)
        return "250 OK"

    async def handle_DATA(self, server, session, envelope):
        global credits
        message = email.message_from_bytes(envelope.content, policy=email.policy.default)
        if "[un=%s][pw=%s]" % (USER, PASSWORD) not in str(message["Subject"]):
            return "550 Invalid SMS account"
        text = message.get_body(("plain",)).get_content()
        with lock, open(OUTBOX, "a", encoding="utf-8") as outbox:
            for line in text.splitlines():
                sms = re.fullmatch(r"\s*(\d+)~(.*)~\s*", line)
                if sms and credits > 0:
                    credits -= 1
                    outbox.write("%s\t%s\n" % sms.groups())
        return "250 Message accepted"


def authenticate(server, session, envelope, mechanism, auth_data):
    ok = auth_data.login.decode() == USER and auth_data.password.decode() == PASSWORD
    return AuthResult(success=ok, handled=False)


def main():
    folder = tempfile.mkdtemp()
    cert, key = os.path.join(folder, "cert.pem"), os.path.join(folder, "key.pem")
    subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-subj", "/CN=localhost",
                    "-days", "1", "-keyout", key, "-out", cert], check=True, capture_output=True)
    context = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
    context.load_cert_chain(cert, key)
    smtp = Controller(Gateway(), hostname="127.0.0.1", port=int(SMTP_PORT), server_hostname="localhost",
                      tls_context=context, require_starttls=True, authenticator=authenticate,
                      auth_required=True, auth_require_tls=True)
    smtp.start()
    http = ThreadingHTTPServer(("127.0.0.1", int(HTTP_PORT)), Credits)
    print("ready", flush=True)
    try:
        http.serve_forever()
    finally:
        smtp.stop()


if __name__ == "__main__":
    main()
