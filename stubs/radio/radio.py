#!/usr/bin/env python3
"""Stand-in for the radio (the device the program reads and writes), for runs and tests on Linux.

It sits on the radio end of a socat pty pair and answers the program's protocols: the serial
protocol (serial.py) and the HostIO framing (host.py). Its codeplug memory is an image file (the
codeplug file bytes, header + "#BD#" + body); a finished write job rewrites that file.

    python3 stubs/radio/radio.py <pty-path> <image-file> [--password 1234]
"""
import argparse
import os
import struct
import sys
import tty

import host
import serial


class Radio:
    def __init__(self, image_path, password):
        self.image_path = image_path
        self.password = password
        with open(image_path, "rb") as f:
            self.image = bytearray(f.read())

    def header_length(self):
        """Offset of "#BD#"; the body starts 4 bytes later."""
        return struct.unpack_from("<H", self.image, 0x08)[0]

    def data_struct_version(self):
        return struct.unpack_from("<H", self.image, 0x0A)[0]

    def set_body(self, body):
        """Keeps the stored header, puts the received body behind it, updates BodyLength, saves."""
        start = self.header_length() + 4
        self.image[start:] = body
        struct.pack_into("<i", self.image, 0x14, len(body))
        self.save()

    def save(self):
        with open(self.image_path, "wb") as f:
            f.write(self.image)


def log(msg):
    print("radio: " + msg, file=sys.stderr, flush=True)


def write_all(fd, data):
    while data:
        n = os.write(fd, data)
        data = data[n:]


def main():
    ap = argparse.ArgumentParser(description="stand-in radio on a pty")
    ap.add_argument("pty")
    ap.add_argument("image")
    ap.add_argument("--password", default="")
    args = ap.parse_args()

    radio = Radio(args.image, args.password)
    serial_link = serial.SerialLink(radio)
    host_link = host.HostLink(radio)

    fd = os.open(args.pty, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)
    log("on %s, image %s (%d bytes)" % (args.pty, args.image, len(radio.image)))

    buf = bytearray()
    while True:
        try:
            data = os.read(fd, 65536)
        except OSError:
            break  # the pty pair is gone
        if not data:
            break
        buf += data
        while buf:
            if serial_link.busy():
                link = serial_link
            elif buf[0] == 0x48:
                link = host_link
            else:
                link = serial_link
            consumed, reply = link.feed(buf)
            if consumed == 0:
                break
            del buf[:consumed]
            if reply:
                write_all(fd, reply)


if __name__ == "__main__":
    main()
