#!/usr/bin/env python3
"""Stand-in for the telescope mount controller at the far end of the serial line.

Opens a pseudo-terminal, links it at a port name (argument, default /dev/ttyUSB0) and prints
that name. Each line read on stdin, "MODE TEXT" with "|" for a line break in TEXT, is sent as
one packet: 0xFA, the mode byte, the text in ASCII, 0xFB. Each command received from the
program is printed in hex, one a line ("fa 41 31 fb"). Ends at the end of stdin.
"""
import os
import pty
import select
import sys
import tty


def main():
    link = sys.argv[1] if len(sys.argv) > 1 else "/dev/ttyUSB0"
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    print(link, flush=True)
    typed, received = b"", b""
    try:
        while True:
            ready, _, _ = select.select([0, master], [], [])
            if 0 in ready:
                chunk = os.read(0, 4096)
                if not chunk:
                    break
                typed += chunk
                while b"\n" in typed:
                    line, typed = typed.split(b"\n", 1)
                    mode, _, text = line.decode("ascii").partition(" ")
                    packet = bytes([int(mode)]) + text.replace("|", "\n").encode("ascii")
                    os.write(master, b"\xfa" + packet + b"\xfb")
            if master in ready:
                received += os.read(master, 4096)
                while b"\xfb" in received:
                    command, received = received.split(b"\xfb", 1)
                    print((command + b"\xfb").hex(" "), flush=True)
    finally:
        os.remove(link)


if __name__ == "__main__":
    main()
