/*
 * A WinForms user control that shows the measurements of a VysecMezikruzi next to a picture.
 * AktualizovatObrazec is the entry point: it stores the shape, then converts each length from the
 * shape's own unit into the requested display unit through JednDelky, rounds it with
 * Global.Zaokrouhleni and writes it into a label with the unit appended. The angle goes through
 * JednUhlu the same way. The three check boxes share one handler, which repaints the parent form
 * only while a shape is stored.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using telesa;
using obrazce;


namespace melnoTix
{
    public class uiMezikruziParametry : UserControl
    {
        /// <summary>
        /// The shape from the latest AktualizovatObrazec call; null means nothing is shown.
        /// </summary>
        private VysecMezikruzi m_vysecMezikruzi;

        private System.ComponentModel.IContainer components = null;
        private PictureBox pbUsecVlastnosti;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label6;
        private Label lblObloukVnejsi;
        private CheckBox cbTetiva;
        private Label lblUhel;
        private Label lblObloukVnitrni;
        private Label label13;
        private Label label14;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private Label lblStrana;
        private Label label1;
        private Label label3;
        private Label label2;
        private Label lblRVnitrni;
        private Label lblRVnejsi;
        private Panel panel1;

        public uiMezikruziParametry()
            : base()
        {
            InitializeComponent();
        }

        public void AktualizovatObrazec(VysecMezikruzi mezikruzi,
                                                String jednotkyDelek, String jednotkyUhlu)
        {
            m_vysecMezikruzi = mezikruzi;

            // A null shape sets all six labels to "0.0" with no unit suffix and skips the
            // conversions.
            if (m_vysecMezikruzi == null)
            {
                lblObloukVnejsi.Text = "0.0";
                lblObloukVnitrni.Text = "0.0";
                lblRVnejsi.Text = "0.0";
                lblRVnitrni.Text = "0.0";
                lblStrana.Text = "0.0";
                lblUhel.Text = "0.0";
                return;
            }

            JednDelky jdel = new JednDelky();
            JednUhlu juhl = new JednUhlu();

            // The VratHodnotu arguments are the display unit, then the shape's unit, then the raw
            // value.
            lblObloukVnejsi.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_vysecMezikruzi.JednotkyDelek, m_vysecMezikruzi.DelkaObloukuVnejsi))) + " " + jednotkyDelek;
            lblObloukVnitrni.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_vysecMezikruzi.JednotkyDelek, m_vysecMezikruzi.DelkaObloukuVnitrni))) + " " + jednotkyDelek;

            lblRVnejsi.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_vysecMezikruzi.JednotkyDelek, m_vysecMezikruzi.PolomerVnejsi))) + " " + jednotkyDelek;
            lblRVnitrni.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_vysecMezikruzi.JednotkyDelek, m_vysecMezikruzi.PolomerVnitrni))) + " " + jednotkyDelek;

            // The source unit is fixed as "rad", so UhelVysece is always read as radians whatever
            // the shape's length unit is.
            lblUhel.Text = (Global.Zaokrouhleni(juhl.VratHodnotu(jednotkyUhlu, "rad",
                m_vysecMezikruzi.UhelVysece)) + " " + jednotkyUhlu);

            lblStrana.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_vysecMezikruzi.JednotkyDelek, m_vysecMezikruzi.Strana)) + " " + jednotkyDelek);
        }

        private void cbProKresleni_CheckedChanged(object sender, EventArgs e)
        {
            // With no shape stored, nothing is drawn, so the repaint is skipped.
            if (m_vysecMezikruzi == null)
                return;

            ParentForm.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The table is docked left at 409 px and the picture panel fills the rest. Each value
        /// label spans two columns beside its caption.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uiMezikruziParametry));
            this.pbUsecVlastnosti = new PictureBox();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.cbTetiva = new CheckBox();
            this.lblObloukVnejsi = new Label();
            this.label6 = new Label();
            this.label13 = new Label();
            this.lblObloukVnitrni = new Label();
            this.checkBox1 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.lblStrana = new Label();
            this.label1 = new Label();
            this.label14 = new Label();
            this.lblUhel = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.lblRVnitrni = new Label();
            this.lblRVnejsi = new Label();
            this.panel1 = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pbUsecVlastnosti)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbUsecVlastnosti
            // 
            this.pbUsecVlastnosti.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pbUsecVlastnosti.Image = ((Image)(resources.GetObject("pbUsecVlastnosti.Image")));
            this.pbUsecVlastnosti.Location = new Point(6, 3);
            this.pbUsecVlastnosti.Name = "pbUsecVlastnosti";
            this.pbUsecVlastnosti.Size = new Size(201, 132);
            this.pbUsecVlastnosti.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbUsecVlastnosti.TabIndex = 6;
            this.pbUsecVlastnosti.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 7;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 27.53623F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 31F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 36.23189F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 34F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 36.23189F));
            this.tableLayoutPanel3.Controls.Add(this.cbTetiva, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblObloukVnejsi, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.label6, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label13, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblObloukVnitrni, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.checkBox1, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.checkBox2, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblStrana, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.label1, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.label14, 4, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblUhel, 5, 2);
            this.tableLayoutPanel3.Controls.Add(this.label2, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.label3, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblRVnitrni, 5, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblRVnejsi, 5, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Left;
            this.tableLayoutPanel3.Location = new Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 9;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new Size(409, 152);
            this.tableLayoutPanel3.TabIndex = 7;
            // 
            // cbTetiva
            // 
            this.cbTetiva.Anchor = AnchorStyles.Right;
            this.cbTetiva.AutoSize = true;
            this.cbTetiva.Checked = true;
            this.cbTetiva.CheckState = CheckState.Checked;
            this.cbTetiva.Enabled = false;
            this.cbTetiva.FlatStyle = FlatStyle.Flat;
            this.cbTetiva.Image = ((Image)(resources.GetObject("cbTetiva.Image")));
            this.cbTetiva.Location = new Point(3, 3);
            this.cbTetiva.Name = "cbTetiva";
            this.cbTetiva.Size = new Size(24, 14);
            this.cbTetiva.TabIndex = 44;
            this.cbTetiva.TabStop = false;
            this.cbTetiva.UseVisualStyleBackColor = true;
            this.cbTetiva.CheckedChanged += new EventHandler(this.cbProKresleni_CheckedChanged);
            // 
            // lblObloukVnejsi
            // 
            this.lblObloukVnejsi.Anchor = AnchorStyles.Left;
            this.lblObloukVnejsi.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblObloukVnejsi, 2);
            this.lblObloukVnejsi.ForeColor = Color.OrangeRed;
            this.lblObloukVnejsi.Location = new Point(103, 3);
            this.lblObloukVnejsi.Name = "lblObloukVnejsi";
            this.lblObloukVnejsi.Size = new Size(64, 13);
            this.lblObloukVnejsi.TabIndex = 28;
            this.lblObloukVnejsi.Text = "88.8888888";
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(35, 3);
            this.label6.Name = "label6";
            this.label6.Size = new Size(62, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "l1: oblouk =";
            // 
            // label13
            // 
            this.label13.Anchor = AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Location = new Point(35, 23);
            this.label13.Name = "label13";
            this.label13.Size = new Size(62, 13);
            this.label13.TabIndex = 59;
            this.label13.Text = "l2: oblouk =";
            // 
            // lblObloukVnitrni
            // 
            this.lblObloukVnitrni.Anchor = AnchorStyles.Left;
            this.lblObloukVnitrni.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblObloukVnitrni, 2);
            this.lblObloukVnitrni.ForeColor = Color.OrangeRed;
            this.lblObloukVnitrni.Location = new Point(103, 23);
            this.lblObloukVnitrni.Name = "lblObloukVnitrni";
            this.lblObloukVnitrni.Size = new Size(64, 13);
            this.lblObloukVnitrni.TabIndex = 26;
            this.lblObloukVnitrni.Text = "88.8888888";
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = AnchorStyles.Right;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = CheckState.Checked;
            this.checkBox1.Enabled = false;
            this.checkBox1.FlatStyle = FlatStyle.Flat;
            this.checkBox1.Image = ((Image)(resources.GetObject("checkBox1.Image")));
            this.checkBox1.Location = new Point(3, 23);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(24, 14);
            this.checkBox1.TabIndex = 61;
            this.checkBox1.TabStop = false;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.cbProKresleni_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.Anchor = AnchorStyles.Right;
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = CheckState.Checked;
            this.checkBox2.Enabled = false;
            this.checkBox2.FlatStyle = FlatStyle.Flat;
            this.checkBox2.Image = ((Image)(resources.GetObject("checkBox2.Image")));
            this.checkBox2.Location = new Point(3, 43);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Size(24, 14);
            this.checkBox2.TabIndex = 62;
            this.checkBox2.TabStop = false;
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new EventHandler(this.cbProKresleni_CheckedChanged);
            // 
            // lblStrana
            // 
            this.lblStrana.Anchor = AnchorStyles.Left;
            this.lblStrana.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblStrana, 2);
            this.lblStrana.ForeColor = Color.OrangeRed;
            this.lblStrana.Location = new Point(103, 43);
            this.lblStrana.Name = "lblStrana";
            this.lblStrana.Size = new Size(64, 13);
            this.lblStrana.TabIndex = 64;
            this.lblStrana.Text = "88.8888888";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(41, 43);
            this.label1.Name = "label1";
            this.label1.Size = new Size(56, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "s: strana =";
            // 
            // label14
            // 
            this.label14.Anchor = AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Location = new Point(234, 43);
            this.label14.Name = "label14";
            this.label14.Size = new Size(49, 13);
            this.label14.TabIndex = 60;
            this.label14.Text = "α: úhel =";
            // 
            // lblUhel
            // 
            this.lblUhel.Anchor = AnchorStyles.Left;
            this.lblUhel.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblUhel, 2);
            this.lblUhel.ForeColor = Color.OrangeRed;
            this.lblUhel.Location = new Point(289, 43);
            this.lblUhel.Name = "lblUhel";
            this.lblUhel.Size = new Size(64, 13);
            this.lblUhel.TabIndex = 30;
            this.lblUhel.Text = "88.8888888";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(215, 3);
            this.label2.Name = "label2";
            this.label2.Size = new Size(68, 13);
            this.label2.TabIndex = 65;
            this.label2.Text = "r1: poloměr =";
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(218, 23);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 13);
            this.label3.TabIndex = 66;
            this.label3.Text = "r2: poloměr=";
            // 
            // lblRVnitrni
            // 
            this.lblRVnitrni.Anchor = AnchorStyles.Left;
            this.lblRVnitrni.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblRVnitrni, 2);
            this.lblRVnitrni.ForeColor = Color.OrangeRed;
            this.lblRVnitrni.Location = new Point(289, 23);
            this.lblRVnitrni.Name = "lblRVnitrni";
            this.lblRVnitrni.Size = new Size(64, 13);
            this.lblRVnitrni.TabIndex = 67;
            this.lblRVnitrni.Text = "88.8888888";
            // 
            // lblRVnejsi
            // 
            this.lblRVnejsi.Anchor = AnchorStyles.Left;
            this.lblRVnejsi.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblRVnejsi, 2);
            this.lblRVnejsi.ForeColor = Color.OrangeRed;
            this.lblRVnejsi.Location = new Point(289, 3);
            this.lblRVnejsi.Name = "lblRVnejsi";
            this.lblRVnejsi.Size = new Size(64, 13);
            this.lblRVnejsi.TabIndex = 68;
            this.lblRVnejsi.Text = "88.8888888";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pbUsecVlastnosti);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(409, 0);
            this.panel1.Margin = new Padding(2, 2, 2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(210, 152);
            this.panel1.TabIndex = 8;
            // 
            // uiMezikruziParametry
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = SystemColors.ControlLightLight;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Name = "uiMezikruziParametry";
            this.Size = new Size(619, 152);
            ((System.ComponentModel.ISupportInitialize)(this.pbUsecVlastnosti)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
