#!/usr/bin/env python3
"""Stand-in for a transducer (LQT60F, LT10 or LQT60) on the far end of a serial line.

It is not part of ConfigLQT: it plays the device so the program can be run and tested without
one. It makes a pty pair, links the program's end to --port (e.g. /dev/ttyUSB0, a name Mono's
SerialPort.GetPortNames() lists) and answers on the other end the way the program's own code
talks to each family:
  LQT60F / LT10: AA | esc(LEN ID TYPE SUBID DATA CRC) | BB from the host, AA | esc(LEN ID TYPE
                 DATA CRC) | BB back with the same ID, CRC-16/MODBUS sent high byte first.
  LQT60:         AA | esc(LEN ID TYPE DATA) | BB, loads wrapped in LOADING_ALL_SETTINGS 0xDEA3.
Settings are kept in memory in the layouts the parsers read; writes are stored (converted from
the write layout where it differs), SAVE ids copy them to "flash", a restart (HANG_SYSTEM, or the
end of a firmware upgrade) reloads from flash after ~2 s off the line. Requests it does not know
get INVALID_FUNCTION 0xEC07. Multi-byte settings are little-endian; measured values (read with
BitConverterUtils.ToInt32 without a flag) and the watchdog counter are big-endian.

Firmware upgrade: after FIRMWARE_UPGRADE 0x712 it is the bootloader (02 'I' 03, 02 'W' len32,
4096-byte packets, remainder, 03, 02 'E'), reporting bootloader id 2, so the host sends the image
with its 32-bit words in reverse order. Convention for the image: it carries its firmware string
in ASCII, in the form the device reports it, e.g. "FWLQT_UV2.20" for the default LQT60F
(LQT60: "FWF205UV1.20", LT10: "FWLT_UV1.30"); the program's own check wants the file named
after it, e.g. FWLQT_UV2.20.bin. After 02 'E' the device answers with that firmware string; an
image without one leaves the version as it was.

Start: python3 stubs/lqt_device.py --port /dev/ttyUSB0 [--model LQT60F|LT10|LQT60] [--connection 05]
--connection sets the production system connection (first byte of the device configuration), by the
code the program shows; the program offers the connections DeviceProdData.ConfigurableConnectionTypes
lists for it.
The program opens the pty only with stubs/ptyfix.so preloaded (see that file). Stop it with a
signal (SIGTERM/SIGINT remove the link); killing it is how a test makes the device go silent.
"""
import argparse, math, os, pty, re, select, signal, struct, sys, time, tty

ESC = {0xAA: 0xDD, 0xBB: 0xEE, 0xCC: 0xFF}
UNESC = {v: k for k, v in ESC.items()}
INVALID, HAND_SHAKE, FW_VERSION, LOAD_ALL, ESTABLISHED = 0xEC07, 0xDEA1, 0xDEA2, 0xDEA3, 0xDEA4
READ_DATA, PROFILER, CORE_MEASURED, FW_UPGRADE, WD_CLEAR = 0x10, 0x140, 0x141, 0x712, 0x1001
# UPDATE id -> LOAD id whose data it replaces
UPDATES = {0x30: 0x31, 0x40: 0x41, 0x50: 0x51, 0x60: 0x61, 0x70: 0x71, 0x73: 0x74, 0x75: 0x76,
           0x80: 0x81, 0x90: 0x91, 0x100: 0x101, 0x142: 0x143, 0x152: 0x150, 0x600: 0x601,
           0x700: 0x701, 0x800: 0x801, 0x900: 0x901, 0xA00: 0xA01}
SAVES = {0x42, 0x52, 0x62, 0x72, 0x82, 0x92, 0x102, 0x151, 0x602, 0x702, 0x802, 0x902, 0xA02}
LQT60_TAGGED = {0x600, 0x80, 0x70, 0x40, 0x60}  # LQT60 writes these in packets tagged 1, 2, 3
# code shown -> SystemConnectionTypes value
CONNECTIONS = {'00': 0x00, '01': 0x01, '02': 0x02, '03': 0x03, '04': 0x04, '05': 0x05, '09': 0x06,
               '11': 0x07, '11F': 0x08, '21': 0x15, '22': 0x16}
