#!/usr/bin/env python3
"""Stand-in for the ZigBee radio module, for tests and for trying the program without hardware.

It opens a pseudo-terminal in raw mode, links its slave end at --link (default /dev/ttyUSB9, a
name Mono's SerialPort.GetPortNames() lists) and answers the serial frames the program sends
(start byte, primary header, secondary header, length, payload, 16-bit sum of the bytes after the
start byte, low byte first), from its own state and the request's fields.

Output, one flushed line per event:
  LINK <link> -> <pts>     ready; the link exists
  OPEN                     the program opened the port
  RX FE 01 08 00 09 00     a frame received (whole frame in hex)
  RX ... BAD CHECKSUM      a frame whose checksum is wrong (not answered)
  TX FE 01 09 31 ...       a frame sent
  CLOSED                   the program closed the port (the stand-in keeps serving for a reopen)

Networks for the scan: --network channel,panid,epanid,permitjoin,stackprofile,lqi,rssi
(PAN IDs in hex as written, e.g. 1A2B,00124B0001020304; permit join 0/1; rssi signed, e.g. -60),
repeatable. --joined starts it joined to the first network of the list.
Needs Python 3 only (standard library). Run: python3 stubs/module_standin.py [--link PATH] ...
"""
import argparse
import os
import pty
import select
import signal
import sys
import time
import tty

FIRMWARE = (1, 11, 6)
APPLICATION_INFORMATION = 0x0000
EUI64 = bytes.fromhex("00AB12FFFE345678")      # written most significant byte first
HARDWARE_TYPE = 2
BOOTLOADER_TYPE = 0
INSTALL_CODE = bytes.fromhex("83FED3407A93")   # 6 bytes, the CRC is appended when sent
SECURITY_OPTIONS = 0x07
SERVER_CLUSTERS = 0x01
CLIENT_CLUSTERS = 0x03
NODE_ID = 0x2C1D
LINK_KEY = bytes(range(0x10, 0x20))
NETWORK_KEY = bytes(range(0xA0, 0xB0))
RADIO_POWER = 3
BOOST_MODE = 0

DEFAULT_NETWORKS = ["11,1A2B,00124B0001A2B3C4,1,2,200,-45",
                    "15,3C4D,00124B0005D6E7F8,0,2,150,-62",
                    "20,5E6F,00124B00090A0B0C,1,2,90,-78"]

STATUS_JOINED = 0
STATUS_NETWORK_DOWN = 1
SCAN_OK, SCAN_MODULE_ON_NETWORK = 0, 3


def out(line):
    print(line, flush=True)


def hexs(data):
    return " ".join("%02X" % b for b in data)


