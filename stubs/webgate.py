#!/usr/bin/env python3
"""Stand-in for the center's WebGate server, which is not on this machine.

Serves GET /webgate/download?owner=OWNERCD&node=NODECD with HTTP Basic auth: the user text
("user" or "OWNER\\user") and its password. 200 answers the node's download file built from the
users, owners and nodes in webgate.json beside this file; 401 a wrong user or password; 404 an
unknown owner, node or path. Listens on localhost, port 80 or the port given as the argument.
"""
import base64
import json
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit

DATA = json.load(open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "webgate.json")))


class WebGate(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = {key: values[0] for key, values in parse_qs(url.query).items()}
        auth = self.headers.get("Authorization", "")
        user, _, password = base64.b64decode(auth[6:]).decode().partition(":") if auth.startswith("Basic ") else ("", "", "")
        if not password or DATA["users"].get(user) != password:
            return self.answer(401, "", {"WWW-Authenticate": 'Basic realm="WebGate"'})
        owners = {code.upper(): (code, owner) for code, owner in DATA["owners"].items()}
        owner_cd, owner = owners.get(query.get("owner", "").upper(), (None, {}))
        node = owner.get("nodes", {}).get(query.get("node"))
        if url.path != "/webgate/download" or node is None:
            return self.answer(404, "")
        values = {"FileVersion": 1, "OwnerCD": owner_cd, "NodeCD": query["node"]}
        values.update((key, value) for key, value in owner.items() if key != "nodes")
        values.update(node)
        self.answer(200, "[Download]\n" + "".join("%s=%s\n" % item for item in values.items()))

    def answer(self, status, body, headers={}):
        data = body.encode("utf-8")
        self.send_response(status)
        for name, value in dict(headers, **{"Content-Type": "text/plain; charset=utf-8",
                                            "Content-Length": str(len(data))}).items():
            self.send_header(name, value)
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    HTTPServer(("localhost", int(sys.argv[1]) if len(sys.argv) > 1 else 80), WebGate).serve_forever()
