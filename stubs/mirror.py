#!/usr/bin/env python3
"""Stand-in for the download mirrors, reached as an HTTP proxy (http_proxy=http://127.0.0.1:PORT).

Usage: python3 stubs/mirror.py PORT FOLDER
Whatever the host: /version.php answers VERSION|FILE for the newest .zip in FOLDER; any other
path answers that file from FOLDER, or 404. CONNECT (https) is refused, as a mirror that is down.
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import unquote, urlsplit


class Mirror(BaseHTTPRequestHandler):
    def do_GET(self, body=True):
        folder = sys.argv[2]
        name = os.path.basename(unquote(urlsplit(self.path).path))
        if name == "version.php":
            zips = sorted((f for f in os.listdir(folder) if f.endswith(".zip")),
                          key=lambda f: os.path.getmtime(os.path.join(folder, f)))
            if not zips:
                return self.send_error(404)
            data = (zips[-1][:-len(".zip")] + "|" + zips[-1]).encode()
        elif name and os.path.isfile(os.path.join(folder, name)):
            with open(os.path.join(folder, name), "rb") as f:
                data = f.read()
        else:
            return self.send_error(404)
        self.send_response(200)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        if body:
            self.wfile.write(data)

    def do_HEAD(self):
        self.do_GET(body=False)

    def do_CONNECT(self):
        self.send_error(502, "https mirrors are not reachable here")


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Mirror).serve_forever()
