#!/usr/bin/env python3
"""Stand-in for the device's log: writes a sample log.img (argv[1]) as the device records it.

Some 250 trips around Prague with GPS fixes, GPS binary records and device events (starts,
trips, radar and laser alarms, POI hits, voltages, errors), more than two of the log browser's
10 MB pages, then the unused area filled with '?'. Deterministic: the same file every run."""
import math, os, random, struct, sys
from datetime import datetime, timedelta, timezone
from zoneinfo import ZoneInfo

OUT = sys.argv[1]
random.seed(20260115)
PRAGUE = ZoneInfo("Europe/Prague")

SERIAL = "08034525-00417"
GPS_FW, MAIN_FW, MX_FW, SOUND_FW = 112, 231, 57, 14

# ---------------------------------------------------------------- routes
# name, highway?, waypoints (lat, lon)
ROUTES = {
    "D1": (True, [(50.0316, 14.4905), (50.0183, 14.5265), (50.0000, 14.5560), (49.9789, 14.5886),
                  (49.9500, 14.6420), (49.9133, 14.7064)]),
    "CITY": (False, [(50.0353, 14.4117), (50.0560, 14.4080), (50.0700, 14.4040), (50.0790, 14.3890),
                     (50.0960, 14.3940), (50.1000, 14.3600), (50.1010, 14.3000), (50.1008, 14.2660)]),
    "D5": (True, [(50.0520, 14.2890), (50.0330, 14.2260), (50.0050, 14.1600), (49.9750, 14.1000),
                  (49.9640, 14.0720)]),
    "D8": (True, [(50.1330, 14.5100), (50.1480, 14.4820), (50.1620, 14.4520), (50.2000, 14.4150),
                  (50.2420, 14.3800)]),
    "JS": (False, [(50.0480, 14.4420), (50.0470, 14.4750), (50.0580, 14.5140), (50.0680, 14.5420)]),
}
# the Strahov tunnel: no GPS fix on this stretch of CITY (fraction of length)
TUNNEL = ("CITY", 0.345, 0.43)


def hav(a, b):
    r = 6371000.0
    p1, p2 = math.radians(a[0]), math.radians(b[0])
    dp, dl = p2 - p1, math.radians(b[1] - a[1])
    h = math.sin(dp / 2) ** 2 + math.cos(p1) * math.cos(p2) * math.sin(dl / 2) ** 2
    return 2 * r * math.asin(math.sqrt(h))


def bearing(a, b):
    p1, p2 = math.radians(a[0]), math.radians(b[0])
    dl = math.radians(b[1] - a[1])
    y = math.sin(dl) * math.cos(p2)
    x = math.cos(p1) * math.sin(p2) - math.sin(p1) * math.cos(p2) * math.cos(dl)
    return (math.degrees(math.atan2(y, x)) + 360) % 360


class Route:
    def __init__(self, name, reverse=False):
        hw, pts = ROUTES[name]
        self.name, self.highway, self.reverse = name, hw, reverse
        self.pts = list(reversed(pts)) if reverse else list(pts)
        self.cum = [0.0]
        for a, b in zip(self.pts, self.pts[1:]):
            self.cum.append(self.cum[-1] + hav(a, b))
        self.length = self.cum[-1]

    def at(self, s):
        s = max(0.0, min(s, self.length))
        for i in range(len(self.pts) - 1):
            if s <= self.cum[i + 1] or i == len(self.pts) - 2:
                seg = self.cum[i + 1] - self.cum[i]
                f = (s - self.cum[i]) / seg if seg else 0
                a, b = self.pts[i], self.pts[i + 1]
                return (a[0] + (b[0] - a[0]) * f, a[1] + (b[1] - a[1]) * f), bearing(a, b)

    def s_of(self, frac_fwd):
        """Distance along this (maybe reversed) route of a point given as fraction of the forward route."""
        return (1 - frac_fwd) * self.length if self.reverse else frac_fwd * self.length


