namespace WindowsApplication3
{
    partial class frmSeekExtend
    {
        private System.ComponentModel.IContainer components = null;

        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.ComboBox objectClass;
        private Gizmox.WebGUI.Forms.Label label2;
        private Gizmox.WebGUI.Forms.ComboBox attribut;
        private Gizmox.WebGUI.Forms.Label label3;
        private Gizmox.WebGUI.Forms.ComboBox bedingung;
        private Gizmox.WebGUI.Forms.Label label4;
        private Gizmox.WebGUI.Forms.TextBox wert;
        private Gizmox.WebGUI.Forms.Button Add;
        private Gizmox.WebGUI.Forms.Button Clear;
        private Gizmox.WebGUI.Forms.TextBox Query;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeekExtend));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.objectClass = new Gizmox.WebGUI.Forms.ComboBox();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.attribut = new Gizmox.WebGUI.Forms.ComboBox();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.bedingung = new Gizmox.WebGUI.Forms.ComboBox();
            this.label4 = new Gizmox.WebGUI.Forms.Label();
            this.wert = new Gizmox.WebGUI.Forms.TextBox();
            this.Add = new Gizmox.WebGUI.Forms.Button();
            this.Clear = new Gizmox.WebGUI.Forms.Button();
            this.Query = new Gizmox.WebGUI.Forms.TextBox();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator1,
            this.Abbrechen});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            // 
            // OK
            // 
            resources.ApplyResources(this.OK, "OK");
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.OK.Name = "OK";
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // Abbrechen
            // 
            resources.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Abbrechen.Name = "Abbrechen";
            this.Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(20, 50);
            this.label1.Name = "label1";
            // 
            // objectClass
            // 
            this.objectClass.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.objectClass.Location = new System.Drawing.Point(20, 70);
            this.objectClass.Name = "objectClass";
            this.objectClass.Size = new System.Drawing.Size(180, 21);
            this.objectClass.SelectedIndexChanged += new System.EventHandler(this.objectClass_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(20, 105);
            this.label2.Name = "label2";
            // 
            // attribut
            // 
            this.attribut.Location = new System.Drawing.Point(20, 125);
            this.attribut.Name = "attribut";
            this.attribut.Size = new System.Drawing.Size(180, 21);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(210, 105);
            this.label3.Name = "label3";
            // 
            // bedingung
            // 
            this.bedingung.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.bedingung.Location = new System.Drawing.Point(210, 125);
            this.bedingung.Name = "bedingung";
            this.bedingung.Size = new System.Drawing.Size(140, 21);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Location = new System.Drawing.Point(360, 105);
            this.label4.Name = "label4";
            // 
            // wert
            // 
            this.wert.Location = new System.Drawing.Point(360, 125);
            this.wert.Name = "wert";
            this.wert.Size = new System.Drawing.Size(180, 20);
            // 
            // Add
            // 
            resources.ApplyResources(this.Add, "Add");
            this.Add.Location = new System.Drawing.Point(550, 123);
            this.Add.Name = "Add";
            this.Add.Click += new System.EventHandler(this.Add_Click);
            // 
            // Clear
            // 
            resources.ApplyResources(this.Clear, "Clear");
            this.Clear.Location = new System.Drawing.Point(550, 163);
            this.Clear.Name = "Clear";
            this.Clear.Click += new System.EventHandler(this.Clear_Click);
            // 
            // Query
            // 
            this.Query.Location = new System.Drawing.Point(20, 165);
            this.Query.Multiline = true;
            this.Query.Name = "Query";
            this.Query.ReadOnly = true;
            this.Query.Size = new System.Drawing.Size(520, 80);
            // 
            // frmSeekExtend
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.Query);
            this.Controls.Add(this.Clear);
            this.Controls.Add(this.Add);
            this.Controls.Add(this.wert);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.bedingung);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.attribut);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.objectClass);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Size = new System.Drawing.Size(660, 290);
            this.Load += new System.EventHandler(this.frmSeekExtend_Load);
            this.ResumeLayout(false);
        }
    }
}
