# Stand-in for Microsoft SQL Server: speaks enough TDS for the site's System.Data.SqlClient and runs the SQL on SQLite.
import re, socketserver, sqlite3, struct, sys, threading

db = sqlite3.connect(':memory:', check_same_thread=False)
lock = threading.Lock()
procs = {}
COLL = b'\x09\x04\xd0\x00\x34'

def tsql(s):  # T-SQL's + beside a string literal is concatenation
    return re.sub(r"'\s*\+|\+\s*'", lambda m: m[0].replace('+', '||'), s)

def load(text):
    for batch in re.split(r'(?im)^\s*GO\s*$', text):
        m = re.match(r'\s*CREATE\s+PROCEDURE\s+(\w+).*?\bAS\b(.*)', batch, re.I | re.S)
        if m:
            procs[m[1].lower()] = m[2]
        else:
            db.executescript(tsql(batch))

def done(status=0, count=0):
    return struct.pack('<BHHQ', 0xFD, status, 0, count)

def utf16(s, size=2, unit=1):  # length in bytes (unit 1) or characters (unit 2), then UTF-16
    b = s.encode('utf-16-le')
    return (len(b) // unit).to_bytes(size, 'little') + b

def rpc(b):
    p = int.from_bytes(b[:4], 'little')  # skip ALL_HEADERS
    n = int.from_bytes(b[p:p + 2], 'little')
    proc = None if n == 0xFFFF else b[p + 2:p + 2 + 2 * n].decode('utf-16-le').lower()
    p += 6 if n == 0xFFFF else 4 + 2 * n  # id or name, then option flags
    args = []
    while p < len(b):  # name, status, type, max length, collation, length, value
        n = b[p]
        name, p = b[p + 1:p + 1 + 2 * n].decode('utf-16-le'), p + 1 + 2 * n
        status, n = b[p], int.from_bytes(b[p + 9:p + 11], 'little')
        p += 11
        args.append((name[1:], None if n == 0xFFFF or status & 2 else b[p:p + n].decode('utf-16-le')))
        p += 0 if n == 0xFFFF else n
    if proc in (None, 'sp_executesql'):
        return run(args[0][1], dict(args[2:]))
    return run(procs.get(proc, 'unknown procedure ' + proc), dict(args))

def run(sql, args):
    try:
        with lock:
            cur = db.execute(tsql(sql), args)
            rows = cur.fetchall()
    except Exception as e:
        t = struct.pack('<IBB', 50000, 1, 16) + utf16(str(e), 2, 2) + bytes(6)
        return b'\xaa' + struct.pack('<H', len(t)) + t + done(2)
    out = b''
    if cur.description:
        out = b'\x81' + struct.pack('<H', len(cur.description))
        for c in cur.description:
            out += struct.pack('<IHBH', 0, 1, 0xE7, 8000) + COLL + utf16(c[0], 1, 2)
        for r in rows:
            out += b'\xd1' + b''.join(b'\xff\xff' if v is None else utf16(str(v)) for v in r)
    return out + done(0x10, len(rows))

class Client(socketserver.StreamRequestHandler):
    def handle(self):
        while True:
            body = b''
            while not body or not head[1] & 1:  # a message may span packets
                head = self.rfile.read(8)
                if len(head) < 8:
                    return
                body += self.rfile.read(int.from_bytes(head[2:4], 'big') - 8)
            if head[0] == 0x12:  # PRELOGIN: VERSION, ENCRYPTION 2 (not supported)
                out = bytes([0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 255, 15, 0, 0, 0, 0, 0, 2])
            elif head[0] == 0x10:  # LOGIN7, any user: LOGINACK, collation, DONE
                ack = b'\x01\x74\x00\x00\x04' + utf16('stand-in', 1, 2) + b'\x0f\0\0\0'
                out = b'\xad' + struct.pack('<H', len(ack)) + ack + b'\xe3\x08\x00\x07\x05' + COLL + b'\0' + done()
            else:  # RPC
                out = rpc(body)
            for i in range(0, len(out), 4088):
                part = out[i:i + 4088]
                self.wfile.write(struct.pack('>BBHI', 4, i + 4088 >= len(out), len(part) + 8, 0) + part)

for f in sys.argv[1:]:
    load(open(f).read())
socketserver.ThreadingTCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer(('127.0.0.1', 1433), Client).serve_forever()
