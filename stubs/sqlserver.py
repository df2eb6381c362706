"""Stand-in for SQL Server on 127.0.0.1:1433, running the schema in sqlite3. Args: SCHEMA.sql FILE.sqlite"""
import re, socketserver, sqlite3, struct, sys, threading
from datetime import datetime, timedelta

db = sqlite3.connect(sys.argv[2], check_same_thread=False)
lock = threading.Lock()
procs = {}
for stmt in re.split(r'^GO$', open(sys.argv[1]).read(), flags=re.M):
    proc = re.match(r'\s*CREATE PROCEDURE (\w+).*?^AS$(.*)', stmt, re.S | re.M)
    if proc:
        procs[proc[1]] = proc[2]
    elif stmt.strip():
        db.execute(stmt)

PRELOGIN = bytes.fromhex('010006 0001 FF 02')
LOGIN = bytes.fromhex('AD 0A00 01 74000004 00 00000000  E3 0800 07 05 0904D00034 00')


def done(status, count=0):
    return struct.pack('<BHHQ', 0xFE, status, 0, count)


def call(data):
    i = struct.unpack_from('<I', data)[0]
    n = struct.unpack_from('<H', data, i)[0]
    name = data[i + 2:i + 2 + 2 * n].decode('utf-16le')
    i += 4 + 2 * n
    args = {}
    while i < len(data):
        n = data[i]
        key = data[i + 3:i + 1 + 2 * n].decode('utf-16le')
        flags, kind = data[i + 1 + 2 * n:i + 3 + 2 * n]
        i += 3 + 2 * n
        if kind == 0xE7:  # NVARCHAR
            size = struct.unpack_from('<H', data, i + 7)[0] % 0xFFFF
            i += 9
            value = data[i:i + size].decode('utf-16le')
        else:  # INTN, BITN, DATETIMEN
            size = data[i + 1]
            i += 2
            value = int.from_bytes(data[i:i + size], 'little', signed=True)
            if kind == 0x6F:
                days, ticks = struct.unpack('<iI', data[i:i + size])
                value = str(datetime(1900, 1, 1) + timedelta(days, ticks / 300))
        i += size
        if not flags & 2:  # else a null: left out, so the call fails
            args[key] = value
    with lock, db:
        return done(0x10, db.execute(procs[name], args).rowcount)


class Connection(socketserver.StreamRequestHandler):
    def handle(self):
        data = b''
        while True:
            head = self.rfile.read(8)
            if len(head) < 8:
                return
            kind, status, length = struct.unpack('>BBH', head[:4])
            data += self.rfile.read(length - 8)
            if status & 1:
                reply = {0x12: PRELOGIN, 0x10: LOGIN + done(0)}.get(kind) or call(data)
                self.wfile.write(struct.pack('>BBHI', 4, 1, 8 + len(reply), 0) + reply)
                data = b''


socketserver.ThreadingTCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer(('127.0.0.1', 1433), Connection).serve_forever()
