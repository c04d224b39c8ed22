// A small stand-in for the Basic4PPC runtime controls (Dbasic.EnhancedControls.CEnhanced* and
// Dbasic.Other): the real ones cannot be had. Built on real Windows Forms, it has only what
// src/b4p.cs and the program's subs use. AddEvents() wires a control's Windows Forms event to the
// sub name + "_" + event when the program has that sub, passing its values as strings.
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace Dbasic {
    public class Other {
        // The bitmap embedded in the program under that name (e.g. "b4p.red.gif").
        public Bitmap GetBitmapFromResource(string name) {
            using (Stream s = typeof(Other).Assembly.GetManifestResourceStream(name)) {
                if (s == null) throw new ArgumentException("No embedded resource " + name);
                using (Bitmap b = new Bitmap(s)) {
                    return new Bitmap(b);
                }
            }
        }
    }
}

namespace Dbasic.EnhancedControls {
    // The program's subs for events.
    static class Sub {
        // The sub name_ev, or null when the program has none.
        public static Delegate Find(b4p app, string name, string ev) {
            return app.htSubs[name + "_" + ev] as Delegate;
        }

        // Calls a sub with its values as strings (numbers as invariant-culture text).
        public static void Call(Delegate sub, params object[] values) {
            string[] args = new string[values.Length];
            for (int i = 0; i < values.Length; i++) {
                args[i] = Convert.ToString(values[i], CultureInfo.InvariantCulture);
            }
            try {
                sub.DynamicInvoke(args);
            } catch (TargetInvocationException e) {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        // The click of any control that has nothing else to wire.
        public static void WireClick(b4p app, string name, Control c) {
            Delegate sub = Find(app, name, "click");
            if (sub != null) c.Click += delegate { Call(sub); };
        }
    }

    public class CEnhancedForm : Form {
        // The first form shown: Main runs the message loop until it closes.
        public static CEnhancedForm mainForm;
        public string name;
        public Graphics graphics;
        private b4p app;
        private Delegate closeSub, keySub;
        private bool closing;

        public CEnhancedForm(b4p app) {
            this.app = app;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            ClientSize = new Size(app.screenX, app.screenY);
            DoubleBuffered = true;
            KeyPreview = true;
            // The subs draw on graphics, then Refresh(): the bitmap is the form's background image.
            BackgroundImage = new Bitmap(app.screenX, app.screenY);
            BackgroundImageLayout = ImageLayout.None;
            graphics = Graphics.FromImage(BackgroundImage);
        }

        public void AddEvents() {
            closeSub = Sub.Find(app, name, "close");
            keySub = Sub.Find(app, name, "keypress");
            if (keySub != null) KeyPress += (s, e) => Sub.Call(keySub, e.KeyChar.ToString());
            Delegate mouseSub = Sub.Find(app, name, "mousedown");
            if (mouseSub != null) MouseDown += (s, e) => Sub.Call(mouseSub, e.X, e.Y);
        }

        // Once more when first shown, with the main menu in place: the menu is outside the client area.
        protected override void OnLoad(EventArgs e) {
            ClientSize = new Size(app.screenX, app.screenY);
            base.OnLoad(e);
        }

        protected override void OnVisibleChanged(EventArgs e) {
            if (Visible && (mainForm == null || mainForm.IsDisposed || mainForm.app != app)) mainForm = this;
            base.OnVisibleChanged(e);
        }

        // The arrow keys as Basic4PPC's cLeftKey..cDownKey (the characters of key codes 37..40),
        // before focus navigation takes them.
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (keySub != null && keyData >= Keys.Left && keyData <= Keys.Down) {
                Sub.Call(keySub, ((char)keyData).ToString());
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        // A user close raises close; then another form hides instead, the main form closes.
        // Application.Exit (from the subs) closes with another reason and raises nothing.
        protected override void OnFormClosing(FormClosingEventArgs e) {
            base.OnFormClosing(e);
            if (e.CloseReason != CloseReason.UserClosing || closing) return;
            closing = true;
            try {
                if (closeSub != null) Sub.Call(closeSub);
            } finally {
                closing = false;
            }
            if (this != mainForm && !IsDisposed) {
                e.Cancel = true;
                Hide();
            }
        }
    }

    public class CEnhancedLabel : Label {
        public string name;

        public CEnhancedLabel(b4p app) {
        }
    }

    public class CEnhancedButton : Button {
        public string name;
        private b4p app;

        public CEnhancedButton(b4p app) {
            this.app = app;
        }

        public void AddEvents() {
            Sub.WireClick(app, name, this);
        }
    }

    // A button drawn as MyBitmap stretched with Text centred; the disabled ones are title bars.
    public class CEnhancedImageButton : Control {
        public string name;
        public string imageMode;
        public bool Transparent;
        private b4p app;
        private Bitmap bitmap;

        public CEnhancedImageButton(b4p app) {
            this.app = app;
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Bitmap MyBitmap {
            get { return bitmap; }
            set { bitmap = value; Invalidate(); }
        }

        public void AddEvents() {
            Sub.WireClick(app, name, this);
        }

        protected override void OnPaint(PaintEventArgs e) {
            if (bitmap != null) {
                e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
                e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
                e.Graphics.DrawImage(bitmap, ClientRectangle);
            }
            using (SolidBrush brush = new SolidBrush(ForeColor))
            using (StringFormat centre = new StringFormat()) {
                centre.Alignment = StringAlignment.Center;
                centre.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(Text, Font, brush, ClientRectangle, centre);
            }
        }

        protected override void OnTextChanged(EventArgs e) {
            Invalidate();
            base.OnTextChanged(e);
        }
    }

    public class CEnhancedTextBox : TextBox {
        public string name;
        private b4p app;

        public CEnhancedTextBox(b4p app) {
            this.app = app;
        }

        public bool multiline {
            get { return Multiline; }
            set { Multiline = value; }
        }

        public void AddEvents() {
            Sub.WireClick(app, name, this);
        }
    }

    public class CEnhancedCombo : ComboBox {
        public string name;
        private b4p app;

        public CEnhancedCombo(b4p app) {
            this.app = app;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public void AddEvents() {
            Delegate sub = Sub.Find(app, name, "selectionchanged");
            if (sub != null) SelectedIndexChanged += (s, e) => Sub.Call(sub, SelectedIndex, SelectedItem);
        }
    }

    public class CEnhancedCheckBox : CheckBox {
        public string name;
        private b4p app;

        public CEnhancedCheckBox(b4p app) {
            this.app = app;
        }

        public void AddEvents() {
            Sub.WireClick(app, name, this);
        }
    }

    public class CEnhancedNumUpDown : NumericUpDown {
        public string name;
        private b4p app;

        public CEnhancedNumUpDown(b4p app) {
            this.app = app;
        }

        public void AddEvents() {
            Sub.WireClick(app, name, this);
        }
    }

    public class CEnhancedTimer : Timer {
        public string name;
        private b4p app;

        public CEnhancedTimer(b4p app) {
            this.app = app;
        }

        public void AddEvents() {
            Delegate sub = Sub.Find(app, name, "tick");
            if (sub != null) Tick += delegate { Sub.Call(sub); };
        }
    }

    public class CEnhancedPanel : Panel {
        public string name;
        private b4p app;

        public CEnhancedPanel(b4p app) {
            this.app = app;
        }

        public void AddEvents() {
            Sub.WireClick(app, name, this);
        }
    }

    public class CEnhancedImage : PictureBox {
        public string name;
        private b4p app;
        private string imageMode;

        public CEnhancedImage(b4p app) {
            this.app = app;
            SizeMode = PictureBoxSizeMode.StretchImage;
        }

        // "cCenterImage" centres the image; any other mode stretches it.
        public string MyImageMode {
            get { return imageMode; }
            set {
                imageMode = value;
                SizeMode = value == "cCenterImage" ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.StretchImage;
            }
        }

        public void AddEvents() {
            Sub.WireClick(app, name, this);
        }
    }

    public class CEnhancedMenu : MenuItem {
        public string name;
        private b4p app;

        public CEnhancedMenu(b4p app) {
            this.app = app;
        }

        // Adds the item to that form's main menu or under that menu item ("-" is a separator).
        public void AddToObject(string parentName) {
            object parent = app.htControls[parentName];
            CEnhancedForm form = parent as CEnhancedForm;
            if (form == null) {
                ((Menu)parent).MenuItems.Add(this);
                return;
            }
            if (form.Menu == null) form.Menu = new MainMenu();
            form.Menu.MenuItems.Add(this);
        }

        public void AddEvents() {
            Delegate sub = Sub.Find(app, name, "click");
            if (sub != null) Click += delegate { Sub.Call(sub); };
        }
    }

    public class CEnhancedTable : DataGrid {
        public string name;
        public Color propColor;
        private b4p app;
        private DataTable table;

        public CEnhancedTable(b4p app, string name) {
            this.app = app;
            this.name = name;
            DataGridTableStyle style = new DataGridTableStyle();
            style.MappingName = name;
            TableStyles.Add(style);
        }

        public void AddEvents() {
            Sub.WireClick(app, name, this);
        }

        // Loads a CSV file: plain fields split at the separator (no quoting). With header the first
        // line names the columns; createColumns makes new columns (else the rows join the table).
        public void LoadCSV(string file, char separator, bool header, bool createColumns) {
            string[] lines = File.ReadAllLines(file);
            int first = header ? 1 : 0;
            if (createColumns || table == null) {
                table = new DataTable(name);
                string[] columns = lines[0].Split(separator);
                for (int i = 0; i < columns.Length; i++) {
                    table.Columns.Add(header ? columns[i].Trim() : "Column" + (i + 1));
                }
            }
            for (int i = first; i < lines.Length; i++) {
                if (lines[i].Trim().Length > 0) table.Rows.Add(lines[i].Split(separator));
            }
            DataSource = table;
        }

        public string Cell(string column, int row) {
            return Convert.ToString(table.Rows[row][column], CultureInfo.InvariantCulture);
        }

        public int RowCount {
            get { return table == null ? 0 : table.Rows.Count; }
        }
    }
}
