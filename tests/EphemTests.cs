// The Data menu's Ephemerides and Tonight, through the subs as the program calls them.
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class EphemTests {
    static string S(double d) { return d.ToString("R", CultureInfo.InvariantCulture); }

    // 1992 Dec 16 0h UT (Meeus' example), local time UT + 2 h.
    static Dbasic.b4p App() {
        // tz 1 plus dst 1 makes local time UT + 2 h, and the day boundary in the details test
        // relies on that.
        return new Dbasic.b4p { __main_jd = 2448972.5, __main_tz = 1, __main_dst = 1, __main_lat = 35, __main_lon = 139 };
    }

    static string[] Lines(Dbasic.b4p b) { return b.__main_txtgmephem.Text.Split('\n'); }

    [Fact]
    public void NowShowsJupitersRa() {
        var b = App();
        b.__main_mnugmephem_click();
        Assert.True(b.__main_txtgmephem.Visible);
        b.__main_frmgalileanephem.Hide();
        Assert.Equal(2448972.5, b.__main_jd);
        b.__main_jupiterposition();
        // The RA is recomputed with jupiterposition at the same JD and formatted by degreera, so
        // the shown line must match it exactly.
        Assert.Contains("RA  " + b.__main_degreera(S(b.__main_jupra)), b.__main_txtgmephem.Text);
    }

    [Fact]
    public void MonthHasALineADay() {
        var b = App();
        b.__main_mnuephemmonthly_click();
        // Only rows that start with a digit count as days, and the month of the test JD has 31 of
        // them.
        Assert.Equal(31, Lines(b).Count(l => char.IsDigit(l[0])));
        Assert.Equal(2448972.5, b.__main_jd);
        Assert.True(b.__main_mnuephemdetails.Enabled);
    }

    [Fact]
    public void DetailsGrsIsNextGrsTransitOfTheDay() {
        var b = App();
        b.__main_mnuephemmonthly_click();
        b.__main_mnuephemdetails_click();
        // Local midnight is 2 h before 0h UT: 2448972.5 − 2/24 ≈ 2448972.4167.
        string day16 = S(2448972.5 - 2 / 24.0);  // 1992/12/16 0h LT
        // Offset "2" gives local time as "yyyy/MM/dd HH:mm", and Substring(11) keeps the "HH:mm"
        // that must end the day-16 row.
        string grs = b.__main_jddatetime(b.__main_nextgrstransit(day16), "2").Substring(11);
        Assert.EndsWith(" " + grs, Lines(b).Single(l => l.StartsWith("16 ")));
    }

    [Fact]
    public void SaveWritesEphemeridesTxt() {
        var b = App();
        b.__main_mnuephemcurrent_click();
        string file = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ephemerides.txt");
        File.Delete(file);
        // The save must show exactly one message box, and that box must name the file.
        var said = Dialogs.Answer(() => b.__main_mnuephemsave_click());
        try {
            Assert.Contains("ephemerides.txt", Assert.Single(said));
            Assert.StartsWith("Current Jupiter Ephemerides [LT]", File.ReadAllText(file));
        } finally { File.Delete(file); }
    }

    [Fact]
    public void TonightListsOnlyHoursOfDarkness() {
        var b = App();
        b.__main_lat = 50; b.__main_lon = 0; b.__main_tz = 0; b.__main_dst = 0;
        b.__main_jd = 2448800.5;  // 1992 June 27: the Sun sets after 20:00
        b.__main_mnutoday_click();
        b.__main_frmgalileanephem.Hide();
        // Rows whose third character is ':' are the hourly rows, and their first two characters
        // are the hour.
        var hours = Lines(b).Where(l => l.Length > 2 && l[2] == ':').Select(l => int.Parse(l.Substring(0, 2))).ToList();
        Assert.Contains(0, hours);
        Assert.DoesNotContain(18, hours);
        foreach (int h in hours) {
            // Hours before noon belong to the next day: hour 0 becomes JD + 24/24, while hour 20
            // becomes JD + 20/24.
            b.__main_jd = 2448800.5 + (h < 12 ? h + 24 : h) / 24.0;
            b.__main_jupiterposition();
            // The hour angle is LST minus the Sun's RA, and the Sun's altitude must be negative at
            // each listed hour.
            b.__main_azimuth(S(b.__main_lst - b.__main_sunra), S(b.__main_sundec));
            Assert.True(b.__main_alt < 0, h + ":00");
        }
    }
}