BOOT = {'stage': 'I', 'len': None, 'acked': 0, 'bad': False}


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def escape(data):
    out = bytearray()
    for b in data:
        out += bytes((0xCC, ESC[b])) if b in ESC else bytes((b,))
    return out


def unescape(data):
    out, it = bytearray(), iter(data)
    for b in it:
        out.append(UNESC.get(next(it, 0), 0) if b == 0xCC else b)
    return out


def i32(*v):
    return struct.pack('<%di' % len(v), *map(round, v))


def txt(s, n):
    return s.ljust(n).encode('latin-1')


def dev_conf(conn, model, serial, aux, flag):
    fields = (('20240312', 8), ('QA Station 2', 16), (serial, 16), (model, 20), (aux, 16),
              ('', 16), ('Class 0.5', 16), ('50 Hz', 16))
    return bytes([conn]) + b''.join(txt(s, n) for s, n in fields) + bytes([flag])


def ac_block(nom, mx, pols):
    # over-range %, nominal, max range, accuracy, scale, auto zero, max load; polarities; delays
    return i32(120e5, nom * 65536, mx * 65536, 0.2 * 65536, 65536, 0, 0.5 * 65536) + pols.encode() + bytes(6)


def ac_cal(scales):
    return b''.join(i32(*(v * s for v, s in zip(
        (1 + .0011 * p, 1 - .0007 * p, 1, 0, .021, 1, .1, .018, 1, .5, .015, 1, 1.2), scales))) for p in (1, 2, 3))


def ac_cal_v2():
    return b''.join(struct.pack('<15f', *([1 + .0003 * (p + k) for k in range(5)] + [1 - .0002 * (p + k) for k in range(5)]
                                          + [.012 * (k + 1) for k in range(5)])) for p in range(3))


def ao_conf(outs):
    outs = outs + [(0, 0, 0, 'mA', 'NA')] * (6 - len(outs))
    return b''.join(i32(acc * 65536, nom * 65536, load * 65536) + unit.ljust(2).encode() + pol.encode()
                    for acc, nom, load, unit, pol in outs)


def ao_cal(tail):
    return b''.join(i32(1210 + 7 * k, (1.0013 - .0004 * k) * 2 ** 26, (.9991 + .0003 * k) * 2 ** 26) + bytes(tail)
                    for k in range(6))


def ao_user(outs, lqt60):
    out = b''
    for en, typ, fixed, pts in outs + [(0, 0, 0, [])] * (6 - len(outs)):
        pts = pts + [(0, 0, 0)] * (5 - len(pts))
        head = bytes([en, typ, 0]) + struct.pack('<i' if lqt60 else '<H', fixed)
        if lqt60:
            out += head + b''.join(i32(i * 2 ** 18, o * 2 ** 20) for i, o, a in pts) + bytes(a for i, o, a in pts)
        else:
            out += head + b''.join(i32(i * 2 ** 18, o * 2 ** 20) + bytes([a]) for i, o, a in pts)
    return out


