#!/usr/bin/env python3
"""Stand-in for the indicator device: a Modbus RTU slave on a pseudo-terminal.

The pty's slave side is symlinked under a serial-port name Mono lists (default /dev/ttyUSB0).
Function 16 stores registers, function 3 returns what is stored (unset = 0), function 17
(Report Slave ID) answers byte count 2 and the device code, high byte first. Registers 7..9 hold
the six characters of the reading, low byte first. Other addresses, other functions and frames
with a bad CRC get no answer. Prints "ready <link>" once the link exists; removes it on exit.
Baud rate and parity do not matter on a pty.
"""
import argparse, os, pty, select, signal, struct, sys, tty

ap = argparse.ArgumentParser(description=__doc__.splitlines()[0])
ap.add_argument("--link", default="/dev/ttyUSB0")
ap.add_argument("--address", type=int, default=1)
ap.add_argument("--device-code", type=lambda s: int(s, 0), default=0x4031)
ap.add_argument("--reading", default="123.45", help="six characters for registers 7..9")
a = ap.parse_args()


def crc(data):
    c = 0xFFFF
    for b in data:
        c ^= b
        for _ in range(8):
            c = (c >> 1) ^ 0xA001 if c & 1 else c >> 1
    return struct.pack("<H", c)


regs = {}
text = a.reading.encode("latin-1").ljust(6)[:6]
for i in range(3):
    regs[7 + i] = text[2 * i] | text[2 * i + 1] << 8

master, slave = pty.openpty()  # slave stays open so the master never sees a hang-up
tty.setraw(slave)
if os.path.lexists(a.link):
    os.remove(a.link)
os.symlink(os.ttyname(slave), a.link)


def bye(*_):
    os.remove(a.link)
    sys.exit(0)


signal.signal(signal.SIGTERM, bye)
signal.signal(signal.SIGINT, bye)
print("ready", a.link, flush=True)


def frame_length(buf):
    """Length of the request at the start of buf, None if not known yet, 0 if unknown function."""
    if len(buf) < 2:
        return None
    if buf[1] == 3:
        return 8
    if buf[1] == 17:
        return 4
    if buf[1] == 16:
        return 9 + buf[6] if len(buf) >= 7 else None
    return 0


def answer(req):
    fc = req[1]
    if fc == 3:
        start, n = struct.unpack(">HH", req[2:6])
        body = bytes([2 * n]) + b"".join(struct.pack(">H", regs.get(start + i, 0)) for i in range(n))
    elif fc == 16:
        start, n = struct.unpack(">HH", req[2:6])
        for i in range(n):
            regs[start + i] = struct.unpack(">H", req[7 + 2 * i:9 + 2 * i])[0]
        body = req[2:6]
    else:
        body = bytes([2]) + struct.pack(">H", a.device_code)
    out = bytes([a.address, fc]) + body
    os.write(master, out + crc(out))


buf = b""
while True:
    # A pause of 50 ms with an unfinished frame ends it (RTU frames are split by silence).
    if not select.select([master], [], [], 0.05)[0]:
        buf = b""
        continue
    buf += os.read(master, 512)
    while True:
        n = frame_length(buf)
        if n is None or len(buf) < n:
            break
        if n == 0:
            buf = b""
            break
        req, buf = buf[:n], buf[n:]
        if req[0] == a.address and crc(req[:-2]) == req[-2:]:
            answer(req)
