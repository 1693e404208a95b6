#!/usr/bin/env python3
# Stands in for the update server (updates.example) that WelmeLia.CompareXML reads Versions.xml from
# and ProgressForm downloads the new version from. Serves the files of a folder on 127.0.0.1, also to
# proxy-style requests (GET http://updates.example/versioning/Versions.xml -> <folder>/versioning/Versions.xml).
# Usage: python3 updateserver.py <folder> <port>; start the program with http_proxy=http://127.0.0.1:<port>
import functools, sys, urllib.parse
from http.server import SimpleHTTPRequestHandler, ThreadingHTTPServer


class Handler(SimpleHTTPRequestHandler):
    def translate_path(self, path):
        return super().translate_path(urllib.parse.urlsplit(path).path)


ThreadingHTTPServer(("127.0.0.1", int(sys.argv[2])), functools.partial(Handler, directory=sys.argv[1])).serve_forever()
