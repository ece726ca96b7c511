#!/usr/bin/env python3
"""Stand-in for the Modbus RTU I/O unit (not the real device): a pty linked at --link serving
function codes 0x01-0x06 and 0x10, the address register 0x0510, the command register 0x1024
(1 restart, 2 factory reset, 3/4 firmware exchange) and the firmware JSON block exchange.

Factory table: {"0xADDR": [item, ...]} gives consecutive holding registers from ADDR; an item is
a word (int or "0xHHHH") or ["text", n]: ASCII packed two bytes a word, zero padded to n words.
Inputs file (JSON, re-read on every request): "di" bits and "ai" words at 0x0010 (0x02/0x04),
"ccid" text (0x1110, 10 words), "csq" text (0x111A, 20), "gps" text (0x112F, 50), "tcplog" word
(0x1180, status * 256 + AT step), "cpuid" text (0x1080, 8). Coils 0x0010-0x0013 are the outputs.
"""
import argparse, base64, json, os, select, signal, sys, tempfile, time, tty

INPUTS = {"di": [1, 0, 1, 0], "ai": [4000, 8000, 12000, 20000], "ccid": "89860012345678901234",
          "csq": '"LTE",-65,-90,-10', "tcplog": 0x040B,
          "gps": "+QGPSLOC: 081523.0,31.230416,121.473701,1.2,45.0,2,0.00,0.0,0.0,141219,05",
          "cpuid": "CPU0123456789ABC"}
TEXTS = {0x1110: ("ccid", 10), 0x111A: ("csq", 20), 0x112F: ("gps", 50), 0x1080: ("cpuid", 8)}
ADDR, CMD, VERSION, TCPLOG = 0x0510, 0x1024, 0x1022, 0x1180


class Fault(Exception):
    pass


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def words(items):
    out = []
    for it in items:
        if isinstance(it, list):
            b = it[0].encode("ascii")[:2 * it[1]].ljust(2 * it[1], b"\0")
            out += [b[i] << 8 | b[i + 1] for i in range(0, len(b), 2)]
        else:
            out.append(int(it, 16) if isinstance(it, str) else it)
    return out