def settings(model, conn):
    lqt60 = model == 'LQT60'
    ao = [(0.2, 20, 750, 'mA', 'UP'), (0.2, 10, 2000, 'V', 'BP')]
    ao_pts = [(1, 0x08, 0, [(0, 4, 1), (3464, 20, 1)]),                               # P: 0..3464 W -> 4..20 mA
              (1, 0x28, 0x8000 if lqt60 else 0x7FFF, [(-5, -10, 1), (0, 0, 1), (5, 10, 1)])]  # IS1: +-5 A -> +-10 V
    if model == 'LT10':
        s = {
            0x601: dev_conf(conn, 'LT10-U400-A1', 'LT24-00412', '24 V DC', 1),
            0x81: ac_block(5, 6, 'NANANA') + ac_block(400, 480, 'UPNANA') + b'\0',
            0x74: ac_cal([2 ** 20] * 3 + [1, 1e3, 1e3, 1e5, 1e3, 1e3, 1e5, 1e6, 1e6, 1e5]),
            0x1000: struct.pack('>I', 0),
            0x701: txt('Busbar B voltage', 20) + bytes([0, 0, 0, 0]) + i32(5e5, 400e5, 5e5, 400e5) + b'\4',
            0x41: ao_conf([(0.5, 20, 500, 'mA', 'UP')]),
            0x61: ao_cal(5),
            0x51: ao_user([(1, 0x04, 0, [(0, 4, 1), (230.9, 20, 1)])], False),
            0xA01: struct.pack('<fI', 5e-6, 10)}
        return {k: bytearray(v) for k, v in s.items()}
    s = {
        0x601: dev_conf(conn, 'LQT60-1133-A22', '6022-03318', '85-265 V AC', 0x55) if lqt60 else
        dev_conf(conn, 'LQT60F-303-A22', '6F24-01187', '24-230 V AC/DC', 1),
        0x81: ac_block(5, 6, 'UPUPUP') + ac_block(400, 480, 'UPUPUP') + (b'' if lqt60 else b'\0'),
        0x71: ac_cal([2 ** 20] * 4 + [1e5] * 9),
        0x1000: struct.pack('>I', 2),
        0x701: txt('Feeder 3 T1', 20) + bytes([0, 0x03, 0, 0]) + i32(200e5, 400e5, 5e5, 400e5) + (b'' if lqt60 else b'\4'),
        0x91: (i32(36000, 30e5, 250e5, 0.1e5) + b'\1') * 2,
        0x101: i32(1000 * 1024) + bytes([0, 1, 0, 0]) + i32(500 * 1024) + bytes([0, 1, 1, 0]),
        0x41: ao_conf(ao),
        0x61: ao_cal(0 if lqt60 else 5),
        0x51: ao_user(ao_pts, lqt60),
        0x801: bytes([17, 1]) + i32(19200) + bytes([0, 0])}
    if not lqt60:  # LQT60F only; its Anybus requests (0x30-0x36) get INVALID_FUNCTION: this one has Modbus
        s.update({0x76: ac_cal_v2(), 0x143: b'\0', 0x901: struct.pack('<9f', .35, .12, .12, .12, .35, .12, .12, .12, .35),
                  0xA01: struct.pack('<fI', 5e-6, 10),
                  # ADC rate, AC rate, AO rate, SCOM 3 = RS-485 RTU, analog, binary 0, LED; freq limits x10
                  0x150: struct.pack('<BBHHBBBBBBBBBB8H', 3, 0x0F, 100, 0x01FF, 2, 0x07, 3, 0x7F, 2, 0x03, 0, 0x07, 1, 0x0F,
                                     450, 480, 490, 495, 505, 510, 520, 550)})
    return {k: bytearray(v) for k, v in s.items()}


