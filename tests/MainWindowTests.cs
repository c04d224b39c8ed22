/*
 * Exercises the main window's subs: moon positions and physical data at a fixed JD, the date,
 * angle and time formatting helpers, and the drawing of each moon on the form's background bitmap.
 * Shown() sets the JD, shows the form and calls galilean, after which moonsx and moonsy point at
 * the pixel that Pixel reads. View buttons, taps and key presses are called directly, and their
 * effect is read from those coordinates, the controls' state and the info text. The last test
 * writes mokusei.ini beside the tests and deletes it in finally.
 */
using System;
using System.Drawing;
using System.IO;
using Dbasic;
using Xunit;

public class MainWindowTests {
    static b4p Shown(double jd) {
        b4p app = new b4p();
        app.__main_jd = jd;
        app.__main_frmgalilean.Show();
        app.__main_galilean();
        return app;
    }

    static Color Pixel(b4p app, int i) {
        // Coordinates are truncated to int, and the pixel at a moon's centre carries that moon's
        // colour.
        return ((Bitmap)app.__main_frmgalilean.BackgroundImage).GetPixel((int)app.__main_moonsx[i], (int)app.__main_moonsy[i]);
    }

    [Fact]
    public void MeeusExamplesFromRectangularDataAndPhysEphem() {
        b4p app = new b4p { __main_jd = 2448972.5 };
        app.__main_rectangulardata();
        app.__main_physephem("0", "0", "5");
        // These are the expected X and Y of the four moons, each checked within ±0.03.
        double[] x = { -3.44, 7.44, 1.24, 7.08 }, y = { 0.21, 0.25, 0.65, 1.10 };
        for (int i = 0; i < 4; i++) {
            Assert.InRange(app.__main_moonx[i], x[i] - 0.03, x[i] + 0.03);
            Assert.InRange(app.__main_moony[i], y[i] - 0.03, y[i] + 0.03);
        }
        Assert.InRange(app.__main_de, -2.53, -2.43);
        Assert.InRange(app.__main_cm1, 267.06, 269.06);   // dT ignored: about 0.6 deg behind Meeus
        Assert.InRange(app.__main_cm2, 71.74, 73.74);
        Assert.Equal(39.38, app.__main_diameter, 2);
    }

    [Fact]
    public void JulianDateRoundTripsThroughLocalTime() {
        b4p app = new b4p { __main_tz = 2, __main_dst = 1 };
        // Local 03:00 with tz 2 and dst 1 is 00:00 UT, which is JD 2448972.5.
        string jd = app.__main_juliandate(new DateTime(1992, 12, 16, 3, 0, 0).Ticks.ToString());
        Assert.Equal(2448972.5, double.Parse(jd, System.Globalization.CultureInfo.InvariantCulture), 6);
        // The second argument is the hour offset applied before formatting: "3" gives local time,
        // "0" gives UT.
        Assert.Equal("1992/12/16 03:00", app.__main_jddatetime(jd, "3"));
        Assert.Equal("1992/12/16 00:00", app.__main_jddatetime(jd, "0"));
    }

    [Fact]
    public void AnglesAndTimesAreReducedAndFormatted() {
        b4p app = new b4p();
        Assert.Equal("350", app.__main_ang("-10"));
        Assert.Equal("1.5", app.__main_hrs("25.5"));
        Assert.Equal("270", app.__main_atnq("-1", "0"));
        Assert.Equal("01:30", app.__main_hours2hhmm("25.5"));
        // 23.9999 h rounds up to 24:00, which wraps to 00:00.
        Assert.Equal("00:00", app.__main_hours2hhmm("23.9999"));
        // −15° is −1 h, which reduces to 23:00.
        Assert.Equal("23:00", app.__main_degreetimehhmm("-15"));
        // 188.625 / 15 = 12.575 h, that is 12 h 34.5 m.
        Assert.Equal("12h34.5m", app.__main_degreera("188.625"));
        // 359.999° is 23 h 59.996 m; this rounds to 60.0 m and wraps to 00h00.0m.
        Assert.Equal("00h00.0m", app.__main_degreera("359.999"));
        Assert.Equal("-05 30'", app.__main_degreede("-5.5"));
        // 0.9999° is 0° 59.994′, and rounding carries it into +01 00′.
        Assert.Equal("+01 00'", app.__main_degreede("0.9999"));
    }