class Device:
    def __init__(self, a):
        self.a, self.inp = a, dict(INPUTS)
        with open(a.table) as f:
            self.table = {int(k, 16) + i: w for k, v in json.load(f).items() for i, w in enumerate(words(v))}
        self.hr = dict(self.table)
        self.hr[ADDR] = a.address
        self.coils = [0] * 4
        self.inputs()
        self.fd, self.slave = os.openpty()
        tty.setraw(self.slave)
        if os.path.islink(a.link):
            os.unlink(a.link)
        os.symlink(os.ttyname(self.slave), a.link)

    def inputs(self):
        try:
            with open(self.a.inputs) as f:
                self.inp = {**INPUTS, **json.load(f)}
        except FileNotFoundError:
            with open(self.a.inputs, "w") as f:
                json.dump(INPUTS, f, indent=1)
        except ValueError:
            pass
        return self.inp

    def read(self, fc, a, inp):
        if fc == 4:
            if 0x10 <= a < 0x10 + len(inp["ai"]):
                return inp["ai"][a - 0x10]
            raise Fault(2)
        for base, (key, n) in TEXTS.items():
            if base <= a < base + n:
                return words([[inp[key], n]])[a - base]
        if a == TCPLOG:
            return inp["tcplog"]
        if a in self.hr:
            return self.hr[a]
        raise Fault(2)

    def write(self, start, vals):
        regs = range(start, start + len(vals))
        if any(r not in self.hr for r in regs):
            raise Fault(2)
        if ADDR in regs and not 1 <= vals[ADDR - start] <= 247:
            raise Fault(3)
        self.hr.update(zip(regs, vals))
        return self.hr[CMD] if CMD in regs else 0

    def handle(self, f, inp):
        fc, start, n, cmd = f[1], f[2] << 8 | f[3], f[4] << 8 | f[5], 0
        try:
            if fc in (1, 2):
                bits = self.coils if fc == 1 else inp["di"]
                if not 1 <= n <= 2000:
                    raise Fault(3)
                if start < 0x10 or start + n > 0x10 + len(bits):
                    raise Fault(2)
                v, nb = sum(1 << i for i in range(n) if bits[start - 0x10 + i]), (n + 7) // 8
                data = bytes([nb]) + v.to_bytes(nb, "little")
            elif fc in (3, 4):
                if not 1 <= n <= 125:
                    raise Fault(3)
                data = bytes([2 * n]) + b"".join(self.read(fc, a, inp).to_bytes(2, "big") for a in range(start, start + n))
            elif fc == 5:
                if not 0x10 <= start < 0x14:
                    raise Fault(2)
                if n not in (0, 0xFF00):
                    raise Fault(3)
                self.coils[start - 0x10], data = int(n == 0xFF00), f[2:6]
            elif fc == 6:
                cmd, data = self.write(start, [n]), f[2:6]
            elif fc == 0x10:
                if not 1 <= n <= 123 or f[6] != 2 * n:
                    raise Fault(3)
                cmd, data = self.write(start, [f[7 + 2 * i] << 8 | f[8 + 2 * i] for i in range(n)]), f[2:6]
            else:
                raise Fault(1)
            r = bytes([self.hr[ADDR], fc]) + data
        except Fault as e:
            r = bytes([self.hr[ADDR], fc | 0x80, e.args[0]])
        c = crc16(r)
        os.write(self.fd, r + bytes([c & 0xFF, c >> 8]))
        if cmd == 2:
            self.hr.update({k: v for k, v in self.table.items() if k not in (ADDR, VERSION)})
        elif cmd in (3, 4):
            self.upgrade()

    def send(self, obj):
        os.write(self.fd, json.dumps(obj, separators=(",", ":")).encode())

    def recv(self, timeout=5.0):
        buf, end = b"", time.time() + timeout
        while time.time() < end:
            if select.select([self.fd], [], [], 0.05)[0]:
                buf += os.read(self.fd, 4096)
                if b"{" in buf and buf.rstrip().endswith(b"}"):
                    try:
                        return json.loads(buf[buf.index(b"{"):])
                    except ValueError:
                        pass
        raise Fault("no answer")

    def upgrade(self):
        m = self.a.model
        try:
            time.sleep(0.3)
            self.send({"func": "boot", "model": m})
            ver = self.recv()["up_version"]

            def ask(i):
                self.send({"func": "GetPacket", "model": m, "version": ver, "blockIndex": str(i)})
                return self.recv()
            head, img = ask(0), b""
            for i in range(1, int(head["blockNumber"]) + 1):
                r = ask(i)
                blk = base64.b64decode(r["blockContent"])
                if r["blockIndex"] != str(i) or sum(blk[:-1]) & 0xFF != blk[-1]:
                    raise Fault("bad block %d" % i)
                img += blk[:-1]
            if len(img) != int(head["fileSize"]):
                raise Fault("size %d" % len(img))
            with open(self.a.image, "wb") as f:
                f.write(img)
            if ver.isdigit():
                self.hr[VERSION] = int(ver) & 0xFFFF
            print("upgraded", m, ver, len(img), flush=True)
        except (Fault, KeyError, TypeError, ValueError) as e:
            print("upgrade failed:", e, flush=True)

    def serve(self):
        buf = b""
        while True:
            if not select.select([self.fd], [], [], 0.1)[0]:
                buf = b""
                continue
            buf += os.read(self.fd, 4096)
            while len(buf) >= 8:
                n = 9 + buf[6] if buf[1] == 0x10 else 8
                if len(buf) < n:
                    break
                f, buf = buf[:n], buf[n:]
                if crc16(f[:-2]) != f[-2] | f[-1] << 8:
                    buf = b""
                elif f[0] in (0, self.hr[ADDR]):
                    self.handle(f, self.inputs())


def main():
    here, tmp = os.path.dirname(os.path.abspath(__file__)), tempfile.gettempdir()
    p = argparse.ArgumentParser(description="Stand-in for the Modbus RTU I/O unit on a pty")
    p.add_argument("--link", required=True)
    p.add_argument("--model", default="RENRIRIX4921")
    p.add_argument("--address", type=int, default=1)
    p.add_argument("--table", default=os.path.join(here, "factory_table.json"))
    p.add_argument("--inputs", default=os.path.join(tmp, "device_inputs.json"))
    p.add_argument("--image", default=os.path.join(tmp, "device_image.bin"))
    a = p.parse_args()
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    d = Device(a)
    try:
        print("ready", flush=True)
        d.serve()
    except KeyboardInterrupt:
        pass
    finally:
        os.unlink(a.link)


if __name__ == "__main__":
    main()
