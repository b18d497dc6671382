#!/usr/bin/env python3
"""Stand-in for the SolvaRen footswitch controller, a USB serial device that is not here.

It opens a pseudo-terminal, links its slave at the path given (default /dev/ttyUSB0) and
serves the controller's protocol on it, as Form1.cs speaks it:
  program: [switch 1..8, on/off (1 = ON), function, N, 10], N data bytes, [10, 255]
  read:    [switch + 10, 0xFD (ON) or 0xFE (OFF), 0xFF]
           answered [switch, on/off, function, N], the N data bytes, 0xFF
The function is kept per switch, the data per switch and on/off."""
import os, signal, sys, tty

path = sys.argv[1] if len(sys.argv) > 1 else '/dev/ttyUSB0'
master, slave = os.openpty()  # the slave stays open here, so the program can reconnect
tty.setraw(slave)
if os.path.islink(path):
    os.unlink(path)
os.symlink(os.ttyname(slave), path)
signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
function, data, buf = {}, {}, b''
try:
    while True:
        buf += os.read(master, 256)
        while buf:
            if 1 <= buf[0] <= 8:
                if len(buf) < 5 or len(buf) < 7 + buf[3]:
                    break
                function[buf[0]] = buf[2]
                data[buf[0], buf[1]] = buf[5:5 + buf[3]]
                buf = buf[7 + buf[3]:]
            elif 11 <= buf[0] <= 18:
                if len(buf) < 3:
                    break
                switch, onoff = buf[0] - 10, int(buf[1] == 0xFD)
                stored = data.get((switch, onoff), b'')
                os.write(master, bytes([switch, onoff, function.get(switch, 0), len(stored)]) + stored + b'\xff')
                buf = buf[3:]
            else:
                buf = buf[1:]
finally:
    os.unlink(path)
