/*
 * Drives the data subs on one app object built by App(). Each test calls the subs as a menu click
 * or a tap would, then checks fields, control text or the pixels of a form's background bitmap.
 * App() fixes the JD and the place, and loads the moons table and the map image from the test's
 * output folder. Numbers go into the subs as invariant-culture strings made by S and are read back
 * with N, so results do not depend on the machine's culture.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using Dbasic;
using Dbasic.EnhancedControls;
using Xunit;

public class DataTests {
    static b4p App() {
        // The JD and place are fixed, so every drawing and text in these tests depends only on
        // this setup.
        b4p app = new b4p { __main_jd = 2448972.5, __main_tz = 0, __main_dst = 0, __main_lat = 35, __main_lon = 100 };
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        app.__main_tblmoons.LoadCSV(Path.Combine(dir, "moons.csv"), ',', true, true);
        // The Bitmap constructor throws if jupiter.gif is missing from the output folder, so every
        // test that calls App() needs that file there.
        app.__main_imagelist4.Add(new Bitmap(Path.Combine(dir, "jupiter.gif")));
        return app;
    }

    // What the subs drew on a form: its background bitmap.
    static Bitmap Picture(CEnhancedForm f) {
        return (Bitmap)f.BackgroundImage;
    }

    static int[] Pixels(CEnhancedForm f, Rectangle r) {
        Bitmap b = Picture(f);
        // Pixels are read row by row, left to right, as ARGB ints, so two reads of one rectangle
        // can be compared element by element with SequenceEqual.
        return (from y in Enumerable.Range(r.Top, r.Height) from x in Enumerable.Range(r.Left, r.Width) select b.GetPixel(x, y).ToArgb()).ToArray();
    }

    static double N(string s) { return double.Parse(s, CultureInfo.InvariantCulture); }
    /// <summary>
    /// The "R" format round-trips, so a double sent as text parses back to the same value; the
    /// invariant culture keeps '.' as the decimal point.
    /// </summary>
    static string S(double d) { return d.ToString("R", CultureInfo.InvariantCulture); }
    /// <summary>
    /// One decimal place, as the earth view text is expected to show: 12.36 gives "12.4".
    /// </summary>
    static string F1(double d) { return d.ToString("0.0", CultureInfo.InvariantCulture); }

    [Fact]
    public void JupiterFactsShowTheEphemerisAndTheFixedFacts() {
        b4p app = App();
        app.__main_mnugmdata_click();
        Assert.True(app.__main_frmgalileandata.Visible);
        Assert.Contains("71,492 km", app.__main_txtgmdata.Text);
        // Only the presence of some black pixel in the strip is checked, not where it lies.
        Assert.Contains(Color.Black.ToArgb(), Pixels(app.__main_frmgalileandata, new Rectangle(0, 20, 238, 100)));
    }

    [Fact]
    public void MoonTapMovesTheBarAndChangesTheFacts() {
        b4p app = App();
        app.__main_mnugmmoons_click();
        Assert.Equal(0, app.__main_labbar.Left);
        Rectangle facts = new Rectangle(0, 95, 238, 173);
        int[] io = Pixels(app.__main_frmgmmoons, facts);
        // Coordinates go in as strings. A tap at x 150 in the upper band moves the bar to 120 and
        // redraws the facts below it.
        app.__main_frmgmmoons_mousedown("150", "50");
        Assert.Equal(120, app.__main_labbar.Left);
        Assert.False(io.SequenceEqual(Pixels(app.__main_frmgmmoons, facts)));
        // A tap at y 200 falls in the facts area, and the bar stays where it was.
        app.__main_frmgmmoons_mousedown("10", "200");
        Assert.Equal(120, app.__main_labbar.Left);
    }

    [Fact]
    public void OverviewDrawsCallistoAtItsXOnTheLineOfJd() {
        b4p app = App();
        app.__main_mnuoverview_click();
        Assert.Equal(2448972.5, app.__main_jd);
        // December 1992: 31 days from JD 2448957.5 down 204 px from y 62; X 4 px a radius from x 126.
        int x = (int)Math.Round(126 + 4 * app.__main_moonx[3]), y = (int)Math.Round(62 + 15 * 204.0 / 31);
        Assert.Contains(Color.Cyan.ToArgb(), Pixels(app.__main_frmgmoverview, new Rectangle(x - 2, y - 2, 5, 5)));
    }

    [Fact]
    public void EarthViewGivesJupitersAltAzOrBelowTheHorizon() {
        b4p app = App();
        string text = app.__main_earthview();
        Assert.Equal(2448972.5, app.__main_jd);
        app.__main_jupiterposition();
        // The hour angle and declination left by jupiterposition go in as text. azimuth returns
        // the azimuth as a string and leaves the altitude in __main_alt, which the earth view text
        // must match.
        string az = app.__main_azimuth(S(app.__main_jupha), S(app.__main_jupdec));
        Assert.True(app.__main_alt > 0);
        Assert.Equal("Jupiter  Alt " + F1(app.__main_alt) + "°   Az " + F1(N(az)) + "°", text);
        // Longitude −80 at the same JD puts Jupiter's altitude below zero, which switches the
        // text.
        app.__main_lon = -80;
        Assert.Equal("Jupiter is below the horizon", app.__main_earthview());
    }

    [Fact]
    public void GrsIsMarkedOnlyWithin90DegreesOfCmII() {
        b4p app = App();
        app.__main_physephem("0", "0", "5");
        Rectangle disk = new Rectangle(0, 20, 238, 140);
        // cm2 + 40 lies within 90° of the central meridian, so the spot is drawn red; cm2 + 150
        // lies beyond that limit and is not drawn.
        app.__main_grs = app.__main_cm2 + 40;
        app.__main_drawjupitermap();
        Assert.Contains(Color.Red.ToArgb(), Pixels(app.__main_frmgmmap, disk));
        app.__main_grs = app.__main_cm2 + 150;
        app.__main_drawjupitermap();
        Assert.DoesNotContain(Color.Red.ToArgb(), Pixels(app.__main_frmgmmap, disk));
        // The disk's top and bottom pixel, on a map whose width is no power of two, draws.
        app.__main_imagelist4[0] = new Bitmap(3, 3);
        // There is no assertion here: the call only has to finish without throwing on a 3×3 map.
        app.__main_drawjupitermap();
    }

    [Fact]
    public void Azimuth2EquatorialInvertsAzimuth() {
        b4p app = new b4p { __main_lat = 35 };
        // An hour angle of 40 at LST 100 means RA = 100 − 40 = 60, which the inverse must return.
        app.__main_azimuth("40", "20");   // RA 60 at LST 100
        app.__main_azimuth2equatorial(S(app.__main_az), S(app.__main_alt), "100");
        Assert.Equal(60, app.__main_ra, 6);
        Assert.Equal(20, app.__main_dec, 6);
    }

    [Fact]
    public void DssAddressHoldsJupitersRaDec() {
        b4p app = App();
        string url = null;
        var said = Dialogs.Answer(() => url = app.__main_mnugmdss_click());
        // If a message box was shown, one of its texts must contain the address that was returned.
        if (said.Count > 0) Assert.Contains(said, t => t.Contains(url));
        app.__main_jupiterposition();
        // The query is split into name=value pairs and unescaped. "r" and "d" then hold
        // space-separated hours or degrees, minutes and seconds.
        var q = url.Split('?')[1].Split('&').ToDictionary(p => p.Split('=')[0], p => Uri.UnescapeDataString(p.Split('=')[1]));
        double[] r = q["r"].Split(' ').Select(N).ToArray(), d = q["d"].Split(' ').Select(N).ToArray();
        // RA in h m s is turned into degrees by 15·(h + m/60 + s/3600).
        Assert.InRange(15 * (r[0] + r[1] / 60 + r[2] / 3600) - app.__main_jupra, -0.0025, 0.0025);
        // The sign is read from the text because degrees such as "-00" parse to −0, and Math.Abs
        // would drop that sign. The minutes and seconds are added to the absolute degrees.
        Assert.InRange((q["d"][0] == '-' ? -1 : 1) * (Math.Abs(d[0]) + d[1] / 60 + d[2] / 3600) - app.__main_jupdec, -0.0002, 0.0002);
        Assert.StartsWith("https://archive.stsci.edu/cgi-bin/dss_search?", url);
    }
}
