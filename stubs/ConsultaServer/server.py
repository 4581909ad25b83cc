#!/usr/bin/env python3
# Stand-in for the two web look-ups the code calls (a CNPJ JSON service and the state Sintegra
# HTML page); the real ones can't be reached here. It answers from dados.json beside it, on
# 127.0.0.1:$CONSULTA_PORT (18090), and stops by itself when the process that started it ends.
# Point the code at it with CONSULTA_URL=http://127.0.0.1:18090.
import html, json, os, re, sys, threading, time
from http.server import HTTPServer, BaseHTTPRequestHandler
from urllib.parse import urlparse, parse_qs

DADOS = json.load(open(os.path.join(os.path.dirname(os.path.abspath(__file__)), 'dados.json'), encoding='utf-8'))


def pagina_sintegra(cnpj, d):
    e = lambda s: html.escape(s or '')
    linhas = lambda rows: ''.join('<tr>%s</tr>' % ''.join('<td>%s</td>' % e(c) for c in r) for r in rows)
    ident = [['IDENTIFICACAO'], ['CNPJ:', cnpj, 'Inscricao Estadual:', d['ie']]] + [['']] * 4 + \
            [['Razao Social:', d['nome']], ['Nome Fantasia:', d['fantasia']]]
    ender = [['ENDERECO'], ['Logradouro:', d['logradouro']], ['Complemento:', d['complemento']],
             ['Bairro:', d['bairro'], 'Numero:', d['numero']], ['Municipio:', d['municipio'], 'CEP:', d['cep']],
             ['UF:', d['uf']]]
    info = [['INFORMACOES'], ['Regime de Pagamento:', d['regime']], ['Situacao Cadastral:', d['situacao']]] + \
           [['']] * 6 + [['Situacao NF-e:', d['situacao_nfe']]]
    return ('<html><body><div><table>%s</table><table>%s</table><table>%s</table><table>%s</table>'
            '<table>%s</table></div></body></html>') % (
        linhas([['Consulta Publica ao Cadastro']]), linhas(ident), linhas(ender), linhas([['']]), linhas(info))


class Handler(BaseHTTPRequestHandler):
    def responder(self, corpo, tipo):
        dados = corpo.encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', tipo + '; charset=utf-8')
        self.send_header('Content-Length', str(len(dados)))
        self.end_headers()
        self.wfile.write(dados)

    def do_GET(self):
        url = urlparse(self.path)
        m = re.fullmatch(r'/v1/cnpj/(.*)', url.path)
        if m:
            cnpj = re.sub(r'\D', '', m.group(1))
            d = DADOS.get(cnpj)
            if d is None:
                r = {'status': 'ERROR', 'message': 'CNPJ inválido' if len(cnpj) != 14 else 'CNPJ não encontrado'}
            else:
                r = {'status': 'OK', 'cnpj': '%s.%s.%s/%s-%s' % (cnpj[:2], cnpj[2:5], cnpj[5:8], cnpj[8:12], cnpj[12:]),
                     'nome': d['nome'], 'fantasia': d['fantasia'], 'logradouro': d['logradouro'], 'numero': d['numero'],
                     'complemento': d['complemento'], 'bairro': d['bairro'], 'municipio': d['municipio'], 'uf': d['uf'],
                     'cep': d['cep'], 'telefone': d['telefone'], 'email': d['email'], 'situacao': d['situacao'],
                     'abertura': d['abertura']}
            return self.responder(json.dumps(r, ensure_ascii=False), 'application/json')
        if url.path == '/Publico/consultapublica.jsp':
            cnpj = re.sub(r'\D', '', parse_qs(url.query).get('NuDevedor', [''])[0])
            d = DADOS.get(cnpj)
            if d is None:
                return self.responder('<html><body><div><p>Contribuinte nao localizado!</p></div></body></html>', 'text/html')
            return self.responder(pagina_sintegra(cnpj, d), 'text/html')
        self.send_error(404)

    do_POST = do_GET

    def log_message(self, *args):
        pass


def vigiar_pai(pai):
    while os.getppid() == pai:
        time.sleep(1)
    os._exit(0)


if __name__ == '__main__':
    servidor = HTTPServer(('127.0.0.1', int(os.environ.get('CONSULTA_PORT', '18090'))), Handler)
    threading.Thread(target=vigiar_pai, args=(os.getppid(),), daemon=True).start()
    servidor.serve_forever()
