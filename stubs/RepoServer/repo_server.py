"""Stand-in for the release and licence host that GitHubModel's addresses name (Python 3's standard
library), on 127.0.0.1 at the given port:

    python3 stubs/RepoServer/repo_server.py FOLDER PORT

GET /releases/latest answers the newest release of FOLDER in the JSON that the program and the
updater read (name, tag_name, created_at, body, assets[].name), or 404 when FOLDER holds none.
A release is a file NAME.release of header lines, a blank line and the changes:

    version: 1.1.0
    date: 2024-05-01T00:00:00Z
    asset: SelnoVio-1.1.0.exe

    - the changes

GET /download/NAME serves the file NAME of FOLDER (the asset). The licence list, GET
/contents/license, holds no codes, and every write is refused: this stand-in refuses every code.
"""
import email
import glob
import json
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import unquote

FOLDER = sys.argv[1]


def latest():
    releases = []
    for path in glob.glob(os.path.join(FOLDER, '*.release')):
        with open(path, encoding='utf-8') as file:
            release = email.message_from_string(file.read())
        releases.append((tuple(int(part) for part in release['version'].split('.')), release))
    if not releases:
        return None
    release = max(releases, key=lambda item: item[0])[1]
    return {'name': 'v' + release['version'], 'tag_name': 'v' + release['version'],
            'created_at': release['date'], 'body': release.get_payload().strip(),
            'assets': [{'name': release['asset']}]}


class Handler(BaseHTTPRequestHandler):
    def answer(self, status, body, kind='application/json'):
        self.send_response(status)
        self.send_header('Content-Type', kind)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        path = self.path.split('?')[0]
        if path == '/releases/latest':
            release = latest()
            if release is None:
                self.answer(404, b'{"message": "Not Found"}')
            else:
                self.answer(200, json.dumps(release).encode('utf-8'))
        elif path == '/contents/license':
            self.answer(200, b'{"hitokoto": ""}')
        elif path.startswith('/download/'):
            asset = os.path.join(FOLDER, os.path.basename(unquote(path[len('/download/'):])))
            if os.path.isfile(asset):
                with open(asset, 'rb') as file:
                    self.answer(200, file.read(), 'application/octet-stream')
            else:
                self.answer(404, b'{"message": "Not Found"}')
        else:
            self.answer(404, b'{"message": "Not Found"}')

    def do_PUT(self):
        self.answer(403, b'{"message": "refused"}')

    do_POST = do_PUT

    def log_message(self, format, *args):
        pass


ThreadingHTTPServer(('127.0.0.1', int(sys.argv[2])), Handler).serve_forever()
