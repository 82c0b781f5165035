# Stand-in for the web server at the fixed address in src/GetPage.cs, which this machine cannot reach.
# Usage: python3 stubs/webserver.py PAGEFILE [PORT]; reach it with http_proxy=http://127.0.0.1:PORT.
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

PAGE = sys.argv[1]
PORT = int(sys.argv[2]) if len(sys.argv) > 2 else 8080


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        with open(PAGE, "rb") as page:
            body = page.read()
        self.send_response(200)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
