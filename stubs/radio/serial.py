"""Serial protocol of the stand-in radio (stubs/radio/radio.py stands in for the device).

Frames both ways: AA | L | C1 C2 | payload[L-6] | cs | BB, L = whole frame, cs = XOR of L, C1, C2
and the payload. Commands read big-endian from C1 C2; a reply carries the command | 0x8000.
Handled: connect 0x0104, password 0x002B, read header 0x0100 + raw read 0x0101, write header
0x0102 + raw write (answered with 0x8103).
"""
import struct
import sys

HEAD = 0xAA
TAIL = 0xBB

CONNECT = 0x0104
PASSWORD = 0x002B
READ_HEADER = 0x0100
READ_DATA = 0x0101
WRITE_HEADER = 0x0102
WRITE_DATA_REPLY = 0x8103

PASSWORD_WRONG = 0
PASSWORD_RIGHT = 2


def crc_ex(data):
    """Two XOR lanes: even-index bytes, odd-index bytes."""
    c0 = c1 = 0
    for b in data[0::2]:
        c0 ^= b
    for b in data[1::2]:
        c1 ^= b
    return bytes([c0, c1])


def checksum(frame_body):
    """XOR of L, C1, C2 and the payload."""
    c = 0
    for b in frame_body:
        c ^= b
    return c


def frame(cmd, payload):
    body = bytes([len(payload) + 6]) + struct.pack(">H", cmd) + bytes(payload)
    return bytes([HEAD]) + body + bytes([checksum(body), TAIL])


def log(msg):
    print("radio: " + msg, file=sys.stderr, flush=True)


class SerialLink:
    def __init__(self, radio):
        self.radio = radio
        self._write_left = 0
        self._write_len = 0
        self._write_crc = b""
        self._received = bytearray()

    def busy(self):
        """True inside a raw write: every byte belongs to the body being written."""
        return self._write_left > 0

    def feed(self, buf):
        if self.busy():
            return self._feed_body(buf)
        if buf[0] != HEAD:
            # not a frame start: drop up to the next 0xAA
            i = buf.find(bytes([HEAD]))
            return (len(buf) if i < 0 else i), b""
        if len(buf) < 2:
            return 0, b""
        length = buf[1]
        if length < 6:
            return 1, b""
        if len(buf) < length:
            return 0, b""
        f = bytes(buf[:length])
        if f[-1] != TAIL or f[-2] != checksum(f[1:-2]):
            log("bad frame %s" % f.hex())
            return 1, b""
        cmd = struct.unpack(">H", f[2:4])[0]
        return length, self._command(cmd, f[4:-2])

    def _command(self, cmd, payload):
        image = self.radio.image
        if cmd == CONNECT:
            log("connect")
            return frame(0x8000 | cmd, [1])
        if cmd == PASSWORD:
            given = bytes(payload[1:1 + payload[0]]).decode("ascii", "replace") if payload else ""
            right = given == self.radio.password
            log("password %s" % ("right" if right else "wrong"))
            return frame(0x8000 | cmd, [PASSWORD_RIGHT if right else PASSWORD_WRONG])
        if cmd == READ_HEADER:
            log("read header: %d bytes, version %d" % (len(image), self.radio.data_struct_version()))
            payload = bytes([1]) + struct.pack(">iii", len(image), self.radio.data_struct_version(), 0) + crc_ex(image)
            return frame(0x8000 | cmd, payload)
        if cmd == READ_DATA:
            log("read data")
            return bytes(image)
        if cmd == WRITE_HEADER:
            ver, self._write_len, crc = struct.unpack(">HI2s", bytes(payload[:8]))
            self._write_crc = crc
            self._write_left = self._write_len
            self._received = bytearray()
            log("write header: %d bytes" % self._write_len)
            return frame(0x8000 | cmd, [1, 0])
        log("unknown command %04X" % cmd)
        return b""

    def _feed_body(self, buf):
        n = min(len(buf), self._write_left)
        self._received += buf[:n]
        self._write_left -= n
        if self._write_left > 0:
            return n, b""
        if crc_ex(self._received) != self._write_crc:
            log("write data: CRC wrong, image kept")
            return n, frame(WRITE_DATA_REPLY, [0, 0, 0])
        self.radio.set_body(bytes(self._received))
        log("write data: %d bytes saved" % len(self._received))
        return n, frame(WRITE_DATA_REPLY, [1, 0, 0])