    [Fact]
    public void EachMoonIsDrawnInItsColour() {
        b4p app = Shown(2448972.5);
        Assert.Equal(Color.Red.ToArgb(), Pixel(app, 0).ToArgb());
        Assert.Equal(Color.Cyan.ToArgb(), Pixel(app, 3).ToArgb());
        app.__main_buttgmedge_click();
        Assert.True(app.__main_buttgmref.Enabled);
        Assert.Equal(Color.FromArgb(255, 128, 0).ToArgb(), Pixel(app, 1).ToArgb());
        // In the edge view, screen x is 119 plus 4 px per unit of moonx.
        Assert.Equal(119 + 4 * app.__main_moonx[2], app.__main_moonsx[2], 3);
    }

    [Fact]
    public void MirrorAndNewtonianOpticsMoveTheMoons() {
        b4p app = Shown(2448972.5);
        app.__main_buttgmedge_click();
        double x = app.__main_moonsx[3], y = app.__main_moonsy[3];
        app.__main_buttgmref_click();
        // The mirror reflects about x 119: 238 − x.
        Assert.Equal(238 - x, app.__main_moonsx[3], 3);
        Assert.Equal(Color.Cyan.ToArgb(), Pixel(app, 3).ToArgb());
        Assert.Equal(app.__main_buttgmref.Left, app.__main_laboptic.Left);
        app.__main_buttgmnew_click();
        // The Newtonian view reflects about y 139: 278 − y.
        Assert.Equal(278 - y, app.__main_moonsy[3], 3);
        app.__main_buttgmorbit_click();
        Assert.False(app.__main_buttgmnew.Enabled);
    }

    [Fact]
    public void ParAngTurnsThePictureByTheParallacticAngle() {
        b4p app = Shown(2448972.5);
        app.__main_buttgmedge_click();
        // These are offsets from the picture centre (119, 139) before the turn.
        double x = app.__main_moonsx[3] - 119, y = app.__main_moonsy[3] - 139;
        app.__main_buttgmtilt_click();
        double q = double.Parse(app.__main_parallacticangle(app.__main_jupha.ToString("R"), app.__main_jupdec.ToString("R")), System.Globalization.CultureInfo.InvariantCulture) * Math.PI / 180;
        // The turned x is the offset rotated by q about the centre.
        Assert.Equal(119 + x * Math.Cos(q) - y * Math.Sin(q), app.__main_moonsx[3], 3);
    }

    [Fact]
    public void MoonBehindJupiterIsHiddenAndOneInFrontIsOnTheDisk() {
        b4p app = new b4p();
        // Four one-pixel images fill the list that a tapped moon's panel takes its picture from.
        app.__main_imagelist3.AddRange(new[] { new Bitmap(1, 1), new Bitmap(1, 1), new Bitmap(1, 1), new Bitmap(1, 1) });
        // The loop steps 0.02 day (28.8 min) at a time over 4 days.
        for (double jd = 2448972.5; jd < 2448976.5; jd += 0.02) {
            app.__main_jd = jd;
            app.__main_view = "edge";
            app.__main_galilean();
            double r = Math.Abs(app.__main_moonx[0]);
            // Within half a unit of the centre with negative z, the moon is hidden and parked at x
            // −1000.
            if (r < 0.5 && app.__main_moonz[0] < 0) Assert.Equal(-1000, app.__main_moonsx[0]);
            // Only a moon that is in front and over the disk goes on to the colour and tap checks.
            if (r >= 0.5 || app.__main_moonz[0] < 0) continue;
            Assert.Equal(Color.Red.ToArgb(), Pixel(app, 0).ToArgb());
            app.__main_frmgalilean_mousedown(app.__main_moonsx[0].ToString(), app.__main_moonsy[0].ToString());
            // Tapping a moon on the disk reports a transit in the panel text.
            Assert.EndsWith("Transit", app.__main_labgmdata.Text);
        }
    }

