// The calculation subs of module main: time, coordinates and Jupiter's system after
// Meeus, Astronomical Algorithms (2nd ed.); degrees throughout, dT ignored.
using System;
using System.Globalization;

namespace Dbasic {
    public partial class b4p {
        static double sin(double deg) { return Math.Sin(deg * Math.PI / 180); }
        static double cos(double deg) { return Math.Cos(deg * Math.PI / 180); }
        static double tan(double deg) { return Math.Tan(deg * Math.PI / 180); }
        static double asin(double x) { return Math.Asin(x) * 180 / Math.PI; }
        static double ang(double deg) { return (deg % 360 + 360) % 360; }
        static double atnq(double y, double x) { return ang(Math.Atan2(y, x) * 180 / Math.PI); }

        public string __main_pai(string a) { return str(num(a) * Math.PI / 180); }
        public string __main_ang(string a) { return str(ang(num(a))); }
        public string __main_hrs(string a) { return str((num(a) % 24 + 24) % 24); }
        public string __main_atnq(string a, string b) { return str(atnq(num(a), num(b))); }

        // JD (UT) of a local date-time given as .NET ticks; local = UT + tz + dst.
        public string __main_juliandate(string a) {
            return str(num(a) / 864e9 + 1721425.5 - (__main_tz + __main_dst) / 24);
        }

        // "yyyy/MM/dd HH:mm" of jd shifted by the given hours, to the nearest minute.
        public string __main_jddatetime(string a, string b) {
            double minutes = Math.Round((num(a) - 1721425.5 + num(b) / 24) * 1440);
            return new DateTime((long)minutes * 600000000).ToString("yyyy/MM/dd HH:mm", CultureInfo.InvariantCulture);
        }

        public string __main_hours2hhmm(string a) {
            int m = (int)Math.Round(num(__main_hrs(a)) * 60) % 1440;
            return (m / 60).ToString("00") + ":" + (m % 60).ToString("00");
        }

        public string __main_degreetimehhmm(string a) { return __main_hours2hhmm(str(num(a) / 15)); }

        // Right ascension "12h34.5m".
        public string __main_degreera(string a) {
            double m = Math.Round(ang(num(a)) * 40) / 10 % 1440;
            return Math.Floor(m / 60).ToString("00") + "h" + (m % 60).ToString("00.0", CultureInfo.InvariantCulture) + "m";
        }

        // Declination "+dd mm'".
        public string __main_degreede(string a) {
            double d = num(a);
            int m = (int)Math.Round(Math.Abs(d) * 60);
            return (d < 0 ? "-" : "+") + (m / 60).ToString("00") + " " + (m % 60).ToString("00") + "'";
        }

        // "deg:min:sec" to decimal degrees; a leading minus applies to the whole angle.
        public string __main_gps2degrees(string a) {
            string[] p = a.Trim().TrimStart('-').Split(':');
            double d = 0;
            for (int i = 0; i < p.Length; i++) d += num(p[i]) / Math.Pow(60, i);
            return str(a.Trim().StartsWith("-") ? -d : d);
        }

        public string __main_gettimezone() { return str(TimeZoneInfo.Local.BaseUtcOffset.TotalHours); }

        // Meeus ch. 25, low accuracy: the Sun's geometric longitude and R, apparent RA and Dec.
        public string __main_sunposition() {
            double T = (__main_jd - 2451545.0) / 36525;
            double M = 357.52911 + 35999.05029 * T - 0.0001537 * T * T;
            double e = 0.016708634 - 0.000042037 * T;
            double C = (1.914602 - 0.004817 * T - 0.000014 * T * T) * sin(M) + (0.019993 - 0.000101 * T) * sin(2 * M) + 0.000289 * sin(3 * M);
            __main_sunlon = ang(280.46646 + 36000.76983 * T + 0.0003032 * T * T + C);
            __main_sunr = 1.000001018 * (1 - e * e) / (1 + e * cos(M + C));
            __main_ecliptic2equator(str(__main_sunlon - 0.00569 - 0.00478 * sin(125.04 - 1934.136 * T)), "0");
            __main_sunra = __main_ra;
            __main_sundec = __main_dec;
            return "";
        }

        // Meeus ch. 43, low accuracy, at Julian Day t: light-time corrected days (dl), psi, B,
        // DE, DS, CM I, CM II, the heliocentric longitude l, radius r and distance delta.
        (double dl, double psi, double b, double de, double ds, double cm1, double cm2, double l, double r, double delta) meeus43(double t) {
            double d = t - 2451545.0, V = 172.74 + 0.00111588 * d, M = 357.529 + 0.9856003 * d;
            double N = 20.020 + 0.0830853 * d + 0.329 * sin(V), J = 66.115 + 0.9025179 * d - 0.329 * sin(V);
            double A = 1.915 * sin(M) + 0.020 * sin(2 * M), B = 5.555 * sin(N) + 0.168 * sin(2 * N), K = J + A - B;
            double R = 1.00014 - 0.01671 * cos(M) - 0.00014 * cos(2 * M);
            double r = 5.20872 - 0.25208 * cos(N) - 0.00611 * cos(2 * N);
            double delta = Math.Sqrt(r * r + R * R - 2 * r * R * cos(K));
            double psi = asin(R / delta * sin(K)), dl = d - delta / 173;
            double l = 34.35 + 0.083091 * d + 0.329 * sin(V) + B, ds = 3.12 * sin(l + 42.8);
            double de = ds - 2.22 * sin(psi) * cos(l + 22) - 1.30 * (r - delta) / delta * sin(l - 100.5);
            return (dl, psi, B, de, ds, ang(210.98 + 877.8169088 * dl + psi - B), ang(187.23 + 870.1869088 * dl + psi - B), ang(l), r, delta);
        }

