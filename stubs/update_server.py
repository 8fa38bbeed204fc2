#!/usr/bin/env python3
"""Stand-in for MotionUI's update server, which cannot be had here.

Usage: update_server.py PORT LATEST_BUILD

Serves on 127.0.0.1:PORT and answers requests in proxy form as well, so a program whose
http_proxy points here reaches it for any host. It answers a line with ERROR when Key is missing
or empty, Token is missing or Build is not a number; OK when the Build asked about is LATEST_BUILD
or newer; else one line naming the latest build and the Key that the request carried, with an
http:// link to it, followed by a full stop. Each request is printed on stdout as:
request Key=... Build=... Token=...
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit

PORT, LATEST = int(sys.argv[1]), int(sys.argv[2])


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = {name: values[0] for name, values in parse_qs(url.query, keep_blank_values=True).items()}
        print('request Key=%s Build=%s Token=%s' % (query.get('Key'), query.get('Build'), query.get('Token')), flush=True)
        host = url.netloc or self.headers.get('Host', '127.0.0.1:%d' % PORT)
        if not query.get('Key') or 'Token' not in query or not query.get('Build', '').isdigit():
            answer = 'ERROR: missing parameter'
        elif int(query['Build']) >= LATEST:
            answer = 'OK'
        else:
            answer = 'Build %d of %s is available at http://%s/download/%d.' % (LATEST, query['Key'], host, LATEST)
        body = answer.encode('cp1252')
        self.send_response(200)
        self.send_header('Content-Type', 'text/plain; charset=windows-1252')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, format, *args):
        pass


HTTPServer(('127.0.0.1', PORT), Handler).serve_forever()
