// The subs of module main: the main window, Location, Time Setting, the animation and the Program menu.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Dbasic {
    public partial class b4p {
        /// <summary>
        /// The order matters. Defaults are set first, then mokusei.ini overrides them, then
        /// __main_computelocation reads the controls, and only then are jd and the drawing
        /// computed.
        /// </summary>
        public string __main_app_start() {
            __main_dtpgmset = new DateTimePicker();
            __main_dtpgmset.SetBounds(15, 62, 205, 22);
            __main_dtpgmset.Format = DateTimePickerFormat.Custom;
            __main_dtpgmset.CustomFormat = "yyyy/MM/dd HH:mm";
            __main_frmgmset.Controls.Add(__main_dtpgmset);
            __main_ni = new NotifyIcon();
            __main_ni.Icon = SystemIcons.Application;
            __main_ni.Text = "Mokusei";
            // Clicking the tray icon restores the main window.
            __main_ni.Click += delegate { __main_ni_click(); };
            __main_cmbgmew.SelectedIndex = 0;
            __main_cmbgmns.SelectedIndex = 0;
            __main_cmbgmincrement.SelectedIndex = 1;
            __main_cmbgminterval.SelectedIndex = 2;
            // The default time zone is the system's base offset, without daylight saving.
            __main_txtzt.Text = __main_gettimezone();
            string ini = Path.Combine(AppPath, "mokusei.ini");
            if (File.Exists(ini)) {
                Dictionary<string, Control> controls = inicontrols();
                foreach (string line in File.ReadAllLines(ini)) {
                    // The line splits at the first '=' only. Lines without '=' and unknown keys
                    // are skipped.
                    string[] kv = line.Split(new char[] { '=' }, 2);
                    if (kv.Length < 2 || !controls.ContainsKey(kv[0].Trim())) continue;
                    Control c = controls[kv[0].Trim()];
                    string v = kv[1].Trim();
                    // A value that does not parse, or a NumericUpDown value out of range, throws.
                    // The exception is swallowed and the control keeps its default.
                    try {
                        if (c is NumericUpDown) ((NumericUpDown)c).Value = (decimal)num(v);
                        else if (c is CheckBox) ((CheckBox)c).Checked = v == "1";
                        else if (c is ComboBox && ((ComboBox)c).Items.IndexOf(v) >= 0) ((ComboBox)c).SelectedIndex = ((ComboBox)c).Items.IndexOf(v);
                        else if (c is TextBox) c.Text = str(num(v));
                    } catch (Exception) { }
                }
            }
            // This must follow the ini loop so that lon, lat, tz, dst and grs reflect the saved
            // settings.
            __main_computelocation();
            // The bitmaps are added in moon order. A missing file makes the Bitmap constructor
            // throw.
            foreach (string moon in __main_moonnames) __main_imagelist3.Add(new Bitmap(Path.Combine(AppPath, moon.ToLower() + ".gif")));
            __main_imagelist4.Add(new Bitmap(Path.Combine(AppPath, "jupiter.gif")));
            __main_tblmoons.LoadCSV(Path.Combine(AppPath, "moons.csv"), ',', true, true);
            __main_registration();
            __main_jd = now();
            __main_frmgalilean.Show();
            return __main_galilean();
        }

        // The controls kept in mokusei.ini, by key.
        Dictionary<string, Control> inicontrols() {
            // Both loading and __main_saveinifile use this one table, so a control added here is
            // both saved and restored under its key.
            return new Dictionary<string, Control> {
                { "ew", __main_cmbgmew }, { "londeg", __main_numlondeg }, { "lonmin", __main_numlonmin }, { "lonsec", __main_numlonsec },
                { "ns", __main_cmbgmns }, { "latdeg", __main_numlatdeg }, { "latmin", __main_numlatmin }, { "latsec", __main_numlatsec },
                { "tz", __main_txtzt }, { "dst", __main_numsv }, { "grs", __main_numgmgrs }, { "increment", __main_cmbgmincrement },
                { "interval", __main_cmbgminterval }, { "confirm", __main_chkgmconfirm } };
        }

        public string __main_saveinifile() {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, Control> kv in inicontrols()) {
                Control c = kv.Value;
                // NumericUpDown values are written as invariant numbers, checkboxes as 1 or 0, and
                // combos and text boxes as their Text.
                string v = c is NumericUpDown ? str((double)((NumericUpDown)c).Value) : c is CheckBox ? (((CheckBox)c).Checked ? "1" : "0") : c.Text;
                lines.Add(kv.Key + "=" + v);
            }
            File.WriteAllLines(Path.Combine(AppPath, "mokusei.ini"), lines);
            return "";
        }

        public string __main_exitprogram() {
            // Settings are written before the application exits.
            __main_saveinifile();
            Application.Exit();
            return "";
        }

        public string __main_frmgalilean_close() { return __main_exitprogram(); }
        public string __main_mnuexit_click() { return __main_exitprogram(); }

        // Computes the moons and Jupiter for jd and draws the main window's picture (y 40-238).
        public string __main_galilean() {
            // Moon coordinates, then Jupiter's position (which also sets lst and jupha), then the
            // diameter. The drawing and info text read all of them.
            __main_rectangulardata();
            __main_jupiterposition();
            __main_physephem(str(__main_jupra), str(__main_jupdec), str(__main_jupdelta));
            Graphics g = __main_frmgalilean.graphics;
            // Clears the picture band, y 40 to 238, across the full width.
            g.FillRectangle(new SolidBrush(__main_frmgalilean.BackColor), 0, 40, screenX, 198);
            g.DrawString(__main_jddatetime(str(__main_jd), str(__main_tz + __main_dst)) + " LT", new Font(FontFamily.GenericSansSerif, 8), Brushes.White, 2, 42);
            bool edge = __main_view == "edge";
            // The optic buttons and tilt only act in the edge view.
            __main_buttgmbin.Enabled = __main_buttgmref.Enabled = __main_buttgmcas.Enabled = __main_buttgmnew.Enabled = __main_buttgmtilt.Enabled = edge;
            // Moons not drawn this frame keep -1000, so a tap cannot select them.
            for (int i = 0; i < 4; i++) __main_moonsx[i] = __main_moonsy[i] = -1000;
            if (edge) {
                // Binocular: north up, east left; refractor and SCT mirrored east-west; Newtonian turned 180 deg.
                double fx = __main_optic == "bin" ? 1 : -1, fy = __main_optic == "new" ? 1 : -1, s = 4;
                double q = __main_parang ? num(__main_parallacticangle(str(__main_jupha), str(__main_jupdec))) : 0;
                // An 8 by 7.5 px disc, two radii across at s = 4 and slightly flattened, centred
                // at 119, 139.
                g.FillEllipse(new SolidBrush(Color.Wheat), 115, 135.25f, 8, 7.5f);
                for (int i = 0; i < 4; i++) {
                    double x = fx * __main_moonx[i] * s, y = fy * __main_moony[i] * s;
                    // Skips a moon behind the disc: z < 0 and within one radius. For X 0.5 and Y
                    // 0.3, 0.25 + 0.09 = 0.34 < 1.
                    if (__main_moonz[i] < 0 && __main_moonx[i] * __main_moonx[i] + __main_moony[i] * __main_moony[i] < 1) continue;
                    // Rotates (x, y) by q about the disc centre.
                    drawmoon(g, i, 119 + x * cos(q) - y * sin(q), 139 + x * sin(q) + y * cos(q));
                }
            } else {
                __main_plotmoonorbits("119", "139");
            }
            // The info text is built only while it is visible.
            if (__main_txtgminfo.Visible) {
                string t = "LT  " + __main_jddatetime(str(__main_jd), str(__main_tz + __main_dst)) + "\nUT  " + __main_jddatetime(str(__main_jd), "0")
                    + "\nJD  " + __main_jd.ToString("0.0000", CultureInfo.InvariantCulture)
                    + "\nRA  " + __main_degreera(str(__main_jupra)) + "   Dec " + __main_degreede(str(__main_jupdec))
                    + "\nAlt " + f1(__main_jupalt) + "°   Az " + f1(__main_jupaz) + "°\nDistance " + __main_jupdelta.ToString("0.000", CultureInfo.InvariantCulture) + " AU"
                    + "\nCM I " + f1(__main_cm1) + "°   CM II " + f1(__main_cm2) + "°"
                    + "\nNext GRS transit " + __main_jddatetime(__main_nextgrstransit(str(__main_jd)), str(__main_tz + __main_dst));
                for (int i = 0; i < 4; i++) t += "\n" + __main_moonnames[i] + "  X " + f2(__main_moonx[i]) + "  Y " + f2(__main_moony[i]);
                __main_txtgminfo.Text = t;
            }
            __main_frmgalilean.Refresh();
            return "";
        }

        // The moons' colours: the overview legend's.
        Color[] mooncolors() { return new[] { __main_labio.BackColor, __main_labeu.BackColor, __main_labga.BackColor, __main_labca.BackColor }; }

        // The local date-time of a JD, and the JD of now.
        DateTime localtime(double t) {
            // Goes through the minute-rounded text, so seconds are dropped.
            return DateTime.ParseExact(__main_jddatetime(str(t), str(__main_tz + __main_dst)), "yyyy/MM/dd HH:mm", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// DateTime.Now ticks are local, and juliandate subtracts the program's tz + dst rather
        /// than the system's.
        /// </summary>
        double now() { return num(__main_juliandate(DateTime.Now.Ticks.ToString())); }

        static string f1(double d) { return d.ToString("0.0", CultureInfo.InvariantCulture); }
        /// <summary>
        /// Always signed, e.g. "+1.25" or "-0.40".
        /// </summary>
        static string f2(double d) { return d.ToString("+0.00;-0.00", CultureInfo.InvariantCulture); }

        // A moon as a dot in its legend colour with its initial; remembers where it was drawn for a tap.
        void drawmoon(Graphics g, int i, double x, double y) {
            Color[] colors = mooncolors();
            g.FillEllipse(new SolidBrush(colors[i]), (float)x - 2, (float)y - 2, 5, 5);
            g.DrawString(__main_moonnames[i].Substring(0, 1), new Font(FontFamily.GenericSansSerif, 7), new SolidBrush(colors[i]), (float)x - 4, (float)y - 16);
            // Kept for __main_frmgalilean_mousedown's hit test.
            __main_moonsx[i] = x;
            __main_moonsy[i] = y;
        }

        // The orbits seen from above Jupiter's north pole, the Earth toward the bottom.
        public string __main_plotmoonorbits(string a, string b) {
            Graphics g = __main_frmgalilean.graphics;
            // s is 3.5 px per radius. Each orbit's radius comes from X and Z, the top-down plane.
            double cx = num(a), cy = num(b), s = 3.5;
            g.FillEllipse(new SolidBrush(Color.Wheat), (float)(cx - s), (float)(cy - s), (float)(2 * s), (float)(2 * s));
            g.DrawString("Earth", new Font(FontFamily.GenericSansSerif, 7), Brushes.Gray, (float)cx - 14, 224);
            for (int i = 0; i < 4; i++) {
                double r = Math.Sqrt(__main_moonx[i] * __main_moonx[i] + __main_moonz[i] * __main_moonz[i]) * s;
                g.DrawEllipse(Pens.DimGray, (float)(cx - r), (float)(cy - r), (float)(2 * r), (float)(2 * r));
                // Positive Z, nearer the Earth, plots downward toward the "Earth" label.
                drawmoon(g, i, cx + __main_moonx[i] * s, cy + __main_moonz[i] * s);
            }
            return "";
        }

        public string __main_buttgmnow_click() {
            __main_jd = now();
            return __main_galilean();
        }

        public string __main_buttgmorbit_click() {
            __main_view = "orbit";
            return __main_galilean();
        }

        public string __main_buttgmedge_click() {
            __main_view = "edge";
            return __main_galilean();
        }

        public string __main_buttgmtilt_click() {
            // Toggles the parallactic tilt of the edge view.
            __main_parang = !__main_parang;
            return __main_galilean();
        }

        string setoptic(string optic, Control button) {
            __main_optic = optic;
            // laboptic is moved under the chosen button as a marker.
            __main_laboptic.Left = button.Left;
            return __main_galilean();
        }

        public string __main_buttgmbin_click() { return setoptic("bin", __main_buttgmbin); }
        public string __main_buttgmref_click() { return setoptic("ref", __main_buttgmref); }
        public string __main_buttgmcas_click() { return setoptic("cas", __main_buttgmcas); }
        public string __main_buttgmnew_click() { return setoptic("new", __main_buttgmnew); }

        public string __main_buttgminfo_click() {
            __main_txtgminfo.Visible = !__main_txtgminfo.Visible;
            return __main_galilean();
        }

        // A tap within 10 px of a drawn moon shows its panel; elsewhere hides it.
        public string __main_frmgalilean_mousedown(string a, string b) {
            int m = -1;
            // best starts at 10 px. With <=, a later moon at equal distance wins.
            double best = 10;
            for (int i = 0; i < 4; i++) {
                double d = Math.Sqrt(Math.Pow(__main_moonsx[i] - num(a), 2) + Math.Pow(__main_moonsy[i] - num(b), 2));
                if (d <= best) { best = d; m = i; }
            }
            __main_pangmdata.Visible = m >= 0;
            if (m < 0) return "";
            // The projected distance in radii. Since diameter spans two radii, r × diameter / 2 is
            // arc seconds: r 5 and 44" give 110". Within one radius the moon is in front (Z > 0,
            // Transit) or behind (Occulted).
            double r = Math.Sqrt(__main_moonx[m] * __main_moonx[m] + __main_moony[m] * __main_moony[m]);
            __main_imggmdata.Image = (Image)__main_imagelist3[m];
            __main_labgmdata.Text = __main_moonnames[m] + "\nX " + f2(__main_moonx[m]) + "\nY " + f2(__main_moony[m])
                + "\nDistance " + (r * __main_diameter / 2).ToString("0") + "\"" + (r >= 1 ? "" : __main_moonz[m] > 0 ? "\nTransit" : "\nOcculted");
            return "";
        }

        public string __main_imggmdata_click() {
            __main_pangmdata.Visible = false;
            return "";
        }

        // Right: one increment later, Left: one earlier, Enter: now.
        public string __main_frmgalilean_keypress(string a) {
            // Key codes: 13 is Enter, 37 is Left, 39 is Right; other keys are ignored.
            int key = a.Length > 0 ? a[0] : 0;
            if (key == 13) return __main_buttgmnow_click();
            if (key != 37 && key != 39) return "";
            // increment is in hours. For 2, jd moves 2/24 = 0.0833 day.
            __main_jd += (key == 39 ? 1 : -1) * __main_increment / 24;
            return __main_galilean();
        }
        public string __main_mnulocation_click() {
            __main_frmgmlocation.Show();
            return "";
        }

        public string __main_frmgmlocation_close() {
            // Applies the form's values, saves them and redraws.
            __main_computelocation();
            __main_saveinifile();
            return __main_galilean();
        }

        // The location form into lon, lat, tz, dst and grs; a time zone that is not a number keeps the old one.
        public string __main_computelocation() {
            // West and south are negative, so longitude is positive east and latitude positive
            // north. "10:30:0" gives 10.5.
            __main_lon = (__main_cmbgmew.Text == "W" ? -1 : 1) * num(__main_gps2degrees(__main_numlondeg.Value + ":" + __main_numlonmin.Value + ":" + __main_numlonsec.Value));
            __main_lat = (__main_cmbgmns.Text == "S" ? -1 : 1) * num(__main_gps2degrees(__main_numlatdeg.Value + ":" + __main_numlatmin.Value + ":" + __main_numlatsec.Value));
            double tz;
            // A time zone that does not parse keeps the old value and writes it back into the box.
            if (double.TryParse(__main_txtzt.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out tz)) __main_tz = tz;
            else {
                MessageBox.Show("The time zone must be a number of hours (east of Greenwich +).", "Mokusei");
                __main_txtzt.Text = str(__main_tz);
            }
            __main_dst = (double)__main_numsv.Value;
            __main_grs = (double)__main_numgmgrs.Value;
            return "";
        }

        public string __main_mnugmset_click() {
            // The picker shows jd in local time.
            __main_dtpgmset.Value = localtime(__main_jd);
            __main_frmgmset.Show();
            return "";
        }

        public string __main_buttgmreset_click() {
            // Only the picker changes; jd is set when the form closes.
            __main_dtpgmset.Value = DateTime.Now;
            return "";
        }

        public string __main_cmbgmincrement_selectionchanged(string a, string b) {
            // b is the selected text, in hours per step.
            __main_increment = num(b);
            return "";
        }

        public string __main_cmbgminterval_selectionchanged(string a, string b) {
            // Seconds to milliseconds: "0.5" gives 500.
            __main_timer1.Interval = (int)(num(b) * 1000);
            return "";
        }

        public string __main_frmgmset_close() {
            // With confirmation off the picked time is applied directly; otherwise only on Yes.
            // The picker's local ticks become JD UT through juliandate.
            if (!__main_chkgmconfirm.Checked || MessageBox.Show("Show " + __main_dtpgmset.Text + "?", "Mokusei", MessageBoxButtons.YesNo) == DialogResult.Yes)
                __main_jd = num(__main_juliandate(__main_dtpgmset.Value.Ticks.ToString()));
            return __main_galilean();
        }

        // The animation: timer1 moves jd one increment a tick; labanime marks the pressed button.
        string animate(double step, Control button) {
            // The start is taken only at the first non-zero step, so after Pause and Next, Stop
            // still returns to where the animation began.
            if (step != 0 && __main_animstart < 0) __main_animstart = __main_jd;
            __main_animstep = step;
            // A step of 0 stops the timer; labanime moves under the pressed button.
            __main_timer1.Enabled = step != 0;
            __main_labanime.Left = button.Left;
            return "";
        }

        public string __main_buttnext_click() { return animate(1, __main_buttnext); }
        public string __main_buttprev_click() { return animate(-1, __main_buttprev); }
        public string __main_buttpause_click() { return animate(0, __main_buttpause); }

        public string __main_buttstop_click() {
            animate(0, __main_buttstop);
            // Stop restores the start time and forgets it; Pause leaves jd where it is.
            if (__main_animstart >= 0) __main_jd = __main_animstart;
            __main_animstart = -1;
            return __main_galilean();
        }

        public string __main_timer1_tick() {
            // Each tick moves step × increment hours.
            __main_jd += __main_animstep * __main_increment / 24;
            return __main_galilean();
        }
        public string __main_mnuabout_click() {
            __main_lababout.Text = "Mokusei\n\nJupiter and its four Galilean moons, Io, Europa, Ganymede and Callisto, for any date, time and place: "
                + "their positions, ephemerides, facts, charts and an animation.\n\n"
                + (__main_registered ? "Registered to " + __main_regname + "." : "This copy is not registered.");
            __main_frmabout.Show();
            return "";
        }

        public string __main_registerpath() { return Path.Combine(AppPath, "mokusei.reg"); }

        // The shareware check: mokusei.reg holds the owner's name and code, one a line.
        public string __main_registration() {
            // With fewer than two lines the copy stays unregistered. Otherwise the second line
            // must equal a number derived from the first line, which is kept as the name.
            __main_registered = false;
            string[] lines = File.Exists(__main_registerpath()) ? File.ReadAllLines(__main_registerpath()) : new string[0];
            if (lines.Length >= 2) {
                long code = 0;
                foreach (char ch in lines[0].Trim().ToUpperInvariant()) code = (code * 31 + ch * 7) % 99991;
                __main_regname = lines[0].Trim();
                __main_registered = lines[1].Trim() == (code + 10007).ToString();
            }
            // The reminder timer runs only while unregistered.
            __main_timerreg.Enabled = !__main_registered;
            return "";
        }

        public string __main_timerreg_tick() {
            MessageBox.Show("This copy of Mokusei is not registered. Program > Registration tells how to register it.", "Mokusei");
            return "";
        }

        public string __main_mnuregister_click() {
            MessageBox.Show(__main_registered ? "This copy is registered to " + __main_regname + "."
                : "This copy is not registered. To register, write your name and your registration code, one a line, into\n" + __main_registerpath()
                + "\nand start Mokusei again.", "Mokusei");
            return "";
        }

        public string __main_mnubacklight_click() {
            // The menu check and the backlight state change together.
            __main_mnubacklight.Checked = !__main_mnubacklight.Checked;
            __main_backlight.On = __main_mnubacklight.Checked;
            return "";
        }

        public string __main_mnuminimize_click() {
            // Hides the window behind the tray icon; __main_ni_click reverses this.
            __main_ni.Visible = true;
            __main_frmgalilean.Hide();
            return "";
        }

        public string __main_ni_click() {
            __main_frmgalilean.Show();
            __main_ni.Visible = false;
            return "";
        }
    }
}
