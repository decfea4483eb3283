#!/usr/bin/env python3
"""Stand-in for the timer device on a serial line, written from what Controler asks and parses.

It opens a pseudo-terminal and links COM<port> to it in the program's working folder, where Mono
opens a port name such as COM10 (with stubs/serial_shim.so preloaded, see there). Each
"#APP:cw:data?" line is answered with one whole reading, fields split by ':':
    2:CLOCK:S:LEFT:S:RIGHT:S:2                                  one track
    4:CLOCK:S:L1:S:R1:S:L2:S:R2:S:2                             two tracks
    4:CLOCK:S:L1:S:R1:S:L2:S:R2:S:CLOCK:S:CLOCK:S:L3:S:R3:S:2   three tracks
A target shows the running time in milliseconds with status 2 until it is hit, then its hit time
with status 8; the clock stops with status 8 once every target of the run is hit. "#RST" starts
the next run. It prints a line for each run started and for each line it does not know.

    python3 stubs/timer_device.py [--port 10] [--dir .] RUN [RUN ...]

RUN gives the hit times of the run's targets in milliseconds, comma-separated: left,right of the
first track, then of the second and third, as many tracks as the run is for; "x" for a target that
is never hit. The first run starts when the device starts, each "#RST" starts the next one, and
after the last the first comes again.
"""
import argparse
import os
import pty
import sys
import time
import tty


def reading(run, elapsed):
    tracks = len(run) // 2
    targets = [(hit, 8) if hit is not None and elapsed >= hit else (elapsed, 2) for hit in run]
    clock = (max(run), 8) if None not in run and elapsed >= max(run) else (elapsed, 2)
    pairs = [clock] + targets[:4 if tracks > 1 else 2] + ([clock, clock] + targets[4:6] if tracks > 2 else [])
    return ":".join(["2" if tracks == 1 else "4"] + ["%d:%d" % pair for pair in pairs] + ["2"]) + "\n"


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, default=10)
    parser.add_argument("--dir", default=".", help="the program's working folder")
    parser.add_argument("runs", nargs="+", metavar="RUN")
    args = parser.parse_args()
    runs = [[None if hit == "x" else int(hit) for hit in run.split(",")] for run in args.runs]
    if any(len(run) not in (2, 4, 6) for run in runs):
        parser.error("a run gives two target times for each of one to three tracks")

    master, slave = pty.openpty()
    tty.setraw(slave)
    link = os.path.join(args.dir, "COM%d" % args.port)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    print("COM%d is %s" % (args.port, os.ttyname(slave)), flush=True)

    number, start, pending = 0, time.monotonic(), b""
    print("run 1: %s" % args.runs[0], flush=True)
    while True:
        pending += os.read(master, 4096)
        *lines, pending = pending.split(b"\n")
        answer = []
        for line in lines:
            if line == b"#APP:cw:data?":
                answer.append(reading(runs[number % len(runs)], int((time.monotonic() - start) * 1000)))
            elif line == b"#RST":
                number, start = number + 1, time.monotonic()
                print("run %d: %s" % (number + 1, args.runs[number % len(runs)]), flush=True)
            else:
                print("unknown line %r" % line, flush=True)
        os.write(master, "".join(answer).encode("ascii"))


if __name__ == "__main__":
    main()
