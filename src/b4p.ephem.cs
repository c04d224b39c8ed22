namespace Dbasic {
    public partial class b4p {
        public string __main_frmgalileanephem_close() { return ""; }
        public string __main_jupiterephem(string a) { return ""; }
        public string __main_mnuephemcurrent_click() { return ""; }
        public string __main_mnuephemdetails_click() { return ""; }
        public string __main_mnuephemmonthly_click() { return ""; }
        public string __main_mnuephemsave_click() { return ""; }
        public string __main_mnugmephem_click() { return ""; }
        public string __main_mnutoday_click() { return ""; }
        public string __main_mnuupdateephem_click() { return ""; }
        public string __main_monthlyephemerides() { return ""; }
    }
}
