// The subs of the Data menu's Ephemerides and Tonight: the views of frmgalileanephem.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Dbasic {
    public partial class b4p {
        // JD (UT) of 0h local time of the local day of t.
        double localmidnight(double t) {
            // The local offset as a fraction of a day. With tz 9, dst 0 and t 2460000.3, floor(t +
            // 0.5 + 0.375) = 2460001, minus 0.875, gives 2460000.125, which is 15:00 UT or 0h
            // local.
            double lt = (__main_tz + __main_dst) / 24;
            return Math.Floor(t + 0.5 + lt) - 0.5 - lt;
        }

        // JD of Jupiter's first transit after t (moves jd).
        double jupitertransit(double t) {
            __main_jd = t;
            __main_jupiterposition();
            // The hour angle grows by about 360.9856° a day, so ang(-ha) divided by that is the
            // time until it reaches 0. The second pass corrects the remaining error in (-180,
            // 180]. It leaves jd and the Jupiter fields at the intermediate time.
            t += ang(-__main_jupha) / 360.9856;
            __main_jd = t;
            __main_jupiterposition();
            return t + (ang(180 - __main_jupha) - 180) / 360.9856;
        }

        /// <summary>
        /// Substring(11) keeps only "HH:mm" of "yyyy/MM/dd HH:mm".
        /// </summary>
        string lthhmm(double t) { return __main_jddatetime(str(t), str(__main_tz + __main_dst)).Substring(11); }

        // Fills the form: heading, text in a font size, the menus for that view.
        string showephem(string view, string heading, string text, float size) {
            // Recorded so that the Update menu rebuilds the same view.
            __main_ephemview = view;
            __main_labephem.Text = heading;
            __main_txtgmephem.Font = new Font(__main_txtgmephem.Font.Name, size, __main_txtgmephem.Font.Style);
            __main_txtgmephem.Text = text;
            __main_txtgmephem.Visible = true;
            // The menu of the view shown is disabled. Details is offered only from the monthly
            // view, whose days it lists.
            __main_mnuephemcurrent.Enabled = view != "now";
            __main_mnuephemmonthly.Enabled = view != "month";
            __main_mnuephemdetails.Enabled = view == "month";
            return "";
        }

        public string __main_mnugmephem_click() {
            __main_mnuephemcurrent_click();
            __main_frmgalileanephem.Show();
            return "";
        }

        public string __main_mnuephemcurrent_click() {
            return showephem("now", "Current Jupiter Ephemerides [LT]", __main_jupiterephem(str(__main_jd)), 9);
        }

        // The Now text for the given JD; leaves jd at it.
        public string __main_jupiterephem(string a) {
            double t = num(a);
            // The transit comes first because jupitertransit moves jd. jd is then set back to t
            // and the position recomputed, so the rest of the text is for t.
            double transit = jupitertransit(localmidnight(t));
            __main_jd = t;
            __main_jupiterposition();
            // physephem uses only the third argument, the distance, for the diameter.
            __main_physephem(str(__main_jupra), str(__main_jupdec), str(__main_jupdelta));
            return __main_jddatetime(a, str(__main_tz + __main_dst))
                + "\nRA  " + __main_degreera(str(__main_jupra)) + "   Dec " + __main_degreede(str(__main_jupdec))
                + "\nDistance " + __main_jupdelta.ToString("0.000", CultureInfo.InvariantCulture) + " AU"
                + "\nDiameter " + f1(__main_diameter) + "\"\nMagnitude " + f1(__main_jupmag)
                + "\nPhase angle " + f1(__main_jupphase) + "°"
                + "\nAlt " + f1(__main_jupalt) + "°   Az " + f1(__main_jupaz) + "°"
                + "\nTransit " + lthhmm(transit)
                + "\nCM I " + f1(__main_cm1) + "°   CM II " + f1(__main_cm2) + "°"
                + "\nNext GRS transit\n" + __main_jddatetime(__main_nextgrstransit(a), str(__main_tz + __main_dst));
        }

        public string __main_mnuephemmonthly_click() {
            // Substring(0, 7) of the local date gives "yyyy/MM" for the heading.
            return showephem("month", __main_jddatetime(str(__main_jd), str(__main_tz + __main_dst)).Substring(0, 7) + " 0h LT: RA Dec AU Mag", __main_monthlyephemerides(), 4.5f);
        }

        // The 0h LT of each day of jd's month (local time).
        double[] monthdays() {
            DateTime d = localtime(__main_jd);
            double[] days = new double[DateTime.DaysInMonth(d.Year, d.Month)];
            // Each entry is shifted from jd's local midnight by (i + 1 - Day). On the 15th, entry
            // 0 is 14 days earlier: 0h LT of the 1st.
            for (int i = 0; i < days.Length; i++) days[i] = localmidnight(__main_jd) + i + 1 - d.Day;
            return days;
        }

        // A line a day of jd's month at 0h LT: day, RA, Dec, distance, magnitude.
        public string __main_monthlyephemerides() {
            // The loop moves jd, so the shown time is saved and restored afterward.
            double shown = __main_jd;
            string t = "";
            double[] days = monthdays();
            for (int i = 0; i < days.Length; i++) {
                __main_jd = days[i];
                __main_jupiterposition();
                t += (i > 0 ? "\n" : "") + (i + 1).ToString("00") + "   " + __main_degreera(str(__main_jupra)) + "  " + __main_degreede(str(__main_jupdec))
                    + "  " + __main_jupdelta.ToString("0.000", CultureInfo.InvariantCulture) + "  " + f1(__main_jupmag);
            }
            __main_jd = shown;
            return t;
        }

        // A line a day of the month: Jupiter's transit and the first GRS transit of that day (LT).
        public string __main_mnuephemdetails_click() {
            double shown = __main_jd;
            string t = "";
            double[] days = monthdays();
            for (int i = 0; i < days.Length; i++)
                t += (i > 0 ? "\n" : "") + (i + 1).ToString("00") + "   " + lthhmm(jupitertransit(days[i])) + "     " + lthhmm(num(__main_nextgrstransit(str(days[i]))));
            __main_jd = shown;
            return showephem("details", __main_jddatetime(str(shown), str(__main_tz + __main_dst)).Substring(0, 7) + " Transit, GRS [LT]", t, 4.5f);
        }

        public string __main_mnuupdateephem_click() {
            // Update jumps to now and rebuilds whichever view was recorded. An unknown value falls
            // back to the Now view.
            __main_jd = now();
            if (__main_ephemview == "month") return __main_mnuephemmonthly_click();
            if (__main_ephemview == "details") return __main_mnuephemdetails_click();
            if (__main_ephemview == "tonight") return __main_mnutoday_click();
            return __main_mnuephemcurrent_click();
        }

        public string __main_mnuephemsave_click() {
            string file = Path.Combine(AppPath, "ephemerides.txt");
            // Lines are converted to CRLF for the text file, which each save overwrites.
            File.WriteAllText(file, (__main_labephem.Text + "\n" + __main_txtgmephem.Text).Replace("\n", "\r\n") + "\r\n");
            MessageBox.Show("Saved to " + file, "Mokusei");
            return "";
        }

        /// <summary>
        /// Closing the ephemeris form redraws the main window for the current jd.
        /// </summary>
        public string __main_frmgalileanephem_close() { return __main_galilean(); }

        // 18:00 to 06:00 LT of jd's local night: the hours with the Sun below the horizon, Jupiter's Alt and Az; the GRS transits.
        public string __main_mnutoday_click() {
            // start is 18:00 LT of jd's local day. Hours 0 to 12 give 13 samples up to 06:00 the
            // next morning.
            double shown = __main_jd, start = localmidnight(shown) + 0.75;
            string t = __main_jddatetime(str(start), str(__main_tz + __main_dst)) + " - 06:00\nHour    Alt      Az";
            for (int h = 0; h <= 12; h++) {
                __main_jd = start + h / 24.0;
                __main_jupiterposition();
                // The Sun's hour angle is LST minus its RA. azimuth overwrites __main_alt with the
                // Sun's altitude, while Jupiter's was already copied to jupalt, so only hours with
                // the Sun down are listed.
                __main_azimuth(str(__main_lst - __main_sunra), str(__main_sundec));
                if (__main_alt < 0) t += "\n" + lthhmm(__main_jd) + "   " + f1(__main_jupalt) + "°   " + f1(__main_jupaz) + "°";
            }
            t += "\nGRS transits";
            // Each search restarts 0.01 day (14.4 minutes) after the last transit so it finds the
            // next one. It stops at start + 0.5, 06:00 LT.
            for (double g = num(__main_nextgrstransit(str(start))); g < start + 0.5; g = num(__main_nextgrstransit(str(g + 0.01))))
                t += "  " + lthhmm(g);
            __main_jd = shown;
            showephem("tonight", "Tonight [LT]", t, 8);
            __main_frmgalileanephem.Show();
            return "";
        }
    }
}
