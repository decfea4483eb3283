#!/usr/bin/env python3
"""Stand-in for the firesport.eu results website, written from FiresportConnector's own requests.

It serves on 127.0.0.1 only and keeps everything in memory: the accounts and competitions come
from a JSON data file (firesport_data.json beside it by default); results sent with addv get new
ids and can then be edited, put in or out of the league and deleted; the obsolete import calls keep
the uploaded text per competition. Only the login and the competition list are open to a visitor
that has not logged in. The first line printed is "listening on http://127.0.0.1:PORT"; after it,
one line per request handled: page, action, fields and outcome.

    python3 stubs/firesport_server.py [--port 8765] [--data stubs/firesport_data.json]

Point the program at it with FIRESPORT_ENDPOINT=http://127.0.0.1:PORT.
"""
import argparse
import base64
import html
import itertools
import json
import os
import secrets
import sys
import threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qsl, quote, urlsplit

LOGIN_FAILED = quote(base64.b64encode(b"0").decode())  # "MA%3D%3D": the connector reads the "==" end
ACTIONS = {"/web_poradatel.php": ("addv",),
           "/web_vysledky.php": ("ediv", "anoliga", "neliga", "delv", "feditvysledky", "fvyssoubor", "fvysaktual")}


class Site:
    def __init__(self, data):
        self.accounts = {account["email"]: account["password"] for account in data["accounts"]}
        self.competitions = data["competitions"]
        self.sessions = set()
        self.results = {}
        self.imports = {}
        self.ids = itertools.count(1)
        self.lock = threading.Lock()

    def competitions_page(self, year):
        items = "".join('<li><a href="/zavod-%d" title="%s">%s</a></li>' % (c["id"], html.escape(c["name"]), html.escape(c["place"]))
                        for c in self.competitions if str(c["year"]) == year)
        # The nesting that the connector's XPath walks: div[1]//div[3]//div[1]//div[2]//div[1]//div[1]//ul//li
        return ("<html><head><meta charset=\"utf-8\"><title>Soutěže %s</title></head><body>"
                "<div><div></div><div></div><div><div><div></div><div><div><div><ul>%s</ul></div></div></div></div></div></div>"
                "</body></html>" % (html.escape(year), items))

    def act(self, akce, fields):
        """Carries out one logged-in action and returns its outcome."""
        if akce == "addv":
            result_id = next(self.ids)
            self.results[result_id] = dict(fields, liga="ne")
            return "stored result %d" % result_id
        if akce in ("feditvysledky", "fvyssoubor"):
            self.imports[fields.get("ids")] = {"soubor": fields.get("soubor", ""), "loaded": False}
            return "kept %d characters for competition %s" % (len(fields.get("soubor", "")), fields.get("ids"))
        if akce == "fvysaktual":
            upload = self.imports.get(fields.get("ids"))
            if upload is None:
                return "unknown upload for competition %s" % fields.get("ids")
            upload["loaded"] = True
            return "loaded %d characters into the results of competition %s" % (len(upload["soubor"]), fields.get("ids"))
        result_id = int(fields.get("kidv" if akce == "ediv" else "idv", "0"))
        if result_id not in self.results:
            return "unknown result %d" % result_id
        if akce == "ediv":
            self.results[result_id].update((k, v) for k, v in fields.items() if k not in ("akce", "kidv"))
            return "edited result %d" % result_id
        if akce == "delv":
            del self.results[result_id]
            return "deleted result %d" % result_id
        self.results[result_id]["liga"] = "ano" if akce == "anoliga" else "ne"
        return "result %d in league: %s" % (result_id, self.results[result_id]["liga"])


class Handler(BaseHTTPRequestHandler):
    site = None
    protocol_version = "HTTP/1.1"  # keeps the connection that the client's pool reuses

    def log_message(self, format, *args):
        pass

    def report(self, akce, fields, outcome):
        shown = " ".join("%s=%s" % (k, v) for k, v in fields.items() if k not in ("akce", "heslo"))
        print("%s %s: %s -> %s" % (urlsplit(self.path).path, akce, shown, outcome), flush=True)

    def answer(self, status, body, cookie=None):
        data = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        if cookie is not None:
            self.send_header("Set-Cookie", "coopers=%s; path=/" % cookie)
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        url = urlsplit(self.path)
        query = dict(parse_qsl(url.query))
        if url.path == "/web_souteze.php" and query.get("akce") == "sel":
            year = query.get("rok", "")
            with self.site.lock:
                page = self.site.competitions_page(year)
            self.report("sel", {"rok": year}, "%d competitions" % page.count("<li>"))
            return self.answer(200, page)
        self.report("-", query, "not found")
        self.answer(404, "<html><body>not found</body></html>")

    def do_POST(self):
        length = int(self.headers.get("Content-Length", "0"))
        fields = dict(parse_qsl(self.rfile.read(length).decode("utf-8"), keep_blank_values=True))
        akce = fields.get("akce", "")
        page = urlsplit(self.path).path
        with self.site.lock:
            if page == "/web_personal.php" and akce == "logine":
                if self.site.accounts.get(fields.get("email")) == fields.get("heslo"):
                    token = secrets.token_hex(16)
                    self.site.sessions.add(token)
                    self.report(akce, fields, "logged in")
                    return self.answer(200, "<html><body>Přihlášen</body></html>", token)
                self.report(akce, fields, "login failed")
                return self.answer(200, "<html><body>Špatný e-mail nebo heslo</body></html>", LOGIN_FAILED)
            cookies = dict(part.strip().split("=", 1) for part in self.headers.get("Cookie", "").split(";") if "=" in part)
            if cookies.get("coopers") not in self.site.sessions:
                self.report(akce, fields, "refused: not logged in")
                return self.answer(403, "<html><body>Nejste přihlášen</body></html>")
            outcome = self.site.act(akce, fields) if akce in ACTIONS.get(page, ()) else "unknown action"
        self.report(akce, fields, outcome)
        self.answer(404 if outcome.startswith("unknown") else 200, "<html><body>%s</body></html>" % html.escape(outcome))


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, default=8765, help="0 picks a free port")
    parser.add_argument("--data", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "firesport_data.json"))
    args = parser.parse_args()
    sys.stdout.reconfigure(encoding="utf-8")
    with open(args.data, encoding="utf-8") as data:
        Handler.site = Site(json.load(data))
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    print("listening on http://127.0.0.1:%d" % server.server_port, flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
