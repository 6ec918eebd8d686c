#!/usr/bin/env python3
# Stand-in for the maker's update server (CMain.CheckVersion and upgradeapp download
# <host>/Downloads/Upgrade/<appType>/1_1_233/version.ini). It answers a GET with the file under
# this folder at the URL's path, or 404. The program reaches it through the http_proxy variable
# (e.g. http_proxy=http://127.0.0.1:27010), so a request line carries the full URL; only its path
# is used. Usage: server.py PORT  (binds 127.0.0.1 only)
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit, unquote

ROOT = os.path.dirname(os.path.abspath(__file__))


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        path = unquote(urlsplit(self.path).path)
        full = os.path.normpath(os.path.join(ROOT, path.lstrip('/')))
        if not full.startswith(ROOT + os.sep) or not os.path.isfile(full):
            self.send_error(404)
            return
        with open(full, 'rb') as f:
            data = f.read()
        self.send_response(200)
        self.send_header('Content-Type', 'application/octet-stream')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == '__main__':
    HTTPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()
