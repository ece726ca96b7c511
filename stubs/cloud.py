#!/usr/bin/env python3
"""Stand-in for the cloud services, not the real ones.

One local HTTP server that the program reaches through the http_proxy
environment variable, so the fixed URLs in its code stay as they are:
- api.map.baidu.com/geoconv/v1/: coords=lng,lat&from=1&to=5 converts WGS84
  to BD-09 (WGS84 -> GCJ-02 -> BD-09 public formulas).
- erp.example/index.php/erp/login/loginAjax: a plain answer, nothing checked.
- erp.example/index.php/erp/DeviceManage/registerDeviceId: gives a
  16-character device number per deviceId, the same one again while it runs.
Anything else: 404.  Usage: cloud.py [--port N]  (prints "ready <port>").
"""
import argparse, json, math, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

A, EE, X_PI = 6378245.0, 0.00669342162296594323, math.pi * 3000.0 / 180.0
dev_nos = {}


def _tlat(x, y):
    r = -100.0 + 2.0 * x + 3.0 * y + 0.2 * y * y + 0.1 * x * y + 0.2 * math.sqrt(abs(x))
    r += (20.0 * math.sin(6.0 * x * math.pi) + 20.0 * math.sin(2.0 * x * math.pi)) * 2.0 / 3.0
    r += (20.0 * math.sin(y * math.pi) + 40.0 * math.sin(y / 3.0 * math.pi)) * 2.0 / 3.0
    return r + (160.0 * math.sin(y / 12.0 * math.pi) + 320 * math.sin(y * math.pi / 30.0)) * 2.0 / 3.0


def _tlng(x, y):
    r = 300.0 + x + 2.0 * y + 0.1 * x * x + 0.1 * x * y + 0.1 * math.sqrt(abs(x))
    r += (20.0 * math.sin(6.0 * x * math.pi) + 20.0 * math.sin(2.0 * x * math.pi)) * 2.0 / 3.0
    r += (20.0 * math.sin(x * math.pi) + 40.0 * math.sin(x / 3.0 * math.pi)) * 2.0 / 3.0
    return r + (150.0 * math.sin(x / 12.0 * math.pi) + 300.0 * math.sin(x / 30.0 * math.pi)) * 2.0 / 3.0


def wgs84_to_bd09(lng, lat):
    if 72.004 <= lng <= 137.8347 and 0.8293 <= lat <= 55.8271:
        dlat, dlng = _tlat(lng - 105.0, lat - 35.0), _tlng(lng - 105.0, lat - 35.0)
        rad = lat / 180.0 * math.pi
        magic = 1 - EE * math.sin(rad) ** 2
        sq = math.sqrt(magic)
        lat += (dlat * 180.0) / ((A * (1 - EE)) / (magic * sq) * math.pi)
        lng += (dlng * 180.0) / (A / sq * math.cos(rad) * math.pi)
    z = math.sqrt(lng * lng + lat * lat) + 0.00002 * math.sin(lat * X_PI)
    t = math.atan2(lat, lng) + 0.000003 * math.cos(lng * X_PI)
    return z * math.cos(t) + 0.0065, z * math.sin(t) + 0.006


def geoconv(q):
    if q.get("from") != "1" or q.get("to") != "5":
        return {"status": 2, "message": "only from=1 to=5 is served"}
    try:
        result = []
        for pt in q.get("coords", "").split(";"):
            lng, lat = (float(v) for v in pt.split(","))
            if not (-180 <= lng <= 180 and -90 <= lat <= 90):
                raise ValueError
            x, y = wgs84_to_bd09(lng, lat)
            result.append({"x": x, "y": y})
    except ValueError:
        return {"status": 21, "message": "coords format error"}
    return {"status": 0, "result": result}


def register(q):
    dev_id = q.get("deviceId", "").strip()
    if not dev_id:
        return {"status": 1, "message": "deviceId is empty"}
    no = dev_nos.setdefault(dev_id, "FT%014d" % (len(dev_nos) + 1))
    return {"status": 0, "message": "ok", "dev_no": no}


ROUTES = {
    "api.map.baidu.com/geoconv/v1/": geoconv,
    "erp.example/index.php/erp/login/loginAjax": lambda q: {"status": 0, "message": "login ok"},
    "erp.example/index.php/erp/DeviceManage/registerDeviceId": register,
}


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_POST(self):
        u = urlsplit(self.path)
        n = int(self.headers.get("Content-Length") or 0)
        q = {k: v[-1] for k, v in parse_qs(u.query + "&" + self.rfile.read(n).decode("utf-8", "replace"),
                                           keep_blank_values=True).items()}
        route = ROUTES.get((u.netloc or self.headers.get("Host", "")).split(":")[0] + u.path)
        code, body = (200, json.dumps(route(q), ensure_ascii=False, separators=(",", ":"))) if route else (404, "not found")
        data = body.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", "application/json; charset=utf-8" if route else "text/plain")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    do_GET = do_POST


if __name__ == "__main__":
    ap = argparse.ArgumentParser(description="stand-in for the cloud services")
    ap.add_argument("--port", type=int, default=0)
    srv = ThreadingHTTPServer(("127.0.0.1", ap.parse_args().port), Handler)
    print("ready", srv.server_address[1], flush=True)
    try:
        srv.serve_forever()
    except KeyboardInterrupt:
        sys.exit(0)
