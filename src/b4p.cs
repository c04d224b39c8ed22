/*
 * Builds every window, control, menu and timer of the program in one pass, and fills two
 * name-keyed tables. htSubs maps routine names to delegates, and htControls maps control names to
 * the created objects. Each control block follows the same order: construct the control with the
 * owning b4p instance, set its name, geometry, colours and font, call AddEvents where the block
 * does, attach it to its parent's Controls collection, then register it under the same string as
 * its name field. Menus attach to a parent by name through AddToObject, so each parent is created
 * before its children. No form is shown here, and the layout targets a 238 by 268 screen.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using Dbasic.EnhancedControls;

namespace Dbasic {
    public partial class b4p {
        /// <summary>
        /// Runs in three phases. First it fills htSubs, then it sets the screen size and icon, and
        /// then it creates the controls one form at a time. Because of this order, the handler
        /// table is complete before the first AddEvents call below. Nothing in this method reads
        /// htSubs back, so the link between a control and the routine with the matching name is
        /// made outside this method.
        /// </summary>
        private void initialize() {
            // Each entry pairs a "__main_" name with a delegate wrapping the method of exactly
            // that name. The delegate type (del0, del1, del2 or del3) must match the wrapped
            // method's signature, or the constructor call will not compile. The table holds 83
            // entries with distinct keys. It mixes event handlers, whose names end in _click,
            // _close, _tick, _mousedown, _keypress or _selectionchanged, with calculation routines
            // such as __main_juliandate, __main_azimuth and __main_ecliptic2equator.
            htSubs.Add((object)"__main_ecliptic2equator" , (object)new del2(__main_ecliptic2equator));
            // Handler for the Minimize item, which is created further down under the Program menu
            // of the main form.
            htSubs.Add((object)"__main_mnuminimize_click" , (object)new del0(__main_mnuminimize_click));
            htSubs.Add((object)"__main_rectangulardata" , (object)new del0(__main_rectangulardata));
            // Handler for the Overview item of the Data menu. The overview form it belongs to,
            // frmgmoverview, is built below with its four coloured legend squares.
            htSubs.Add((object)"__main_mnuoverview_click" , (object)new del0(__main_mnuoverview_click));
            htSubs.Add((object)"__main_azimuth2equatorial" , (object)new del3(__main_azimuth2equatorial));
            // The first of four bottom-row image button handlers on the main form: bin, ref, cas
            // and new. All four buttons start disabled below.
            htSubs.Add((object)"__main_buttgmbin_click" , (object)new del0(__main_buttgmbin_click));
            htSubs.Add((object)"__main_jupiterposition" , (object)new del0(__main_jupiterposition));
            htSubs.Add((object)"__main_nextgrstransit" , (object)new del1(__main_nextgrstransit));
            htSubs.Add((object)"__main_buttstop_click" , (object)new del0(__main_buttstop_click));
            // Close handler for the location form. The other forms with a close handler in this
            // table are frmgalileanephem, frmgmset and frmgalilean.
            htSubs.Add((object)"__main_frmgmlocation_close" , (object)new del0(__main_frmgmlocation_close));
            htSubs.Add((object)"__main_jupiterephem" , (object)new del1(__main_jupiterephem));
            htSubs.Add((object)"__main_drawjupitermap" , (object)new del0(__main_drawjupitermap));
            // Click handler for the picture inside the hidden data panel pangmdata. The picture is
            // built near the end of this method.
            htSubs.Add((object)"__main_imggmdata_click" , (object)new del0(__main_imggmdata_click));
            // The two selection handlers for the Time Setting combos, this one and
            // __main_cmbgminterval_selectionchanged below, are both registered with del2. They
            // correspond to the cmbgmincrement and cmbgminterval blocks further down, whose item
            // lists are identical.
            htSubs.Add((object)"__main_cmbgmincrement_selectionchanged" , (object)new del2(__main_cmbgmincrement_selectionchanged));
            // Handler for the 40 by 30 image button at the bottom-right corner of the main form.
            htSubs.Add((object)"__main_buttgminfo_click" , (object)new del0(__main_buttgminfo_click));
            htSubs.Add((object)"__main_mnugmearth_click" , (object)new del0(__main_mnugmearth_click));
            htSubs.Add((object)"__main_frmgalileanephem_close" , (object)new del0(__main_frmgalileanephem_close));
            htSubs.Add((object)"__main_registerpath" , (object)new del0(__main_registerpath));
            htSubs.Add((object)"__main_degreetimehhmm" , (object)new del1(__main_degreetimehhmm));
            htSubs.Add((object)"__main_computelocation" , (object)new del0(__main_computelocation));
            htSubs.Add((object)"__main_gps2degrees" , (object)new del1(__main_gps2degrees));
            htSubs.Add((object)"__main_buttgmref_click" , (object)new del0(__main_buttgmref_click));
            htSubs.Add((object)"__main_mnuephemmonthly_click" , (object)new del0(__main_mnuephemmonthly_click));
            // Registered like any other routine. Nothing in this method calls it, so it runs only
            // when some other code looks it up or calls it directly.
            htSubs.Add((object)"__main_app_start" , (object)new del0(__main_app_start));
            htSubs.Add((object)"__main_mnuupdatemap_click" , (object)new del0(__main_mnuupdatemap_click));
            htSubs.Add((object)"__main_exitprogram" , (object)new del0(__main_exitprogram));
            htSubs.Add((object)"__main_azimuth" , (object)new del2(__main_azimuth));
            htSubs.Add((object)"__main_saveinifile" , (object)new del0(__main_saveinifile));
            htSubs.Add((object)"__main_mnugmephem_click" , (object)new del0(__main_mnugmephem_click));
            htSubs.Add((object)"__main_physephem" , (object)new del3(__main_physephem));
            // The two mouse-down handlers in this table, for frmgmmoons here and for frmgalilean
            // below, are both wrapped in del2.
            htSubs.Add((object)"__main_frmgmmoons_mousedown" , (object)new del2(__main_frmgmmoons_mousedown));
            htSubs.Add((object)"__main_atnq" , (object)new del2(__main_atnq));
            // Handler for the Force Backlight ON item, whose Checked state starts false in its
            // menu block below.
            htSubs.Add((object)"__main_mnubacklight_click" , (object)new del0(__main_mnubacklight_click));
            htSubs.Add((object)"__main_mnuupdateearth_click" , (object)new del0(__main_mnuupdateearth_click));
            htSubs.Add((object)"__main_mnutoday_click" , (object)new del0(__main_mnutoday_click));
            htSubs.Add((object)"__main_cmbgminterval_selectionchanged" , (object)new del2(__main_cmbgminterval_selectionchanged));
            htSubs.Add((object)"__main_mnuregister_click" , (object)new del0(__main_mnuregister_click));
            htSubs.Add((object)"__main_parallacticangle" , (object)new del2(__main_parallacticangle));
            htSubs.Add((object)"__main_mnuephemcurrent_click" , (object)new del0(__main_mnuephemcurrent_click));
            htSubs.Add((object)"__main_planetphysdata" , (object)new del0(__main_planetphysdata));
            htSubs.Add((object)"__main_jddatetime" , (object)new del2(__main_jddatetime));
            htSubs.Add((object)"__main_buttprev_click" , (object)new del0(__main_buttprev_click));
            // Handler for the Save item, which is the one child of the Output menu on the
            // ephemerides form.
            htSubs.Add((object)"__main_mnuephemsave_click" , (object)new del0(__main_mnuephemsave_click));
            htSubs.Add((object)"__main_mnuephemdetails_click" , (object)new del0(__main_mnuephemdetails_click));
            // The only keypress handler in the table. It belongs to the main form frmgalilean and
            // is wrapped in del1.
            htSubs.Add((object)"__main_frmgalilean_keypress" , (object)new del1(__main_frmgalilean_keypress));
            htSubs.Add((object)"__main_mnuexit_click" , (object)new del0(__main_mnuexit_click));
            htSubs.Add((object)"__main_mnugmset_click" , (object)new del0(__main_mnugmset_click));
            htSubs.Add((object)"__main_mnuupdateephem_click" , (object)new del0(__main_mnuupdateephem_click));
            htSubs.Add((object)"__main_buttgmedge_click" , (object)new del0(__main_buttgmedge_click));
            htSubs.Add((object)"__main_earthview" , (object)new del0(__main_earthview));
            htSubs.Add((object)"__main_monthlyephemerides" , (object)new del0(__main_monthlyephemerides));
            // Close handler for the Time Setting form, the form that holds the date reset button,
            // both animation combos and the confirm checkbox.
            htSubs.Add((object)"__main_frmgmset_close" , (object)new del0(__main_frmgmset_close));
            htSubs.Add((object)"__main_mnugmdata_click" , (object)new del0(__main_mnugmdata_click));
            htSubs.Add((object)"__main_mnulocation_click" , (object)new del0(__main_mnulocation_click));
            htSubs.Add((object)"__main_gettimezone" , (object)new del0(__main_gettimezone));
            htSubs.Add((object)"__main_plotmoonorbits" , (object)new del2(__main_plotmoonorbits));
            htSubs.Add((object)"__main_mnugmdss_click" , (object)new del0(__main_mnugmdss_click));
            htSubs.Add((object)"__main_mnugmchart_click" , (object)new del0(__main_mnugmchart_click));
            htSubs.Add((object)"__main_buttgmnew_click" , (object)new del0(__main_buttgmnew_click));
            htSubs.Add((object)"__main_buttgmtilt_click" , (object)new del0(__main_buttgmtilt_click));
            htSubs.Add((object)"__main_hrs" , (object)new del1(__main_hrs));
            htSubs.Add((object)"__main_ang" , (object)new del1(__main_ang));
            htSubs.Add((object)"__main_degreera" , (object)new del1(__main_degreera));
            // Handlers for the four 20 by 20 transport buttons follow in this table (pause, next,
            // prev and stop). The buttons sit side by side on the main form's bottom row.
            htSubs.Add((object)"__main_buttpause_click" , (object)new del0(__main_buttpause_click));
            htSubs.Add((object)"__main_frmgalilean_close" , (object)new del0(__main_frmgalilean_close));
            htSubs.Add((object)"__main_buttnext_click" , (object)new del0(__main_buttnext_click));
            htSubs.Add((object)"__main_pai" , (object)new del1(__main_pai));
            htSubs.Add((object)"__main_galilean" , (object)new del0(__main_galilean));
            // Tick handler for timer1, which is created disabled with Interval 1500 below. Ticks
            // can only arrive after other code enables it.
            htSubs.Add((object)"__main_timer1_tick" , (object)new del0(__main_timer1_tick));
            htSubs.Add((object)"__main_ni_click" , (object)new del0(__main_ni_click));
            htSubs.Add((object)"__main_buttgmorbit_click" , (object)new del0(__main_buttgmorbit_click));
            htSubs.Add((object)"__main_hours2hhmm" , (object)new del1(__main_hours2hhmm));
            // Tick handler for timerreg, created disabled with Interval 60000 below, which is 40
            // times timer1's interval.
            htSubs.Add((object)"__main_timerreg_tick" , (object)new del0(__main_timerreg_tick));
            htSubs.Add((object)"__main_sunposition" , (object)new del0(__main_sunposition));
            htSubs.Add((object)"__main_buttgmcas_click" , (object)new del0(__main_buttgmcas_click));
            // Mouse-down handler for the main form. The same form also has keypress and close
            // handlers registered in this table.
            htSubs.Add((object)"__main_frmgalilean_mousedown" , (object)new del2(__main_frmgalilean_mousedown));
            htSubs.Add((object)"__main_mnugmmoons_click" , (object)new del0(__main_mnugmmoons_click));
            htSubs.Add((object)"__main_registration" , (object)new del0(__main_registration));
            htSubs.Add((object)"__main_juliandate" , (object)new del1(__main_juliandate));
            htSubs.Add((object)"__main_degreede" , (object)new del1(__main_degreede));
            htSubs.Add((object)"__main_mnuabout_click" , (object)new del0(__main_mnuabout_click));
            htSubs.Add((object)"__main_buttgmreset_click" , (object)new del0(__main_buttgmreset_click));
            // Last entry. It is the handler for the "Update" image button at the top-right of the
            // main form, not for the "Now" button on the Time Setting form, which is
            // __main_buttgmreset_click.
            htSubs.Add((object)"__main_buttgmnow_click" , (object)new del0(__main_buttgmnow_click));
            // Layout target for the controls below. For example, the main form's bottom row sits
            // at Top 248 with Height 20, so it ends at 248 + 20 = 268, exactly screenY. The title
            // bars are 240 wide.
            screenX = 238;
            screenY = 268;
            // Only the file name is stored here. Nothing in this method opens or checks the file.
            icon = "mokusei.ico";
            //Form __main_frmabout
            __main_frmabout = new CEnhancedForm(this);
            // The name field always equals the htControls key added at the end of the block. Keep
            // the two strings identical when renaming, since both are written by hand.
            __main_frmabout.name = "__main_frmabout";
            __main_frmabout.Text = "Mokusei";
            __main_frmabout.BackColor = Color.FromArgb(-11579569);
            // Fills a rectangle from (0,0) to the form's current Width and Height on the form's
            // graphics object, using a brush in the form's own BackColor. Every form block below
            // repeats this step. The size used is whatever the form reports at this point in
            // construction.
            __main_frmabout.graphics.FillRectangle(new SolidBrush(__main_frmabout.BackColor), 0, 0, __main_frmabout.Width, __main_frmabout.Height);
            __main_frmabout.AddEvents();
            // Forms are registered in htControls but never added to another Controls collection.
            // Only the child controls below are added to a parent.
            htControls.Add ("__main_frmabout" , __main_frmabout);

            //Label __main_lababout
            __main_lababout = new CEnhancedLabel(this);
            // A 175 by 240 label at (60,20), spanning x 60 to 235 and y 20 to 260 on the about
            // form. Its BackColor uses the same ARGB value as the form, so it has no visible edge.
            __main_lababout.name = "__main_lababout";
            __main_lababout.Left = 60;
            __main_lababout.Top = 20;
            __main_lababout.Width = 175;
            __main_lababout.Height = 240;
            // Starts empty, so any about text must be assigned later. No label in this method has
            // AddEvents called on it, unlike the other control kinds.
            __main_lababout.Text = "";
            __main_lababout.BackColor = Color.FromArgb(-11579569);
            __main_lababout.ForeColor = Color.FromArgb(-1);
            __main_lababout.Enabled = true;
            __main_lababout.Visible = true;
            // The Font is rebuilt with the same family and style and only the size changed, here
            // 8. Every Font line below follows the same pattern with sizes 7, 8 or 9.
            __main_lababout.Font = new Font(__main_lababout.Font.Name, 8, __main_lababout.Font.Style);
            // Adding the label to frmabout.Controls makes its Left and Top relative to that form.
            __main_frmabout.Controls.Add (__main_lababout);
            htControls.Add ("__main_lababout" , __main_lababout);

            //Form __main_frmgalileandata
            __main_frmgalileandata = new CEnhancedForm(this);
            __main_frmgalileandata.name = "__main_frmgalileandata";
            __main_frmgalileandata.Text = "Mokusei";
            // This form's BackColor value differs from the one shared by most forms below. Only
            // frmabout and frmgalileandata use their own distinct values.
            __main_frmgalileandata.BackColor = Color.FromArgb(-2302756);
            __main_frmgalileandata.graphics.FillRectangle(new SolidBrush(__main_frmgalileandata.BackColor), 0, 0, __main_frmgalileandata.Width, __main_frmgalileandata.Height);
            __main_frmgalileandata.AddEvents();
            htControls.Add ("__main_frmgalileandata" , __main_frmgalileandata);

            //CommandButton __main_imagebutton116
            __main_imagebutton116 = new CEnhancedImageButton(this);
            // The first of the full-width header bars. Each is a 240 by 20 image button at the top
            // of its form, disabled, with stretched red.gif art and the same BackColor and
            // ForeColor values.
            __main_imagebutton116.name = "__main_imagebutton116";
            __main_imagebutton116.Left = 0;
            __main_imagebutton116.Top = 0;
            __main_imagebutton116.Width = 240;
            __main_imagebutton116.Height = 20;
            __main_imagebutton116.Text = "Jupiter Facts";
            __main_imagebutton116.BackColor = Color.FromArgb(-2830136);
            __main_imagebutton116.ForeColor = Color.FromArgb(-32768);
            __main_imagebutton116.imageMode = "cStretchImage";
            __main_imagebutton116.Transparent = false;
            // Disabled, so this header takes no clicks. No click handler with this control's name
            // appears in htSubs.
            __main_imagebutton116.Enabled = false;
            __main_imagebutton116.Visible = true;
            // Loads an embedded resource by its "b4p." prefixed name. Every image button here
            // follows this pattern with a different gif.
            __main_imagebutton116.MyBitmap = this.Other.GetBitmapFromResource("b4p.red.gif");
            __main_imagebutton116.Font = new Font(__main_imagebutton116.Font.Name, 9, __main_imagebutton116.Font.Style);
            __main_imagebutton116.AddEvents();
            __main_frmgalileandata.Controls.Add (__main_imagebutton116);
            htControls.Add ("__main_imagebutton116" , __main_imagebutton116);

            //TextBox __main_txtgmdata
            __main_txtgmdata = new CEnhancedTextBox(this);
            // A multiline text box filling the width from y 120 to 270. It leaves the band between
            // the header (which ends at y 20) and y 120 free on this form.
            __main_txtgmdata.name = "__main_txtgmdata";
            __main_txtgmdata.Left = 0;
            __main_txtgmdata.Top = 120;
            __main_txtgmdata.Width = 240;
            __main_txtgmdata.Height = 150;
            __main_txtgmdata.Text = "";
            __main_txtgmdata.BackColor = Color.FromArgb(-16777216);
            __main_txtgmdata.ForeColor = Color.FromArgb(-1);
            __main_txtgmdata.Enabled = true;
            __main_txtgmdata.Visible = true;
            __main_txtgmdata.Font = new Font(__main_txtgmdata.Font.Name, 9, __main_txtgmdata.Font.Style);
            // Set after the Font, unlike txtzt below, which is explicitly single-line.
            __main_txtgmdata.multiline = true;
            __main_txtgmdata.AddEvents();
            __main_frmgalileandata.Controls.Add (__main_txtgmdata);
            htControls.Add ("__main_txtgmdata" , __main_txtgmdata);

            //Form __main_frmgmmoons
            __main_frmgmmoons = new CEnhancedForm(this);
            // The moon facts form holds its header, a hidden table and a thin bar.
            __main_frmgmmoons.name = "__main_frmgmmoons";
            __main_frmgmmoons.Text = "Mokusei";
            __main_frmgmmoons.BackColor = Color.FromArgb(-16777216);
            __main_frmgmmoons.graphics.FillRectangle(new SolidBrush(__main_frmgmmoons.BackColor), 0, 0, __main_frmgmmoons.Width, __main_frmgmmoons.Height);
            __main_frmgmmoons.AddEvents();
            htControls.Add ("__main_frmgmmoons" , __main_frmgmmoons);

            //CommandButton __main_imagebutton119
            __main_imagebutton119 = new CEnhancedImageButton(this);
            __main_imagebutton119.name = "__main_imagebutton119";
            __main_imagebutton119.Left = 0;
            __main_imagebutton119.Top = 0;
            __main_imagebutton119.Width = 240;
            __main_imagebutton119.Height = 20;
            __main_imagebutton119.Text = "Moon Facts";
            __main_imagebutton119.BackColor = Color.FromArgb(-2830136);
            __main_imagebutton119.ForeColor = Color.FromArgb(-32768);
            __main_imagebutton119.imageMode = "cStretchImage";
            __main_imagebutton119.Transparent = false;
            __main_imagebutton119.Enabled = false;
            __main_imagebutton119.Visible = true;
            __main_imagebutton119.MyBitmap = this.Other.GetBitmapFromResource("b4p.red.gif");
            __main_imagebutton119.Font = new Font(__main_imagebutton119.Font.Name, 9, __main_imagebutton119.Font.Style);
            __main_imagebutton119.AddEvents();
            __main_frmgmmoons.Controls.Add (__main_imagebutton119);
            htControls.Add ("__main_imagebutton119" , __main_imagebutton119);

            //Table __main_tblmoons
            __main_tblmoons = new CEnhancedTable(this,"__main_tblmoons");
            __main_tblmoons.name = "__main_tblmoons";
            __main_tblmoons.Left = 140;
            __main_tblmoons.Top = 235;
            __main_tblmoons.Width = 80;
            __main_tblmoons.Height = 25;
            __main_tblmoons.Text = "";
            __main_tblmoons.propColor = Color.FromArgb(-657931);
            // Indexes TableStyles[0] right after construction, so CEnhancedTable's constructor
            // must leave at least one table style in place or this line throws.
            __main_tblmoons.TableStyles[0].ForeColor = Color.FromArgb(-16777216);
            __main_tblmoons.Enabled = true;
            // Hidden at start. It is a small 80 by 25 table at (140,235), near the bottom-right of
            // the form.
            __main_tblmoons.Visible = false;
            __main_tblmoons.Font = new Font(__main_tblmoons.Font.Name, 9, __main_tblmoons.Font.Style);
            __main_tblmoons.AddEvents();
            __main_frmgmmoons.Controls.Add (__main_tblmoons);
            htControls.Add ("__main_tblmoons" , __main_tblmoons);

            //Label __main_labbar
            __main_labbar = new CEnhancedLabel(this);
            // A 60 by 5 strip at (0,80) with no text. It is the only control besides the header
            // and the hidden table on the moons form.
            __main_labbar.name = "__main_labbar";
            __main_labbar.Left = 0;
            __main_labbar.Top = 80;
            __main_labbar.Width = 60;
            __main_labbar.Height = 5;
            __main_labbar.Text = "";
            __main_labbar.BackColor = Color.FromArgb(-8355585);
            __main_labbar.ForeColor = Color.FromArgb(-16777216);
            __main_labbar.Enabled = true;
            __main_labbar.Visible = true;
            __main_labbar.Font = new Font(__main_labbar.Font.Name, 9, __main_labbar.Font.Style);
            __main_frmgmmoons.Controls.Add (__main_labbar);
            htControls.Add ("__main_labbar" , __main_labbar);

            //Form __main_frmgmmap
            __main_frmgmmap = new CEnhancedForm(this);
            // The map form carries two header bars, one at Top 0 and one at Top 160, splitting it
            // into a band from y 20 to 160 and a band from y 180 down.
            __main_frmgmmap.name = "__main_frmgmmap";
            __main_frmgmmap.Text = "Mokusei";
            __main_frmgmmap.BackColor = Color.FromArgb(-16777216);
            __main_frmgmmap.graphics.FillRectangle(new SolidBrush(__main_frmgmmap.BackColor), 0, 0, __main_frmgmmap.Width, __main_frmgmmap.Height);
            __main_frmgmmap.AddEvents();
            htControls.Add ("__main_frmgmmap" , __main_frmgmmap);

            //CommandButton __main_imagebutton122
            __main_imagebutton122 = new CEnhancedImageButton(this);
            // This second header spans y 160 to 180. Its layout is identical to imagebutton121
            // below except for the Top value and the text.
            __main_imagebutton122.name = "__main_imagebutton122";
            __main_imagebutton122.Left = 0;
            __main_imagebutton122.Top = 160;
            __main_imagebutton122.Width = 240;
            __main_imagebutton122.Height = 20;
            __main_imagebutton122.Text = "Star Chart";
            __main_imagebutton122.BackColor = Color.FromArgb(-2830136);
            __main_imagebutton122.ForeColor = Color.FromArgb(-32768);
            __main_imagebutton122.imageMode = "cStretchImage";
            __main_imagebutton122.Transparent = false;
            __main_imagebutton122.Enabled = false;
            __main_imagebutton122.Visible = true;
            __main_imagebutton122.MyBitmap = this.Other.GetBitmapFromResource("b4p.red.gif");
            __main_imagebutton122.Font = new Font(__main_imagebutton122.Font.Name, 9, __main_imagebutton122.Font.Style);
            __main_imagebutton122.AddEvents();
            __main_frmgmmap.Controls.Add (__main_imagebutton122);
            htControls.Add ("__main_imagebutton122" , __main_imagebutton122);

            //CommandButton __main_imagebutton121
            __main_imagebutton121 = new CEnhancedImageButton(this);
            __main_imagebutton121.name = "__main_imagebutton121";
            __main_imagebutton121.Left = 0;
            __main_imagebutton121.Top = 0;
            __main_imagebutton121.Width = 240;
            __main_imagebutton121.Height = 20;
            __main_imagebutton121.Text = "Jupiter Central Meridian";
            __main_imagebutton121.BackColor = Color.FromArgb(-2830136);
            __main_imagebutton121.ForeColor = Color.FromArgb(-32768);
            __main_imagebutton121.imageMode = "cStretchImage";
            __main_imagebutton121.Transparent = false;
            __main_imagebutton121.Enabled = false;
            __main_imagebutton121.Visible = true;
            __main_imagebutton121.MyBitmap = this.Other.GetBitmapFromResource("b4p.red.gif");
            __main_imagebutton121.Font = new Font(__main_imagebutton121.Font.Name, 9, __main_imagebutton121.Font.Style);
            __main_imagebutton121.AddEvents();
            __main_frmgmmap.Controls.Add (__main_imagebutton121);
            htControls.Add ("__main_imagebutton121" , __main_imagebutton121);

            // An ArrayList rather than a control is stored in htControls, so values in that table
            // are not all controls. Code reading from it by name must cast to the right type.
            __main_imagelist4 = new ArrayList();
            htControls.Add ("__main_imagelist4" , __main_imagelist4);
            //Menu __main_mnuupdatemap
            __main_mnuupdatemap = new CEnhancedMenu(this);
            // Menus have no geometry. They get a name, text, Enabled and Checked state, and a
            // parent name passed to AddToObject.
            __main_mnuupdatemap.name = "__main_mnuupdatemap";
            __main_mnuupdatemap.Text = "Update";
            __main_mnuupdatemap.Enabled = true;
            __main_mnuupdatemap.Checked = false;
            // The parent named here, __main_frmgmmap, is created and registered above. Moving this
            // block before it would pass a name not yet in htControls. Each AddToObject call in
            // this method names a control registered earlier.
            __main_mnuupdatemap.AddToObject("__main_frmgmmap");
            __main_mnuupdatemap.AddEvents();
            // The click handler for this menu is __main_mnuupdatemap_click in htSubs.
            htControls.Add ("__main_mnuupdatemap" , __main_mnuupdatemap);

            //Form __main_frmgalileanearth
            __main_frmgalileanearth = new CEnhancedForm(this);
            // The earth view form holds only a header and one Update menu, mirroring the map
            // form's Update menu.
            __main_frmgalileanearth.name = "__main_frmgalileanearth";
            __main_frmgalileanearth.Text = "Mokusei";
            __main_frmgalileanearth.BackColor = Color.FromArgb(-16777216);
            __main_frmgalileanearth.graphics.FillRectangle(new SolidBrush(__main_frmgalileanearth.BackColor), 0, 0, __main_frmgalileanearth.Width, __main_frmgalileanearth.Height);
            __main_frmgalileanearth.AddEvents();
            htControls.Add ("__main_frmgalileanearth" , __main_frmgalileanearth);

            //CommandButton __main_imagebutton123
            __main_imagebutton123 = new CEnhancedImageButton(this);
            __main_imagebutton123.name = "__main_imagebutton123";
            __main_imagebutton123.Left = 0;
            __main_imagebutton123.Top = 0;
            __main_imagebutton123.Width = 240;
            __main_imagebutton123.Height = 20;
            __main_imagebutton123.Text = "Earth View";
            __main_imagebutton123.BackColor = Color.FromArgb(-2830136);
            __main_imagebutton123.ForeColor = Color.FromArgb(-32768);
            __main_imagebutton123.imageMode = "cStretchImage";
            __main_imagebutton123.Transparent = false;
            __main_imagebutton123.Enabled = false;
            __main_imagebutton123.Visible = true;
            __main_imagebutton123.MyBitmap = this.Other.GetBitmapFromResource("b4p.red.gif");
            __main_imagebutton123.Font = new Font(__main_imagebutton123.Font.Name, 9, __main_imagebutton123.Font.Style);
            __main_imagebutton123.AddEvents();
            __main_frmgalileanearth.Controls.Add (__main_imagebutton123);
            htControls.Add ("__main_imagebutton123" , __main_imagebutton123);

            //Menu __main_mnuupdateearth
            __main_mnuupdateearth = new CEnhancedMenu(this);
            __main_mnuupdateearth.name = "__main_mnuupdateearth";
            __main_mnuupdateearth.Text = "Update";
            __main_mnuupdateearth.Enabled = true;
            __main_mnuupdateearth.Checked = false;
            // The parent is the earth view form registered just above. The click handler is
            // __main_mnuupdateearth_click.
            __main_mnuupdateearth.AddToObject("__main_frmgalileanearth");
            __main_mnuupdateearth.AddEvents();
            htControls.Add ("__main_mnuupdateearth" , __main_mnuupdateearth);

            //Form __main_frmgmset
            __main_frmgmset = new CEnhancedForm(this);
            // The Time Setting form: a date row with a Now button, an Animation section with two
            // combos and their captions, and a confirm checkbox.
            __main_frmgmset.name = "__main_frmgmset";
            __main_frmgmset.Text = "Mokusei";
            __main_frmgmset.BackColor = Color.FromArgb(-16777216);
            __main_frmgmset.graphics.FillRectangle(new SolidBrush(__main_frmgmset.BackColor), 0, 0, __main_frmgmset.Width, __main_frmgmset.Height);
            __main_frmgmset.AddEvents();
            htControls.Add ("__main_frmgmset" , __main_frmgmset);

            //CommandButton __main_imagebutton125
            __main_imagebutton125 = new CEnhancedImageButton(this);
            __main_imagebutton125.name = "__main_imagebutton125";
            __main_imagebutton125.Left = 0;
            __main_imagebutton125.Top = 0;
            __main_imagebutton125.Width = 240;
            __main_imagebutton125.Height = 20;
            __main_imagebutton125.Text = "Time Setting";
            __main_imagebutton125.BackColor = Color.FromArgb(-2830136);
            __main_imagebutton125.ForeColor = Color.FromArgb(-32768);
            __main_imagebutton125.imageMode = "cStretchImage";
            __main_imagebutton125.Transparent = false;
            __main_imagebutton125.Enabled = false;
            __main_imagebutton125.Visible = true;
            __main_imagebutton125.MyBitmap = this.Other.GetBitmapFromResource("b4p.red.gif");
            __main_imagebutton125.Font = new Font(__main_imagebutton125.Font.Name, 9, __main_imagebutton125.Font.Style);
            __main_imagebutton125.AddEvents();
            __main_frmgmset.Controls.Add (__main_imagebutton125);
            htControls.Add ("__main_imagebutton125" , __main_imagebutton125);

            //Label __main_label214
            __main_label214 = new CEnhancedLabel(this);
            __main_label214.name = "__main_label214";
            __main_label214.Left = 15;
            __main_label214.Top = 40;
            __main_label214.Width = 100;
            __main_label214.Height = 20;
            // The doubled ampersand is the Windows Forms way to show a single literal & where
            // mnemonics are processed. A single & would underline the next character instead.
            __main_label214.Text = "Date && Time";
            __main_label214.BackColor = Color.FromArgb(-16777216);
            __main_label214.ForeColor = Color.FromArgb(-1);
            __main_label214.Enabled = true;
            __main_label214.Visible = true;
            __main_label214.Font = new Font(__main_label214.Font.Name, 9, __main_label214.Font.Style);
            __main_frmgmset.Controls.Add (__main_label214);
            htControls.Add ("__main_label214" , __main_label214);

            //Button __main_buttgmreset
            __main_buttgmreset = new CEnhancedButton(this);
            // The only CEnhancedButton in this method, a plain button rather than an image button.
            // At 55 by 23 at (165,35) it sits level with the Date && Time label. Its handler is
            // __main_buttgmreset_click.
            __main_buttgmreset.name = "__main_buttgmreset";
            __main_buttgmreset.Left = 165;
            __main_buttgmreset.Top = 35;
            __main_buttgmreset.Width = 55;
            __main_buttgmreset.Height = 23;
            __main_buttgmreset.Text = "Now";
            __main_buttgmreset.BackColor = Color.FromArgb(-2830136);
            __main_buttgmreset.ForeColor = Color.FromArgb(-16777216);
            __main_buttgmreset.Enabled = true;
            __main_buttgmreset.Visible = true;
            __main_buttgmreset.Font = new Font(__main_buttgmreset.Font.Name, 9, __main_buttgmreset.Font.Style);
            __main_buttgmreset.AddEvents();
            __main_frmgmset.Controls.Add (__main_buttgmreset);
            htControls.Add ("__main_buttgmreset" , __main_buttgmreset);

            //Label __main_label190
            __main_label190 = new CEnhancedLabel(this);
            // Section caption at y 115. The captions and combos for that section sit below it at y
            // 140 and 155.
            __main_label190.name = "__main_label190";
            __main_label190.Left = 15;
            __main_label190.Top = 115;
            __main_label190.Width = 170;
            __main_label190.Height = 20;
            __main_label190.Text = "Animation";
            __main_label190.BackColor = Color.FromArgb(-16777216);
            __main_label190.ForeColor = Color.FromArgb(-1);
            __main_label190.Enabled = true;
            __main_label190.Visible = true;
            __main_label190.Font = new Font(__main_label190.Font.Name, 9, __main_label190.Font.Style);
            __main_frmgmset.Controls.Add (__main_label190);
            htControls.Add ("__main_label190" , __main_label190);

            //Combo Box __main_cmbgmincrement
            __main_cmbgmincrement = new CEnhancedCombo(this);
            // Left of the pair, at x 15 to 120. Its caption "Increments [hours]" sits directly
            // above at the same Left.
            __main_cmbgmincrement.name = "__main_cmbgmincrement";
            __main_cmbgmincrement.Left = 15;
            __main_cmbgmincrement.Top = 155;
            __main_cmbgmincrement.Width = 105;
            __main_cmbgmincrement.Height = 22;
            // Empty Text, so the box starts blank until other code picks an item.
            __main_cmbgmincrement.Text = "";
            __main_cmbgmincrement.BackColor = Color.FromArgb(-1);
            __main_cmbgmincrement.ForeColor = Color.FromArgb(-16777216);
            __main_cmbgmincrement.Enabled = true;
            __main_cmbgmincrement.Visible = true;
            __main_cmbgmincrement.Font = new Font(__main_cmbgmincrement.Font.Name, 9, __main_cmbgmincrement.Font.Style);
            // Ten string items from "0.5" to "5" in steps of 0.5. They are stored as text, so any
            // numeric use needs a parse elsewhere.
            __main_cmbgmincrement.Items.Add("0.5");
            __main_cmbgmincrement.Items.Add("1");
            __main_cmbgmincrement.Items.Add("1.5");
            __main_cmbgmincrement.Items.Add("2");
            __main_cmbgmincrement.Items.Add("2.5");
            __main_cmbgmincrement.Items.Add("3");
            __main_cmbgmincrement.Items.Add("3.5");
            __main_cmbgmincrement.Items.Add("4");
            __main_cmbgmincrement.Items.Add("4.5");
            __main_cmbgmincrement.Items.Add("5");
            __main_frmgmset.Controls.Add (__main_cmbgmincrement);
            htControls.Add ("__main_cmbgmincrement" , __main_cmbgmincrement);
            // For combo boxes, AddEvents comes after the Controls.Add and htControls.Add calls.
            // Most other controls call it before being attached.
            __main_cmbgmincrement.AddEvents();

            //Combo Box __main_cmbgminterval
            __main_cmbgminterval = new CEnhancedCombo(this);
            // Right of the pair, at x 125 to 220. Its caption "Timer interval [sec]" sits above at
            // x 120.
            __main_cmbgminterval.name = "__main_cmbgminterval";
            __main_cmbgminterval.Left = 125;
            __main_cmbgminterval.Top = 155;
            __main_cmbgminterval.Width = 95;
            __main_cmbgminterval.Height = 22;
            __main_cmbgminterval.Text = "";
            __main_cmbgminterval.BackColor = Color.FromArgb(-1);
            __main_cmbgminterval.ForeColor = Color.FromArgb(-16777216);
            __main_cmbgminterval.Enabled = true;
            __main_cmbgminterval.Visible = true;
            __main_cmbgminterval.Font = new Font(__main_cmbgminterval.Font.Name, 9, __main_cmbgminterval.Font.Style);
            // Same ten items as the increment combo. Keep both lists in step if one changes.
            __main_cmbgminterval.Items.Add("0.5");
            __main_cmbgminterval.Items.Add("1");
            __main_cmbgminterval.Items.Add("1.5");
            __main_cmbgminterval.Items.Add("2");
            __main_cmbgminterval.Items.Add("2.5");
            __main_cmbgminterval.Items.Add("3");
            __main_cmbgminterval.Items.Add("3.5");
            __main_cmbgminterval.Items.Add("4");
            __main_cmbgminterval.Items.Add("4.5");
            __main_cmbgminterval.Items.Add("5");
            __main_frmgmset.Controls.Add (__main_cmbgminterval);
            htControls.Add ("__main_cmbgminterval" , __main_cmbgminterval);
            __main_cmbgminterval.AddEvents();

            //Label __main_label200
            __main_label200 = new CEnhancedLabel(this);
            __main_label200.name = "__main_label200";
            __main_label200.Left = 15;
            __main_label200.Top = 140;
            __main_label200.Width = 105;
            __main_label200.Height = 20;
            __main_label200.Text = "Increments [hours]";
            __main_label200.BackColor = Color.FromArgb(-16777216);
            __main_label200.ForeColor = Color.FromArgb(-1);
            __main_label200.Enabled = true;
            __main_label200.Visible = true;
            // Font size 8, smaller than the 9 used by most labels here, so the longer caption fits
            // in 105 pixels.
            __main_label200.Font = new Font(__main_label200.Font.Name, 8, __main_label200.Font.Style);
            __main_frmgmset.Controls.Add (__main_label200);
            htControls.Add ("__main_label200" , __main_label200);

            //Label __main_label201
            __main_label201 = new CEnhancedLabel(this);
            __main_label201.name = "__main_label201";
            __main_label201.Left = 120;
            __main_label201.Top = 140;
            __main_label201.Width = 100;
            __main_label201.Height = 20;
            __main_label201.Text = "Timer interval [sec]";
            __main_label201.BackColor = Color.FromArgb(-16777216);
            __main_label201.ForeColor = Color.FromArgb(-1);
            __main_label201.Enabled = true;
            __main_label201.Visible = true;
            // Also size 8, fitting "Timer interval [sec]" in 100 pixels above the interval combo.
            __main_label201.Font = new Font(__main_label201.Font.Name, 8, __main_label201.Font.Style);
            __main_frmgmset.Controls.Add (__main_label201);
            htControls.Add ("__main_label201" , __main_label201);

            //Check Box __main_chkgmconfirm
            __main_chkgmconfirm = new CEnhancedCheckBox(this);
            __main_chkgmconfirm.name = "__main_chkgmconfirm";
            __main_chkgmconfirm.Left = 15;
            __main_chkgmconfirm.Top = 190;
            __main_chkgmconfirm.Width = 165;
            __main_chkgmconfirm.Height = 25;
            __main_chkgmconfirm.Text = "Confirm selection";
            __main_chkgmconfirm.BackColor = Color.FromArgb(-16777216);
            __main_chkgmconfirm.ForeColor = Color.FromArgb(-1);
            __main_chkgmconfirm.Enabled = true;
            __main_chkgmconfirm.Visible = true;
            // Starts unchecked. No handler for this checkbox is registered in htSubs, so its state
            // must be read by other code.
            __main_chkgmconfirm.Checked = false;
            __main_chkgmconfirm.Font = new Font(__main_chkgmconfirm.Font.Name, 9, __main_chkgmconfirm.Font.Style);
            __main_chkgmconfirm.AddEvents();
            __main_frmgmset.Controls.Add (__main_chkgmconfirm);
            htControls.Add ("__main_chkgmconfirm" , __main_chkgmconfirm);

            //Form __main_frmgalileanephem
            __main_frmgalileanephem = new CEnhancedForm(this);
            // The ephemerides form: a header, a hidden text label, and a menu bar with five
            // entries created in this order: Now, Month, Details, Update and Output.
            __main_frmgalileanephem.name = "__main_frmgalileanephem";
            __main_frmgalileanephem.Text = "Mokusei";
            __main_frmgalileanephem.BackColor = Color.FromArgb(-16777216);
            __main_frmgalileanephem.graphics.FillRectangle(new SolidBrush(__main_frmgalileanephem.BackColor), 0, 0, __main_frmgalileanephem.Width, __main_frmgalileanephem.Height);
            __main_frmgalileanephem.AddEvents();
            htControls.Add ("__main_frmgalileanephem" , __main_frmgalileanephem);

            //CommandButton __main_labephem
            __main_labephem = new CEnhancedImageButton(this);
            // Named with a "lab" prefix but built as an image button with the same header settings
            // as the others.
            __main_labephem.name = "__main_labephem";
            __main_labephem.Left = 0;
            __main_labephem.Top = 0;
            __main_labephem.Width = 240;
            __main_labephem.Height = 20;
            __main_labephem.Text = "Current Jupiter Ephemerides [LT]";
            __main_labephem.BackColor = Color.FromArgb(-2830136);
            __main_labephem.ForeColor = Color.FromArgb(-32768);
            __main_labephem.imageMode = "cStretchImage";
            __main_labephem.Transparent = false;
            __main_labephem.Enabled = false;
            __main_labephem.Visible = true;
            __main_labephem.MyBitmap = this.Other.GetBitmapFromResource("b4p.red.gif");
            __main_labephem.Font = new Font(__main_labephem.Font.Name, 9, __main_labephem.Font.Style);
            __main_labephem.AddEvents();
            __main_frmgalileanephem.Controls.Add (__main_labephem);
            htControls.Add ("__main_labephem" , __main_labephem);

            //Label __main_txtgmephem
            __main_txtgmephem = new CEnhancedLabel(this);
            // A hidden 235 by 255 label at (5,20) that fills the form under the header. Its text
            // starts empty.
            __main_txtgmephem.name = "__main_txtgmephem";
            __main_txtgmephem.Left = 5;
            __main_txtgmephem.Top = 20;
            __main_txtgmephem.Width = 235;
            __main_txtgmephem.Height = 255;
            __main_txtgmephem.Text = "";
            __main_txtgmephem.BackColor = Color.FromArgb(-16777216);
            __main_txtgmephem.ForeColor = Color.FromArgb(-4144960);
            __main_txtgmephem.Enabled = true;
            __main_txtgmephem.Visible = false;
            __main_txtgmephem.Font = new Font(__main_txtgmephem.Font.Name, 9, __main_txtgmephem.Font.Style);
            __main_frmgalileanephem.Controls.Add (__main_txtgmephem);
            htControls.Add ("__main_txtgmephem" , __main_txtgmephem);

            //Menu __main_mnuephemcurrent
            __main_mnuephemcurrent = new CEnhancedMenu(this);
            __main_mnuephemcurrent.name = "__main_mnuephemcurrent";
            __main_mnuephemcurrent.Text = "Now";
            // Starts disabled, as does the Details item below. Month, Update and Output start
            // enabled.
            __main_mnuephemcurrent.Enabled = false;
            __main_mnuephemcurrent.Checked = false;
            __main_mnuephemcurrent.AddToObject("__main_frmgalileanephem");
            __main_mnuephemcurrent.AddEvents();
            htControls.Add ("__main_mnuephemcurrent" , __main_mnuephemcurrent);

            //Menu __main_mnuephemmonthly
            __main_mnuephemmonthly = new CEnhancedMenu(this);
            __main_mnuephemmonthly.name = "__main_mnuephemmonthly";
            __main_mnuephemmonthly.Text = "Month";
            __main_mnuephemmonthly.Enabled = true;
            __main_mnuephemmonthly.Checked = false;
            __main_mnuephemmonthly.AddToObject("__main_frmgalileanephem");
            __main_mnuephemmonthly.AddEvents();
            htControls.Add ("__main_mnuephemmonthly" , __main_mnuephemmonthly);

            //Menu __main_mnuephemdetails
            __main_mnuephemdetails = new CEnhancedMenu(this);
            __main_mnuephemdetails.name = "__main_mnuephemdetails";
            __main_mnuephemdetails.Text = "Details";
            // Disabled at start like Now. Its handler __main_mnuephemdetails_click is registered
            // above, but it only fires once something enables the item.
            __main_mnuephemdetails.Enabled = false;
            __main_mnuephemdetails.Checked = false;
            __main_mnuephemdetails.AddToObject("__main_frmgalileanephem");
            __main_mnuephemdetails.AddEvents();
            htControls.Add ("__main_mnuephemdetails" , __main_mnuephemdetails);

            //Menu __main_mnuupdateephem
            __main_mnuupdateephem = new CEnhancedMenu(this);
            __main_mnuupdateephem.name = "__main_mnuupdateephem";
            __main_mnuupdateephem.Text = "Update";
            __main_mnuupdateephem.Enabled = true;
            __main_mnuupdateephem.Checked = false;
            __main_mnuupdateephem.AddToObject("__main_frmgalileanephem");
            __main_mnuupdateephem.AddEvents();
            htControls.Add ("__main_mnuupdateephem" , __main_mnuupdateephem);

            //Menu __main_mnuephemoutput
            __main_mnuephemoutput = new CEnhancedMenu(this);
            // Output has no click handler in htSubs. It acts as the parent of Save.
            __main_mnuephemoutput.name = "__main_mnuephemoutput";
            __main_mnuephemoutput.Text = "Output";
            __main_mnuephemoutput.Enabled = true;
            __main_mnuephemoutput.Checked = false;
            __main_mnuephemoutput.AddToObject("__main_frmgalileanephem");
            __main_mnuephemoutput.AddEvents();
            htControls.Add ("__main_mnuephemoutput" , __main_mnuephemoutput);

            //Menu __main_mnuephemsave
            __main_mnuephemsave = new CEnhancedMenu(this);
            __main_mnuephemsave.name = "__main_mnuephemsave";
            __main_mnuephemsave.Text = "Save";
            __main_mnuephemsave.Enabled = true;
            __main_mnuephemsave.Checked = false;
            // Attaches to the Output menu rather than the form, making Save a nested item. Output
            // is registered just above.
            __main_mnuephemsave.AddToObject("__main_mnuephemoutput");
            __main_mnuephemsave.AddEvents();
            htControls.Add ("__main_mnuephemsave" , __main_mnuephemsave);

            //Form __main_frmgmlocation
            __main_frmgmlocation = new CEnhancedForm(this);
            // The location form: longitude and latitude rows, time zone and DST inputs, and a
            // longitude value captioned "Longitude of the GRS".
            __main_frmgmlocation.name = "__main_frmgmlocation";
            __main_frmgmlocation.Text = "Mokusei";
            __main_frmgmlocation.BackColor = Color.FromArgb(-16777216);
            __main_frmgmlocation.graphics.FillRectangle(new SolidBrush(__main_frmgmlocation.BackColor), 0, 0, __main_frmgmlocation.Width, __main_frmgmlocation.Height);
            __main_frmgmlocation.AddEvents();
            htControls.Add ("__main_frmgmlocation" , __main_frmgmlocation);

            //TextBox __main_txtzt
            __main_txtzt = new CEnhancedTextBox(this);
            // Single-line box under the Time Zone caption. It starts with the text "0", so an
            // unedited form yields the string "0" here.
            __main_txtzt.name = "__main_txtzt";
            __main_txtzt.Left = 15;
            __main_txtzt.Top = 145;
            __main_txtzt.Width = 75;
            __main_txtzt.Height = 22;
            __main_txtzt.Text = "0";
            __main_txtzt.BackColor = Color.FromArgb(-1);
            __main_txtzt.ForeColor = Color.FromArgb(-16777216);
            __main_txtzt.Enabled = true;
            __main_txtzt.Visible = true;
            __main_txtzt.Font = new Font(__main_txtzt.Font.Name, 9, __main_txtzt.Font.Style);
            __main_txtzt.multiline = false;
            __main_txtzt.AddEvents();
            __main_frmgmlocation.Controls.Add (__main_txtzt);
            htControls.Add ("__main_txtzt" , __main_txtzt);

            //CommandButton __main_imagebutton126
            __main_imagebutton126 = new CEnhancedImageButton(this);
            // Header for the location form, with the same 240 by 20 settings as the other headers.
            __main_imagebutton126.name = "__main_imagebutton126";
            __main_imagebutton126.Left = 0;
            __main_imagebutton126.Top = 0;
            __main_imagebutton126.Width = 240;
            __main_imagebutton126.Height = 20;
            __main_imagebutton126.Text = "Location";
            __main_imagebutton126.BackColor = Color.FromArgb(-2830136);
            __main_imagebutton126.ForeColor = Color.FromArgb(-32768);
            __main_imagebutton126.imageMode = "cStretchImage";
            __main_imagebutton126.Transparent = false;
            __main_imagebutton126.Enabled = false;
            __main_imagebutton126.Visible = true;
            __main_imagebutton126.MyBitmap = this.Other.GetBitmapFromResource("b4p.red.gif");
            __main_imagebutton126.Font = new Font(__main_imagebutton126.Font.Name, 9, __main_imagebutton126.Font.Style);
            __main_imagebutton126.AddEvents();
            __main_frmgmlocation.Controls.Add (__main_imagebutton126);
            htControls.Add ("__main_imagebutton126" , __main_imagebutton126);

            //Label __main_label217
            __main_label217 = new CEnhancedLabel(this);
            // Two 15-pixel labels stacked at y 177 and 192, together captioning the numgmgrs
            // spinner at (160,180).
            __main_label217.name = "__main_label217";
            __main_label217.Left = 15;
            __main_label217.Top = 177;
            __main_label217.Width = 140;
            __main_label217.Height = 15;
            __main_label217.Text = "System II";
            __main_label217.BackColor = Color.FromArgb(-16777216);
            __main_label217.ForeColor = Color.FromArgb(-1);
            __main_label217.Enabled = true;
            __main_label217.Visible = true;
            __main_label217.Font = new Font(__main_label217.Font.Name, 9, __main_label217.Font.Style);
            __main_frmgmlocation.Controls.Add (__main_label217);
            htControls.Add ("__main_label217" , __main_label217);

            //Label __main_label216
            __main_label216 = new CEnhancedLabel(this);
            __main_label216.name = "__main_label216";
            __main_label216.Left = 15;
            __main_label216.Top = 192;
            __main_label216.Width = 140;
            __main_label216.Height = 15;
            __main_label216.Text = "Longitude of the GRS";
            __main_label216.BackColor = Color.FromArgb(-16777216);
            __main_label216.ForeColor = Color.FromArgb(-1);
            __main_label216.Enabled = true;
            __main_label216.Visible = true;
            __main_label216.Font = new Font(__main_label216.Font.Name, 9, __main_label216.Font.Style);
            __main_frmgmlocation.Controls.Add (__main_label216);
            htControls.Add ("__main_label216" , __main_label216);

            //Combo Box __main_cmbgmew
            __main_cmbgmew = new CEnhancedCombo(this);
            // Hemisphere selector for the longitude row. It holds the items "E" and "W" with empty
            // Text, so neither shows until set. It is 35 wide at x 15 to 50, ahead of the degree,
            // minute and second spinners.
            __main_cmbgmew.name = "__main_cmbgmew";
            __main_cmbgmew.Left = 15;
            __main_cmbgmew.Top = 45;
            __main_cmbgmew.Width = 35;
            __main_cmbgmew.Height = 22;
            __main_cmbgmew.Text = "";
            __main_cmbgmew.BackColor = Color.FromArgb(-1);
            __main_cmbgmew.ForeColor = Color.FromArgb(-16777216);
            __main_cmbgmew.Enabled = true;
            __main_cmbgmew.Visible = true;
            __main_cmbgmew.Font = new Font(__main_cmbgmew.Font.Name, 9, __main_cmbgmew.Font.Style);
            __main_cmbgmew.Items.Add("E");
            __main_cmbgmew.Items.Add("W");
            __main_frmgmlocation.Controls.Add (__main_cmbgmew);
            htControls.Add ("__main_cmbgmew" , __main_cmbgmew);
            __main_cmbgmew.AddEvents();

            //NumericUpDown __main_numlondeg
            __main_numlondeg = new CEnhancedNumUpDown(this);
            // Degrees of longitude at x 55 to 110. The longitude row runs sign, degrees, minutes,
            // seconds across x 15 to 220 at Top 45.
            __main_numlondeg.name = "__main_numlondeg";
            __main_numlondeg.Left = 55;
            __main_numlondeg.Top = 45;
            __main_numlondeg.Width = 55;
            // Maximum is assigned before Value, so the start value is checked against the new
            // limit. No Minimum is set, so the lower bound is the control's default. The row
            // starts at 10 degrees 0 minutes 0 seconds.
            __main_numlondeg.Maximum = (decimal)180;
            __main_numlondeg.Value = (decimal)10;
            __main_numlondeg.BackColor = Color.FromArgb(-1);
            __main_numlondeg.Enabled = true;
            __main_numlondeg.Visible = true;
            __main_numlondeg.AddEvents();
            __main_frmgmlocation.Controls.Add (__main_numlondeg);
            htControls.Add ("__main_numlondeg" , __main_numlondeg);

            //NumericUpDown __main_numlonmin
            __main_numlonmin = new CEnhancedNumUpDown(this);
            __main_numlonmin.name = "__main_numlonmin";
            __main_numlonmin.Left = 115;
            __main_numlonmin.Top = 45;
            __main_numlonmin.Width = 50;
            // Minutes capped at 59, so one spinner step past 59 does not carry into the degrees
            // spinner. Each field is bounded on its own.
            __main_numlonmin.Maximum = (decimal)59;
            __main_numlonmin.Value = (decimal)0;
            __main_numlonmin.BackColor = Color.FromArgb(-1);
            __main_numlonmin.Enabled = true;
            __main_numlonmin.Visible = true;
            __main_numlonmin.AddEvents();
            __main_frmgmlocation.Controls.Add (__main_numlonmin);
            htControls.Add ("__main_numlonmin" , __main_numlonmin);

            //NumericUpDown __main_numlonsec
            __main_numlonsec = new CEnhancedNumUpDown(this);
            __main_numlonsec.name = "__main_numlonsec";
            __main_numlonsec.Left = 170;
            __main_numlonsec.Top = 45;
            __main_numlonsec.Width = 50;
            // Seconds are also capped at 59 and start at 0.
            __main_numlonsec.Maximum = (decimal)59;
            __main_numlonsec.Value = (decimal)0;
            __main_numlonsec.BackColor = Color.FromArgb(-1);
            __main_numlonsec.Enabled = true;
            __main_numlonsec.Visible = true;
            __main_numlonsec.AddEvents();
            __main_frmgmlocation.Controls.Add (__main_numlonsec);
            htControls.Add ("__main_numlonsec" , __main_numlonsec);

            //Combo Box __main_cmbgmns
            __main_cmbgmns = new CEnhancedCombo(this);
            // Latitude hemisphere selector with "N" and "S", placed at Top 90 directly below the
            // E/W combo.
            __main_cmbgmns.name = "__main_cmbgmns";
            __main_cmbgmns.Left = 15;
            __main_cmbgmns.Top = 90;
            __main_cmbgmns.Width = 35;
            __main_cmbgmns.Height = 22;
            __main_cmbgmns.Text = "";
            __main_cmbgmns.BackColor = Color.FromArgb(-1);
            __main_cmbgmns.ForeColor = Color.FromArgb(-16777216);
            __main_cmbgmns.Enabled = true;
            __main_cmbgmns.Visible = true;
            __main_cmbgmns.Font = new Font(__main_cmbgmns.Font.Name, 9, __main_cmbgmns.Font.Style);
            __main_cmbgmns.Items.Add("N");
            __main_cmbgmns.Items.Add("S");
            __main_frmgmlocation.Controls.Add (__main_cmbgmns);
            htControls.Add ("__main_cmbgmns" , __main_cmbgmns);
            __main_cmbgmns.AddEvents();

            //NumericUpDown __main_numlatdeg
            __main_numlatdeg = new CEnhancedNumUpDown(this);
            __main_numlatdeg.name = "__main_numlatdeg";
            __main_numlatdeg.Left = 55;
            __main_numlatdeg.Top = 90;
            __main_numlatdeg.Width = 55;
            // Latitude degrees capped at 90, half the longitude cap of 180. Like longitude, it
            // starts at 10.
            __main_numlatdeg.Maximum = (decimal)90;
            __main_numlatdeg.Value = (decimal)10;
            __main_numlatdeg.BackColor = Color.FromArgb(-1);
            __main_numlatdeg.Enabled = true;
            __main_numlatdeg.Visible = true;
            __main_numlatdeg.AddEvents();
            __main_frmgmlocation.Controls.Add (__main_numlatdeg);
            htControls.Add ("__main_numlatdeg" , __main_numlatdeg);

            //NumericUpDown __main_numlatmin
            __main_numlatmin = new CEnhancedNumUpDown(this);
            __main_numlatmin.name = "__main_numlatmin";
            __main_numlatmin.Left = 115;
            __main_numlatmin.Top = 90;
            __main_numlatmin.Width = 50;
            // Latitude minutes are capped at 59 like the longitude minutes.
            __main_numlatmin.Maximum = (decimal)59;
            __main_numlatmin.Value = (decimal)0;
            __main_numlatmin.BackColor = Color.FromArgb(-1);
            __main_numlatmin.Enabled = true;
            __main_numlatmin.Visible = true;
            __main_numlatmin.AddEvents();
            __main_frmgmlocation.Controls.Add (__main_numlatmin);
            htControls.Add ("__main_numlatmin" , __main_numlatmin);

            //NumericUpDown __main_numlatsec
            __main_numlatsec = new CEnhancedNumUpDown(this);
            __main_numlatsec.name = "__main_numlatsec";
            __main_numlatsec.Left = 170;
            __main_numlatsec.Top = 90;
            __main_numlatsec.Width = 50;
            // Latitude seconds are capped at 59 like the longitude seconds.
            __main_numlatsec.Maximum = (decimal)59;
            __main_numlatsec.Value = (decimal)0;
            __main_numlatsec.BackColor = Color.FromArgb(-1);
            __main_numlatsec.Enabled = true;
            __main_numlatsec.Visible = true;
            __main_numlatsec.AddEvents();
            __main_frmgmlocation.Controls.Add (__main_numlatsec);
            htControls.Add ("__main_numlatsec" , __main_numlatsec);

            //NumericUpDown __main_numsv
            __main_numsv = new CEnhancedNumUpDown(this);
            __main_numsv.name = "__main_numsv";
            __main_numsv.Left = 160;
            __main_numsv.Top = 145;
            __main_numsv.Width = 60;
            // With Maximum 1, this spinner reaches at most 1 and starts at 0. It sits at (160,145)
            // under the DST caption at (160,125).
            __main_numsv.Maximum = (decimal)1;
            __main_numsv.Value = (decimal)0;
            __main_numsv.BackColor = Color.FromArgb(-1);
            __main_numsv.Enabled = true;
            __main_numsv.Visible = true;
            __main_numsv.AddEvents();
            __main_frmgmlocation.Controls.Add (__main_numsv);
            htControls.Add ("__main_numsv" , __main_numsv);

            //NumericUpDown __main_numgmgrs
            __main_numgmgrs = new CEnhancedNumUpDown(this);
            __main_numgmgrs.name = "__main_numgmgrs";
            __main_numgmgrs.Left = 160;
            __main_numgmgrs.Top = 180;
            __main_numgmgrs.Width = 60;
            // Capped at 360 and starting at 0. This is the only spinner on the form without a
            // partner minute or second field.
            __main_numgmgrs.Maximum = (decimal)360;
            __main_numgmgrs.Value = (decimal)0;
            __main_numgmgrs.BackColor = Color.FromArgb(-1);
            __main_numgmgrs.Enabled = true;
            __main_numgmgrs.Visible = true;
            __main_numgmgrs.AddEvents();
            __main_frmgmlocation.Controls.Add (__main_numgmgrs);
            htControls.Add ("__main_numgmgrs" , __main_numgmgrs);

            //Label __main_label191
            __main_label191 = new CEnhancedLabel(this);
            __main_label191.name = "__main_label191";
            __main_label191.Left = 15;
            __main_label191.Top = 25;
            __main_label191.Width = 75;
            __main_label191.Height = 25;
            // The row captions sit 20 pixels above their inputs: Longitude at y 25 over the row at
            // 45, and Latitude at y 70 over the row at 90.
            __main_label191.Text = "Longitude";
            __main_label191.BackColor = Color.FromArgb(-16777216);
            __main_label191.ForeColor = Color.FromArgb(-1);
            __main_label191.Enabled = true;
            __main_label191.Visible = true;
            __main_label191.Font = new Font(__main_label191.Font.Name, 9, __main_label191.Font.Style);
            __main_frmgmlocation.Controls.Add (__main_label191);
            htControls.Add ("__main_label191" , __main_label191);

            //Label __main_label192
            __main_label192 = new CEnhancedLabel(this);
            __main_label192.name = "__main_label192";
            __main_label192.Left = 15;
            __main_label192.Top = 70;
            __main_label192.Width = 75;
            __main_label192.Height = 25;
            __main_label192.Text = "Latitude";
            __main_label192.BackColor = Color.FromArgb(-16777216);
            __main_label192.ForeColor = Color.FromArgb(-1);
            __main_label192.Enabled = true;
            __main_label192.Visible = true;
            __main_label192.Font = new Font(__main_label192.Font.Name, 9, __main_label192.Font.Style);
            __main_frmgmlocation.Controls.Add (__main_label192);
            htControls.Add ("__main_label192" , __main_label192);

            //Label __main_label193
            __main_label193 = new CEnhancedLabel(this);
            __main_label193.name = "__main_label193";
            __main_label193.Left = 15;
            __main_label193.Top = 125;
            __main_label193.Width = 70;
            __main_label193.Height = 25;
            // Time Zone caption at (15,125), above the txtzt box at y 145.
            __main_label193.Text = "Time Zone";
            __main_label193.BackColor = Color.FromArgb(-16777216);
            __main_label193.ForeColor = Color.FromArgb(-1);
            __main_label193.Enabled = true;
            __main_label193.Visible = true;
            __main_label193.Font = new Font(__main_label193.Font.Name, 9, __main_label193.Font.Style);
            __main_frmgmlocation.Controls.Add (__main_label193);
            htControls.Add ("__main_label193" , __main_label193);

            //Label __main_label194
            __main_label194 = new CEnhancedLabel(this);
            __main_label194.name = "__main_label194";
            __main_label194.Left = 160;
            __main_label194.Top = 125;
            __main_label194.Width = 55;
            __main_label194.Height = 25;
            // DST caption aligned with numsv at x 160.
            __main_label194.Text = "DST";
            __main_label194.BackColor = Color.FromArgb(-16777216);
            __main_label194.ForeColor = Color.FromArgb(-1);
            __main_label194.Enabled = true;
            __main_label194.Visible = true;
            __main_label194.Font = new Font(__main_label194.Font.Name, 9, __main_label194.Font.Style);
            __main_frmgmlocation.Controls.Add (__main_label194);
            htControls.Add ("__main_label194" , __main_label194);

            //Form __main_frmgmoverview
            __main_frmgmoverview = new CEnhancedForm(this);
            // The overview form: a header plus a legend of four colour squares with a name label
            // beside each.
            __main_frmgmoverview.name = "__main_frmgmoverview";
            __main_frmgmoverview.Text = "Mokusei";
            __main_frmgmoverview.BackColor = Color.FromArgb(-16777216);
            __main_frmgmoverview.graphics.FillRectangle(new SolidBrush(__main_frmgmoverview.BackColor), 0, 0, __main_frmgmoverview.Width, __main_frmgmoverview.Height);
            __main_frmgmoverview.AddEvents();
            htControls.Add ("__main_frmgmoverview" , __main_frmgmoverview);

            //CommandButton __main_laboverview
            __main_laboverview = new CEnhancedImageButton(this);
            __main_laboverview.name = "__main_laboverview";
            __main_laboverview.Left = 0;
            __main_laboverview.Top = 0;
            __main_laboverview.Width = 240;
            __main_laboverview.Height = 20;
            __main_laboverview.Text = "Overview";
            // Unlike the other headers, this one's BackColor uses the same value as the form's
            // background, not the shared header colour.
            __main_laboverview.BackColor = Color.FromArgb(-16777216);
            __main_laboverview.ForeColor = Color.FromArgb(-32768);
            __main_laboverview.imageMode = "cStretchImage";
            __main_laboverview.Transparent = false;
            __main_laboverview.Enabled = false;
            __main_laboverview.Visible = true;
            __main_laboverview.MyBitmap = this.Other.GetBitmapFromResource("b4p.red.gif");
            __main_laboverview.Font = new Font(__main_laboverview.Font.Name, 9, __main_laboverview.Font.Style);
            __main_laboverview.AddEvents();
            __main_frmgmoverview.Controls.Add (__main_laboverview);
            htControls.Add ("__main_laboverview" , __main_laboverview);

            //Label __main_labca
            __main_labca = new CEnhancedLabel(this);
            // Legend squares are 10 by 4 strips on a two-by-two grid. Io is at (10,30), Europa at
            // (10,45), Ganymede at (65,30) and Callisto at (65,45). Each has its own BackColor,
            // and each sits 5 pixels below the top of the matching name label.
            __main_labca.name = "__main_labca";
            __main_labca.Left = 65;
            __main_labca.Top = 45;
            __main_labca.Width = 10;
            __main_labca.Height = 4;
            __main_labca.Text = "";
            // Each legend square's BackColor carries its colour key. Change the square, not the
            // name label, to recolour an entry.
            __main_labca.BackColor = Color.FromArgb(-16711681);
            __main_labca.ForeColor = Color.FromArgb(-16777216);
            __main_labca.Enabled = true;
            __main_labca.Visible = true;
            __main_labca.Font = new Font(__main_labca.Font.Name, 9, __main_labca.Font.Style);
            __main_frmgmoverview.Controls.Add (__main_labca);
            htControls.Add ("__main_labca" , __main_labca);

            //Label __main_labga
            __main_labga = new CEnhancedLabel(this);
            __main_labga.name = "__main_labga";
            __main_labga.Left = 65;
            __main_labga.Top = 30;
            __main_labga.Width = 10;
            __main_labga.Height = 4;
            __main_labga.Text = "";
            __main_labga.BackColor = Color.FromArgb(-16711936);
            __main_labga.ForeColor = Color.FromArgb(-16777216);
            __main_labga.Enabled = true;
            __main_labga.Visible = true;
            __main_labga.Font = new Font(__main_labga.Font.Name, 9, __main_labga.Font.Style);
            __main_frmgmoverview.Controls.Add (__main_labga);
            htControls.Add ("__main_labga" , __main_labga);

            //Label __main_labeu
            __main_labeu = new CEnhancedLabel(this);
            __main_labeu.name = "__main_labeu";
            __main_labeu.Left = 10;
            __main_labeu.Top = 45;
            __main_labeu.Width = 10;
            __main_labeu.Height = 4;
            __main_labeu.Text = "";
            __main_labeu.BackColor = Color.FromArgb(-32768);
            __main_labeu.ForeColor = Color.FromArgb(-16777216);
            __main_labeu.Enabled = true;
            __main_labeu.Visible = true;
            __main_labeu.Font = new Font(__main_labeu.Font.Name, 9, __main_labeu.Font.Style);
            __main_frmgmoverview.Controls.Add (__main_labeu);
            htControls.Add ("__main_labeu" , __main_labeu);

            //Label __main_labio
            __main_labio = new CEnhancedLabel(this);
            __main_labio.name = "__main_labio";
            __main_labio.Left = 10;
            __main_labio.Top = 30;
            __main_labio.Width = 10;
            __main_labio.Height = 4;
            __main_labio.Text = "";
            __main_labio.BackColor = Color.FromArgb(-65536);
            __main_labio.ForeColor = Color.FromArgb(-16777216);
            __main_labio.Enabled = true;
            __main_labio.Visible = true;
            __main_labio.Font = new Font(__main_labio.Font.Name, 9, __main_labio.Font.Style);
            __main_frmgmoverview.Controls.Add (__main_labio);
            htControls.Add ("__main_labio" , __main_labio);

            //Label __main_label208
            __main_label208 = new CEnhancedLabel(this);
            // Name labels sit 12 pixels right of their squares: squares at x 10 and 65, labels at
            // x 22 and 77. Rows are at y 25 and 40.
            __main_label208.name = "__main_label208";
            __main_label208.Left = 22;
            __main_label208.Top = 40;
            __main_label208.Width = 40;
            __main_label208.Height = 15;
            __main_label208.Text = "Europa";
            __main_label208.BackColor = Color.FromArgb(-16777216);
            __main_label208.ForeColor = Color.FromArgb(-1);
            __main_label208.Enabled = true;
            __main_label208.Visible = true;
            // Size 8 lets "Europa" fit the 40-pixel width. Ganymede and Callisto get 60 pixels
            // each.
            __main_label208.Font = new Font(__main_label208.Font.Name, 8, __main_label208.Font.Style);
            __main_frmgmoverview.Controls.Add (__main_label208);
            htControls.Add ("__main_label208" , __main_label208);

            //Label __main_label207
            __main_label207 = new CEnhancedLabel(this);
            __main_label207.name = "__main_label207";
            __main_label207.Left = 22;
            __main_label207.Top = 25;
            __main_label207.Width = 30;
            __main_label207.Height = 15;
            __main_label207.Text = "Io";
            __main_label207.BackColor = Color.FromArgb(-16777216);
            __main_label207.ForeColor = Color.FromArgb(-1);
            __main_label207.Enabled = true;
            __main_label207.Visible = true;
            __main_label207.Font = new Font(__main_label207.Font.Name, 8, __main_label207.Font.Style);
            __main_frmgmoverview.Controls.Add (__main_label207);
            htControls.Add ("__main_label207" , __main_label207);

            //Label __main_label209
            __main_label209 = new CEnhancedLabel(this);
            __main_label209.name = "__main_label209";
            __main_label209.Left = 77;
            __main_label209.Top = 25;
            __main_label209.Width = 60;
            __main_label209.Height = 15;
            __main_label209.Text = "Ganymede";
            __main_label209.BackColor = Color.FromArgb(-16777216);
            __main_label209.ForeColor = Color.FromArgb(-1);
            __main_label209.Enabled = true;
            __main_label209.Visible = true;
            __main_label209.Font = new Font(__main_label209.Font.Name, 8, __main_label209.Font.Style);
            __main_frmgmoverview.Controls.Add (__main_label209);
            htControls.Add ("__main_label209" , __main_label209);

            //Label __main_label210
            __main_label210 = new CEnhancedLabel(this);
            __main_label210.name = "__main_label210";
            __main_label210.Left = 77;
            __main_label210.Top = 40;
            __main_label210.Width = 60;
            __main_label210.Height = 15;
            __main_label210.Text = "Callisto";
            __main_label210.BackColor = Color.FromArgb(-16777216);
            __main_label210.ForeColor = Color.FromArgb(-1);
            __main_label210.Enabled = true;
            __main_label210.Visible = true;
            __main_label210.Font = new Font(__main_label210.Font.Name, 8, __main_label210.Font.Style);
            __main_frmgmoverview.Controls.Add (__main_label210);
            htControls.Add ("__main_label210" , __main_label210);

            //Form __main_frmgalilean
            __main_frmgalilean = new CEnhancedForm(this);
            // The main form. It carries the Program and Data menus, an Orbit, Edge, Par Ang and
            // Update row at y 20, a hidden info label and data panel in the middle, and a control
            // row along the bottom edge.
            __main_frmgalilean.name = "__main_frmgalilean";
            __main_frmgalilean.Text = "Mokusei";
            __main_frmgalilean.BackColor = Color.FromArgb(-16777216);
            __main_frmgalilean.graphics.FillRectangle(new SolidBrush(__main_frmgalilean.BackColor), 0, 0, __main_frmgalilean.Width, __main_frmgalilean.Height);
            __main_frmgalilean.AddEvents();
            htControls.Add ("__main_frmgalilean" , __main_frmgalilean);

            //CommandButton __main_imagebutton118
            __main_imagebutton118 = new CEnhancedImageButton(this);
            __main_imagebutton118.name = "__main_imagebutton118";
            __main_imagebutton118.Left = 0;
            __main_imagebutton118.Top = 0;
            __main_imagebutton118.Width = 240;
            __main_imagebutton118.Height = 20;
            // Header for the main form, with the same settings as the other red headers.
            __main_imagebutton118.Text = "The Galilean Moons";
            __main_imagebutton118.BackColor = Color.FromArgb(-2830136);
            __main_imagebutton118.ForeColor = Color.FromArgb(-32768);
            __main_imagebutton118.imageMode = "cStretchImage";
            __main_imagebutton118.Transparent = false;
            __main_imagebutton118.Enabled = false;
            __main_imagebutton118.Visible = true;
            __main_imagebutton118.MyBitmap = this.Other.GetBitmapFromResource("b4p.red.gif");
            __main_imagebutton118.Font = new Font(__main_imagebutton118.Font.Name, 9, __main_imagebutton118.Font.Style);
            __main_imagebutton118.AddEvents();
            __main_frmgalilean.Controls.Add (__main_imagebutton118);
            htControls.Add ("__main_imagebutton118" , __main_imagebutton118);

            //Timer __main_timerreg
            __main_timerreg = new CEnhancedTimer(this);
            __main_timerreg.name = "__main_timerreg";
            // Created disabled, so it never ticks until other code sets Enabled. Its Interval of
            // 60000 is 40 times the 1500 of timer1 below.
            __main_timerreg.Enabled = false;
            __main_timerreg.Interval = 60000;
            // Timers are registered in htControls but not added to any form's Controls collection,
            // as they have no position.
            __main_timerreg.AddEvents();
            htControls.Add ("__main_timerreg" , __main_timerreg);

            //Label __main_laboptic
            __main_laboptic = new CEnhancedLabel(this);
            // A 30 by 3 strip at (0,246) directly above the bin button's column. Its only visible
            // content is its BackColor.
            __main_laboptic.name = "__main_laboptic";
            __main_laboptic.Left = 0;
            __main_laboptic.Top = 246;
            __main_laboptic.Width = 30;
            __main_laboptic.Height = 3;
            __main_laboptic.Text = "";
            __main_laboptic.BackColor = Color.FromArgb(-16744320);
            __main_laboptic.ForeColor = Color.FromArgb(-16777216);
            __main_laboptic.Enabled = true;
            __main_laboptic.Visible = true;
            __main_laboptic.Font = new Font(__main_laboptic.Font.Name, 9, __main_laboptic.Font.Style);
            __main_frmgalilean.Controls.Add (__main_laboptic);
            htControls.Add ("__main_laboptic" , __main_laboptic);

            //Label __main_labanime
            __main_labanime = new CEnhancedLabel(this);
            // A 20 by 3 strip at (140,246) above the stop button's column, with its own BackColor
            // distinct from laboptic's.
            __main_labanime.name = "__main_labanime";
            __main_labanime.Left = 140;
            __main_labanime.Top = 246;
            __main_labanime.Width = 20;
            __main_labanime.Height = 3;
            __main_labanime.Text = "";
            __main_labanime.BackColor = Color.FromArgb(-32768);
            __main_labanime.ForeColor = Color.FromArgb(-16777216);
            __main_labanime.Enabled = true;
            __main_labanime.Visible = true;
            __main_labanime.Font = new Font(__main_labanime.Font.Name, 9, __main_labanime.Font.Style);
            __main_frmgalilean.Controls.Add (__main_labanime);
            htControls.Add ("__main_labanime" , __main_labanime);

            //CommandButton __main_buttnext
            __main_buttnext = new CEnhancedImageButton(this);
            // The transport buttons are four 20 by 20 image buttons at Top 248: prev at x 120,
            // stop at 140, pause at 160 and next at 180. All four start enabled, and each loads
            // its own gif.
            __main_buttnext.name = "__main_buttnext";
            __main_buttnext.Left = 180;
            __main_buttnext.Top = 248;
            __main_buttnext.Width = 20;
            __main_buttnext.Height = 20;
            __main_buttnext.Text = "";
            __main_buttnext.BackColor = Color.FromArgb(-16777216);
            __main_buttnext.ForeColor = Color.FromArgb(-32768);
            __main_buttnext.imageMode = "cStretchImage";
            __main_buttnext.Transparent = false;
            __main_buttnext.Enabled = true;
            __main_buttnext.Visible = true;
            __main_buttnext.MyBitmap = this.Other.GetBitmapFromResource("b4p.next.gif");
            // Font size 7 on an image button with empty Text has no visible effect.
            __main_buttnext.Font = new Font(__main_buttnext.Font.Name, 7, __main_buttnext.Font.Style);
            __main_buttnext.AddEvents();
            __main_frmgalilean.Controls.Add (__main_buttnext);
            htControls.Add ("__main_buttnext" , __main_buttnext);

            //CommandButton __main_buttpause
            __main_buttpause = new CEnhancedImageButton(this);
            __main_buttpause.name = "__main_buttpause";
            __main_buttpause.Left = 160;
            __main_buttpause.Top = 248;
            __main_buttpause.Width = 20;
            __main_buttpause.Height = 20;
            __main_buttpause.Text = "";
            __main_buttpause.BackColor = Color.FromArgb(-16777216);
            __main_buttpause.ForeColor = Color.FromArgb(-32768);
            __main_buttpause.imageMode = "cStretchImage";
            __main_buttpause.Transparent = false;
            __main_buttpause.Enabled = true;
            __main_buttpause.Visible = true;
            __main_buttpause.MyBitmap = this.Other.GetBitmapFromResource("b4p.pause.gif");
            __main_buttpause.Font = new Font(__main_buttpause.Font.Name, 7, __main_buttpause.Font.Style);
            __main_buttpause.AddEvents();
            __main_frmgalilean.Controls.Add (__main_buttpause);
            htControls.Add ("__main_buttpause" , __main_buttpause);

            //CommandButton __main_buttstop
            __main_buttstop = new CEnhancedImageButton(this);
            __main_buttstop.name = "__main_buttstop";
            __main_buttstop.Left = 140;
            __main_buttstop.Top = 248;
            __main_buttstop.Width = 20;
            __main_buttstop.Height = 20;
            __main_buttstop.Text = "";
            __main_buttstop.BackColor = Color.FromArgb(-16777216);
            __main_buttstop.ForeColor = Color.FromArgb(-32768);
            __main_buttstop.imageMode = "cStretchImage";
            __main_buttstop.Transparent = false;
            __main_buttstop.Enabled = true;
            __main_buttstop.Visible = true;
            __main_buttstop.MyBitmap = this.Other.GetBitmapFromResource("b4p.stop.gif");
            __main_buttstop.Font = new Font(__main_buttstop.Font.Name, 7, __main_buttstop.Font.Style);
            __main_buttstop.AddEvents();
            __main_frmgalilean.Controls.Add (__main_buttstop);
            htControls.Add ("__main_buttstop" , __main_buttstop);

            //CommandButton __main_buttprev
            __main_buttprev = new CEnhancedImageButton(this);
            __main_buttprev.name = "__main_buttprev";
            __main_buttprev.Left = 120;
            __main_buttprev.Top = 248;
            __main_buttprev.Width = 20;
            __main_buttprev.Height = 20;
            __main_buttprev.Text = "";
            __main_buttprev.BackColor = Color.FromArgb(-16777216);
            __main_buttprev.ForeColor = Color.FromArgb(-32768);
            __main_buttprev.imageMode = "cStretchImage";
            __main_buttprev.Transparent = false;
            __main_buttprev.Enabled = true;
            __main_buttprev.Visible = true;
            __main_buttprev.MyBitmap = this.Other.GetBitmapFromResource("b4p.prev.gif");
            __main_buttprev.Font = new Font(__main_buttprev.Font.Name, 7, __main_buttprev.Font.Style);
            __main_buttprev.AddEvents();
            __main_frmgalilean.Controls.Add (__main_buttprev);
            htControls.Add ("__main_buttprev" , __main_buttprev);

            //Timer __main_timer1
            __main_timer1 = new CEnhancedTimer(this);
            // Starts disabled with Interval 1500. Its tick handler is __main_timer1_tick in
            // htSubs.
            __main_timer1.name = "__main_timer1";
            __main_timer1.Enabled = false;
            __main_timer1.Interval = 1500;
            __main_timer1.AddEvents();
            htControls.Add ("__main_timer1" , __main_timer1);

            //Label __main_txtgminfo
            __main_txtgminfo = new CEnhancedLabel(this);
            // A hidden 240 by 200 label from y 40 to 240, filling the space between the top row (y
            // 20 to 40) and the bottom row (from y 248).
            __main_txtgminfo.name = "__main_txtgminfo";
            __main_txtgminfo.Left = 0;
            __main_txtgminfo.Top = 40;
            __main_txtgminfo.Width = 240;
            __main_txtgminfo.Height = 200;
            __main_txtgminfo.Text = "";
            __main_txtgminfo.BackColor = Color.FromArgb(-16777216);
            __main_txtgminfo.ForeColor = Color.FromArgb(-4144960);
            __main_txtgminfo.Enabled = true;
            __main_txtgminfo.Visible = false;
            __main_txtgminfo.Font = new Font(__main_txtgminfo.Font.Name, 9, __main_txtgminfo.Font.Style);
            __main_frmgalilean.Controls.Add (__main_txtgminfo);
            htControls.Add ("__main_txtgminfo" , __main_txtgminfo);

            //CommandButton __main_buttgminfo
            __main_buttgminfo = new CEnhancedImageButton(this);
            // At 40 by 30 from (200,238), it is taller than the other bottom-row buttons and
            // starts 10 pixels higher. It still ends at y 268, the screen's bottom.
            __main_buttgminfo.name = "__main_buttgminfo";
            __main_buttgminfo.Left = 200;
            __main_buttgminfo.Top = 238;
            __main_buttgminfo.Width = 40;
            __main_buttgminfo.Height = 30;
            __main_buttgminfo.Text = "";
            __main_buttgminfo.BackColor = Color.FromArgb(-16777216);
            __main_buttgminfo.ForeColor = Color.FromArgb(-32768);
            __main_buttgminfo.imageMode = "cStretchImage";
            __main_buttgminfo.Transparent = false;
            __main_buttgminfo.Enabled = true;
            __main_buttgminfo.Visible = true;
            __main_buttgminfo.MyBitmap = this.Other.GetBitmapFromResource("b4p.t-rec.gif");
            __main_buttgminfo.Font = new Font(__main_buttgminfo.Font.Name, 9, __main_buttgminfo.Font.Style);
            __main_buttgminfo.AddEvents();
            __main_frmgalilean.Controls.Add (__main_buttgminfo);
            htControls.Add ("__main_buttgminfo" , __main_buttgminfo);

            //Panel __main_pangmdata
            __main_pangmdata = new CEnhancedPanel(this);
            // A hidden panel spanning x 65 to 174 and y 40 to 240, overlapping the area of
            // txtgminfo. Its children below are placed relative to the panel, not the form.
            __main_pangmdata.name = "__main_pangmdata";
            __main_pangmdata.Left = 65;
            __main_pangmdata.Top = 40;
            __main_pangmdata.Width = 109;
            __main_pangmdata.Height = 200;
            __main_pangmdata.BackColor = Color.FromArgb(-4144960);
            __main_pangmdata.Enabled = true;
            __main_pangmdata.Visible = false;
            __main_pangmdata.AddEvents();
            __main_frmgalilean.Controls.Add (__main_pangmdata);
            htControls.Add ("__main_pangmdata" , __main_pangmdata);

            //Label __main_labgmdata
            __main_labgmdata = new CEnhancedLabel(this);
            // Text area in the panel's lower part, from panel y 103 to 198, drawn in size 8.
            __main_labgmdata.name = "__main_labgmdata";
            __main_labgmdata.Left = 2;
            __main_labgmdata.Top = 103;
            __main_labgmdata.Width = 105;
            __main_labgmdata.Height = 95;
            __main_labgmdata.Text = "";
            __main_labgmdata.BackColor = Color.FromArgb(-16777216);
            __main_labgmdata.ForeColor = Color.FromArgb(-32704);
            __main_labgmdata.Enabled = true;
            __main_labgmdata.Visible = true;
            __main_labgmdata.Font = new Font(__main_labgmdata.Font.Name, 8, __main_labgmdata.Font.Style);
            __main_pangmdata.Controls.Add (__main_labgmdata);
            htControls.Add ("__main_labgmdata" , __main_labgmdata);

            //Picture __main_imggmdata
            __main_imggmdata = new CEnhancedImage(this);
            // A 105 by 105 picture at panel position (2,2). It uses cCenterImage, where the image
            // buttons use cStretchImage. Its click handler is __main_imggmdata_click.
            __main_imggmdata.name = "__main_imggmdata";
            __main_imggmdata.Left = 2;
            __main_imggmdata.Top = 2;
            __main_imggmdata.Width = 105;
            __main_imggmdata.Height = 105;
            __main_imggmdata.BackColor = Color.FromArgb(-16777216);
            __main_imggmdata.Enabled = true;
            __main_imggmdata.Visible = true;
            __main_imggmdata.MyImageMode = "cCenterImage";
            __main_imggmdata.AddEvents();
            __main_pangmdata.Controls.Add (__main_imggmdata);
            htControls.Add ("__main_imggmdata" , __main_imggmdata);

            // A second ArrayList stored in htControls, like imagelist4 above.
            __main_imagelist3 = new ArrayList();
            htControls.Add ("__main_imagelist3" , __main_imagelist3);
            //CommandButton __main_buttgmnew
            __main_buttgmnew = new CEnhancedImageButton(this);
            // Bottom-row tool buttons are 30 by 20 at Top 248, placed left to right as bin at x 0,
            // ref at 30, cas at 60 and new at 90. All four start disabled and fill x 0 to 120
            // before the transport buttons.
            __main_buttgmnew.name = "__main_buttgmnew";
            __main_buttgmnew.Left = 90;
            __main_buttgmnew.Top = 248;
            __main_buttgmnew.Width = 30;
            __main_buttgmnew.Height = 20;
            __main_buttgmnew.Text = "";
            __main_buttgmnew.BackColor = Color.FromArgb(-16777216);
            __main_buttgmnew.ForeColor = Color.FromArgb(-32768);
            __main_buttgmnew.imageMode = "cStretchImage";
            __main_buttgmnew.Transparent = false;
            __main_buttgmnew.Enabled = false;
            __main_buttgmnew.Visible = true;
            __main_buttgmnew.MyBitmap = this.Other.GetBitmapFromResource("b4p.t-new.gif");
            __main_buttgmnew.Font = new Font(__main_buttgmnew.Font.Name, 7, __main_buttgmnew.Font.Style);
            __main_buttgmnew.AddEvents();
            __main_frmgalilean.Controls.Add (__main_buttgmnew);
            htControls.Add ("__main_buttgmnew" , __main_buttgmnew);

            //CommandButton __main_buttgmcas
            __main_buttgmcas = new CEnhancedImageButton(this);
            // Starts disabled like its three neighbours. Its handler is __main_buttgmcas_click.
            __main_buttgmcas.name = "__main_buttgmcas";
            __main_buttgmcas.Left = 60;
            __main_buttgmcas.Top = 248;
            __main_buttgmcas.Width = 30;
            __main_buttgmcas.Height = 20;
            __main_buttgmcas.Text = "";
            __main_buttgmcas.BackColor = Color.FromArgb(-16777216);
            __main_buttgmcas.ForeColor = Color.FromArgb(-32768);
            __main_buttgmcas.imageMode = "cStretchImage";
            __main_buttgmcas.Transparent = false;
            __main_buttgmcas.Enabled = false;
            __main_buttgmcas.Visible = true;
            __main_buttgmcas.MyBitmap = this.Other.GetBitmapFromResource("b4p.t-sct.gif");
            __main_buttgmcas.Font = new Font(__main_buttgmcas.Font.Name, 7, __main_buttgmcas.Font.Style);
            __main_buttgmcas.AddEvents();
            __main_frmgalilean.Controls.Add (__main_buttgmcas);
            htControls.Add ("__main_buttgmcas" , __main_buttgmcas);

            //CommandButton __main_buttgmref
            __main_buttgmref = new CEnhancedImageButton(this);
            // Starts disabled. Its handler is __main_buttgmref_click.
            __main_buttgmref.name = "__main_buttgmref";
            __main_buttgmref.Left = 30;
            __main_buttgmref.Top = 248;
            __main_buttgmref.Width = 30;
            __main_buttgmref.Height = 20;
            __main_buttgmref.Text = "";
            __main_buttgmref.BackColor = Color.FromArgb(-16777216);
            __main_buttgmref.ForeColor = Color.FromArgb(-32768);
            __main_buttgmref.imageMode = "cStretchImage";
            __main_buttgmref.Transparent = false;
            __main_buttgmref.Enabled = false;
            __main_buttgmref.Visible = true;
            __main_buttgmref.MyBitmap = this.Other.GetBitmapFromResource("b4p.t-ref.gif");
            __main_buttgmref.Font = new Font(__main_buttgmref.Font.Name, 7, __main_buttgmref.Font.Style);
            __main_buttgmref.AddEvents();
            __main_frmgalilean.Controls.Add (__main_buttgmref);
            htControls.Add ("__main_buttgmref" , __main_buttgmref);

            //CommandButton __main_buttgmbin
            __main_buttgmbin = new CEnhancedImageButton(this);
            // Starts disabled at the far left of the bottom row, under the laboptic strip.
            __main_buttgmbin.name = "__main_buttgmbin";
            __main_buttgmbin.Left = 0;
            __main_buttgmbin.Top = 248;
            __main_buttgmbin.Width = 30;
            __main_buttgmbin.Height = 20;
            __main_buttgmbin.Text = "";
            __main_buttgmbin.BackColor = Color.FromArgb(-16777216);
            __main_buttgmbin.ForeColor = Color.FromArgb(-32768);
            __main_buttgmbin.imageMode = "cStretchImage";
            __main_buttgmbin.Transparent = false;
            __main_buttgmbin.Enabled = false;
            __main_buttgmbin.Visible = true;
            __main_buttgmbin.MyBitmap = this.Other.GetBitmapFromResource("b4p.t-bin.gif");
            __main_buttgmbin.Font = new Font(__main_buttgmbin.Font.Name, 7, __main_buttgmbin.Font.Style);
            __main_buttgmbin.AddEvents();
            __main_frmgalilean.Controls.Add (__main_buttgmbin);
            htControls.Add ("__main_buttgmbin" , __main_buttgmbin);

            //CommandButton __main_buttgmnow
            __main_buttgmnow = new CEnhancedImageButton(this);
            // The top row at y 20 runs Orbit (0 to 55), Edge (55 to 110), Par Ang (110 to 175) and
            // Update (175 to 241). These four use black.gif behind their text instead of red.gif.
            __main_buttgmnow.name = "__main_buttgmnow";
            __main_buttgmnow.Left = 175;
            __main_buttgmnow.Top = 20;
            __main_buttgmnow.Width = 66;
            __main_buttgmnow.Height = 20;
            __main_buttgmnow.Text = "Update";
            __main_buttgmnow.BackColor = Color.FromArgb(-16777216);
            __main_buttgmnow.ForeColor = Color.FromArgb(-32768);
            __main_buttgmnow.imageMode = "cStretchImage";
            __main_buttgmnow.Transparent = false;
            __main_buttgmnow.Enabled = true;
            __main_buttgmnow.Visible = true;
            __main_buttgmnow.MyBitmap = this.Other.GetBitmapFromResource("b4p.black.gif");
            __main_buttgmnow.Font = new Font(__main_buttgmnow.Font.Name, 8, __main_buttgmnow.Font.Style);
            __main_buttgmnow.AddEvents();
            __main_frmgalilean.Controls.Add (__main_buttgmnow);
            htControls.Add ("__main_buttgmnow" , __main_buttgmnow);

            //CommandButton __main_buttgmtilt
            __main_buttgmtilt = new CEnhancedImageButton(this);
            __main_buttgmtilt.name = "__main_buttgmtilt";
            __main_buttgmtilt.Left = 110;
            __main_buttgmtilt.Top = 20;
            __main_buttgmtilt.Width = 65;
            __main_buttgmtilt.Height = 20;
            __main_buttgmtilt.Text = "Par Ang";
            __main_buttgmtilt.BackColor = Color.FromArgb(-16777216);
            __main_buttgmtilt.ForeColor = Color.FromArgb(-32768);
            __main_buttgmtilt.imageMode = "cStretchImage";
            __main_buttgmtilt.Transparent = false;
            // The only top-row button that starts disabled. Orbit, Edge and Update start enabled.
            __main_buttgmtilt.Enabled = false;
            __main_buttgmtilt.Visible = true;
            __main_buttgmtilt.MyBitmap = this.Other.GetBitmapFromResource("b4p.black.gif");
            __main_buttgmtilt.Font = new Font(__main_buttgmtilt.Font.Name, 8, __main_buttgmtilt.Font.Style);
            __main_buttgmtilt.AddEvents();
            __main_frmgalilean.Controls.Add (__main_buttgmtilt);
            htControls.Add ("__main_buttgmtilt" , __main_buttgmtilt);

            //CommandButton __main_buttgmedge
            __main_buttgmedge = new CEnhancedImageButton(this);
            __main_buttgmedge.name = "__main_buttgmedge";
            __main_buttgmedge.Left = 55;
            __main_buttgmedge.Top = 20;
            __main_buttgmedge.Width = 55;
            __main_buttgmedge.Height = 20;
            __main_buttgmedge.Text = "Edge";
            __main_buttgmedge.BackColor = Color.FromArgb(-16777216);
            __main_buttgmedge.ForeColor = Color.FromArgb(-32768);
            __main_buttgmedge.imageMode = "cStretchImage";
            __main_buttgmedge.Transparent = false;
            __main_buttgmedge.Enabled = true;
            __main_buttgmedge.Visible = true;
            __main_buttgmedge.MyBitmap = this.Other.GetBitmapFromResource("b4p.black.gif");
            __main_buttgmedge.Font = new Font(__main_buttgmedge.Font.Name, 8, __main_buttgmedge.Font.Style);
            __main_buttgmedge.AddEvents();
            __main_frmgalilean.Controls.Add (__main_buttgmedge);
            htControls.Add ("__main_buttgmedge" , __main_buttgmedge);

            //CommandButton __main_buttgmorbit
            __main_buttgmorbit = new CEnhancedImageButton(this);
            __main_buttgmorbit.name = "__main_buttgmorbit";
            __main_buttgmorbit.Left = 0;
            __main_buttgmorbit.Top = 20;
            __main_buttgmorbit.Width = 55;
            __main_buttgmorbit.Height = 20;
            __main_buttgmorbit.Text = "Orbit";
            __main_buttgmorbit.BackColor = Color.FromArgb(-16777216);
            __main_buttgmorbit.ForeColor = Color.FromArgb(-32768);
            __main_buttgmorbit.imageMode = "cStretchImage";
            __main_buttgmorbit.Transparent = false;
            __main_buttgmorbit.Enabled = true;
            __main_buttgmorbit.Visible = true;
            __main_buttgmorbit.MyBitmap = this.Other.GetBitmapFromResource("b4p.black.gif");
            __main_buttgmorbit.Font = new Font(__main_buttgmorbit.Font.Name, 8, __main_buttgmorbit.Font.Style);
            __main_buttgmorbit.AddEvents();
            __main_frmgalilean.Controls.Add (__main_buttgmorbit);
            htControls.Add ("__main_buttgmorbit" , __main_buttgmorbit);

            //Menu __main_mnufile
            __main_mnufile = new CEnhancedMenu(this);
            // Top-level menu titled "Program" on the main form. It has no click handler of its
            // own. Its children follow in the order they are attached: About, Registration, a
            // separator, Location, Time Setting, Force Backlight ON, a separator, Minimize and
            // Exit.
            __main_mnufile.name = "__main_mnufile";
            __main_mnufile.Text = "Program";
            __main_mnufile.Enabled = true;
            __main_mnufile.Checked = false;
            __main_mnufile.AddToObject("__main_frmgalilean");
            __main_mnufile.AddEvents();
            htControls.Add ("__main_mnufile" , __main_mnufile);

            //Menu __main_mnuabout
            __main_mnuabout = new CEnhancedMenu(this);
            __main_mnuabout.name = "__main_mnuabout";
            __main_mnuabout.Text = "About";
            __main_mnuabout.Enabled = true;
            __main_mnuabout.Checked = false;
            // Parent is mnufile, registered just above. Each child block of this menu passes the
            // same parent name.
            __main_mnuabout.AddToObject("__main_mnufile");
            __main_mnuabout.AddEvents();
            htControls.Add ("__main_mnuabout" , __main_mnuabout);

            //Menu __main_mnuregister
            __main_mnuregister = new CEnhancedMenu(this);
            __main_mnuregister.name = "__main_mnuregister";
            __main_mnuregister.Text = "Registration";
            __main_mnuregister.Enabled = true;
            __main_mnuregister.Checked = false;
            __main_mnuregister.AddToObject("__main_mnufile");
            __main_mnuregister.AddEvents();
            htControls.Add ("__main_mnuregister" , __main_mnuregister);

            //Menu __main_mnusep1
            __main_mnusep1 = new CEnhancedMenu(this);
            __main_mnusep1.name = "__main_mnusep1";
            // A text of "-" is the Windows Forms menu caption for a separator line. The three
            // separators here (sep1, sep3, sep2) are plain menus with that text.
            __main_mnusep1.Text = "-";
            __main_mnusep1.Enabled = true;
            __main_mnusep1.Checked = false;
            __main_mnusep1.AddToObject("__main_mnufile");
            __main_mnusep1.AddEvents();
            htControls.Add ("__main_mnusep1" , __main_mnusep1);

            //Menu __main_mnulocation
            __main_mnulocation = new CEnhancedMenu(this);
            __main_mnulocation.name = "__main_mnulocation";
            __main_mnulocation.Text = "Location";
            __main_mnulocation.Enabled = true;
            __main_mnulocation.Checked = false;
            __main_mnulocation.AddToObject("__main_mnufile");
            __main_mnulocation.AddEvents();
            htControls.Add ("__main_mnulocation" , __main_mnulocation);

            //Menu __main_mnugmset
            __main_mnugmset = new CEnhancedMenu(this);
            __main_mnugmset.name = "__main_mnugmset";
            // Same caption as the Time Setting form's header. Its handler is
            // __main_mnugmset_click.
            __main_mnugmset.Text = "Time Setting";
            __main_mnugmset.Enabled = true;
            __main_mnugmset.Checked = false;
            __main_mnugmset.AddToObject("__main_mnufile");
            __main_mnugmset.AddEvents();
            htControls.Add ("__main_mnugmset" , __main_mnugmset);

            //Menu __main_mnubacklight
            __main_mnubacklight = new CEnhancedMenu(this);
            __main_mnubacklight.name = "__main_mnubacklight";
            __main_mnubacklight.Text = "Force Backlight ON";
            __main_mnubacklight.Enabled = true;
            // Checked starts false. Any toggling is left to __main_mnubacklight_click.
            __main_mnubacklight.Checked = false;
            __main_mnubacklight.AddToObject("__main_mnufile");
            __main_mnubacklight.AddEvents();
            htControls.Add ("__main_mnubacklight" , __main_mnubacklight);

            //Menu __main_mnusep3
            __main_mnusep3 = new CEnhancedMenu(this);
            __main_mnusep3.name = "__main_mnusep3";
            __main_mnusep3.Text = "-";
            __main_mnusep3.Enabled = true;
            __main_mnusep3.Checked = false;
            __main_mnusep3.AddToObject("__main_mnufile");
            __main_mnusep3.AddEvents();
            htControls.Add ("__main_mnusep3" , __main_mnusep3);

            //Menu __main_mnuminimize
            __main_mnuminimize = new CEnhancedMenu(this);
            __main_mnuminimize.name = "__main_mnuminimize";
            __main_mnuminimize.Text = "Minimize";
            __main_mnuminimize.Enabled = true;
            __main_mnuminimize.Checked = false;
            __main_mnuminimize.AddToObject("__main_mnufile");
            __main_mnuminimize.AddEvents();
            htControls.Add ("__main_mnuminimize" , __main_mnuminimize);

            //Menu __main_mnuexit
            __main_mnuexit = new CEnhancedMenu(this);
            __main_mnuexit.name = "__main_mnuexit";
            __main_mnuexit.Text = "Exit";
            __main_mnuexit.Enabled = true;
            __main_mnuexit.Checked = false;
            __main_mnuexit.AddToObject("__main_mnufile");
            __main_mnuexit.AddEvents();
            htControls.Add ("__main_mnuexit" , __main_mnuexit);

            //Menu __main_mnudata
            __main_mnudata = new CEnhancedMenu(this);
            // Second top-level menu on the main form. Its children, in order, are Ephemerides,
            // Jupiter Facts, Moon Facts, a separator, Tonight, Overview, Earth View, Charts and
            // DSS.
            __main_mnudata.name = "__main_mnudata";
            __main_mnudata.Text = "Data";
            __main_mnudata.Enabled = true;
            __main_mnudata.Checked = false;
            __main_mnudata.AddToObject("__main_frmgalilean");
            __main_mnudata.AddEvents();
            htControls.Add ("__main_mnudata" , __main_mnudata);

            //Menu __main_mnugmephem
            __main_mnugmephem = new CEnhancedMenu(this);
            __main_mnugmephem.name = "__main_mnugmephem";
            __main_mnugmephem.Text = "Ephemerides";
            __main_mnugmephem.Enabled = true;
            __main_mnugmephem.Checked = false;
            // Parent is mnudata, registered just above. Each Data child passes this name to
            // AddToObject.
            __main_mnugmephem.AddToObject("__main_mnudata");
            __main_mnugmephem.AddEvents();
            htControls.Add ("__main_mnugmephem" , __main_mnugmephem);

            //Menu __main_mnugmdata
            __main_mnugmdata = new CEnhancedMenu(this);
            __main_mnugmdata.name = "__main_mnugmdata";
            __main_mnugmdata.Text = "Jupiter Facts";
            __main_mnugmdata.Enabled = true;
            __main_mnugmdata.Checked = false;
            __main_mnugmdata.AddToObject("__main_mnudata");
            __main_mnugmdata.AddEvents();
            htControls.Add ("__main_mnugmdata" , __main_mnugmdata);

            //Menu __main_mnugmmoons
            __main_mnugmmoons = new CEnhancedMenu(this);
            __main_mnugmmoons.name = "__main_mnugmmoons";
            __main_mnugmmoons.Text = "Moon Facts";
            __main_mnugmmoons.Enabled = true;
            __main_mnugmmoons.Checked = false;
            __main_mnugmmoons.AddToObject("__main_mnudata");
            __main_mnugmmoons.AddEvents();
            htControls.Add ("__main_mnugmmoons" , __main_mnugmmoons);

            //Menu __main_mnusep2
            __main_mnusep2 = new CEnhancedMenu(this);
            __main_mnusep2.name = "__main_mnusep2";
            __main_mnusep2.Text = "-";
            __main_mnusep2.Enabled = true;
            __main_mnusep2.Checked = false;
            __main_mnusep2.AddToObject("__main_mnudata");
            __main_mnusep2.AddEvents();
            htControls.Add ("__main_mnusep2" , __main_mnusep2);

            //Menu __main_mnutoday
            __main_mnutoday = new CEnhancedMenu(this);
            __main_mnutoday.name = "__main_mnutoday";
            // The item's caption is "Tonight", but its name and its htSubs handler key use
            // "today". Look it up by the name __main_mnutoday, not by the caption.
            __main_mnutoday.Text = "Tonight";
            __main_mnutoday.Enabled = true;
            __main_mnutoday.Checked = false;
            __main_mnutoday.AddToObject("__main_mnudata");
            __main_mnutoday.AddEvents();
            htControls.Add ("__main_mnutoday" , __main_mnutoday);

            //Menu __main_mnuoverview
            __main_mnuoverview = new CEnhancedMenu(this);
            __main_mnuoverview.name = "__main_mnuoverview";
            __main_mnuoverview.Text = "Overview";
            __main_mnuoverview.Enabled = true;
            __main_mnuoverview.Checked = false;
            __main_mnuoverview.AddToObject("__main_mnudata");
            __main_mnuoverview.AddEvents();
            htControls.Add ("__main_mnuoverview" , __main_mnuoverview);

            //Menu __main_mnugmearth
            __main_mnugmearth = new CEnhancedMenu(this);
            __main_mnugmearth.name = "__main_mnugmearth";
            __main_mnugmearth.Text = "Earth View";
            __main_mnugmearth.Enabled = true;
            __main_mnugmearth.Checked = false;
            __main_mnugmearth.AddToObject("__main_mnudata");
            __main_mnugmearth.AddEvents();
            htControls.Add ("__main_mnugmearth" , __main_mnugmearth);

            //Menu __main_mnugmchart
            __main_mnugmchart = new CEnhancedMenu(this);
            __main_mnugmchart.name = "__main_mnugmchart";
            __main_mnugmchart.Text = "Charts";
            __main_mnugmchart.Enabled = true;
            __main_mnugmchart.Checked = false;
            __main_mnugmchart.AddToObject("__main_mnudata");
            __main_mnugmchart.AddEvents();
            htControls.Add ("__main_mnugmchart" , __main_mnugmchart);

            //Menu __main_mnugmdss
            __main_mnugmdss = new CEnhancedMenu(this);
            __main_mnugmdss.name = "__main_mnugmdss";
            // The last control created. Its handler is __main_mnugmdss_click, and once this block
            // runs, every AddToObject parent named in the method has been registered.
            __main_mnugmdss.Text = "DSS";
            __main_mnugmdss.Enabled = true;
            __main_mnugmdss.Checked = false;
            __main_mnugmdss.AddToObject("__main_mnudata");
            __main_mnugmdss.AddEvents();
            htControls.Add ("__main_mnugmdss" , __main_mnugmdss);

        }
    }
}
