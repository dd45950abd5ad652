#!/usr/bin/env python3
# Stand-in for the support team's server, which can't be had here: it receives the reports
# that Core.SendLog posts, stores each as two files in a folder and answers 200 once stored.
# Usage: python3 stubs/support_server.py PORT FOLDER
import os
import sys
import time
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs

port, folder = int(sys.argv[1]), sys.argv[2]
os.makedirs(folder, exist_ok=True)


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8")
        form = {key: values[0] for key, values in parse_qs(body, keep_blank_values=True).items()}
        if "log" not in form or not form.get("comment"):
            self.send_response(400)
            self.end_headers()
            return
        name = os.path.join(folder, "report-%d" % time.time_ns())
        with open(name + ".txt", "w", encoding="utf-8") as details:
            for key in ("user_id", "mail", "phone", "comment"):
                details.write("%s: %s\n" % (key, form.get(key, "")))
        with open(name + ".log", "w", encoding="utf-8") as recording:
            recording.write(form["log"])
        print("stored %s.txt and .log: %d lines from %s" % (name, form["log"].count("\n"), form.get("user_id")), flush=True)
        self.send_response(200)
        self.end_headers()


HTTPServer(("127.0.0.1", port), Handler).serve_forever()
