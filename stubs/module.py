#!/usr/bin/env python3
"""Stand-in for the 8-channel USB temperature module, not the program's code: a device,
played on a pseudo-terminal whose slave is linked at a /dev/ttyUSB<n> path, where the
form's port scan finds it. It answers the form's command bytes:
  0xAA  identity: hardware prefix and seven-digit serial (e.g. HBTS2024001), CR LF
  0x0C  stored calibration: eight "mRb" pairs (1R0R eight times is uncalibrated), CR LF
  0x05  starts a 24-byte frame every interval: eight readings, each the signed 24-bit
        value of reading x 1,000,000, low byte first
  0x43  stops the frames; 0xC0 (relay off) changes nothing else
The eight readings are read again from a text file for every frame (0.732823 is the
no-probe pattern 151, 46, 11). Each command byte received is printed as 0xNN.
Usage: module.py READINGS [--link /dev/ttyUSB0] [--id HBTS2024001] [--cal 1R0R...]
                          [--interval 0.5]"""
import argparse
import os
import select
import signal
import sys
import time
import tty

parser = argparse.ArgumentParser()
parser.add_argument("readings")
parser.add_argument("--link", default="/dev/ttyUSB0")
parser.add_argument("--id", default="HBTS2024001")
parser.add_argument("--cal", default="1R0R" * 8)
parser.add_argument("--interval", type=float, default=0.5)
args = parser.parse_args()

master, slave = os.openpty()
tty.setraw(slave)
temporary = args.link + ".new"
os.symlink(os.ttyname(slave), temporary)
os.replace(temporary, args.link)


def stop(*_):
    if os.path.islink(args.link) and os.readlink(args.link) == os.ttyname(slave):
        os.unlink(args.link)
    sys.exit(0)


signal.signal(signal.SIGTERM, stop)
signal.signal(signal.SIGINT, stop)
print("linked", args.link, "->", os.ttyname(slave), flush=True)


def frame():
    with open(args.readings) as readings:
        values = [float(v) for v in readings.read().split()[:8]]
    data = b""
    for value in values:
        data += (round(value * 1000000) & 0xFFFFFF).to_bytes(3, "little")
    return data


streaming = False
next_frame = 0.0
while True:
    wait = max(0.0, next_frame - time.monotonic()) if streaming else 1.0
    if select.select([master], [], [], wait)[0]:
        for command in os.read(master, 1024):
            print("0x%02X" % command, flush=True)
            if command == 0xAA:
                os.write(master, (args.id + "\r\n").encode())
            elif command == 0x0C:
                os.write(master, (args.cal + "\r\n").encode())
            elif command == 0x05:
                streaming, next_frame = True, time.monotonic() + args.interval
            elif command == 0x43:
                streaming = False
    if streaming and time.monotonic() >= next_frame:
        os.write(master, frame())
        next_frame += args.interval
