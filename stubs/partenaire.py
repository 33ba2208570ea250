# Stands in for the partner service (another company's server) on localhost:8089.
import json, secrets
from http.server import BaseHTTPRequestHandler, HTTPServer

COMPTES = {('member1', 'member1Pwd')}
jetons = set()

class Partenaire(BaseHTTPRequestHandler):
    def do_POST(self):
        code, reponse = 401, {'erreur': 'refusé'}
        try:
            corps = json.loads(self.rfile.read(int(self.headers['Content-Length'])))
            if self.path == '/api/login_check' and (corps['username'], corps['password']) in COMPTES:
                jeton = secrets.token_hex(16)
                jetons.add('Bearer ' + jeton)
                code, reponse = 200, {'token': jeton}
            elif self.path == '/api/stores' and self.headers['Authorization'] in jetons and corps['Magasins']:
                code, reponse = 200, {'magasins': [m['codemagasin'] for m in corps['Magasins']]}
        except (ValueError, KeyError, TypeError):
            pass
        self.send_response(code)
        self.end_headers()
        self.wfile.write(json.dumps(reponse).encode())

HTTPServer(('localhost', 8089), Partenaire).serve_forever()
