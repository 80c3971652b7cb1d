# Stand-in for the feed sites that can't be reached here: serves stubs/feeds/ over HTTP, and,
# asked as a proxy for http://www.feedsearch.example/rss/?q=WORDS, stands in for the feed search
# site: an RSS 2.0 feed of the items of its feeds whose title or description holds the words.
"""Usage: python3 stubs/feedserver.py [--port 8088] [--root stubs/feeds]"""
import argparse
import os
import sys
import xml.etree.ElementTree as ET
from datetime import timezone
from email.utils import formatdate, parsedate_to_datetime
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, unquote, urlsplit
from xml.sax.saxutils import escape

TYPES = {".xml": "application/rss+xml", ".html": "text/html"}


class FeedHandler(BaseHTTPRequestHandler):
    root = "stubs/feeds"

    def log_message(self, fmt, *args):
        sys.stderr.write("feedserver: %s\n" % (fmt % args))

    def do_GET(self):
        self.route(head=False)

    def do_HEAD(self):
        self.route(head=True)

    def route(self, head):
        # Later features (auth on a folder, proxying a search site) hook in here.
        url = urlsplit(self.path)
        if url.hostname == "www.feedsearch.example" and url.path == "/rss/":
            return self.search(parse_qs(url.query).get("q", [""])[0], head)
        self.serve_file(head)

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
    args = ap.parse_args()
    FeedHandler.root = args.root
    server = ThreadingHTTPServer(("127.0.0.1", args.port), FeedHandler)
    sys.stderr.write("feedserver: serving %s on http://127.0.0.1:%d/\n" % (args.root, args.port))
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass
    server.server_close()


if __name__ == "__main__":
    main()
