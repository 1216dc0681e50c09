#!/usr/bin/env python3
"""Stand-in for the vendor's web server (update server, manuals, support downloads, log upload).

Serves the files under --root on 127.0.0.1 and stores every POST body (the zipped log files) in
--uploads, named after the ?app= query and the time. Usage:
    python3 server.py --port 8765 --root www --uploads uploads
"""
import argparse, datetime, functools, os, urllib.parse
from http.server import SimpleHTTPRequestHandler, ThreadingHTTPServer


class Handler(SimpleHTTPRequestHandler):
    def do_POST(self):
        query = urllib.parse.parse_qs(urllib.parse.urlparse(self.path).query)
        app = "".join(c for c in query.get("app", ["okand"])[0] if c.isalnum() or c in "-_") or "okand"
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        name = f"{app}-{datetime.datetime.now():%Y%m%d-%H%M%S-%f}.zip"
        with open(os.path.join(self.server.uploads, name), "wb") as f:
            f.write(body)
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.end_headers()
        self.wfile.write(f"Mottaget: {name}\n".encode())


def main():
    p = argparse.ArgumentParser()
    p.add_argument("--port", type=int, default=8765)
    p.add_argument("--root", default=os.path.join(os.path.dirname(__file__), "www"))
    p.add_argument("--uploads", default=os.path.join(os.path.dirname(__file__), "uploads"))
    a = p.parse_args()
    os.makedirs(a.uploads, exist_ok=True)
    server = ThreadingHTTPServer(("127.0.0.1", a.port), functools.partial(Handler, directory=a.root))
    server.uploads = a.uploads
    server.serve_forever()


if __name__ == "__main__":
    main()
