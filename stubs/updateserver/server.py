#!/usr/bin/env python3
# Stand-in for the vendor's update and licence web server, which cannot be had. Bound to
# 127.0.0.1, it answers GET /version with the newest version it was started with, GET /download
# with a page naming that version, and refuses every licence key POSTed to /license (403).
# Usage: server.py NEWEST_VERSION [PORT]   (port 8642 when none is given)
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

NEWEST = sys.argv[1]
PORT = int(sys.argv[2]) if len(sys.argv) > 2 else 8642


class Handler(BaseHTTPRequestHandler):
    def answer(self, code, text):
        body = text.encode()
        self.send_response(code)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        if self.path == "/version":
            self.answer(200, NEWEST)
        elif self.path == "/download":
            self.answer(200, "BetterDesktopTool " + NEWEST + " would be downloaded here.")
        else:
            self.answer(404, "not found")

    def do_POST(self):
        self.rfile.read(int(self.headers.get("Content-Length", 0)))
        if self.path == "/license":
            self.answer(403, "license key refused")
        else:
            self.answer(404, "not found")


HTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
