namespace Dbasic {
    public partial class b4p {
        public string __main_drawjupitermap() { return ""; }
        public string __main_earthview() { return ""; }
        public string __main_frmgmmoons_mousedown(string a, string b) { return ""; }
        public string __main_mnugmchart_click() { return ""; }
        public string __main_mnugmdata_click() { return ""; }
        public string __main_mnugmdss_click() { return ""; }
        public string __main_mnugmearth_click() { return ""; }
        public string __main_mnugmmoons_click() { return ""; }
        public string __main_mnuoverview_click() { return ""; }
        public string __main_mnuupdateearth_click() { return ""; }
        public string __main_mnuupdatemap_click() { return ""; }
        public string __main_planetphysdata() { return ""; }
    }
}
