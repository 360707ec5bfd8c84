#!/usr/bin/env python3
"""Stand-in for the Anteater controller on USB serial: no controller is attached here.

It opens a pty, links it at /dev/serial/by-id/usb-DORNENIX_Anteater-if00 (the link goes when it
exits) and speaks the controller's protocol: every 100 ms the header 90 EB EB 90 and a 10 Hz packet
(10, mph, TPS); "^S" keeps the 255 tune bytes that follow and logs the 3-byte end mark after them;
"^R" answers the header, 0xFC and the kept bytes (all zero before any write); other bytes are passed over.

Usage: controller.py MPH TPS
"""
import fcntl
import os
import pty
import select
import signal
import struct
import sys
import termios
import time
import tty

LINK = "/dev/serial/by-id/usb-DORNENIX_Anteater-if00"
HEADER = bytes([0x90, 0xEB, 0xEB, 0x90])
TUNE_LENGTH = 255
END_MARK_LENGTH = 3


def main():
    mph, tps = int(sys.argv[1]), int(sys.argv[2])
    master, slave = pty.openpty()
    tty.setraw(slave)
    os.makedirs(os.path.dirname(LINK), exist_ok=True)
    if os.path.lexists(LINK):
        os.remove(LINK)
    os.symlink(os.ttyname(slave), LINK)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print(f"controller on {LINK} -> {os.ttyname(slave)}: {mph} mph, {tps} % TPS", flush=True)

    tune = bytes(TUNE_LENGTH)
    incoming = bytearray()  # bytes of a write still being received
    receiving = False
    command = b""
    next_status = time.monotonic()
    try:
        while True:
            now = time.monotonic()
            if now >= next_status:
                # nobody is reading the port: drop what waits rather than block
                if pending(slave) > 2048:
                    termios.tcflush(slave, termios.TCIFLUSH)
                os.write(master, HEADER + bytes([10, mph, tps]))
                next_status = now + 0.1
            ready, _, _ = select.select([master], [], [], max(0, next_status - time.monotonic()))
            if not ready:
                continue
            for b in os.read(master, 1024):
                if receiving:
                    incoming.append(b)
                    if len(incoming) == TUNE_LENGTH + END_MARK_LENGTH:
                        tune = bytes(incoming[:TUNE_LENGTH])
                        receiving = False
                        print("tune written, end mark " + incoming[TUNE_LENGTH:].hex(" "), flush=True)
                    continue
                command = (command + bytes([b]))[-2:]
                if command == b"^S":
                    incoming = bytearray()
                    receiving = True
                    command = b""
                elif command == b"^R":
                    os.write(master, HEADER + bytes([0xFC]) + tune)
                    command = b""
                    print("tune read", flush=True)
    finally:
        os.remove(LINK)


def pending(fd):
    return struct.unpack("i", fcntl.ioctl(fd, termios.FIONREAD, b"\0\0\0\0"))[0]


if __name__ == "__main__":
    main()
