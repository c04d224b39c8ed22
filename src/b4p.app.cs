// The rest of class b4p beside the compiler's initialize(): the start, the runtime's fields,
// one field per control, the globals of module main and the conversion helpers of the subs.
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

using Dbasic.EnhancedControls;

namespace Dbasic {
    public partial class b4p {
        /// <summary>
        /// Delegate shapes for subs of zero to three string parameters that return a string, the
        /// same shape as the public __main_ subs in these files, which pass every value as text.
        /// </summary>
        public delegate string del0();
        public delegate string del1(string a);
        public delegate string del2(string a, string b);
        public delegate string del3(string a, string b, string c);

        public Hashtable htSubs = new Hashtable();
        public Hashtable htControls = new Hashtable();
        /// <summary>
        /// screenX is the width of the band that __main_galilean clears before each redraw.
        /// </summary>
        public int screenX, screenY;
        public string icon;
        public Other Other;

        /// <summary>
        /// imagelist3 receives the four moon bitmaps in __main_moonnames order, so index i is moon
        /// i when a tap shows its picture; imagelist4 receives the Jupiter bitmap.
        /// </summary>
        public ArrayList __main_imagelist4, __main_imagelist3;
        public CEnhancedButton __main_buttgmreset;
        public CEnhancedCheckBox __main_chkgmconfirm;
        public CEnhancedCombo __main_cmbgmincrement, __main_cmbgminterval, __main_cmbgmew, __main_cmbgmns;
        public CEnhancedForm __main_frmabout, __main_frmgalileandata, __main_frmgmmoons, __main_frmgmmap, __main_frmgalileanearth, __main_frmgmset, __main_frmgalileanephem, __main_frmgmlocation, __main_frmgmoverview, __main_frmgalilean;
        public CEnhancedImage __main_imggmdata;
        public CEnhancedImageButton __main_imagebutton116, __main_imagebutton119, __main_imagebutton122, __main_imagebutton121, __main_imagebutton123, __main_imagebutton125, __main_labephem, __main_imagebutton126, __main_laboverview, __main_imagebutton118, __main_buttnext, __main_buttpause, __main_buttstop, __main_buttprev, __main_buttgminfo, __main_buttgmnew, __main_buttgmcas, __main_buttgmref, __main_buttgmbin, __main_buttgmnow, __main_buttgmtilt, __main_buttgmedge, __main_buttgmorbit;
        /// <summary>
        /// The BackColor of labio, labeu, labga and labca sets the colours of the drawn moons
        /// through mooncolors().
        /// </summary>
        public CEnhancedLabel __main_lababout, __main_labbar, __main_label214, __main_label190, __main_label200, __main_label201, __main_txtgmephem, __main_label217, __main_label216, __main_label191, __main_label192, __main_label193, __main_label194, __main_labca, __main_labga, __main_labeu, __main_labio, __main_label208, __main_label207, __main_label209, __main_label210, __main_laboptic, __main_labanime, __main_txtgminfo, __main_labgmdata;
        public CEnhancedMenu __main_mnuupdatemap, __main_mnuupdateearth, __main_mnuephemcurrent, __main_mnuephemmonthly, __main_mnuephemdetails, __main_mnuupdateephem, __main_mnuephemoutput, __main_mnuephemsave, __main_mnufile, __main_mnuabout, __main_mnuregister, __main_mnusep1, __main_mnulocation, __main_mnugmset, __main_mnubacklight, __main_mnusep3, __main_mnuminimize, __main_mnuexit, __main_mnudata, __main_mnugmephem, __main_mnugmdata, __main_mnugmmoons, __main_mnusep2, __main_mnutoday, __main_mnuoverview, __main_mnugmearth, __main_mnugmchart, __main_mnugmdss;
        /// <summary>
        /// The degree, minute and second fields of longitude and latitude, the daylight saving
        /// hours (numsv) and the System II longitude of the GRS (numgmgrs), read by
        /// __main_computelocation.
        /// </summary>
        public CEnhancedNumUpDown __main_numlondeg, __main_numlonmin, __main_numlonsec, __main_numlatdeg, __main_numlatmin, __main_numlatsec, __main_numsv, __main_numgmgrs;
        public CEnhancedPanel __main_pangmdata;
        public CEnhancedTable __main_tblmoons;
        public CEnhancedTextBox __main_txtgmdata, __main_txtzt;
        /// <summary>
        /// timer1 moves the animation; cmbgminterval sets its Interval in milliseconds. timerreg is
        /// enabled only while the copy is unregistered.
        /// </summary>
        public CEnhancedTimer __main_timerreg, __main_timer1;

