#!/usr/bin/env python3
"""Stand-in for the update server (HTTPS) and the center storage server (HTTP): file servers.

The programs reach it through the http_proxy setting that Mono honours, so the addresses
written in the code stay as they are: a request for http(s)://<any host>/<path> is answered
with the file stubs/www/<path>, or 404. HTTPS comes through CONNECT and is answered with a
certificate for updates.example made for the run in tlsdir, which programs trust when run with
XDG_CONFIG_HOME=tlsdir. Usage: webserver.py [port] [tlsdir] (default 8765, a new folder).
"""
import http.server
import os
import ssl
import subprocess
import sys
import tempfile
import urllib.parse

ROOT = os.path.join(os.path.dirname(os.path.abspath(__file__)), "www")


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        path = urllib.parse.unquote(urllib.parse.urlsplit(self.path).path)
        file = os.path.realpath(os.path.join(ROOT, path.lstrip("/")))
        if not file.startswith(ROOT + os.sep) or not os.path.isfile(file):
            self.send_error(404)
            return
        with open(file, "rb") as f:
            data = f.read()
        self.send_response(200)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_CONNECT(self):
        self.send_response(200)
        self.end_headers()
        self.wfile.flush()
        self.connection = TLS.wrap_socket(self.connection, server_side=True)
        self.rfile = self.connection.makefile("rb")
        self.wfile = self.connection.makefile("wb")
        self.close_connection = False


def make_certificate(folder):
    """A certificate for the update server's name, trusted in folder's Mono store (cert-sync)."""
    cert, key = os.path.join(folder, "cert.pem"), os.path.join(folder, "key.pem")
    subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "30", "-subj", "/CN=updates.example",
                    "-addext", "subjectAltName=DNS:updates.example", "-keyout", key, "-out", cert], check=True, capture_output=True)
    subprocess.run(["openssl", "pkcs12", "-export", "-inkey", key, "-in", cert, "-out", os.path.join(folder, "cert.pfx"), "-passout", "pass:",
                    "-keypbe", "PBE-SHA1-3DES", "-certpbe", "PBE-SHA1-3DES", "-macalg", "sha1"],
                   check=True, capture_output=True)
    subprocess.run(["cert-sync", "--user", cert], check=True, capture_output=True, env=dict(os.environ, XDG_CONFIG_HOME=folder))
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(cert, key)
    return context


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
    TLS = make_certificate(sys.argv[2] if len(sys.argv) > 2 else tempfile.mkdtemp())
    http.server.ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
