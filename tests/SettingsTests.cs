/*
 * Drives the settings forms: location, time zone, picked time and animation. Started() runs
 * app_start and then sets jd again, so each test begins at 2448972.5 whatever app_start leaves in
 * it. Choices take effect when a form's close sub runs. The location test deletes the mokusei.ini
 * that closing writes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Dbasic;
using Xunit;

public class SettingsTests {
    static b4p Started() {
        b4p app = new b4p { __main_jd = 2448972.5 };
        app.__main_app_start();
        app.__main_jd = 2448972.5;
        return app;
    }

    [Fact]
    public void LocationTakesEffectWhenItsFormCloses() {
        string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mokusei.ini");
        try {
            b4p app = Started();
            app.__main_galilean();
            double alt = app.__main_jupalt;
            app.__main_cmbgmns.SelectedIndex = 1;
            app.__main_numlatdeg.Value = 33;
            app.__main_numlatmin.Value = 52;
            app.__main_cmbgmew.SelectedIndex = 1;
            // Closing applies the choices: S makes the latitude −(33 + 52/60), W makes the
            // longitude −10, and Jupiter's altitude is recomputed.
            app.__main_frmgmlocation_close();
            Assert.Equal(-33 - 52 / 60.0, app.__main_lat, 9);
            Assert.Equal(-10, app.__main_lon, 9);
            Assert.NotEqual(alt, app.__main_jupalt);
            Assert.Contains("latmin=52", File.ReadAllLines(ini));
        } finally {
            File.Delete(ini);
        }
    }

    [Fact]
    public void Gps2DegreesReadsDegreesMinutesSeconds() {
        b4p app = new b4p();
        // 10 + 30/60 + 36/3600 = 10.51.
        Assert.Equal("10.51", app.__main_gps2degrees("10:30:36"));
        // A leading minus applies to the whole value even with 0 degrees: −(30/60) = −0.5.
        Assert.Equal("-0.5", app.__main_gps2degrees("-0:30:0"));
    }

    [Fact]
    public void TimeZoneThatIsNotANumberKeepsTheOldOne() {
        b4p app = new b4p();
        app.__main_txtzt.Text = "9.5";
        app.__main_computelocation();
        app.__main_txtzt.Text = "JST";
        // A non-number brings up a message naming the time zone, and both tz and the text box stay
        // at 9.5.
        Assert.Contains("time zone", Dialogs.Answer(() => app.__main_computelocation())[0]);
        Assert.Equal(9.5, app.__main_tz);
        Assert.Equal("9.5", app.__main_txtzt.Text);
    }

    [Fact]
    public void PickedTimeIsShownOnlyAfterAYesWhenConfirmIsChecked() {
        b4p app = Started();
        app.__main_mnugmset_click();
        // The picker opens on the JD shifted by tz + dst hours, formatted like jddatetime's
        // output.
        Assert.Equal(app.__main_jddatetime("2448972.5", (app.__main_tz + app.__main_dst).ToString()), app.__main_dtpgmset.Value.ToString("yyyy/MM/dd HH:mm"));
        app.__main_tz = 0;
        app.__main_dtpgmset.Value = new DateTime(2000, 1, 1, 12, 0, 0);
        app.__main_chkgmconfirm.Checked = true;
        // With confirm checked, closing asks once, and No keeps the old JD.
        Assert.Single(Dialogs.Answer(() => app.__main_frmgmset_close(), DialogResult.No));
        Assert.Equal(2448972.5, app.__main_jd);
        Dialogs.Answer(() => app.__main_frmgmset_close(), DialogResult.Yes);
        // Noon of the picked day at tz 0 is JD 2451545.0.
        Assert.Equal(2451545.0, app.__main_jd, 6);
        app.__main_chkgmconfirm.Checked = false;
        app.__main_buttgmreset_click();
        // Reset followed by a close without confirm moves jd off the test JD and into this range.
        app.__main_frmgmset_close();
        Assert.InRange(app.__main_jd, 2460000, 2470000);
    }

    [Fact]
    public void AnimationStepsByTheIncrementAndStopReturnsToItsStart() {
        b4p app = Started();
        app.__main_cmbgmincrement.SelectedIndex = 3;
        app.__main_cmbgminterval.SelectedIndex = 0;
        // Interval index 0 is 500 ms.
        Assert.Equal(500, app.__main_timer1.Interval);
        app.__main_buttnext_click();
        Assert.True(app.__main_timer1.Enabled);
        Assert.Equal(app.__main_buttnext.Left, app.__main_labanime.Left);
        app.__main_timer1_tick();
        app.__main_timer1_tick();
        // Increment index 3 steps 2 h per tick, so two ticks reach +4/24 day.
        Assert.Equal(2448972.5 + 4 / 24.0, app.__main_jd, 6);
        app.__main_buttpause_click();
        Assert.False(app.__main_timer1.Enabled);
        // Prev reverses the direction, so one tick goes back from +4 h to +2 h.
        app.__main_buttprev_click();
        app.__main_timer1_tick();
        Assert.Equal(2448972.5 + 2 / 24.0, app.__main_jd, 6);
        app.__main_buttstop_click();
        Assert.False(app.__main_timer1.Enabled);
        // Stop returns jd to where the animation started and moves the marker under the stop
        // button.
        Assert.Equal(2448972.5, app.__main_jd);
        Assert.Equal(app.__main_buttstop.Left, app.__main_labanime.Left);
    }
}