        // Globals of module main.
        public double __main_jd, __main_lon, __main_lat, __main_tz, __main_dst, __main_grs, __main_increment = 1;
        /// <summary>
        /// Outputs of the calculation subs. __main_ra, __main_dec, __main_alt and __main_az are
        /// scratch results that each call of the conversion subs overwrites, so copy them out right
        /// after the call.
        /// </summary>
        public double __main_sunlon, __main_sunr, __main_sunra, __main_sundec, __main_ra, __main_dec, __main_alt, __main_az, __main_lst;
        /// <summary>
        /// Set by __main_jupiterposition: RA, Dec, phase angle and hour angle in degrees, delta and
        /// r in AU.
        /// </summary>
        public double __main_jupra, __main_jupdec, __main_jupdelta, __main_jupr, __main_jupphase, __main_jupmag, __main_jupha, __main_jupalt, __main_jupaz;
        /// <summary>
        /// Set by __main_physephem: DE, DS and the central meridians in degrees, and the diameter
        /// in arc seconds.
        /// </summary>
        public double __main_de, __main_ds, __main_cm1, __main_cm2, __main_diameter;
        /// <summary>
        /// Index 0 to 3 follows __main_moonnames. X and Y are in Jupiter radii; Z is positive when
        /// the moon is nearer than Jupiter.
        /// </summary>
        public double[] __main_moonx = new double[4], __main_moony = new double[4], __main_moonz = new double[4];
        /// <summary>
        /// Screen pixels where each moon was last drawn. -1000 means it was not drawn, which keeps
        /// it beyond the 10 px tap radius.
        /// </summary>
        public double[] __main_moonsx = new double[4], __main_moonsy = new double[4];
        public string[] __main_moonnames = { "Io", "Europa", "Ganymede", "Callisto" };
        /// <summary>
        /// view is "orbit" or "edge". optic is "bin", "ref", "cas" or "new" and picks the mirroring
        /// in the edge view.
        /// </summary>
        public string __main_view = "orbit", __main_optic = "bin";
        public string __main_ephemview = "now";   // on frmgalileanephem: "now", "month", "details" or "tonight"
        /// <summary>
        /// When true, the edge view is turned by the parallactic angle.
        /// </summary>
        public bool __main_parang;
        /// <summary>
        /// animstart &lt; 0 means no start is remembered. animstep is -1, 0 or 1 increments per
        /// timer tick.
        /// </summary>
        public double __main_animstart = -1, __main_animstep = 1;
        public DateTimePicker __main_dtpgmset;
        public NotifyIcon __main_ni;
        public bool __main_registered;
        public string __main_regname = "";
        public Backlight __main_backlight = new Backlight();

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main() {
            // The constructor runs initialize() first, so the controls exist before app_start sets
            // them. Closing mainForm ends Application.Run.
            b4p app = new b4p();
            app.__main_app_start();
            Application.Run(CEnhancedForm.mainForm);
        }

        public b4p() {
            // Other is created before initialize() runs.
            Other = new Other();
            initialize();
        }

        // Basic4PPC values are strings: numbers cross as invariant-culture text.
        static double num(string s) { return double.Parse(s, CultureInfo.InvariantCulture); }
        /// <summary>
        /// The "R" format round-trips, so a double passed through a sub as text parses back to the
        /// same value. num throws on text that is not an invariant number, such as "1,5".
        /// </summary>
        static string str(double d) { return d.ToString("R", CultureInfo.InvariantCulture); }

        // Basic4PPC's AppPath: the folder of the program.
        static string AppPath { get { return AppDomain.CurrentDomain.BaseDirectory; } }
    }
}