def measured(t):
    """Raw values by MeasuredDataIds for a 400 V / 5 A three-phase input, moving with time.
    U, I, P, Q, S are fractions of nominal x 1e5 (U x sqrt 3), F in mHz; power factors and phase
    angles go as whole numbers, as their Divider of 1 reads them."""
    r3, sn = math.sqrt(3), 5 * 400 / math.sqrt(3)
    phi = math.radians(18 + 3 * math.sin(t / 13))
    u = [230.9 * (1 + .01 * math.sin(t / 7 + k)) for k in range(3)]
    i = [3.2 * (1 + .15 * math.sin(t / 11 + 2 * k)) for k in range(3)]
    v = {0x00: sum(i) / 15 * 1e5, 0x04: sum(u) / 1200 * 1e5 * r3, 0x27: sum(i) / 15 * 1e5, 0x31: (50 + .05 * math.sin(t / 5)) * 1000,
         0x08: sum(a * b for a, b in zip(u, i)) * math.cos(phi) / sn * 1e5, 0x0C: sum(a * b for a, b in zip(u, i)) * math.sin(phi) / sn * 1e5,
         0x10: sum(a * b for a, b in zip(u, i)) / sn * 1e5, 0x17: 1, 0x1B: 0, 0x1F: 1, 0x23: math.degrees(phi)}
    for k in range(3):
        v[1 + k] = v[0x28 + k] = i[k] / 5 * 1e5
        v[5 + k] = u[k] / 400 * 1e5 * r3
        v[0x14 + k] = math.sqrt(u[k] ** 2 + u[k - 2] ** 2 + u[k] * u[k - 2]) / 400 * 1e5 * r3
        v[9 + k], v[0xD + k], v[0x11 + k] = (u[k] * i[k] * g / sn * 1e5 for g in (math.cos(phi), math.sin(phi), 1))
        v[0x18 + k], v[0x1C + k], v[0x20 + k], v[0x24 + k] = 1, 0, 1, math.degrees(phi)
    return {k: round(x) for k, x in sorted(v.items())}


