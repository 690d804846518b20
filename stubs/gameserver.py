#!/usr/bin/env python3
"""Stand-in for the game's dedicated server web interface (a host): serves the mod zips (and .dlc files) of one folder.

  /mods.html                                  the mods page: rows of nine td cells (header row first, empty row last)
  /mods.html?...&login=&username=U&password=P logs in: sets a session cookie when U and P match --user/--password
  /mods/<file>                                a zip of the folder; with --user/--password only for a logged-in session
  /feed/dedicated-server-stats.xml?code=C     a Server line and one Mod line per mod (C must match --code)

python3 stubs/gameserver.py --folder DIR [--port 8766] [--user U --password P] [--code C] [--inactive FILE ...]
                            [--game NAME] [--throttle KB_PER_SECOND]
"""
import argparse
import hashlib
import html
import os
import re
import secrets
import time
import zipfile
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, unquote, urlparse


def mod_info(path):
    """Title, version and author from the zip's modDesc.xml (file name and empty text where there is none)."""
    name = os.path.splitext(os.path.basename(path))[0]
    info = {'title': name, 'version': '', 'author': ''}
    try:
        with zipfile.ZipFile(path) as z:
            entry = next(n for n in z.namelist() if n.lower() == 'moddesc.xml')
            text = z.read(entry).decode('utf-8', 'replace')
    except (StopIteration, zipfile.BadZipFile, OSError):
        return info
    for key in ('version', 'author'):
        m = re.search(r'<%s>(.*?)</%s>' % (key, key), text, re.S)
        if m:
            info[key] = m.group(1).strip()
    m = re.search(r'<title>\s*<(\w+)>(.*?)</\1>', text, re.S)
    if m:
        info['title'] = m.group(2).strip()
    return info


def mod_hash(path):
    """MD5 of the file's bytes followed by its name without extension, as the game computes it."""
    md5 = hashlib.md5()
    with open(path, 'rb') as f:
        for block in iter(lambda: f.read(8192), b''):
            md5.update(block)
    md5.update(os.path.splitext(os.path.basename(path))[0].encode('latin-1', 'replace'))
    return md5.hexdigest()


def mod_size(path):
    """The file's size as the mods page and the stats feed show it, e.g. "12.50 MB"."""
    return '%.2f MB' % (os.path.getsize(path) / 1024.0 / 1024.0)


class Handler(BaseHTTPRequestHandler):
    def mods(self):
        folder = self.server.args.folder
        return sorted(f for f in os.listdir(folder) if f.lower().endswith(('.zip', '.dlc')))

    def send(self, code, body, ctype='text/html; charset=utf-8', headers=()):
        self.send_response(code)
        self.send_header('Content-Type', ctype)
        self.send_header('Content-Length', str(len(body)))
        for k, v in headers:
            self.send_header(k, v)
        self.end_headers()
        self.wfile.write(body)

    def logged_in(self):
        cookie = self.headers.get('Cookie', '')
        return any(c.strip() == 'SessionID=' + s for c in cookie.split(';') for s in self.server.sessions)

    def do_GET(self):
        url = urlparse(self.path)
        query = parse_qs(url.query, keep_blank_values=True)
        args = self.server.args
        if url.path == '/mods.html':
            headers = []
            if 'login' in query and args.user and query.get('username', [''])[0] == args.user \
                    and query.get('password', [''])[0] == args.password:
                session = secrets.token_hex(8)
                self.server.sessions.add(session)
                headers.append(('Set-Cookie', 'SessionID=%s; Path=/' % session))
            self.send(200, self.mods_page().encode('utf-8'), headers=headers)
        elif url.path.startswith('/mods/'):
            name = os.path.basename(unquote(url.path[len('/mods/'):]))
            path = os.path.join(args.folder, name)
            if args.user and not self.logged_in():
                self.send(403, b'login required', 'text/plain')
            elif name not in self.mods():
                self.send(404, b'not found', 'text/plain')
            else:
                self.send_response(200)
                self.send_header('Content-Type', 'application/zip')
                self.send_header('Content-Length', str(os.path.getsize(path)))
                self.end_headers()
                with open(path, 'rb') as f:
                    for block in iter(lambda: f.read(16384), b''):
                        self.wfile.write(block)
                        if args.throttle:
                            time.sleep(16.0 / args.throttle)
        elif url.path == '/feed/dedicated-server-stats.xml':
            if query.get('code', [''])[0] != args.code:
                self.send(403, b'wrong code', 'text/plain')
            else:
                self.send(200, self.stats().encode('utf-8'), 'text/xml; charset=utf-8')
        else:
            self.send(404, b'not found', 'text/plain')

    def mods_page(self):
        cell = lambda values: '<tr>' + ''.join('<td>%s</td>' % v for v in values) + '</tr>\n'
        rows = [cell(['Name', 'Version', 'Author', 'Filename', 'Size', 'Issues', 'Active', 'Hash', ''])]
        for f in self.mods():
            path = os.path.join(self.server.args.folder, f)
            info = mod_info(path)
            link = '<a title="%s" href="mods/%s">%s</a>' % (html.escape(f), html.escape(f), html.escape(f))
            active = 'no' if f in self.server.args.inactive else 'yes'
            rows.append(cell([html.escape(info['title']), html.escape(info['version']), html.escape(info['author']),
                              link, mod_size(path), '', active, mod_hash(path), '']))
        rows.append(cell([''] * 9))
        return '<html><body><table>\n%s</table></body></html>\n' % ''.join(rows)

    def stats(self):
        args = self.server.args
        lines = ['<?xml version="1.0" encoding="utf-8" standalone="no" ?>',
                 '<Server game="%s" version="1.0.0" server="dedicated" name="Stand-in server" mapName="Standard">'
                 % html.escape(args.game), '<Mods>']
        for f in self.mods():
            path = os.path.join(args.folder, f)
            info = mod_info(path)
            lines.append('<Mod name="%s" author="%s" version="%s" size="%s" hash="%s">%s</Mod>' % (
                html.escape(os.path.splitext(f)[0]), html.escape(info['author']), html.escape(info['version']),
                mod_size(path), mod_hash(path), html.escape(info['title'])))
        lines += ['</Mods>', '</Server>']
        return '\n'.join(lines) + '\n'


def main():
    p = argparse.ArgumentParser(description='Stand-in for the game dedicated server web interface.')
    p.add_argument('--folder', required=True)
    p.add_argument('--port', type=int, default=8766)
    p.add_argument('--user', default='')
    p.add_argument('--password', default='')
    p.add_argument('--code', default='stats')
    p.add_argument('--game', default='Farming Simulator 17')
    p.add_argument('--inactive', nargs='*', default=[])
    p.add_argument('--throttle', type=float, default=0, help='download speed in KB/s, as over a slow line')
    args = p.parse_args()
    server = ThreadingHTTPServer(('127.0.0.1', args.port), Handler)
    server.args = args
    server.sessions = set()
    print('serving %s on http://127.0.0.1:%d/mods.html' % (args.folder, args.port), flush=True)
    server.serve_forever()


if __name__ == '__main__':
    main()
