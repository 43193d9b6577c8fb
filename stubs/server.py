#!/usr/bin/env python3
"""Stand-in for the game's web server, www.strategy-game.example.

The real server is not rebuilt. This one listens on 127.0.0.1 and serves one sample game, game 1,
from the XML files in stubs/game; the client keeps its URLs and reaches it through http_proxy.
It never accepts the client's version, so the version check keeps the program closed, as its code
says. A posted turn is kept and can be read back with a GET of the same address.
Run: python3 stubs/server.py [port]   (default port 8089)
"""
import glob
import os
import re
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

GAME_DIR = os.path.join(os.path.dirname(os.path.abspath(__file__)), "game")
MAP_TYPES = ("e1483", "e1430", "f1483")
turns = {}


def game_file(query):
    """The file that GetFiles asks for: a player's file ("p") or the map ("m") of a game, or of
    the map editor."""
    kind = query.get("file")
    if "editor" in query:
        if query["editor"] not in MAP_TYPES or not query.get("players", "").isdigit():
            return None
        name = "editor_player.xml" if kind == "p" else "editor_map.xml" if kind == "m" else None
    elif kind == "p":
        name = "game%s_player%s.xml" % (query.get("gameNum"), query.get("player"))
    elif kind == "m":
        name = "game%s_map.xml" % query.get("gameNum")
    else:
        return None
    path = os.path.join(GAME_DIR, name or "")
    return path if name and re.fullmatch(r"[\w.]+", name) and os.path.isfile(path) else None


def active_players(game):
    """nation,turnsAway,... for each player file of the game."""
    pairs = []
    for path in sorted(glob.glob(os.path.join(GAME_DIR, "game%s_player*.xml" % game))):
        with open(path) as f:
            info = re.search(r"<playerinfo [^>]*>", f.read()).group(0)
        nation = re.search(r'nation="([^"]*)"', info).group(1)
        away = re.search(r'turns_away="([^"]*)"', info)
        pairs += [nation, away.group(1) if away else "0"]
    return ",".join(pairs)


class Handler(BaseHTTPRequestHandler):
    def reply(self, status, body, kind="text/plain"):
        data = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def fields(self):
        length = int(self.headers.get("Content-Length") or 0)
        body = self.rfile.read(length).decode("ascii", "replace")
        return {k: v[0] for k, v in parse_qs(body, keep_blank_values=True).items()}

    def do_GET(self):
        url = urlsplit(self.path)
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        if url.path == "/get_xml_file.php":
            path = game_file(query)
            if path is None:
                return self.reply(404, "no such file")
            with open(path) as f:
                return self.reply(200, f.read(), "text/xml")
        if url.path == "/game/ptwFile2.php":
            turn = turns.get((query.get("game"), query.get("nation")))
            return self.reply(200, turn, "text/xml") if turn else self.reply(404, "no turn")
        self.reply(404, "not served by the stand-in")

    def do_POST(self):
        path = urlsplit(self.path).path
        form = self.fields()
        if path == "/isValidVersion.php":
            return self.reply(200, "expired")
        if path == "/get_active_players.php":
            return self.reply(200, active_players(form.get("gameNum", "")))
        if path == "/game/ptwFile2.php":
            turns[(form.get("game"), form.get("nation"))] = form.get("turn_file", "")
            return self.reply(200, "received")
        self.reply(404, "not served by the stand-in")


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8089
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