class Device:
    def __init__(self, model, write, conn=None):
        self.model, self.lqt60, self.write = model, model == 'LQT60', write
        self.fw = {'LQT60F': 'FWLQT_UV2.10', 'LT10': 'FWLT_UV1.20', 'LQT60': 'FWF205UV1.12'}[model]
        self.hang, self.save = (0xDEAD, 0x666) if self.lqt60 else (0xDB01, 0x6666)
        self.ram = settings(model, CONNECTIONS[conn or ('00' if model == 'LT10' else '03')])
        self.flash = {k: bytearray(v) for k, v in self.ram.items()}
        self.buf, self.parts, self.tags, self.boot, self.mute_until, self.cursor = bytearray(), {}, {}, None, 0, 0

    def restart(self):
        self.ram = {k: bytearray(v) for k, v in self.flash.items()}
        self.buf, self.parts, self.tags = bytearray(), {}, {}
        self.mute_until = time.time() + 2

    def feed(self, data):
        if self.boot is not None:
            return self.bootloader(data)
        self.buf += data
        while True:
            start = self.buf.find(0xAA)
            if start < 0:
                return self.buf.clear()
            end = self.buf.find(0xBB, start)
            if end < 0:
                return
            body = unescape(self.buf[start + 1:end])
            del self.buf[:end + 1]
            if len(body) < 6 or struct.unpack_from('>H', body)[0] != len(body):
                continue
            fid, typ = struct.unpack_from('>HH', body, 2)
            if self.lqt60:
                self.frame60(fid, typ, bytes(body[6:]))
            elif len(body) >= 9 and crc16(body[:-2]) == struct.unpack_from('>H', body, len(body) - 2)[0]:
                self.frame_f(fid, typ, body[6], bytes(body[7:-2]))
            if self.boot is not None:
                return

    def send(self, fid, typ, payload):
        body = struct.pack('>HHH', (6 if self.lqt60 else 8) + len(payload), fid, typ) + payload
        if not self.lqt60:
            body += struct.pack('>H', crc16(body))
        self.write(b'\xAA' + escape(body) + b'\xBB')

    def frame_f(self, fid, typ, sub, data):
        parts = self.parts.setdefault(typ, {})
        parts[fid] = data
        if sub > 0:  # part of a longer write: keep it, ack it, wait for SUBID 0
            return self.send(fid, typ, b'')
        data = b''.join(d for _, d in sorted(self.parts.pop(typ).items()))
        self.send(fid, *self.answer(typ, data))

    def frame60(self, fid, typ, data):
        if typ == LOAD_ALL:
            inner = struct.unpack_from('>H', data)[0]
            rtyp, payload = self.answer(inner, b'')
            return self.send(fid, *((LOAD_ALL, data[:2] + payload) if rtyp == inner else (rtyp, payload)))
        self.send(fid, *self.answer(typ, data))

    def answer(self, typ, data):
        """(reply type, payload) for one request; stores what a write carries."""
        if typ == HAND_SHAKE:
            return typ, b'LT10<PROTOCOL>1</PROTOCOL>' if self.model == 'LT10' else b''
        if typ == FW_VERSION:
            fw = self.fw.encode()
            return typ, fw if self.lqt60 else bytes([len(fw)]) + fw
        if typ == READ_DATA:
            return typ, self.read_data()
        if typ == CORE_MEASURED and 0x150 in self.ram:  # operational mode
            return typ, b'\1'
        if typ == PROFILER and 0x150 in self.ram:  # ten (count, time) pairs; time 1 is the reference
            n = int(time.time() * 10) & 0xFFFFFF
            times = (1000000, 200000 + n % 500, 300000, 40000, 25000, 12000, 900, 600, 300, 100)
            return typ, b''.join(struct.pack('<II', n // (k + 1), times[k]) for k in range(10))
        if typ in self.ram:
            return typ, bytes(self.ram[typ])
        if UPDATES.get(typ) in self.ram:
            self.store(typ, UPDATES[typ], data)
            return typ, b''
        if typ in SAVES or typ == self.save:
            self.flash = {k: bytearray(v) for k, v in self.ram.items()}
            return typ, b''
        if typ == WD_CLEAR:
            self.ram[0x1000][:] = bytes(4)
            return typ, b''
        if typ == self.hang:
            self.restart()
            return typ, b''
        if typ == FW_UPGRADE:
            self.boot = dict(BOOT, buf=bytearray(), img=bytearray())
            return typ, b''
        if typ == ESTABLISHED:
            return typ, b''
        return INVALID, b''

    def store(self, upd, load, data):
        cur = self.ram[load]
        if self.lqt60 and upd in LQT60_TAGGED:  # packets tagged 1..3 together make the read layout
            tags = self.tags.setdefault(upd, {})
            tags[data[0]] = data[1:]
            joined = b''.join(d for _, d in sorted(tags.items()))
            if len(joined) >= len(cur):
                cur[:] = joined[:len(cur)]
        elif upd == 0x50 and self.lqt60:  # tag 0: heads; 1-6: in/out points; 7-12: line equations; 13: active flags
            tag, d = data[0], data[1:]
            for k in range(6):
                o = k * 52
                if tag == 0:
                    cur[o:o + 7] = d[k * 7:k * 7 + 7]
                elif tag == k + 1:
                    for j in range(5):
                        cur[o + 7 + j * 8:o + 15 + j * 8] = d[j * 4:j * 4 + 4] + d[20 + j * 4:24 + j * 4]
                elif tag == 13:
                    cur[o + 47:o + 52] = d[k * 5:k * 5 + 5]
        elif upd == 0x50:  # per output: 3 flags, int32 fixed, In[5], Out[5], X[5], K[4], M[4], active[5]
            for k in range(len(data) // 104):
                w = data[k * 104:(k + 1) * 104]
                cur[k * 50:(k + 1) * 50] = w[0:5] + b''.join(w[7 + j * 4:11 + j * 4] + w[27 + j * 4:31 + j * 4] + w[99 + j:100 + j]
                                                           for j in range(5))
        elif upd == 0x100:  # per output: 4 mode bytes, pulse rate, pulse frequency -> frequency, 4 mode bytes
            cur[:] = b''.join(data[k * 12 + 8:k * 12 + 12] + data[k * 12:k * 12 + 4] for k in range(2))
        else:
            cur[:] = data + cur[len(data):]

    def read_data(self):
        v = measured(time.time())
        if self.model == 'LT10':  # [count][id + int32]...[status OK]
            recs = [(k, v[k]) for k in (0x04, 0x05, 0x31)]
            return bytes([len(recs)]) + b''.join(struct.pack('>Bi', *r) for r in recs) + b'\1'
        if self.lqt60:  # five records per reply, taking turns through all quantities
            ids = list(v)
            ks = [ids[(self.cursor + n) % len(ids)] for n in range(5)]
            self.cursor = (self.cursor + 5) % len(ids)
            return b''.join(struct.pack('>Bi', k, v[k]) for k in ks)
        return bytes([len(v)]) + b''.join(struct.pack('>Bi', k, x) for k, x in v.items())

    def bootloader(self, data):
        b = self.boot
        buf = b['buf']
        buf += data
        while buf:
            if b['stage'] == 'I':
                i, w = buf.find(b'\x02I\x03'), buf.find(b'\x02W')
                if i >= 0 and (w < 0 or i < w):
                    self.write(b'\x06' + struct.pack('<6I', 2, 0, 0, 0, 0, 0))
                    del buf[:i + 3]
                elif w >= 0 and len(buf) >= w + 6:
                    b['len'] = struct.unpack_from('<I', buf, w + 2)[0]
                    del buf[:w + 6]
                    b['stage'] = 'W'
                    self.write(b'\x06')
                    self.image_acks()
                else:
                    return
            elif b['stage'] == 'W':
                take = min(b['len'] - len(b['img']), len(buf))
                b['img'] += buf[:take]
                del buf[:take]
                self.image_acks()
            elif b['stage'] == 'X':  # image complete: ETX is acked only if nothing came beyond the told length
                if buf[0] != 0x03:
                    b['bad'] = True
                elif b['bad']:  # NAK, and wait for a new upgrade
                    self.write(b'\x15')
                    self.boot = b = dict(BOOT, buf=buf, img=bytearray())
                else:
                    self.write(b'\x06')
                    b['stage'] = 'E'
                del buf[:1]
            else:
                if buf.find(b'\x02E') < 0:
                    return
                img = b['img']
                img = b''.join(img[k:k + 4] for k in range(len(img) - 4, -1, -4))  # words came last first
                m = re.search(re.escape(re.match(r'(.*?V)\d', self.fw).group(1).encode()) + rb'\d+\.\d+', img)
                self.fw = m.group().decode() if m else self.fw
                self.boot = None
                self.restart()
                return

    def image_acks(self):
        b = self.boot
        while b['acked'] < len(b['img']) // 4096:  # one ACK per full 4096-byte packet
            b['acked'] += 1
            self.write(b'\x06')
        if len(b['img']) == b['len']:  # and one for the remainder, even an empty one
            if b['len'] % 4096 == 0:
                time.sleep(0.1)  # the host must see it in a read of its own
            self.write(b'\x06')
            b['stage'] = 'X'


def main():
    ap = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    ap.add_argument('--port', default='/dev/ttyUSB0', help='name the program opens (a symlink to the pty is made there)')
    ap.add_argument('--model', default='LQT60F', choices=['LQT60F', 'LT10', 'LQT60'])
    ap.add_argument('--connection', choices=list(CONNECTIONS), help='production system connection (default 03, LT10 00)')
    args = ap.parse_args()
    master, slave = pty.openpty()
    tty.setraw(slave)  # the slave stays open here too, so the program may open and close it freely
    if os.path.islink(args.port):
        os.unlink(args.port)
    os.symlink(os.ttyname(slave), args.port)
    signal.signal(signal.SIGTERM, lambda *a: sys.exit(0))
    dev = Device(args.model, lambda b: os.write(master, b), args.connection)
    print('%s stand-in on %s (%s)' % (args.model, args.port, os.ttyname(slave)), flush=True)
    try:
        while True:
            if select.select([master], [], [], 0.5)[0]:
                data = os.read(master, 65536)
                if time.time() >= dev.mute_until:
                    dev.feed(data)
    except KeyboardInterrupt:
        pass
    finally:
        if os.path.islink(args.port) and os.readlink(args.port) == os.ttyname(slave):
            os.unlink(args.port)


if __name__ == '__main__':
    main()
