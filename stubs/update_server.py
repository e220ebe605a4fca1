#!/usr/bin/env python3
"""Stand-in for Vocabulary Gamer's update server (www.project-site.example), which can't be had here.

It serves update_information.xml (kept beside this file, or the file named as second argument) on 127.0.0.1.
The program asks for http://www.project-site.example/update_information.xml; Mono's web requests go through the
proxy named by http_proxy and ask it for the full URL, so start the program with http_proxy=http://127.0.0.1:PORT.

    python3 stubs/update_server.py [PORT] [XML_FILE]        (PORT defaults to 8765)
"""
import http.server
import os
import sys

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
XML_FILE = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "update_information.xml")


class UpdateHandler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        if not self.path.endswith("/update_information.xml"):
            self.send_error(404)
            return
        with open(XML_FILE, "rb") as xml:      # read on each request, so an edited version counts at once
            body = xml.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/xml")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    print("update server stand-in on 127.0.0.1:%d serving %s" % (PORT, XML_FILE), flush=True)
    http.server.HTTPServer(("127.0.0.1", PORT), UpdateHandler).serve_forever()
