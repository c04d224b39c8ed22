// The subs of the Data menu: Jupiter Facts, Moon Facts, Overview, Earth View, Charts and DSS.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Dbasic {
    public partial class b4p {
        /// <summary>
        /// Shows the data form, then draws onto it; returns the empty string that planetphysdata
        /// returns.
        /// </summary>
        public string __main_mnugmdata_click() {
            __main_frmgalileandata.Show();
            return __main_planetphysdata();
        }

        // The physical ephemeris for jd drawn above txtgmdata (y 20-120); Jupiter's fixed facts in txtgmdata.
        public string __main_planetphysdata() {
            // jupiterposition fills jupdelta, jupmag and jupphase for the rows below, and
            // physephem then takes that distance as its third argument to set the diameter as
            // 196.88 / delta arc seconds, so 4.2 AU gives 46.9".
            __main_jupiterposition();
            __main_physephem(str(__main_jupra), str(__main_jupdec), str(__main_jupdelta));
            Graphics g = __main_frmgalileandata.graphics;
            Font font = new Font(FontFamily.GenericSansSerif, 8);
            // The form's graphics is a kept bitmap, so the band is cleared with the back colour
            // before redrawing; otherwise old values would show through the new text.
            g.FillRectangle(new SolidBrush(__main_frmgalileandata.BackColor), 0, 20, screenX, 100);
            // jddatetime shifts the UT Julian Day by tz + dst hours, which gives local time.
            g.DrawString(__main_jddatetime(str(__main_jd), str(__main_tz + __main_dst)) + " LT", font, Brushes.DarkRed, 4, 24);
            // Label and value alternate, so each even index is a label and the next index is its
            // value.
            string[] rows = {
                "Distance", __main_jupdelta.ToString("0.000", CultureInfo.InvariantCulture) + " AU", "Diameter", f1(__main_diameter) + "\"",
                "Magnitude", f1(__main_jupmag), "Phase angle", f1(__main_jupphase) + "°",
                "DE", f2(__main_de) + "°", "DS", f2(__main_ds) + "°",
                "CM I", f1(__main_cm1) + "°", "CM II", f1(__main_cm2) + "°" };
            // Pairs alternate between a left column (x 4) and a right column (x 118), two pairs to
            // a line. With integer division, i = 6 gives x 118 and y 44 + 1 * 18 = 62, so the
            // eight pairs fill four lines from y 44 to 98.
            for (int i = 0; i < rows.Length; i += 2) {
                float x = i % 4 == 0 ? 4 : 118, y = 44 + i / 4 * 18;
                g.DrawString(rows[i], font, Brushes.DimGray, x, y);
                g.DrawString(rows[i + 1], font, Brushes.Black, x + (i % 4 == 0 ? 62 : 70), y);
            }
            // Repaints the form from the bitmap the lines above drew on.
            __main_frmgalileandata.Refresh();
            // These facts are fixed text and do not depend on jd.
            __main_txtgmdata.Text = "Mass  1.898 x 10^27 kg\r\nEquatorial radius  71,492 km\r\nPolar radius  66,854 km\r\n"
                + "Mean density  1.33 g/cm3\r\nRotation  9h 55m 30s\r\nOrbital period  11.86 years\r\n"
                + "Distance from the Sun  5.20 AU\r\nOrbit eccentricity  0.049\r\nAxial tilt  3.1°";
            return "";
        }

        public string __main_mnugmmoons_click() {
            __main_frmgmmoons.Show();
            // A simulated tap at x 30, y 50 lies in the names band and in the first 60 px column,
            // so the first moon is selected on opening.
            return __main_frmgmmoons_mousedown("30", "50");
        }

        // A tap in the row of names (y 20-85, four 60 px columns) selects that moon and draws its facts.
        public string __main_frmgmmoons_mousedown(string a, string b) {
            // Taps above y 20, below y 85 or at negative x change nothing.
            if (num(b) < 20 || num(b) > 85 || num(a) < 0) return "";
            // The column is x integer-divided by 60, clamped to 3 so taps right of 240 px pick the
            // fourth moon. For example, x 130 gives 2.
            int m = Math.Min(3, (int)(num(a) / 60));
            Color[] colors = mooncolors();
            Graphics g = __main_frmgmmoons.graphics;
            Font font = new Font(FontFamily.GenericSansSerif, 8), bold = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
            // Everything below y 20 is cleared, so the names are redrawn each time along with the
            // facts.
            g.FillRectangle(new SolidBrush(__main_frmgmmoons.BackColor), 0, 20, screenX, screenY - 20);
            StringFormat centre = new StringFormat(StringFormatFlags.NoWrap) { Alignment = StringAlignment.Center };
            for (int i = 0; i < 4; i++) g.DrawString(__main_moonnames[i], font, new SolidBrush(colors[i]), new RectangleF(i * 60, 45, 60, 20), centre);
            // Moves the bar under the selected moon's 60 px column.
            __main_labbar.Left = m * 60;
            // Each even entry names a tblmoons column and the next entry is the unit text appended
            // to its value.
            string[] facts = { "Name", "", "Diameter", " km", "Mass", " x 10^20 kg", "Distance", " km from Jupiter", "Period", " days", "Density", " g/cm3", "Discovered", "" };
            for (int i = 0; i < facts.Length; i += 2) {
                // Rows are 22 px apart because i steps by 2, so the seven facts run from y 100 to
                // 232.
                g.DrawString(facts[i], font, Brushes.Silver, 8, 100 + i * 11);
                // Cell reads row m, so tblmoons must hold the moons in the same order as
                // __main_moonnames. The Name row is bold in the moon's colour.
                g.DrawString(__main_tblmoons.Cell(facts[i], m) + facts[i + 1], i == 0 ? bold : font, i == 0 ? new SolidBrush(colors[m]) : Brushes.White, 80, 100 + i * 11);
            }
            __main_frmgmmoons.Refresh();
            return "";
        }

        // Below the legend: the moons' X over jd's month (local days) as curves, X across and day down.
        public string __main_mnuoverview_click() {
            __main_frmgmoverview.Show();
            Graphics g = __main_frmgmoverview.graphics;
            Font font = new Font(FontFamily.GenericSansSerif, 6);
            Color[] colors = mooncolors();
            // The month is taken in local time, and jd is kept so it can be restored after the
            // loop.
            DateTime lt = localtime(__main_jd);
            int days = DateTime.DaysInMonth(lt.Year, lt.Month);
            // juliandate subtracts tz + dst, so jd0 is the JD of local midnight on the month's
            // first day.
            double jd = __main_jd, jd0 = num(__main_juliandate(new DateTime(lt.Year, lt.Month, 1).Ticks.ToString()));
            // h is pixels per day: 204 / 30 = 6.8 for a 30-day month. cx is Jupiter's x, and s is
            // 4 px per Jupiter radius.
            double top = 62, h = 204.0 / days, cx = 126, s = 4;
            g.FillRectangle(new SolidBrush(__main_frmgmoverview.BackColor), 0, 60, screenX, screenY - 60);
            g.FillRectangle(new SolidBrush(__main_frmgmoverview.BackColor), 150, 25, screenX - 150, 30);
            g.DrawString(lt.ToString("yyyy/MM", CultureInfo.InvariantCulture) + " LT", new Font(FontFamily.GenericSansSerif, 8), Brushes.White, 160, 32);
            // The band is 2s wide, which is Jupiter's disk, one radius either side of cx.
            g.FillRectangle(new SolidBrush(Color.FromArgb(120, 100, 70)), (float)(cx - s), (float)top, (float)(2 * s), (float)(days * h));
            // Every other day is labelled at the row where that day starts; the -5 centres the
            // text on the row.
            for (int d = 1; d <= days; d += 2) g.DrawString(d.ToString(), font, Brushes.Silver, 0, (float)(top + (d - 1) * h - 5));
            // The white line marks the current jd at its row, (jd - jd0) * h.
            g.DrawLine(Pens.White, 16, (float)(top + (jd - jd0) * h), screenX, (float)(top + (jd - jd0) * h));
            // NaN means there is no previous point, so the next row draws no segment.
            double[] px = { double.NaN, double.NaN, double.NaN, double.NaN };
            // Each pixel row k is the time jd0 + k / h. With h 6.8, k 68 is jd0 + 10, the start of
            // the 11th day.
            for (int k = 0; k <= (int)(days * h); k++) {
                // rectangulardata reads __main_jd, so the global is overwritten for every row.
                __main_jd = jd0 + k / h;
                __main_rectangulardata();
                for (int i = 0; i < 4; i++) {
                    double x = cx + __main_moonx[i] * s;
                    // A moon is hidden when z < 0 (farther than Jupiter) and |X| < 1 radius, which
                    // means it is behind the disk. Its curve breaks there because px becomes NaN.
                    bool hidden = __main_moonz[i] < 0 && Math.Abs(__main_moonx[i]) < 1;
                    // Joins the previous row's point to this one, one pixel lower.
                    if (!hidden && !double.IsNaN(px[i])) g.DrawLine(new Pen(colors[i]), (float)px[i], (float)(top + k - 1), (float)x, (float)(top + k));
                    px[i] = hidden ? double.NaN : x;
                }
            }
            // Restoring jd and recomputing leaves __main_moonx..z holding the values for the
            // current jd rather than those of the last row.
            __main_jd = jd;
            __main_rectangulardata();
            __main_frmgmoverview.Refresh();
            return "";
        }

        public string __main_mnugmearth_click() {
            // The Earth view always starts from now(), not from the jd shown elsewhere.
            __main_jd = now();
            __main_frmgalileanearth.Show();
            return __main_earthview();
        }

        public string __main_mnuupdateearth_click() { return __main_mnugmearth_click(); }

        // A sky point in the horizon circle: N up, E left, zenith at the centre, altitude linear in radius.
        static PointF skypoint(double alt, double az) {
            // r falls from 90 px at the horizon to 0 at the zenith, so alt 30 gives r 60. With
            // sin(az) subtracted, az 90 (east) lands at x 59, on the left.
            double r = 90 * (90 - alt) / 90;
            return new PointF((float)(119 - r * sin(az)), (float)(136 - r * cos(az)));
        }

        // The local sky for jd: Jupiter's track over the local day, its place now, the Sun when up.
        // Returns the text shown under the circle.
        public string __main_earthview() {
            Graphics g = __main_frmgalileanearth.graphics;
            Font font = new Font(FontFamily.GenericSansSerif, 8);
            g.FillRectangle(new SolidBrush(__main_frmgalileanearth.BackColor), 0, 20, screenX, screenY - 20);
            g.DrawString(__main_jddatetime(str(__main_jd), str(__main_tz + __main_dst)) + " LT", font, Brushes.White, 2, 21);
            // Circles are drawn for altitudes 0, 30 and 60, with radii 90, 60 and 30; the horizon
            // is in the lighter pen.
            for (int alt = 0; alt < 90; alt += 30) {
                float r = 90 * (90 - alt) / 90f;
                g.DrawEllipse(alt == 0 ? Pens.Gray : Pens.DimGray, 119 - r, 136 - r, 2 * r, 2 * r);
            }
            g.DrawString("N", font, Brushes.Silver, 113, 32);
            g.DrawString("S", font, Brushes.Silver, 113, 227);
            g.DrawString("E", font, Brushes.Silver, 16, 129);
            g.DrawString("W", font, Brushes.Silver, 210, 129);
            double jd = __main_jd;
            DateTime lt = localtime(jd);
            // jd0 is the JD of local midnight of jd's local date.
            double jd0 = num(__main_juliandate(lt.Date.Ticks.ToString()));
            // 73 samples, 20 minutes (1/72 day) apart, cover the whole local day through to the
            // next midnight.
            for (int k = 0; k <= 72; k++) {
                // jupiterposition reads __main_jd and also overwrites the Sun fields and
                // __main_lst.
                __main_jd = jd0 + k / 72.0;
                __main_jupiterposition();
                PointF p = skypoint(__main_jupalt, __main_jupaz);
                // Track points are drawn only above the horizon.
                if (__main_jupalt > 0) g.FillRectangle(Brushes.Peru, p.X - 1, p.Y - 1, 3, 3);
            }
            // Restores jd and recomputes, so the Sun fields and __main_lst match the current time
            // again.
            __main_jd = jd;
            __main_jupiterposition();
            double jupalt = __main_jupalt, jupaz = __main_jupaz;
            // The Sun's hour angle is __main_lst minus its RA, taken from the sunposition run
            // inside jupiterposition. __main_alt and __main_az then hold the Sun.
            __main_azimuth(str(ang(__main_lst - __main_sunra)), str(__main_sundec));
            PointF sun = skypoint(__main_alt, __main_az), jup = skypoint(jupalt, jupaz);
            // The Sun is drawn only when it is above the horizon.
            if (__main_alt > 0) g.FillEllipse(Brushes.Yellow, sun.X - 5, sun.Y - 5, 11, 11);
            if (jupalt > 0) {
                g.FillEllipse(Brushes.Wheat, jup.X - 3, jup.Y - 3, 7, 7);
                g.DrawString("J", font, Brushes.Wheat, jup.X + 4, jup.Y - 12);
            }
            // The same text is drawn and returned to the caller.
            string t = jupalt > 0 ? "Jupiter  Alt " + f1(jupalt) + "°   Az " + f1(jupaz) + "°" : "Jupiter is below the horizon";
            g.DrawString(t, font, Brushes.White, 2, 246);
            __main_frmgalileanearth.Refresh();
            return t;
        }

        public string __main_mnugmchart_click() {
            // The chart is drawn for now(), like the Earth view.
            __main_jd = now();
            __main_frmgmmap.Show();
            return __main_drawjupitermap();
        }

        public string __main_mnuupdatemap_click() { return __main_mnugmchart_click(); }

        // Under "Jupiter Central Meridian" (y 20-160) the visible hemisphere of the map (System II
        // longitude 360..0 left to right, as on the disk), CM I, CM II, the next GRS transit; under
        // "Star Chart" (y 180-268) an RA/Dec grid round Jupiter with the ecliptic and the horizon.
        public string __main_drawjupitermap() {
            // Sets __main_cm2, __main_cm1, jupra, jupdec and __main_lst, which the disk, the text
            // and the chart all use.
            __main_jupiterposition();
            __main_physephem(str(__main_jupra), str(__main_jupdec), str(__main_jupdelta));
            Graphics g = __main_frmgmmap.graphics;
            Font font = new Font(FontFamily.GenericSansSerif, 8), small = new Font(FontFamily.GenericSansSerif, 6);
            Brush back = new SolidBrush(__main_frmgmmap.BackColor);
            // Only the two bands are cleared; y 160 to 180 between them is left as it is.
            g.FillRectangle(back, 0, 20, screenX, 140);
            g.FillRectangle(back, 0, 180, screenX, screenY - 180);
            // The first image is read as a cylindrical map: its width spans 360° of longitude and
            // its height spans 180° of latitude.
            Bitmap map = (Bitmap)__main_imagelist4[0];
            int R = 56, cx = 64, cy = 90;
            Bitmap disk = new Bitmap(2 * R + 1, 2 * R + 1);
            for (int py = 0; py <= 2 * R; py++) {
                for (int px = 0; px <= 2 * R; px++) {
                    // u and v run from -1 to 1 across the disk, with v increasing downward.
                    double u = (px - R) / (double)R, v = (py - R) / (double)R;
                    if (u * u + v * v > 1) continue;
                    // This inverts the orthographic view. lat = asin(-v) puts north up, and the
                    // longitude offset asin(-u / sqrt(1 - v²)) from CM II is clamped against
                    // rounding. For example, u -0.5, v 0 gives CM II + 30, so longitude grows to
                    // the left.
                    double lat = asin(-v), lon = ang(__main_cm2 + asin(Math.Max(-1, Math.Min(1, v * v < 1 ? -u / Math.Sqrt(1 - v * v) : 0))));
                    // Longitude 360 maps to the left edge and 90 to three quarters across; lon 0
                    // wraps to column 0 by the modulo. Latitude -90 would give row Height, so it
                    // is clamped to the last row.
                    int mx = (int)((360 - lon) / 360 * map.Width) % map.Width, my = Math.Min(map.Height - 1, (int)((90 - lat) / 180 * map.Height));
                    disk.SetPixel(px, py, map.GetPixel(mx, my));
                }
            }
            g.DrawImage(disk, new Rectangle(cx - R, cy - R, 2 * R + 1, 2 * R + 1));
            g.DrawEllipse(Pens.Gray, cx - R, cy - R, 2 * R, 2 * R);
            // dl is the signed GRS offset from CM II in -180..180. For example, grs 20 and cm2 350
            // give ang(-150) - 180 = 30.
            double dl = ang(__main_grs - __main_cm2 + 180) - 180;
            // The spot is drawn only on the facing hemisphere, at latitude 22° south (drawn below
            // the centre), with positive dl to the left, as the map is.
            if (Math.Abs(dl) < 90) g.FillEllipse(Brushes.Red, (float)(cx - R * cos(22) * sin(dl) - 6), (float)(cy + R * sin(22) - 3), 12, 7);
            // The next GRS transit is searched from the current jd and shown in local time.
            g.DrawString("CM I   " + f1(__main_cm1) + "°\nCM II  " + f1(__main_cm2) + "°\n\nNext GRS transit (LT)\n"
                + __main_jddatetime(__main_nextgrstransit(str(__main_jd)), str(__main_tz + __main_dst)), font, Brushes.White, 128, 40);
            // Star chart: 4 px a degree, RA increasing to the left, Jupiter at the centre.
            double s = 4, ccx = 119, ccy = 224, ra0 = __main_jupra, dec0 = __main_jupdec;
            // The clip keeps grid lines and curves inside the chart band below y 180.
            g.SetClip(new Rectangle(0, 180, screenX, screenY - 180));
            // Lines are drawn at multiples of 5° within 12° of Jupiter's declination. For example,
            // dec0 -7.3 starts at ceil(-3.86) * 5 = -15 and gives -15, -10, -5 and 0.
            for (double d = Math.Ceiling((dec0 - 12) / 5) * 5; d <= dec0 + 12; d += 5) {
                float y = (float)(ccy - (d - dec0) * s);
                g.DrawLine(Pens.DimGray, 0, y, screenX, y);
                g.DrawString(d.ToString("+0;-0") + "°", small, Brushes.Gray, 0, y);
            }
            // RA lines are 5° apart within 40°, and offsets are scaled by cos(dec0) so that
            // degrees across match degrees up near Jupiter.
            for (double r = Math.Floor((ra0 - 40) / 5) * 5; r <= ra0 + 40; r += 5) {
                float x = (float)(ccx - (r - ra0) * s * cos(dec0));
                g.DrawLine(Pens.DimGray, x, 180, x, screenY);
                // Only whole hours (multiples of 15°) are labelled, wrapped by ang. x > 20 keeps
                // them clear of the declination labels.
                if (ang(r) % 15 == 0 && x > 20) g.DrawString(Math.Round(ang(r) / 15) % 24 + "h", small, Brushes.Gray, x + 1, 258);
            }
            // A null last starts a new line, so each curve begins unconnected.
            PointF? last = null;
            for (int l = 0; l <= 360; l += 2) {
                // Each ecliptic point at latitude 0, 2° apart, is converted into __main_ra and
                // __main_dec, which chartline reads.
                __main_ecliptic2equator(l.ToString(), "0");
                last = chartline(g, Pens.Gold, last, ccx, ccy, s, ra0, dec0);
            }
            last = null;
            for (int az = 0; az <= 360; az += 2) {
                // The horizon is altitude 0 at each azimuth, converted with the __main_lst that
                // jupiterposition set.
                __main_azimuth2equatorial(az.ToString(), "0", str(__main_lst));
                last = chartline(g, Pens.LimeGreen, last, ccx, ccy, s, ra0, dec0);
            }
            g.FillEllipse(Brushes.Wheat, (float)ccx - 3, (float)ccy - 3, 7, 7);
            g.DrawString("Jupiter", small, Brushes.Wheat, (float)ccx + 4, (float)ccy + 2);
            g.ResetClip();
            __main_frmgmmap.Refresh();
            return "";
        }

        // A line of the star chart to the point (__main_ra, __main_dec) from the last one; returns the point,
        // or null when it is far from Jupiter (more than 60 deg of RA).
        PointF? chartline(Graphics g, Pen pen, PointF? last, double cx, double cy, double s, double ra0, double dec0) {
            // dra wraps the RA offset into -180..180. Points beyond 60° return null, so the curve
            // breaks instead of drawing a segment across the wrap.
            double dra = ang(__main_ra - ra0 + 180) - 180;
            if (Math.Abs(dra) > 60) return null;
            // Uses the same projection as the grid: RA to the left, scaled by cos(dec0), 4 px a
            // degree.
            PointF p = new PointF((float)(cx - dra * s * cos(dec0)), (float)(cy - (__main_dec - dec0) * s));
            if (last != null) g.DrawLine(pen, last.Value, p);
            return p;
        }

        // The Digitized Sky Survey image address for Jupiter's RA/Dec, opened with the system;
        // when nothing can open it, a message shows it. Returns the address.
        public string __main_mnugmdss_click() {
            __main_jupiterposition();
            // RA in degrees times 240 gives seconds of time, wrapped at 24 h. For example,
            // 123.4567° gives 29630 s, which is 08 13 50. d is |Dec| in arc seconds, with the sign
            // added separately.
            int r = (int)Math.Round(__main_jupra * 240) % 86400, d = (int)Math.Round(Math.Abs(__main_jupdec) * 3600);
            string ra = (r / 3600).ToString("00") + " " + (r / 60 % 60).ToString("00") + " " + (r % 60).ToString("00");
            string de = (__main_jupdec < 0 ? "-" : "+") + (d / 3600).ToString("00") + " " + (d / 60 % 60).ToString("00") + " " + (d % 60).ToString("00");
            string url = "https://archive.stsci.edu/cgi-bin/dss_search?v=poss2ukstu_red&r=" + Uri.EscapeDataString(ra)
                + "&d=" + Uri.EscapeDataString(de) + "&e=J2000&h=15&w=15&f=gif";
            try {
                // Any exception opening the address falls through to the message box, and the
                // address is still returned.
                Process.Start(url);
            } catch (Exception) {
                MessageBox.Show("Open this address in a web browser:\n" + url, "Mokusei");
            }
            return url;
        }
    }
}
