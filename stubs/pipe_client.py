#!/usr/bin/env python3
"""Stand-in for the production station (not part of ConfigLQT): sends one command line to the
PRODUCTION build's pipe server ("ConfigLQT") and prints the one-line reply.

Under Mono on Linux a named pipe is a Unix socket at $TMPDIR/CoreFxPipe_<name> (TMPDIR defaults to /tmp).

Use: python3 stubs/pipe_client.py "READ SingleTransducer.Instance.TdProdData.DeviceData.Config.DeviceModel"
"""
import os, socket, sys

sock = socket.socket(socket.AF_UNIX)
sock.connect(os.path.join(os.environ.get('TMPDIR', '/tmp'), 'CoreFxPipe_ConfigLQT'))
sock.sendall(' '.join(sys.argv[1:]).encode() + b'\n')
print(sock.makefile(encoding='utf-8').readline().rstrip('\r\n'))
