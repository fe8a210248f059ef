# Stand-in for the radio's host debug link (the device end of Ralmevik.Cps.Host.HostIO): the
# register/memory model with its command and reply buffers, the old host commands run from the
# command buffer, the AT lines of the file write, and the Ralmevik host commands.
# Used by radio.py: HostLink(radio).feed(buf) -> (consumed, reply).
#
# Wire (HostIO): request 'H' | op | len u16 LE | body | xor(op..body);
#                reply   'h' | op | len u16 LE | status | data | xor(op..data); status 0 = done.
# ops: 0x83/0x84 write memory/register (addr u32 LE + bytes), 0x02/0x04 read memory/register
# (addr u32 LE + word count u16 LE + arg; data = count*4 bytes), 0x10 command (cmd u16 LE +
# payload), 0x11 read the reply of the last command (reply cmd u16 LE + payload).
import struct

REQ, REP = 0x48, 0x68

# Pointer words the host reads, and where they point.
PTR_CMD, PTR_SUMMARY, PTR_RX = 0x81C00270, 0x81C00268, 0x81C0026C
RX_BUF, RX_SIZE = 0x82020000, 0x1000
SUMMARY = 0x82025AF4
CMD_BUF, CMD_SIZE = 0x82025BCC, 0xA000
HDR_ADDR, HDR_SIZE = 0x82030000, 0x10000
BODY_ADDR, BODY_SIZE = 0x82040000, 0x100000


def log(msg):
    import radio
    radio.log(msg)


def xor(data):
    x = 0
    for b in data:
        x ^= b
    return x


