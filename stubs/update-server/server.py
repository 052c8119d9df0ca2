# Stand-in for the maker's update server (updates.example): serves the folder www/ over HTTPS
# on 127.0.0.1:443 with the certificate that server.sh makes.
import functools, http.server, os, ssl, sys

here = os.path.dirname(os.path.abspath(__file__))
handler = functools.partial(http.server.SimpleHTTPRequestHandler, directory=os.path.join(here, "www"))
httpd = http.server.ThreadingHTTPServer(("127.0.0.1", 443), handler)
context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
context.load_cert_chain(os.path.join(sys.argv[1], "updates.example.crt"), os.path.join(sys.argv[1], "updates.example.key"))
httpd.socket = context.wrap_socket(httpd.socket, server_side=True)
httpd.serve_forever()
