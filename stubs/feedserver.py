# Stand-in for the feed sites that can't be reached here: serves stubs/feeds/ over HTTP, and,
# asked as a proxy for http://www.feedsearch.example/rss/?q=WORDS, stands in for the feed search
# site: an RSS 2.0 feed of the items of its feeds whose title or description holds the words, and
# of the feeds suggested to it (/rss/suggest?url=ADDRESS&title=TITLE) whose title holds them.
"""Usage: python3 stubs/feedserver.py [--port 8088] [--root stubs/feeds] [--user U --password P]"""
import argparse
import base64
import os
import sys
import time
import xml.etree.ElementTree as ET
from datetime import timezone
from email.utils import formatdate, parsedate_to_datetime
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, unquote, urlsplit
from xml.sax.saxutils import escape

TYPES = {".xml": "application/rss+xml", ".html": "text/html"}
ENCLOSURE_SIZE = 300 * 1024


class FeedHandler(BaseHTTPRequestHandler):
    root = "stubs/feeds"
    login = None  # the Authorization header the private/ folder asks for
    suggested = []  # (address, title) of each feed suggested to the feed search site

    def log_message(self, fmt, *args):
        sys.stderr.write("feedserver: %s\n" % (fmt % args))

    def do_GET(self):
        self.route(head=False)

    def do_HEAD(self):
        self.route(head=True)

    def route(self, head):
        # Feeds under private/ ask for the --user/--password login (HTTP Basic).
        url = urlsplit(self.path)
        if url.hostname == "www.feedsearch.example" and url.path == "/rss/":
            return self.search(parse_qs(url.query).get("q", [""])[0], head)
        if url.hostname == "www.feedsearch.example" and url.path == "/rss/suggest":
            query = parse_qs(url.query)
            self.suggested.append((query.get("url", [""])[0], query.get("title", [""])[0]))
            self.send_response(200)
            self.send_header("Content-Length", "0")
            return self.end_headers()
        if urlsplit(self.path).path.startswith("/files/"):
            return self.serve_enclosure(head, not urlsplit(self.path).path.startswith("/files/unsized/"))
        path = self.resolve()
        private = os.path.join(os.path.realpath(self.root), "private") + os.sep
        if path and path.startswith(private) and self.headers.get("Authorization") != self.login:
            self.send_response(401)
            self.send_header("WWW-Authenticate", 'Basic realm="NorraBex stand-in"')
            self.send_header("Content-Length", "0")
            return self.end_headers()
        self.serve_file(head)

    def serve_enclosure(self, head, sized):
        # An enclosure of ENCLOSURE_SIZE bytes of a fixed pattern, sent at a visible pace; under
        # /files/unsized/ without Content-Length, ended by closing the connection.
        body = bytes(i % 251 for i in range(ENCLOSURE_SIZE))
        self.send_response(200)
        self.send_header("Content-Type", "application/octet-stream")
        if sized:
            self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        for i in range(0, 0 if head else len(body), 16384):
            self.wfile.write(body[i:i + 16384])
            time.sleep(0.05)

    def search(self, query, head):
        words = query.lower().split()
        items = ""
        for name in sorted(os.listdir(self.root)):
            if not name.endswith(".xml"):
                continue
            for item in ET.parse(os.path.join(self.root, name)).iter():
                if item.tag.split("}")[-1] != "item":
                    continue
                f = {c.tag.split("}")[-1]: (c.text or "") for c in item}
                text = (f.get("title", "") + " " + f.get("description", "")).lower()
                if words and all(w in text for w in words):
                    items += "<item><title>%s</title><link>%s</link><description>%s</description></item>\n" % tuple(
                        escape(f.get(k, "")) for k in ("title", "link", "description"))
        for address, title in self.suggested:
            if words and all(w in title.lower() for w in words):
                items += "<item><title>%s</title><link>%s</link></item>\n" % (escape(title), escape(address))
        body = ('<?xml version="1.0" encoding="utf-8"?>\n<rss version="2.0"><channel><title>Feed search: %s</title>'
                "<link>http://www.feedsearch.example/</link><description>Items holding %s</description>\n%s</channel></rss>\n"
                % (escape(query), escape(query), items)).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "application/rss+xml")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        if not head:
            self.wfile.write(body)

    def resolve(self):
        rel = unquote(urlsplit(self.path).path).lstrip("/")
        root = os.path.realpath(self.root)
        full = os.path.realpath(os.path.join(root, rel))
        if not full.startswith(root + os.sep) or not os.path.isfile(full):
            return None
        return full

    def not_modified(self, mtime):
        since = self.headers.get("If-Modified-Since")
        if not since:
            return False
        try:
            when = parsedate_to_datetime(since)
            if when.tzinfo is None:
                when = when.replace(tzinfo=timezone.utc)
            return when.timestamp() >= int(mtime)
        except (TypeError, ValueError, OverflowError):
            return False

    def serve_file(self, head):
        path = self.resolve()
        if path is None:
            return self.send_error(404, "Not Found")
        mtime = os.stat(path).st_mtime
        if self.not_modified(mtime):
            self.send_response(304)
            self.send_header("Last-Modified", formatdate(mtime, usegmt=True))
            return self.end_headers()
        with open(path, "rb") as f:
            body = f.read()
        ext = os.path.splitext(path)[1].lower()
        if ext in TYPES:  # the feeds' links name this server's own port
            body = body.replace(b"127.0.0.1:8088", b"127.0.0.1:%d" % self.server.server_port)
        self.send_response(200)
        self.send_header("Content-Type", TYPES.get(ext, "application/octet-stream"))
        self.send_header("Content-Length", str(len(body)))
        self.send_header("Last-Modified", formatdate(mtime, usegmt=True))
        self.end_headers()
        if not head:
            self.wfile.write(body)


def main():
    ap = argparse.ArgumentParser(description="Stand-in feed server")
    ap.add_argument("--port", type=int, default=8088)
    ap.add_argument("--root", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "feeds"))
    ap.add_argument("--user", default="")
    ap.add_argument("--password", default="")
    args = ap.parse_args()
    FeedHandler.root = args.root
    FeedHandler.login = "Basic " + base64.b64encode(("%s:%s" % (args.user, args.password)).encode()).decode()
    server = ThreadingHTTPServer(("127.0.0.1", args.port), FeedHandler)
    sys.stderr.write("feedserver: serving %s on http://127.0.0.1:%d/\n" % (args.root, args.port))
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass
    server.server_close()


if __name__ == "__main__":
    main()
