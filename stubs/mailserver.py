#!/usr/bin/python3
# Stand-in for the error-report mail server that SendBugReport.Send talks to (its SMTP host
# on port 26, STARTTLS, AUTH). It listens on loopback, offers STARTTLS with a self-signed
# certificate made for that host name, accepts AUTH with any credentials and keeps every
# message it is given as one .eml file in its folder. The SMTP work is done by Debian's
# python3-aiosmtpd; the certificate is made with the openssl command.
#
#   /usr/bin/python3 stubs/mailserver.py [--dir DIR] [--port 26] [--host mail.bugreports.example]
#                                        [--seconds N]
#
# It stops after N seconds when --seconds is given, otherwise on Ctrl-C or `kill <pid>`
# (its pid is written to DIR/server.pid). DIR (default /tmp/epp-mail) holds cert.pem,
# key.pem, server.pid and the messages.
import argparse
import logging
import os
import signal
import ssl
import subprocess
import threading
import time

from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult


class Keep:
    """Writes each accepted message to its own file."""

    def __init__(self, folder):
        self.folder = folder
        self.count = 0

    async def handle_DATA(self, server, session, envelope):
        self.count += 1
        name = os.path.join(self.folder, "%s-%d.eml" % (time.strftime("%Y%m%d-%H%M%S"), self.count))
        with open(name, "wb") as f:
            f.write(envelope.original_content or envelope.content)
        print("kept message from %s to %s as %s" % (envelope.mail_from, ",".join(envelope.rcpt_tos), name), flush=True)
        return "250 OK"


def accept_any(server, session, envelope, mechanism, auth_data):
    print("AUTH %s as %s accepted" % (mechanism, (getattr(auth_data, "login", None) or b"").decode(errors="replace")), flush=True)
    return AuthResult(success=True)


def make_certificate(folder, host):
    cert = os.path.join(folder, "cert.pem")
    key = os.path.join(folder, "key.pem")
    if not os.path.exists(cert):
        subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "30",
                        "-keyout", key, "-out", cert, "-subj", "/CN=" + host,
                        "-addext", "subjectAltName=DNS:" + host,
                        "-addext", "basicConstraints=critical,CA:TRUE"],
                       check=True, stdout=subprocess.DEVNULL, stderr=subprocess.DEVNULL)
    return cert, key


def main():
    p = argparse.ArgumentParser(description="Mail-server stand-in for SendBugReport")
    p.add_argument("--dir", default="/tmp/epp-mail")
    p.add_argument("--port", type=int, default=26)
    p.add_argument("--host", default="mail.bugreports.example")
    p.add_argument("--seconds", type=float, default=0)
    a = p.parse_args()

    logging.getLogger("mail.log").setLevel(logging.ERROR)
    os.makedirs(a.dir, exist_ok=True)
    cert, key = make_certificate(a.dir, a.host)
    tls = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
    tls.load_cert_chain(cert, key)
    # Mono's SmtpClient asks for TLS 1.0 (SslProtocols.Default), which OpenSSL 3 refuses at its
    # default security level.
    tls.minimum_version = ssl.TLSVersion.MINIMUM_SUPPORTED
    tls.set_ciphers("DEFAULT:@SECLEVEL=0")

    controller = Controller(Keep(a.dir), hostname="127.0.0.1", port=a.port, server_hostname=a.host,
                            tls_context=tls, require_starttls=True, authenticator=accept_any)
    controller.start()
    with open(os.path.join(a.dir, "server.pid"), "w") as f:
        f.write(str(os.getpid()))
    print("listening on 127.0.0.1:%d as %s; certificate %s; messages in %s" % (a.port, a.host, cert, a.dir), flush=True)

    stop = threading.Event()
    signal.signal(signal.SIGTERM, lambda *_: stop.set())
    signal.signal(signal.SIGINT, lambda *_: stop.set())
    stop.wait(a.seconds if a.seconds > 0 else None)
    controller.stop()
    print("stopped", flush=True)


if __name__ == "__main__":
    main()
