# Stand-in for http://checkip.dyndns.org/, which these machines cannot reach.
# Answers every GET, direct or as an HTTP proxy, with the page that service sends,
# holding the address the request came from. Usage: python3 stubs/checkip.py PORT
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        body = ("<html><head><title>Current IP Check</title></head><body>"
                "Current IP Address: %s</body></html>" % self.client_address[0]).encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/html")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