def crc16_x25(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0x8408 if crc & 1 else crc >> 1
    return crc ^ 0xFFFF


def frame(start, ph, sh, payload=b""):
    body = bytes([ph, sh, len(payload)]) + payload
    s = sum(body) & 0xFFFF
    return bytes([start]) + body + bytes([s & 0xFF, s >> 8])


def lsb(hex_msb_first):
    return bytes(reversed(bytes.fromhex(hex_msb_first)))


def parse_network(text):
    ch, pan, epan, pj, sp, lqi, rssi = [f.strip() for f in text.split(",")]
    if len(pan) != 4 or len(epan) != 16:
        raise argparse.ArgumentTypeError("PAN ID takes 4 hex digits, extended PAN ID 16: " + text)
    return {"channel": int(ch), "pan": pan, "epan": epan, "permit": int(pj) != 0,
            "stack": int(sp), "lqi": int(lqi), "rssi": int(rssi)}


class Module:
    def __init__(self, networks, joined):
        self.networks = networks
        self.joined = joined
        self.pending = []          # (due time, frame) not yet sent, in time order

    def status_payload(self):
        if self.joined and self.networks:
            n = self.networks[0]
            return (bytes([STATUS_JOINED]) + NODE_ID.to_bytes(2, "little") + lsb(n["pan"]) +
                    lsb(n["epan"]) + LINK_KEY + NETWORK_KEY +
                    bytes([n["channel"], RADIO_POWER, BOOST_MODE, 0]))
        return bytes([STATUS_NETWORK_DOWN]) + bytes(44) + bytes([0, RADIO_POWER, BOOST_MODE, 0])

    def scan(self, payload):
        """Returns the scan's frames, each with the delay after which the module sends it."""
        if self.joined:
            return [(0, frame(0xFE, 0xD1, 0x02, bytes([SCAN_MODULE_ON_NETWORK])))]
        mask = int.from_bytes(payload[0:4], "little")
        duration = payload[4]
        dwell = (2 ** duration + 1) * 0.01536      # seconds per channel
        frames, t = [], 0.0
        for ch in range(11, 27):
            if not mask & (1 << ch):
                continue
            t += dwell
            for n in self.networks:
                if n["channel"] == ch:
                    frames.append((t, frame(0xFE, 0xD1, 0x01, bytes([ch]) + lsb(n["pan"]) + lsb(n["epan"]) +
                                                 bytes([1 if n["permit"] else 0, n["stack"] & 0xFF,
                                                        n["lqi"] & 0xFF, n["rssi"] & 0xFF]))))
        frames.append((t, frame(0xFE, 0xD1, 0x02, bytes([SCAN_OK]))))
        return frames

    def answer(self, start, ph, sh, payload):
        """Returns a list of (delay in seconds, frame) answering one received frame."""
        key = (start, ph, sh)
        if key == (0xFE, 0x55, 0x02):
            return [(0, frame(0xFE, 0x55, 0x03, bytes(FIRMWARE) + APPLICATION_INFORMATION.to_bytes(2, "little") +
                              bytes(reversed(EUI64)) + bytes([HARDWARE_TYPE, BOOTLOADER_TYPE])))]
        if key == (0xFE, 0x01, 0x08):
            return [(0, frame(0xFE, 0x01, 0x09, self.status_payload()))]
        if key == (0xFE, 0x01, 0x20):
            return [(0, frame(0xFE, 0x01, 0x21, INSTALL_CODE + crc16_x25(INSTALL_CODE).to_bytes(2, "little")))]
        if key == (0xFE, 0x06, 0x20):
            return [(0, frame(0xFE, 0x06, 0x21, bytes([SECURITY_OPTIONS])))]
        if key == (0xFE, 0x06, 0x10):
            return [(0, frame(0xFE, 0x06, 0x11, bytes([SERVER_CLUSTERS, CLIENT_CLUSTERS])))]
        if key == (0xFE, 0x01, 0x04):
            self.joined = False
            return [(0, frame(0xFE, 0x01, 0x09, self.status_payload()))]
        if key == (0xFE, 0xD1, 0x00):
            return self.scan(payload)
        return []                  # e.g. FF 00 0B (firmware information): a device module gives no answer


class FrameReader:
    """Assembles frames byte by byte; bytes outside a frame are skipped."""

    def __init__(self):
        self.buf = bytearray()

    def feed(self, data):
        frames = []
        for b in data:
            if not self.buf and b not in (0xFE, 0xFF):
                continue
            self.buf.append(b)
            if len(self.buf) >= 4 and len(self.buf) == self.buf[3] + 6:
                frames.append(bytes(self.buf))
                self.buf = bytearray()
        return frames


def main():
    ap = argparse.ArgumentParser(description="Stand-in for the ZigBee radio module on a pseudo-terminal.")
    ap.add_argument("--link", default="/dev/ttyUSB9", help="path of the port link (default /dev/ttyUSB9)")
    ap.add_argument("--joined", action="store_true", help="start joined to the first network of the list")
    ap.add_argument("--network", action="append", type=parse_network, metavar="CH,PANID,EPANID,PJ,SP,LQI,RSSI",
                    help="a network the scan finds (repeatable); default: three on channels 11, 15 and 20")
    args = ap.parse_args()
    module = Module(args.network or [parse_network(n) for n in DEFAULT_NETWORKS], args.joined)

    master, slave = pty.openpty()
    tty.setraw(slave)
    pts = os.ttyname(slave)
    os.close(slave)            # the master sees a hang-up while no one has the port open
    if os.path.islink(args.link):
        os.remove(args.link)
    os.symlink(pts, args.link)

    def stop(signum, frame_):
        raise SystemExit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)

    reader = FrameReader()
    is_open = False
    poller = select.poll()
    poller.register(master, select.POLLIN)
    out("LINK %s -> %s" % (args.link, pts))
    try:
        while True:
            timeout = 200 if is_open else 0    # while closed, look again every 50 ms
            if module.pending:
                timeout = max(0, min(timeout, int((module.pending[0][0] - time.monotonic()) * 1000) + 1))
            flags = 0
            for _, ev in poller.poll(timeout):
                flags |= ev
            if flags & select.POLLIN:
                try:
                    data = os.read(master, 4096)
                except OSError:            # EIO: no one has the port open
                    data = b""
                if data and not is_open:
                    is_open = True
                    out("OPEN")
                for f in reader.feed(data):
                    if f[-2] | (f[-1] << 8) != sum(f[1:-2]) & 0xFFFF:
                        out("RX %s BAD CHECKSUM" % hexs(f))
                        continue
                    out("RX " + hexs(f))
                    now = time.monotonic()
                    module.pending += [(now + delay, a) for delay, a in module.answer(f[0], f[1], f[2], f[4:-2])]
                    module.pending.sort(key=lambda p: p[0])
            if flags & select.POLLHUP:
                if is_open:
                    is_open = False
                    module.pending, reader = [], FrameReader()
                    out("CLOSED")
                time.sleep(0.05)
                continue
            if not is_open:
                is_open = True
                out("OPEN")
            now = time.monotonic()
            while module.pending and module.pending[0][0] <= now:
                _, a = module.pending.pop(0)
                os.write(master, a)
                out("TX " + hexs(a))
    finally:
        if os.path.islink(args.link):
            os.remove(args.link)


if __name__ == "__main__":
    main()