class HostLink:
    def __init__(self, radio):
        self.radio = radio
        self.regs = {3: 0, 5: 0}
        self.cmd = bytearray(CMD_SIZE)
        self.rx = bytearray(RX_SIZE)
        self.other = {}            # any other memory written (byte address -> value)
        self.authed = False        # old host: password accepted since the last reset
        self.staging = None        # body being written (old host and Ralmevik host)
        self.written = 0           # highest body byte written + 1
        self.testmode = False      # AT
        self.mode = None           # Ralmevik host: 'read' / 'write'
        self.reply = None          # Ralmevik host: reply of the last command

    # ---- image helpers -------------------------------------------------------------------
    def header_len(self):
        """Header with its "#BD#": the body starts here."""
        return self.radio.header_length() + 4

    def body(self):
        return self.radio.image[self.header_len():]

    def commit(self):
        """Keeps the written body (radio.set_body splices it behind the header and saves)."""
        if self.staging is None or not self.written:
            return
        self.radio.set_body(bytes(self.staging[:self.written]))
        self.staging = None
        log("body written, %d bytes" % self.written)

    def start_write(self):
        self.staging = bytearray(self.body())
        self.written = 0

    def put_body(self, off, data):
        end = off + len(data)
        if end > len(self.staging):
            self.staging.extend(bytes(end - len(self.staging)))
        self.staging[off:end] = data
        self.written = max(self.written, end)

    def password_result(self, pwd):
        """2 right, 0 wrong (as serial.py answers)."""
        right = pwd == self.radio.password.encode('ascii')
        log("password %s" % ("right" if right else "wrong"))
        return 2 if right else 0

    # ---- framing -------------------------------------------------------------------------
    def feed(self, buf):
        if len(buf) < 4:
            return 0, b''
        if buf[0] != REQ:
            return 1, b''
        n = buf[2] | (buf[3] << 8)
        if len(buf) < 5 + n:
            return 0, b''
        op, body = buf[1], bytes(buf[4:4 + n])
        if xor(buf[1:4 + n]) != buf[4 + n]:
            return 5 + n, self.frame(op, 1)
        status, data = self.handle(op, body)
        return 5 + n, self.frame(op, status, data)

    @staticmethod
    def frame(op, status, data=b''):
        inner = bytes([op]) + struct.pack('<H', 1 + len(data)) + bytes([status]) + data
        return bytes([REP]) + inner + bytes([xor(inner)])

    def handle(self, op, body):
        if op in (0x83, 0x84) and len(body) >= 4:
            addr = struct.unpack_from('<I', body)[0]
            ok = self.write(op == 0x84, addr, body[4:])
            return (0 if ok else 1), b''
        if op in (0x02, 0x04) and len(body) >= 7:
            addr, count = struct.unpack_from('<IH', body)
            data = self.read(op == 0x04, addr, count * 4)
            return (1, b'') if data is None else (0, data)
        if op == 0x10 and len(body) >= 2:
            self.reply = self.command(struct.unpack_from('<H', body)[0], body[2:])
            return 0, b''
        if op == 0x11 and self.reply is not None:
            reply, self.reply = self.reply, None
            return 0, reply
        return 1, b''

    # ---- registers and memory ------------------------------------------------------------
    def write(self, register, addr, data):
        if register:
            if addr not in self.regs or len(data) != 1:
                return False
            self.regs[addr] = data[0]
            if addr == 3:
                self.authed = False
                self.staging = None
            elif addr == 5 and data[0] == 0xA5:
                self.activate()
            return True
        if CMD_BUF <= addr and addr + len(data) <= CMD_BUF + CMD_SIZE:
            o = addr - CMD_BUF
            self.cmd[o:o + len(data)] = data
            return True
        if BODY_ADDR <= addr and addr + len(data) <= BODY_ADDR + BODY_SIZE:
            if self.staging is None:
                return False
            self.put_body(addr - BODY_ADDR, data)
            return True
        if HDR_ADDR <= addr < HDR_ADDR + HDR_SIZE or SUMMARY <= addr < SUMMARY + 12 \
                or RX_BUF <= addr < RX_BUF + RX_SIZE:
            return False
        for i, b in enumerate(data):
            self.other[addr + i] = b
        return True

    def read(self, register, addr, n):
        if register:
            if addr not in self.regs:
                return None
            return bytes([self.regs[addr]]) + bytes(n - 1)
        words = {PTR_CMD: CMD_BUF, PTR_SUMMARY: SUMMARY, PTR_RX: RX_BUF}
        if addr in words:
            return struct.pack('<I', words[addr]) + bytes(n - 4)
        if RX_BUF <= addr and addr + n <= RX_BUF + RX_SIZE:
            return bytes(self.rx[addr - RX_BUF:addr - RX_BUF + n])
        if CMD_BUF <= addr and addr + n <= CMD_BUF + CMD_SIZE:
            return bytes(self.cmd[addr - CMD_BUF:addr - CMD_BUF + n])
        if SUMMARY <= addr < SUMMARY + 12 or HDR_ADDR <= addr < HDR_ADDR + HDR_SIZE \
                or BODY_ADDR <= addr < BODY_ADDR + BODY_SIZE:
            if not self.authed:
                return None
            hl = self.header_len()
            if addr == SUMMARY:
                src, o = struct.pack('<IiI', HDR_ADDR, hl, BODY_ADDR), 0
            elif addr >= BODY_ADDR:
                src, o = self.body(), addr - BODY_ADDR
            elif addr >= HDR_ADDR:
                src, o = self.radio.image[:hl], addr - HDR_ADDR
            else:
                return None
            data = bytes(src[o:o + n])
            return data + bytes(n - len(data))
        return bytes(self.other.get(addr + i, 0) for i in range(n))

    # ---- command buffer (reg5 <- A5) -----------------------------------------------------
    def activate(self):
        c = self.cmd
        if c[0] == 0xAA and 6 <= c[1] <= CMD_SIZE:
            self.old_host_command(c[2] | (c[3] << 8), bytes(c[4:c[1] - 2]))
        elif c[:3] == b'AT+':
            self.at_line(bytes(c[:c.index(b'\r')]) if b'\r' in c else bytes(c).rstrip(b'\0'))

    def rx_reply(self, data):
        self.rx[:] = bytes(RX_SIZE)
        self.rx[:len(data)] = data

    def old_host_command(self, cmd, payload):
        result = None
        if cmd == 0x2B00:
            n = payload[0] if payload else 0
            result = self.password_result(payload[1:1 + n])
            self.authed = result != 0
        elif cmd == 0x080A:
            result = 2                              # battery fine
        elif cmd == 0x010A and self.authed:
            self.start_write()
        elif cmd == 0x020A and self.authed:
            self.commit()
        elif cmd == 0x070A:
            self.staging = None
        if result is not None:
            # AA 07 (C1|80) C2 result cs BB 00, as ReadCommandReplyTask reads it.
            inner = bytes([7, self.cmd[2] | 0x80, self.cmd[3], result])
            self.rx_reply(b'\xAA' + inner + bytes([xor(inner), 0xBB, 0]))

    # ---- AT lines (file write) -----------------------------------------------------------
    def at_line(self, line):
        text = line[3:].decode('ascii', 'replace')
        name, _, arg = text.partition('=')
        name = name.upper()
        ok = True
        if name == 'DMOTESTMODE':
            self.testmode = arg == '1'
        elif name == 'SETAUTHKEY':
            ok = self.testmode
            if ok:
                # Kept beside the image file, so tests can see what the radio holds.
                with open(self.radio.image_path + '.authkey', 'w') as f:
                    f.write(arg)
                log("auth key written, %d chars" % len(arg))
        elif name not in ('DMOCONNECT', 'DMODISCONNECT'):
            ok = False
        self.rx_reply(('\r\n+%s:%d\r\n' % (name, 0 if ok else 1)).encode('ascii'))

    # ---- Ralmevik host commands ----------------------------------------------------------
    def command(self, cmd, p):
        """Returns reply cmd u16 LE + payload, or None (the reply read then fails)."""
        def ok(data=b'\x01'):
            return struct.pack('<H', cmd | 0x8000) + data

        if cmd in (0x0104, 0x0107):                 # handshake, change rate
            return ok()
        if cmd == 0x0001:                           # enter read/write mode
            self.mode = 'write' if p[:1] == b'\x01' else 'read'
            self.authed = False
            self.staging = None
            return ok()
        if cmd == 0x0002:                           # exit mode; a write is kept now
            if self.mode == 'write' and self.authed:
                self.commit()
            self.mode = None
            self.authed = False
            return ok()
        if cmd == 0x002B and self.mode:             # password
            n = p[0] if p else 0
            pwd = p[1:1 + n].rstrip(b'\0')
            r = self.password_result(pwd)
            self.authed = r != 0
            if self.authed and self.mode == 'write':
                self.start_write()
            return ok(bytes([r]))
        if cmd == 0x0000:                           # base info
            return ok(bytes(self.radio.image[:16]))
        if not self.authed:
            return None
        hl = self.header_len()
        if cmd == 0x0108:                           # header (without #BD#)
            return ok(struct.pack('<i', hl - 4) + bytes(self.radio.image[:hl - 4]))
        if cmd == 0x0109:                           # function data: none
            return ok(struct.pack('<i', 0))
        if cmd == 0x010A:                           # DB params: the body marker
            return ok(struct.pack('<i', 4) + bytes(self.radio.image[hl - 4:hl]))
        if cmd == 0x010B and self.mode == 'read' and len(p) >= 8:
            n, off = struct.unpack_from('<ii', p)
            data = bytes(self.body()[off:off + n])
            return ok(struct.pack('<i', len(data)) + data)
        if cmd == 0x010C and self.mode == 'write' and len(p) >= 8:
            off = struct.unpack_from('<i', p, 4)[0]
            self.put_body(off, p[8:])
            return ok()
        return None