# ---------------------------------------------------------------- POIs (kam.dat)
# id, type code, route, fraction (forward), dat1, dat2, both directions?, note
POIS = [
    (1, 0x01, "D1", 0.30, 80, 21, False, "D1 Pruhonice, usekove mereni zacatek"),
    (2, 0x02, "D1", 0.46, 80, 1, False, "D1 Pruhonice, usekove mereni konec"),
    (3, 0x0B, "CITY", 0.16, 50, 13, False, "Praha 5, Strakonicka, smer centrum"),
    (4, 0x0C, "CITY", 0.60, 0, 11, True, "Praha 6, Vitezne namesti"),
    (5, 0x04, "JS", 0.45, 80, 1, True, "Jizni spojka, kamera nad vozovkou"),
    (6, 0x0B, "D5", 0.55, 130, 13, False, "D5 Rudna, smer Plzen"),
    (7, 0x0C, "D8", 0.08, 0, 9, False, "Praha 9, Letnany, krizovatka"),
    (8, 0x7E, "D8", 0.50, 0, 110, True, None),
    (9, 0x7F, "D1", 0.52, 0, 0, True, "Cerpaci stanice Pruhonice"),
    (10, 0x0E, "CITY", 0.24, 0, 0, False, None),
    (11, 0xF1, "JS", 0.80, 0, 11, True, None),
    (12, 0x0B, "CITY", 0.84, 50, 13, False, "Praha 6, Evropska, smer letiste"),
]
# user points (usr.dat), ids from Int32.MinValue upward
USR = [
    (-2147483648, 0xF2, "D1", 0.0, 0, 11, True, "Parkoviste u prace"),
    (-2147483647, 0xF2, "D5", 0.97, 50, 11, True, "Beroun, casto hlidka"),
    (-2147483646, 0xF1, "D8", 0.75, 0, 11, True, None),
    (-2147483645, 0x0E, "CITY", 0.50, 0, 0, False, None),
]


# ---------------------------------------------------------------- log.img
PAGE = 10000000
TARGET = 2 * PAGE + 600000        # more than two pages, so the browser pages it
IMG_SIZE = 30 * 1024 * 1024       # the card's log area, '?' where nothing is written yet

log = []
size = 0


def cs(body):
    x = 0
    for ch in body.encode("ascii"):
        x ^= ch
    return "%02X" % x


def emit(body):
    global size
    line = "$" + body + "*" + cs(body) + "\r\n"
    log.append(line)
    size += len(line)


def dev(body):
    emit("LORRIRIA_" + body)


def nmea_lat(v):
    d = int(v)
    return "%02d%07.4f" % (d, (v - d) * 60)


def nmea_lon(v):
    d = int(v)
    return "%03d%07.4f" % (d, (v - d) * 60)


def rmc(t, pos, v, crs):
    emit("GPRMC,%s.00,A,%s,N,%s,E,%.1f,%.1f,%s,,,A" % (
        t.strftime("%H%M%S"), nmea_lat(pos[0]), nmea_lon(pos[1]), v * 3.6 / 1.852, crs, t.strftime("%d%m%y")))


def rmc_void(t):
    emit("GPRMC,%s.00,V,,,,,,,%s,,,N" % (t.strftime("%H%M%S"), t.strftime("%d%m%y")))


def gbin(t, pos, v, crs, sats):
    emit("GBIN%08X,%08X,%04X,%04X,%04X,%02X,%02X,01,00%s,00%s" % (
        int(round(pos[1] * 600000)), int(round(pos[0] * 600000)), random.randint(230, 330),
        int(round(v * 3.6)), int(round(crs)) % 360, sats, random.randint(8, 20),
        t.strftime("%d%m%y"), t.strftime("%H%M%S")))


odometer = 48210
vcc_base = 138
special = {"radar_err": 40, "laser_err": 95, "gps_err": 150, "low_volt": 12}