    [Fact]
    public void TapOnAMoonShowsItsPanelAndATapElsewhereHidesIt() {
        b4p app = Shown(2448972.5);
        app.__main_imagelist3.AddRange(new[] { new Bitmap(1, 1), new Bitmap(1, 1), new Bitmap(1, 1), new Bitmap(1, 1) });
        // A tap 3 px off the moon's centre still selects it.
        app.__main_frmgalilean_mousedown((app.__main_moonsx[2] + 3).ToString(), (app.__main_moonsy[2] - 3).ToString());
        Assert.True(app.__main_pangmdata.Visible);
        // The panel starts with the moon's name and its X with a sign and one decimal, so 1.24
        // shows as +1.2.
        Assert.StartsWith("Ganymede\nX +1.2", app.__main_labgmdata.Text);
        Assert.Same(app.__main_imagelist3[2], app.__main_imggmdata.Image);
        // A tap at (5, 230), away from every moon, hides the panel.
        app.__main_frmgalilean_mousedown("5", "230");
        Assert.False(app.__main_pangmdata.Visible);
    }

    [Fact]
    public void InfoTextAndKeysFollowTheTimeShown() {
        b4p app = Shown(2448972.5);
        app.__main_buttgminfo_click();
        Assert.Contains("UT  1992/12/16 00:00", app.__main_txtgminfo.Text);
        Assert.Contains("RA  " + app.__main_degreera(app.__main_jupra.ToString("R")), app.__main_txtgminfo.Text);
        app.__main_increment = 2;
        // Key code 39 steps forward by the increment, which is 2 h here.
        app.__main_frmgalilean_keypress(((char)39).ToString());
        Assert.Contains("UT  1992/12/16 02:00", app.__main_txtgminfo.Text);
        app.__main_frmgalilean_keypress(((char)37).ToString());
        app.__main_frmgalilean_keypress(((char)37).ToString());
        // Key code 37 steps back, so two presses from +2 h leave the JD at −2 h.
        Assert.Equal(2448972.5 - 2.0 / 24, app.__main_jd, 6);
        app.__main_frmgalilean_keypress("\r");
        Assert.InRange(app.__main_jd, 2460000, 2470000);
    }

    [Fact]
    public void IniWrittenOnExitIsReadByTheNextStart() {
        string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mokusei.ini");
        try {
            b4p app = new b4p();
            app.__main_app_start();
            app.__main_cmbgmew.SelectedIndex = 1;
            app.__main_numlondeg.Value = 120;
            app.__main_txtzt.Text = "-7.5";
            app.__main_cmbgmincrement.SelectedIndex = 9;
            app.__main_chkgmconfirm.Checked = true;
            app.__main_saveinifile();   // what Exit does before Application.Exit, which would end the test run's message boxes
            Assert.Contains("ew=W", File.ReadAllLines(ini));
            // Bad lines are appended after the good ones: an out-of-range latitude, an unknown
            // hemisphere, a non-numeric zone and a line without '='.
            File.AppendAllText(ini, "latdeg=500\nns=X\ntz=abc\nnot a setting\n");
            b4p next = new b4p();
            next.__main_app_start();
            // 120 with W (index 1) reads back as −120, and the appended bad values leave lat, tz
            // and the rest as asserted.
            Assert.Equal(-120, next.__main_lon, 6);
            Assert.Equal(10, next.__main_lat, 6);
            Assert.Equal(-7.5, next.__main_tz);
            // Increment index 9 reads back as 5.
            Assert.Equal(5, next.__main_increment);
            Assert.True(next.__main_chkgmconfirm.Checked);
        } finally {
            File.Delete(ini);
        }
    }
}
