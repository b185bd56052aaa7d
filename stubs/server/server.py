#!/usr/bin/env python3
# Stand-in for the Sanderling web service (the real one can't be had): answers every url in
# src/Api.cs from an in-memory store loaded from a JSON data file, checks Api's Basic auth,
# and serves media files at /media/<name> so downloads have urls on 127.0.0.1.
# Usage: server.py [PORT] --data data.json --media DIR    ("{base}" in the data = http://127.0.0.1:PORT/)
import argparse, base64, json, os, threading, urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

AUTH = "Basic " + base64.b64encode(b"API_AUTH_USER:API_AUTH_PASSWORD").decode()
lock = threading.Lock()
db = {}


def load(path, base):
    d = json.loads(open(path, encoding="utf-8").read().replace("{base}", base))
    db["tags"] = d["tags"]
    db["app"] = d["app"]
    db["users"] = {u["id"]: u for u in d["users"]}
    db["tracks"] = d["tracks"]
    db["flags"], db["transactions"] = [], []


def out(t):
    tags = [int(i) for i in t["tags"].split(",") if i.strip().isdigit()]
    genre = db["tags"][tags[0]] if tags and tags[0] < len(db["tags"]) else ""
    return {"Id": t["id"], "Url": t["url"], "Title": t["title"], "Artist": t["artist"], "Album": t["album"],
            "Genre": genre, "Year": t["year"], "Tags": t["tags"]}


def live():
    return [t for t in db["tracks"] if not t.get("dead")]


def search(f):
    field, term = f.get("field", ""), f.get("term", "")
    if field in ("title", "artist", "album"):
        hit = lambda t: term.lower() in (t[field] or "").lower()
    elif field == "genre":
        hit = lambda t: term in t["tags"].split(",")
    elif field == "year":
        hit = lambda t: t["year"] == term
    else:
        return []
    return [out(t) for t in live() if hit(t)]


def playlist(f):
    ids = [u["id"] for u in db["users"].values() if u.get("fbid") and u.get("fbid") == f.get("fbid")]
    return [out(t) for t in live() if t["user_id"] in ids]


def add(f):
    tid = max([t["id"] for t in db["tracks"]] + [0]) + 1
    db["tracks"].append({"id": tid, "url": f.get("url", ""), "title": f.get("title", ""), "artist": f.get("artist", ""),
                         "album": f.get("album", ""), "year": f.get("year", ""), "tags": f.get("tags", ""),
                         "user_id": int(f.get("user_id") or 0)})
    return {"Id": tid}


def genre_counts(f):
    counts = {}
    for t in live():
        for i in t["tags"].split(","):
            if i.strip().isdigit():
                counts[int(i)] = counts.get(int(i), 0) + 1
    return [{"Tag_Id": k, "Count": v} for k, v in sorted(counts.items())]


def distinct(field):
    return lambda f: [{"D": v} for v in sorted({t[field] for t in live() if t[field]})]


def mark_dead(f):
    for t in db["tracks"]:
        if t["url"] == f.get("url"):
            t["dead"] = True
    return {"Status": "success"}


def flag(f):
    db["flags"].append(f)
    return {"Status": "success"}


def create_user(f):
    if any(u.get("email") == f.get("email") for u in db["users"].values()):
        return {"Id": 0, "Status": "error: email already registered"}
    uid = max(list(db["users"]) + [0]) + 1
    db["users"][uid] = {"id": uid, "email": f.get("email"), "password": f.get("password"), "salt": f.get("salt"),
                        "bonus_syncs": 0, "terminate": 0}
    return {"Id": uid, "Status": "success"}


def update_user(f):
    uid = int(f.get("id") or 0)
    u = db["users"].setdefault(uid, {"id": uid, "bonus_syncs": 0, "terminate": 0})
    u["fbid"], u["name"] = f.get("fbid", ""), f.get("name", "")
    return {"Status": "success"}


def transaction(f):
    db["transactions"].append(f)
    return {"Status": "success"}


def user_data(f):
    u = db["users"].get(int(f.get("user_id") or 0), {})
    bonus = u.get("bonus_syncs", 0)
    if u:
        u["bonus_syncs"] = 0
    return {"Bonus_Syncs": bonus, "Terminate": u.get("terminate", 0)}


ROUTES = {
    "api/tracks/add": add,
    "api/tracks/search": search,
    "api/tracks/playlist": playlist,
    "api/tracks/count": lambda f: {"Status": str(len(live()))},
    # the 20 newest, oldest first: HomeScreen stacks them, so the newest pops (shows) first
    "api/tracks/latest": lambda f: [out(t) for t in sorted(live(), key=lambda t: t["id"])[-20:]],
    "api/tracks/counts_by_genre": genre_counts,
    "api/tracks/mark_as_dead": mark_dead,
    "api/tracks/flag": flag,
    "api/tracks/taglist": lambda f: [{"Id": i, "Name": n} for i, n in enumerate(db["tags"])],
    "api/tracks/titles": distinct("title"),
    "api/tracks/artists": distinct("artist"),
    "api/tracks/albums": distinct("album"),
    "api/users/create": create_user,
    "api/users/update": update_user,
    "api/users/transaction": transaction,
    "api/users/count": lambda f: {"Status": str(len(db["users"]))},
    "api/users/data": user_data,
    "api/app": lambda f: [{"Id": i + 1, "Field": k, "Value": v} for i, (k, v) in enumerate(db["app"].items())],
}


class Handler(BaseHTTPRequestHandler):
    def send(self, code, body, ctype="application/json"):
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.send_header("Connection", "close")
        self.end_headers()
        self.wfile.write(body)

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0)).decode("utf-8")
        route = ROUTES.get(urllib.parse.urlparse(self.path).path.strip("/"))
        if self.headers.get("Authorization") != AUTH:
            return self.send(401, b'{"Status":"unauthorized"}')
        if not route:
            return self.send(404, b'{"Status":"not found"}')
        form = {k: v[0] for k, v in urllib.parse.parse_qs(body, keep_blank_values=True).items()}
        with lock:
            result = route(form)
        self.send(200, json.dumps(result).encode())

    def do_GET(self):
        path = urllib.parse.unquote(urllib.parse.urlparse(self.path).path)
        file = os.path.join(args.media, os.path.basename(path)) if path.startswith("/media/") else ""
        if not os.path.isfile(file):
            return self.send(404, b"not found", "text/plain")
        self.send(200, open(file, "rb").read(), "audio/mpeg")


if __name__ == "__main__":
    p = argparse.ArgumentParser()
    p.add_argument("port", nargs="?", type=int, default=8765)
    p.add_argument("--data", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "data.json"))
    p.add_argument("--media", default=".")
    args = p.parse_args()
    load(args.data, "http://127.0.0.1:%d/" % args.port)
    ThreadingHTTPServer(("127.0.0.1", args.port), Handler).serve_forever()
