#!/usr/bin/env python3
# Stand-in for the three servers CentralGestor (001) calls, which can't be reached here, on
# 127.0.0.1:$CENTRAL_PORT (18091); it stops by itself when the process that started it ends.
# - the mobile product service (SOAP, IMobile): stores each CadastrarProdutos request it receives
#   in $CENTRAL_DADOS/mobile/ (default <temp>/CentralServer) and answers an empty RetornoMobile;
# - the licence/terminal service (SOAP, ILiberacao): always refuses (Liberado/Sucesso false);
# - the S3 upload of backups: stores each object PUT to it in $CENTRAL_DADOS/s3/<bucket>/<key>.
# Point the code at it with MOBILE_URL=http://127.0.0.1:18091/Mobile.svc,
# LIBERACAO_URL=http://127.0.0.1:18091/Liberacao.svc and S3_URL=http://127.0.0.1:18091.
import hashlib, os, re, tempfile, threading, time
from http.server import ThreadingHTTPServer, BaseHTTPRequestHandler
from urllib.parse import unquote, urlparse

DADOS = os.environ.get('CENTRAL_DADOS') or os.path.join(tempfile.gettempdir(), 'CentralServer')
XSI = 'xmlns:i="http://www.w3.org/2001/XMLSchema-instance"'


def envelope(operacao, resultado):
    return ('<s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/"><s:Body>'
            '<%sResponse xmlns="http://tempuri.org/">%s</%sResponse></s:Body></s:Envelope>') % (operacao, resultado, operacao)


def sem_chunks(corpo):
    """Body of an aws-chunked upload ("<hex>;chunk-signature=...\\r\\n<data>\\r\\n" ... "0;...")."""
    dados, i = b'', 0
    while True:
        fim = corpo.index(b'\r\n', i)
        tamanho = int(corpo[i:fim].split(b';')[0], 16)
        if tamanho == 0:
            return dados
        dados += corpo[fim + 2:fim + 2 + tamanho]
        i = fim + 2 + tamanho + 2


class Handler(BaseHTTPRequestHandler):
    protocol_version = 'HTTP/1.1'

    def corpo(self):
        return self.rfile.read(int(self.headers.get('Content-Length', '0')))

    def responder(self, corpo, tipo='text/xml; charset=utf-8', cabecalhos=()):
        dados = corpo.encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', tipo)
        self.send_header('Content-Length', str(len(dados)))
        for nome, valor in cabecalhos:
            self.send_header(nome, valor)
        self.end_headers()
        self.wfile.write(dados)

    def do_POST(self):
        corpo = self.corpo()
        acao = self.headers.get('SOAPAction', '').strip('"')
        servico, operacao = (acao.split('/')[-2:] + ['', ''])[:2] if '/' in acao else ('', '')
        if servico == 'IMobile':
            pasta = os.path.join(DADOS, 'mobile')
            os.makedirs(pasta, exist_ok=True)
            with open(os.path.join(pasta, '%s-%d.xml' % (operacao, time.time_ns())), 'wb') as f:
                f.write(corpo)
            ns = 'xmlns:a="http://schemas.datacontract.org/2004/07/MobileApp" ' + XSI
            return self.responder(envelope(operacao, '<%sResult %s/>' % (operacao, ns)))
        if servico == 'ILiberacao':
            ns = 'xmlns:a="http://schemas.datacontract.org/2004/07/LiberacaoApp" ' + XSI
            if operacao == 'GerarLicencaTerminal':
                return self.responder(envelope(operacao, '<%sResult/>' % operacao))
            recusa = ('<a:Liberado>false</a:Liberado><a:Mensagem>Licença recusada: o servidor de liberação não pode '
                      'ser consultado aqui.</a:Mensagem><a:Sucesso>false</a:Sucesso>')
            return self.responder(envelope(operacao, '<%sResult %s>%s</%sResult>' % (operacao, ns, recusa, operacao)))
        self.send_error(404)

    def do_PUT(self):
        corpo = self.corpo()
        if 'x-amz-decoded-content-length' in self.headers:
            corpo = sem_chunks(corpo)
        caminho = os.path.join(DADOS, 's3', *[unquote(p) for p in re.split(r'/|%2F', urlparse(self.path).path) if p])
        os.makedirs(os.path.dirname(caminho), exist_ok=True)
        with open(caminho, 'wb') as f:
            f.write(corpo)
        self.responder('', 'text/plain', [('ETag', '"%s"' % hashlib.md5(corpo).hexdigest())])

    def log_message(self, *args):
        pass


def vigiar_pai(pai):
    while os.getppid() == pai:
        time.sleep(1)
    os._exit(0)


if __name__ == '__main__':
    servidor = ThreadingHTTPServer(('127.0.0.1', int(os.environ.get('CENTRAL_PORT', '18091'))), Handler)
    threading.Thread(target=vigiar_pai, args=(os.getppid(),), daemon=True).start()
    servidor.serve_forever()
