#!/usr/bin/env python3
"""Stand-in for Skill_cooltime's permission (licence) server: it always refuses.
Listens on 127.0.0.1 (port from argv, default 8089); the program reaches it through
http_proxy=http://127.0.0.1:PORT. Every GET is answered with result N and a message."""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

BODY = ('<?xml version="1.0" encoding="utf-8"?><root><result>N</result>'
        '<msg>Refused by the local stand-in: no licence is granted.</msg></root>').encode()

class Refuse(BaseHTTPRequestHandler):
    def do_GET(self):
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(BODY)))
        self.end_headers()
        self.wfile.write(BODY)

HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8089), Refuse).serve_forever()
