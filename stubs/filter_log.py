#!/usr/bin/env python3
# Stand-in for the content filter, which can't be had here: it appends a squid-style
# request line with the current time to the traffic log about every second.
# Usage: python3 stubs/filter_log.py LOG_FILE
import random
import sys
import time

sites = ["example.com", "example.org", "example.net", "wikipedia.org"]
while True:
    site = random.choice(sites)
    with open(sys.argv[1], "a") as log:
        log.write("%.3f %6d 127.0.0.1 TCP_MISS/200 %d GET http://%s/ - HIER_DIRECT/%s text/html\n"
                  % (time.time(), random.randint(5, 500), random.randint(300, 90000), site, site))
    time.sleep(1)
