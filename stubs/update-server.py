"""Stand-in for the update server: serves the files of a folder on 127.0.0.1, also to the
proxy-form requests (GET http://host/path) that a client pointed at it by http_proxy sends.
Usage: update-server.py FOLDER; it prints the port it listens on."""
import http.server, sys, urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        return super().translate_path(urllib.parse.urlsplit(path).path)


server = http.server.HTTPServer(('127.0.0.1', 0), lambda *a: Handler(*a, directory=sys.argv[1]))
print(server.server_address[1], flush=True)
server.serve_forever()