        // Jupiter's geocentric position, distance, phase angle, magnitude, hour angle, Alt/Az for jd.
        public string __main_jupiterposition() {
            __main_sunposition();
            var j = meeus43(__main_jd);
            double b = 1.303 * sin(j.l - 100.46), R = __main_sunr;
            double x = j.r * cos(b) * cos(j.l) + R * cos(__main_sunlon);
            double y = j.r * cos(b) * sin(j.l) + R * sin(__main_sunlon);
            double z = j.r * sin(b), delta = Math.Sqrt(x * x + y * y + z * z);
            __main_ecliptic2equator(str(atnq(y, x)), str(asin(z / delta)));
            __main_jupra = __main_ra;
            __main_jupdec = __main_dec;
            __main_jupdelta = delta;
            __main_jupr = j.r;
            __main_jupphase = Math.Acos((j.r * j.r + delta * delta - R * R) / (2 * j.r * delta)) * 180 / Math.PI;
            __main_jupmag = -9.40 + 5 * Math.Log10(j.r * delta) + 0.005 * __main_jupphase;
            double T = (__main_jd - 2451545.0) / 36525;
            __main_lst = ang(280.46061837 + 360.98564736629 * (__main_jd - 2451545.0) + 0.000387933 * T * T - T * T * T / 38710000 + __main_lon);
            __main_jupha = ang(__main_lst - __main_jupra);
            __main_azimuth(str(__main_jupha), str(__main_jupdec));
            __main_jupalt = __main_alt;
            __main_jupaz = __main_az;
            return "";
        }

        public string __main_ecliptic2equator(string a, string b) {
            double e = 23.4392911 - 0.0130042 * (__main_jd - 2451545.0) / 36525, l = num(a), be = num(b);
            __main_ra = atnq(sin(l) * cos(e) - tan(be) * sin(e), cos(l));
            __main_dec = asin(sin(be) * cos(e) + cos(be) * sin(e) * sin(l));
            return "";
        }

        // Altitude and azimuth (from north through east) at the set latitude; returns the azimuth.
        public string __main_azimuth(string a, string b) {
            double h = num(a), d = num(b), p = __main_lat;
            __main_alt = asin(sin(p) * sin(d) + cos(p) * cos(d) * cos(h));
            __main_az = atnq(-cos(d) * sin(h), cos(p) * sin(d) - sin(p) * cos(d) * cos(h));
            return str(__main_az);
        }

        public string __main_azimuth2equatorial(string a, string b, string c) {
            double A = num(a), h = num(b), p = __main_lat;
            __main_dec = asin(sin(p) * sin(h) + cos(p) * cos(h) * cos(A));
            __main_ra = ang(num(c) - atnq(-cos(h) * sin(A), cos(p) * sin(h) - sin(p) * cos(h) * cos(A)));
            return "";
        }

        public string __main_parallacticangle(string a, string b) {
            double h = num(a), d = num(b);
            return str(atnq(sin(h), tan(__main_lat) * cos(d) - sin(d) * cos(h)));
        }

        // DE, DS, CM I, CM II for jd; the apparent equatorial diameter (arc seconds) at distance delta.
        public string __main_physephem(string a, string b, string c) {
            var j = meeus43(__main_jd);
            __main_de = j.de;
            __main_ds = j.ds;
            __main_cm1 = j.cm1;
            __main_cm2 = j.cm2;
            __main_diameter = 196.88 / num(c);
            return "";
        }

        // Meeus ch. 44, low accuracy: X, Y in Jupiter radii and the depth r cos u (> 0: nearer than Jupiter).
        public string __main_rectangulardata() {
            var j = meeus43(__main_jd);
            double t = j.dl, c = j.psi - j.b;
            double u1 = 163.8069 + 203.4058646 * t + c, u2 = 358.4140 + 101.2916335 * t + c;
            double u3 = 5.7176 + 50.2345180 * t + c, u4 = 224.8092 + 21.4879800 * t + c;
            double G = 331.18 + 50.310482 * t, H = 87.45 + 21.569231 * t;
            double[] u = { u1 + 0.473 * sin(2 * (u1 - u2)), u2 + 1.065 * sin(2 * (u2 - u3)), u3 + 0.165 * sin(G), u4 + 0.843 * sin(H) };
            double[] r = { 5.9057 - 0.0244 * cos(2 * (u1 - u2)), 9.3966 - 0.0882 * cos(2 * (u2 - u3)), 14.9883 - 0.0216 * cos(G), 26.3627 - 0.1939 * cos(H) };
            for (int i = 0; i < 4; i++) {
                __main_moonx[i] = r[i] * sin(u[i]);
                __main_moony[i] = -r[i] * cos(u[i]) * sin(j.de);
                __main_moonz[i] = r[i] * cos(u[i]);
            }
            return "";
        }

        // JD of the first transit of the GRS (System II longitude grs) after the given JD.
        public string __main_nextgrstransit(string a) {
            double t = num(a);
            t += ang(__main_grs - meeus43(t).cm2) / 870.27;
            t += (ang(__main_grs - meeus43(t).cm2 + 180) - 180) / 870.27;
            return str(t);
        }
    }
}