def trip(n, start_local, route, purpose):
    global odometer
    t = start_local.astimezone(timezone.utc)
    # the GPS module talks before the unit has booted; no fix yet
    for _ in range(14):
        rmc_void(t); t += timedelta(seconds=1)
    dev("Novy start:%X,PII,08" % GPS_FW)
    dev("EXT,00,S90,SN:%s,FW:%d" % (SERIAL, MAIN_FW))
    dev(" KAM,%X" % len(POIS))
    for _ in range(random.randint(6, 25)):
        rmc_void(t); t += timedelta(seconds=1)
    if n == special["gps_err"]:
        dev("REE11,00")
        for _ in range(20):
            rmc_void(t); t += timedelta(seconds=1)
    dev("REE0A,00")
    first = True
    pois = [p for p in POIS if p[2] == route.name and (p[6] or not route.reverse)]
    pending = {p[0]: route.s_of(p[3]) for p in pois}
    usr_here = [u for u in USR if u[2] == route.name]
    pending_usr = {u[0]: route.s_of(u[3]) for u in usr_here}
    # occasional mobile radar / laser sites
    sites = []
    if random.random() < 0.55:
        sites.append(("radar", random.uniform(0.15, 0.9) * route.length,
                      random.choice(["CZ"] * 6 + ["EU"] * 2 + ["SK"]),
                      random.choice(["K", "K", "Ka", "X"] if route.highway else ["K", "Ka"])))
    if random.random() < 0.22:
        sites.append(("laser", random.uniform(0.2, 0.9) * route.length,
                      random.choice([0x32, 0x32, 0x10, 0x0A, 0x8A, 0x46]), None))
    for p in pois:
        if p[1] == 0x0B:
            sites.append(("radar", route.s_of(p[3]), "CZ", "K"))
    sites.sort(key=lambda s: s[1])
    s, v, sec = 0.0, 0.0, 0
    vmax = (random.uniform(31, 36) if route.highway else random.uniform(12.5, 15))
    secb = None
    stops = [] if route.highway else sorted(random.uniform(0.1, 0.9) * route.length for _ in range(3))
    stop_wait = 0
    avg_from = None
    section = sorted((route.s_of(p[3]), p[1]) for p in pois if p[1] in (0x01, 0x02))
    in_tunnel_prev = False
    while s < route.length - 1:
        target = vmax + random.uniform(-1.5, 1.5)
        if stops and s > stops[0] - 60:
            target = min(target, max(0.0, (stops[0] - s) / 6))
            if stops[0] - s < 3:
                stop_wait = random.randint(10, 50); stops.pop(0)
        if stop_wait:
            stop_wait -= 1; v = 0.0
        else:
            target = min(target, math.sqrt(max(0.0, 2 * 1.2 * (route.length - s))) + 0.5)
            v += max(-2.5, min(1.6, target - v))
            v = max(v, 0.0)
        s += v
        t += timedelta(seconds=1)
        sec += 1
        pos, crs = route.at(s)
        frac_fwd = (1 - s / route.length) if route.reverse else s / route.length
        tunnel = route.name == TUNNEL[0] and TUNNEL[1] <= frac_fwd <= TUNNEL[2]
        if tunnel:
            rmc_void(t)
            if not in_tunnel_prev:
                tunnel_sec = 0
            tunnel_sec += 1
            if tunnel_sec == 5:
                dev("REE0B,00")
            in_tunnel_prev = True
            continue
        if in_tunnel_prev:
            dev("REE0A,00")
            in_tunnel_prev = False
        rmc(t, pos, v, crs)
        if sec % 2 == 0:
            gbin(t, pos, v, crs, random.randint(7, 12))
        if first:
            dev("EXT,00,S84,%s" % ("SLUZEBNI" if purpose else "SOUKROMA"))
            dev("EXT,00,S94,KM:%X" % odometer)
            if n % 9 == 0:
                dev("CFGT,SPZ<1AB 2345>")
            volt = vcc_base - (22 if n == special["low_volt"] else random.randint(0, 4))
            dev("VCC,00,00,%d" % volt)
            if n == special["low_volt"]:
                dev("REE0F,00")
            first = False
        if sec % 300 == 0:
            dev("VCC,00,00,%d" % (vcc_base + random.randint(-3, 2)))
        if sec % 600 == 0:
            dev("EXT,00,S99,V,%X,T,%X" % (vcc_base + random.randint(-3, 2), random.randint(4, 22)))
        if n == special["radar_err"] and sec == 120:
            dev("EXT,00,S86,ERR,03")
        if n == special["laser_err"] and sec == 200:
            dev("EXT,00,S87,ERR,01")
        # POI warnings about 8 s ahead of the point
        for p in pois:
            d = pending.get(p[0])
            if d is not None and d - s <= 8 * max(v, 5):
                dev("EXT,13,S91,BOD:%08X,%X" % (p[0] & 0xFFFFFFFF, p[1]))
                del pending[p[0]]
        for u in usr_here:
            d = pending_usr.get(u[0])
            if d is not None and d - s <= 8 * max(v, 5) and s > 0:
                dev("EXT,13,S91,BOD:%08X,%X" % (u[0] & 0xFFFFFFFF, u[1]))
                del pending_usr[u[0]]
        for d_pass, code in section:
            if d_pass is not None and s >= d_pass:
                if code == 0x01:
                    avg_from = (s, sec)
                elif avg_from:
                    dev("EXT,00,S88,AVG,%X" % int(round((s - avg_from[0]) / max(1, sec - avg_from[1]) * 3.6)))
                    avg_from = None
        section = [(None if (d is not None and s >= d) else d, c) for d, c in section]
        # radar / laser alarms a few seconds before the site
        while sites and sites[0][1] - s <= 4 * max(v, 5):
            kind, _, zone, band = sites.pop(0)
            if kind == "radar":
                freq = {"K": random.choice([24125, 24150, 24140]), "Ka": random.choice([34300, 34700, 35500]),
                        "X": 10525}[band]
                for k in range(1, random.randint(2, 4)):
                    dev("EXT,00,S92,RADAR_%s,%s,%X" % (zone, band, k))
                    if k == 1:
                        dev("EXT,00,S89,FREQ,%X,P,%X" % (freq, random.randint(8, 60)))
            else:
                spd = int(round(v * 3.6 + random.uniform(-3, 3)))
                if random.random() < 0.25:
                    dev("EXT,00,S93,LASER_ALARM,%X" % spd)
                else:
                    dev("EXT,00,S93,LASER_ALARM,%X,%X" % (spd, zone))
    dev("EXT,00,S85,KONEC")
    odometer += int(route.length / 1000) + 1


n = 0
day = datetime(2026, 1, 5, tzinfo=PRAGUE)
while size < TARGET:
    for slot in range(random.choice([1, 2, 2, 3])):
        if size >= TARGET:
            break
        hour = [random.uniform(6.5, 8.5), random.uniform(15.5, 18.0), random.uniform(19, 21)][slot]
        start = (day + timedelta(hours=hour)).replace(second=random.randint(0, 59))
        start = datetime(start.year, start.month, start.day, start.hour, start.minute, start.second, tzinfo=PRAGUE)
        name = random.choice(["D1", "D1", "CITY", "CITY", "D5", "D8", "JS", "JS"])
        trip(n, start, Route(name, reverse=(slot % 2 == 1) ^ (random.random() < 0.3)),
             purpose=(day.weekday() < 5 and slot < 2))
        n += 1
    day += timedelta(days=1)

data = "".join(log).encode("ascii")
assert b"?" not in data and len(data) > 2 * PAGE
with open(OUT, "wb") as f:
    f.write(data + b"?" * (IMG_SIZE - len(data)))
