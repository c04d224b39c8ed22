/*
 * Checks the program menu's subs: the About text and registration state, the reminder and register
 * boxes after a wrong code, the backlight toggle, and minimizing to the tray icon. Message boxes
 * are answered through Dialogs.Answer, and the registration file is deleted after use.
 */
using System;
using System.IO;
using Dbasic;
using Xunit;

public class ProgramMenuTests {
    [Fact]
    public void AboutNamesTheProgramAndThatThisCopyIsNotRegistered() {
        b4p app = new b4p();
        app.__main_registration();
        app.__main_mnuabout_click();
        Assert.StartsWith("Mokusei", app.__main_lababout.Text);
        Assert.Contains("Galilean moons", app.__main_lababout.Text);
        Assert.Contains("not registered", app.__main_lababout.Text);
    }

    [Fact]
    public void WrongCodeStaysUnregisteredAndIsReminded() {
        b4p app = new b4p();
        try {
            // A name and the code "0" are written to the registration file, and registration
            // rejects them.
            File.WriteAllLines(app.__main_registerpath(), new[] { "Jane Doe", "0" });
            app.__main_registration();
            Assert.False(app.__main_registered);
            Assert.True(app.__main_timerreg.Enabled);
            // The timer tick shows a reminder box, and the register item's box names mokusei.reg.
            Assert.Contains("not registered", Dialogs.Answer(() => app.__main_timerreg_tick())[0]);
            Assert.Contains("mokusei.reg", Dialogs.Answer(() => app.__main_mnuregister_click())[0]);
        } finally {
            File.Delete(app.__main_registerpath());
        }
    }

    [Fact]
    public void BacklightMenuTogglesItsCheckAndTheBacklight() {
        b4p app = new b4p();
        app.__main_mnubacklight_click();
        // Each click flips both the menu check and the backlight together.
        Assert.True(app.__main_mnubacklight.Checked && app.__main_backlight.On);
        app.__main_mnubacklight_click();
        Assert.False(app.__main_mnubacklight.Checked || app.__main_backlight.On);
    }

    [Fact]
    public void MinimizeHidesTheWindowBehindTheTrayIconUntilItIsClicked() {
        b4p app = new b4p();
        app.__main_app_start();
        app.__main_mnuminimize_click();
        Assert.False(app.__main_frmgalilean.Visible);
        Assert.True(app.__main_ni.Visible);
        app.__main_ni_click();
        Assert.True(app.__main_frmgalilean.Visible);
        Assert.False(app.__main_ni.Visible);
    }
}
