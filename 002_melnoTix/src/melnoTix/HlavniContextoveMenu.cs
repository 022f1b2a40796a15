/*
 * A context menu for text boxes that offers copying and pasting a cell's text and, for text boxes
 * linked to a unit selector, memory operations for areas, volumes or masses. Each time it opens,
 * the Opening handler records the source text box in m_pracovniTxb and decides which memory items
 * to show. The add and subtract handlers take an object that the owner supplied through
 * Plocha_AktualniObjektPameti or Teleso_AktualniObjektPameti, set its operation type and append it
 * to a static memory list on frmAplikace. The insert handlers open frmPametPlochy, convert the
 * chosen value into the unit selected in the combo box, write the result into the text box and
 * simulate Enter. When that dialog returns Abort, the selected memory item goes back to the
 * application through Aplikace.
 */
using System;
using System.Windows.Forms;
using telesa;		
		

namespace melnoTix
{
	class HlavniContextoveMenu : ContextMenuStrip
	{
		/// <summary>
		/// The text box the menu was last opened on. It is set in the Opening handler and reset to
		/// null when the source control is not a TextBox. The copy, paste and insert handlers all
		/// read or write this box.
		/// </summary>
		private TextBox m_pracovniTxb;
		
		private ToolStripMenuItem tsmiVlozit;
		private ToolStripMenuItem tsmiKopirovat;
		
		private ToolStripMenuItem tsmiPricistObsah;
		private ToolStripMenuItem tsmiOdecistObsah;
		private ToolStripMenuItem tsmiPametObsahu;
		private ToolStripMenuItem tsmiPametObsahuVlozit;

		private ToolStripMenuItem tsmiPametObjemuVlozit;
		private ToolStripMenuItem tsmiPricistObjem;
		private ToolStripMenuItem tsmiOdecistObjem;
		private ToolStripMenuItem tsmiPametObjemu;

		private ToolStripMenuItem tsmiPametHmotnostiVlozit;
		private ToolStripMenuItem tsmiPricistHmotnost;
		private ToolStripMenuItem tsmiOdecistHmotnost;
		private ToolStripMenuItem tsmiPametHmotnosti;


		private ToolStripSeparator tssOddelovacPameti;

		/// <summary>
		/// Objects to be stored by the add and subtract items. The owner sets them through the
		/// public properties. The volume and mass handlers both use m_noveTeleso.
		/// </summary>
		private PametPlochy m_novaPlocha;
		private PametTelesa m_noveTeleso;
		
		/// <summary>
		/// Used only to restore an item after the memory dialog returns Abort. Each use checks it
		/// for null first.
		/// </summary>
		private frmAplikace aplikace;

		/// <summary>
		/// Builds all items in a fixed order. Only copy and paste start visible. The separator and
		/// the twelve memory items stay hidden until the Opening handler shows the ones that fit
		/// the text box.
		/// </summary>
		public HlavniContextoveMenu()
		{
			Items.Clear();
			this.Opening += new System.ComponentModel.CancelEventHandler(this.HlavniContextoveMenu_Opening);
			
			tsmiKopirovat = new ToolStripMenuItem("Kopírovat obsah buňky");
			tsmiKopirovat.Image =  global::melnoTix.Properties.Resources.copy;
			tsmiKopirovat.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsmiKopirovat.Click += new System.EventHandler(kopirovat_Click);
			Items.Add(tsmiKopirovat);

			tsmiVlozit = new ToolStripMenuItem("Vložit do buňky");
			tsmiVlozit.Image =  global::melnoTix.Properties.Resources.paste;
			tsmiVlozit.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsmiVlozit.Click += new System.EventHandler(vlozit_Click);
			Items.Add(tsmiVlozit);
				
			tssOddelovacPameti = new ToolStripSeparator();
			tssOddelovacPameti.Visible = false;
			Items.Add(tssOddelovacPameti);



			tsmiPricistObsah = new ToolStripMenuItem("Přičíst obsah do paměti ploch");
			tsmiPricistObsah.Image =  global::melnoTix.Properties.Resources.Mplus;
			tsmiPricistObsah.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsmiPricistObsah.Visible = false;
			tsmiPricistObsah.Click += new System.EventHandler(tsmiPricistObsah_Click);
			Items.Add(tsmiPricistObsah);

			tsmiOdecistObsah = new ToolStripMenuItem("Odečíst obsah od paměti ploch");
			tsmiOdecistObsah.Image =  global::melnoTix.Properties.Resources.Mminus;
			tsmiOdecistObsah.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsmiOdecistObsah.Visible = false;
			tsmiOdecistObsah.Click += new System.EventHandler(tsmiOdecistObsah_Click);
			Items.Add(tsmiOdecistObsah);

			tsmiPametObsahu = new ToolStripMenuItem("Zobrazit paměť ploch");
			tsmiPametObsahu.Image =  global::melnoTix.Properties.Resources.M;
			tsmiPametObsahu.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsmiPametObsahu.Visible = false;
			tsmiPametObsahu.Click += new System.EventHandler(tsmiPametObsahu_Click);
			Items.Add(tsmiPametObsahu);

			tsmiPametObsahuVlozit = new ToolStripMenuItem("Vložit z paměti ploch");
			tsmiPametObsahuVlozit.Image =  global::melnoTix.Properties.Resources.MR;
			tsmiPametObsahuVlozit.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsmiPametObsahuVlozit.Visible = false;
			tsmiPametObsahuVlozit.Click += new System.EventHandler(tsmiPametObsahuVlozit_Click);
			Items.Add(tsmiPametObsahuVlozit);



			tsmiPricistObjem = new ToolStripMenuItem("Přičíst objem do paměti objemů");
			tsmiPricistObjem.Image =  global::melnoTix.Properties.Resources.Mplus;
			tsmiPricistObjem.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsmiPricistObjem.Visible = false;
			tsmiPricistObjem.Click += new System.EventHandler(tsmiPricistObjem_Click);
			Items.Add(tsmiPricistObjem);

			tsmiOdecistObjem = new ToolStripMenuItem("Odečíst objem od paměti objemů");
			tsmiOdecistObjem.Image =  global::melnoTix.Properties.Resources.Mminus;
			tsmiOdecistObjem.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsmiOdecistObjem.Visible = false;
			tsmiOdecistObjem.Click += new System.EventHandler(tsmiOdecistObjem_Click);
			Items.Add(tsmiOdecistObjem);

			tsmiPametObjemu = new ToolStripMenuItem("Zobrazit paměť objemů");
			tsmiPametObjemu.Image =  global::melnoTix.Properties.Resources.M;
			tsmiPametObjemu.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsmiPametObjemu.Visible = false;
			tsmiPametObjemu.Click += new System.EventHandler(tsmiPametObjemu_Click);
			Items.Add(tsmiPametObjemu);

			tsmiPametObjemuVlozit = new ToolStripMenuItem("Vložit z paměti objemů");
			tsmiPametObjemuVlozit.Image =  global::melnoTix.Properties.Resources.MR;
			tsmiPametObjemuVlozit.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsmiPametObjemuVlozit.Visible = false;
			tsmiPametObjemuVlozit.Click += new System.EventHandler(tsmiPametObjemuVlozit_Click);
			Items.Add(tsmiPametObjemuVlozit);



			tsmiPricistHmotnost = new ToolStripMenuItem("Přičíst hmotnost do paměti hmotností");
			tsmiPricistHmotnost.Image =  global::melnoTix.Properties.Resources.Mplus;
			tsmiPricistHmotnost.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsmiPricistHmotnost.Visible = false;
			tsmiPricistHmotnost.Click += new System.EventHandler(tsmiPricistHmotnost_Click);
			Items.Add(tsmiPricistHmotnost);

			tsmiOdecistHmotnost = new ToolStripMenuItem("Odečíst hmotnost od paměti hmotností");
			tsmiOdecistHmotnost.Image =  global::melnoTix.Properties.Resources.Mminus;
			tsmiOdecistHmotnost.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsmiOdecistHmotnost.Visible = false;
			tsmiOdecistHmotnost.Click += new System.EventHandler(tsmiOdecistHmotnost_Click);
			Items.Add(tsmiOdecistHmotnost);

			tsmiPametHmotnosti = new ToolStripMenuItem("Zobrazit paměť hmotností");
			tsmiPametHmotnosti.Image =  global::melnoTix.Properties.Resources.M;
			tsmiPametHmotnosti.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsmiPametHmotnosti.Visible = false;
			tsmiPametHmotnosti.Click += new System.EventHandler(tsmiPametHmotnosti_Click);
			Items.Add(tsmiPametHmotnosti);

			tsmiPametHmotnostiVlozit = new ToolStripMenuItem("Vložit z paměti hmotností");
			tsmiPametHmotnostiVlozit.Image =  global::melnoTix.Properties.Resources.MR;
			tsmiPametHmotnostiVlozit.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsmiPametHmotnostiVlozit.Visible = false;
			tsmiPametHmotnostiVlozit.Click += new System.EventHandler(tsmiPametHmotnostiVlozit_Click);
			Items.Add(tsmiPametHmotnostiVlozit);
		}

		/// <summary>
		/// Opens the mass memory dialog in insert mode (true). On OK, the dialog's value is
		/// converted from the dialog's units into the unit chosen in the combo box stored in the
		/// text box's Tag. This assumes the combo box has a selected item, because
		/// Items[SelectedIndex] is read directly.
		/// </summary>
		private void tsmiPametHmotnostiVlozit_Click(object sender, System.EventArgs e)
		{
			frmPametPlochy pp = new frmPametPlochy(true, DruhPameti.eHmotnosti);
			pp.TopMost = frmAplikace.JePrispendleno;
			DialogResult dr =  pp.ShowDialog();
			if(dr == DialogResult.OK)
			{
				string jednotky = pp.JednotkyVelicinyProVlozeni;
				double hodnota = pp.HodnotaVelicinyProVlozeni;
				ComboBox cbx = (ComboBox)m_pracovniTxb.Tag;
				string jednFinal = cbx.Items[cbx.SelectedIndex].ToString();
				JednHmotnosti jednHmotnosti = new JednHmotnosti();

				// VratHodnotu takes the target unit first, then the source unit and the value.
				double vysledek = jednHmotnosti.VratHodnotu(jednFinal, jednotky, hodnota);
				
				// The rounded result replaces the whole text. The simulated Enter then lets the
				// owning form process it as typed input.
				m_pracovniTxb.Text =  Global.Zaokrouhleni(vysledek).ToString();
				VyvolatStisknutiEnterNadPracTxb();
			}
			else if (dr == DialogResult.Abort)
			{
				// Abort means the user chose a stored body to restore into the application rather
				// than a value to insert.
				if(pp.VybranaPametTelesa != null && aplikace != null)
					aplikace.TelesoObnovitPrvekZDefinice(pp.VybranaPametTelesa);
			}
		}

		/// <summary>
		/// Opens the mass memory in view-only mode (false). Only an Abort result is acted on, to
		/// restore the selected body.
		/// </summary>
		private void tsmiPametHmotnosti_Click(object sender, System.EventArgs e)
		{
			frmPametPlochy pp = new frmPametPlochy(false, DruhPameti.eHmotnosti);
			pp.TopMost = frmAplikace.JePrispendleno;
			if(pp.ShowDialog() == DialogResult.Abort)
			{
				if(pp.VybranaPametTelesa != null && aplikace != null)
					aplikace.TelesoObnovitPrvekZDefinice(pp.VybranaPametTelesa);
			}
		}

		/// <summary>
		/// Nothing happens when the owner has not supplied an object. Both the current and the Orig
		/// operation fields are set to subtraction before the object is added to the mass memory.
		/// </summary>
		private void tsmiOdecistHmotnost_Click(object sender, System.EventArgs e)
		{
			if(m_noveTeleso != null)
			{
				m_noveTeleso.TypOperaceSObjektemOrig = TypOperace.eOdcitani;
				m_noveTeleso.TypOperaceSObjektem = TypOperace.eOdcitani;
				frmAplikace.PametHmotnosti.Add(m_noveTeleso);
			}
		}

		/// <summary>
		/// Same as subtracting, but marks the object for addition.
		/// </summary>
		private void tsmiPricistHmotnost_Click(object sender, System.EventArgs e)
		{
			if(m_noveTeleso != null)
			{
				m_noveTeleso.TypOperaceSObjektemOrig = TypOperace.eScitani;
				m_noveTeleso.TypOperaceSObjektem = TypOperace.eScitani;
				frmAplikace.PametHmotnosti.Add(m_noveTeleso);
			}
		}

		/// <summary>
		/// Volumes use the same body object as masses, but it goes to PametObjemu.
		/// </summary>
		private void tsmiOdecistObjem_Click(object sender, System.EventArgs e)
		{
			if(m_noveTeleso != null)
			{
				m_noveTeleso.TypOperaceSObjektemOrig = TypOperace.eOdcitani;
				m_noveTeleso.TypOperaceSObjektem = TypOperace.eOdcitani;
				frmAplikace.PametObjemu.Add(m_noveTeleso);
			}
		}

		private void tsmiPricistObjem_Click(object sender, System.EventArgs e)
		{
			if(m_noveTeleso != null)
			{
				m_noveTeleso.TypOperaceSObjektemOrig = TypOperace.eScitani;
				m_noveTeleso.TypOperaceSObjektem = TypOperace.eScitani;
				frmAplikace.PametObjemu.Add(m_noveTeleso);
			}
		}

		/// <summary>
		/// View-only volume memory. Volume items are body objects, so Abort restores through
		/// TelesoObnovitPrvekZDefinice.
		/// </summary>
		private void tsmiPametObjemu_Click(object sender, System.EventArgs e)
		{
			frmPametPlochy pp = new frmPametPlochy(false, DruhPameti.eObjemy);
			pp.TopMost = frmAplikace.JePrispendleno;
			if(pp.ShowDialog() == DialogResult.Abort)
			{
				if(pp.VybranaPametTelesa != null && aplikace != null)
					aplikace.TelesoObnovitPrvekZDefinice(pp.VybranaPametTelesa);
			}
		}

		/// <summary>
		/// Area memory works with m_novaPlocha and PametPloch instead of the body object.
		/// </summary>
		private void tsmiOdecistObsah_Click(object sender, System.EventArgs e)
		{
			if(m_novaPlocha != null)
			{
				m_novaPlocha.TypOperaceSObjektemOrig = TypOperace.eOdcitani;
				m_novaPlocha.TypOperaceSObjektem = TypOperace.eOdcitani;
				frmAplikace.PametPloch.Add(m_novaPlocha);
			}
		}

		/// <summary>
		/// Area version of the insert flow. It converts with JednObsahu, and on Abort it restores a
		/// PametPlochy through PlochaObnovitPrvekZDefinice.
		/// </summary>
		private void tsmiPametObsahuVlozit_Click(object sender, System.EventArgs e)
		{
			frmPametPlochy pp = new frmPametPlochy(true, DruhPameti.ePlochy);
			pp.TopMost = frmAplikace.JePrispendleno;
			DialogResult dr =  pp.ShowDialog();
			if(dr == DialogResult.OK)
			{
				string jednotky = pp.JednotkyVelicinyProVlozeni;
				double hodnota = pp.HodnotaVelicinyProVlozeni;
				ComboBox cbx = (ComboBox)m_pracovniTxb.Tag;
				string jednFinal = cbx.Items[cbx.SelectedIndex].ToString();
				JednObsahu jObs = new JednObsahu();

				double vysledek = jObs.VratHodnotu(jednFinal, jednotky, hodnota);
				
				m_pracovniTxb.Text =  Global.Zaokrouhleni(vysledek).ToString();
				VyvolatStisknutiEnterNadPracTxb();
			}
			else if (dr == DialogResult.Abort)
			{
				if(pp.VybranaPametPlochy != null && aplikace != null)
					aplikace.PlochaObnovitPrvekZDefinice(pp.VybranaPametPlochy);
			}
		}

		/// <summary>
		/// Volume version of the insert flow, converting with JednObjemu. On Abort it restores a
		/// body item like the mass memory does.
		/// </summary>
		private void tsmiPametObjemuVlozit_Click(object sender, System.EventArgs e)
		{
			frmPametPlochy pp = new frmPametPlochy(true, DruhPameti.eObjemy);
			pp.TopMost = frmAplikace.JePrispendleno;
			DialogResult dr =  pp.ShowDialog();
			if(dr == DialogResult.OK)
			{
				string jednotky = pp.JednotkyVelicinyProVlozeni;
				double hodnota = pp.HodnotaVelicinyProVlozeni;
				ComboBox cbx = (ComboBox)m_pracovniTxb.Tag;
				string jednFinal = cbx.Items[cbx.SelectedIndex].ToString();
				JednObjemu jednObjemu = new JednObjemu();

				double vysledek = jednObjemu.VratHodnotu(jednFinal, jednotky, hodnota);
				
				m_pracovniTxb.Text =  Global.Zaokrouhleni(vysledek).ToString();
				VyvolatStisknutiEnterNadPracTxb();
			}
			else if (dr == DialogResult.Abort)
			{
				if(pp.VybranaPametTelesa != null && aplikace != null)
					aplikace.TelesoObnovitPrvekZDefinice(pp.VybranaPametTelesa);
			}
		}

		/// <summary>
		/// View-only area memory. On Abort it restores the selected area item.
		/// </summary>
		private void tsmiPametObsahu_Click(object sender, System.EventArgs e)
		{
			frmPametPlochy pp = new frmPametPlochy(false, DruhPameti.ePlochy);
			pp.TopMost = frmAplikace.JePrispendleno;
			if(pp.ShowDialog() == DialogResult.Abort)
			{
				if(pp.VybranaPametPlochy != null && aplikace != null)
					aplikace.PlochaObnovitPrvekZDefinice(pp.VybranaPametPlochy);
			}

		}

		private void tsmiPricistObsah_Click(object sender, System.EventArgs e)
		{
			if(m_novaPlocha != null)
			{
				m_novaPlocha.TypOperaceSObjektemOrig = TypOperace.eScitani;
				m_novaPlocha.TypOperaceSObjektem = TypOperace.eScitani;
				frmAplikace.PametPloch.Add(m_novaPlocha);
			}
		}

		/// <summary>
		/// Skipped when the menu was opened on something other than a text box, or when the box is
		/// empty.
		/// </summary>
		private void kopirovat_Click(object sender, System.EventArgs e)
		{
			if(m_pracovniTxb == null || m_pracovniTxb.Text == "")
				return;
			Clipboard.SetText(m_pracovniTxb.Text);
		}

		/// <summary>
		/// Replaces the whole text with the clipboard text, then simulates Enter so the form reacts
		/// to the new value.
		/// </summary>
		private void vlozit_Click(object sender, System.EventArgs e)
		{
			if(m_pracovniTxb == null)
				return;

			m_pracovniTxb.Text = Clipboard.GetText();
			VyvolatStisknutiEnterNadPracTxb();
		}

		/// <summary>
		/// Gives the working text box focus before sending Enter, because SendKeys delivers
		/// keystrokes to whatever control is active.
		/// </summary>
		private void VyvolatStisknutiEnterNadPracTxb()
		{
			if(m_pracovniTxb == null)
				return;

			m_pracovniTxb.Focus();
			Application.DoEvents(); // po zavření okna paměti se nejdřív aktivuje hlavní okno, teprve jemu jde Enter
			SendKeys.Send("{ENTER}");
		}

		/// <summary>
		/// Runs before each display. It first hides every memory item, so nothing stays visible
		/// from the previous opening.
		/// </summary>
		private void HlavniContextoveMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			HlavniContextoveMenu cxt =(HlavniContextoveMenu)sender;

			tssOddelovacPameti.Visible = false;
			tsmiPricistObsah.Visible = false;
			tsmiOdecistObsah.Visible = false;
			tsmiPametObsahu.Visible = false;
			tsmiPametObsahuVlozit.Visible = false;

			tsmiPametObjemu.Visible = false;
			tsmiOdecistObjem.Visible = false;
			tsmiPametObjemuVlozit.Visible = false;
			tsmiPricistObjem.Visible = false;

			tsmiPametHmotnosti.Visible = false;
			tsmiPametHmotnostiVlozit.Visible = false;
			tsmiPricistHmotnost.Visible = false;
			tsmiOdecistHmotnost.Visible = false;

			// For a source that is not a text box, clearing m_pracovniTxb makes copy and paste
			// return early. Only copy and paste remain, in their last enabled state.
			if(cxt.SourceControl is TextBox == false)
			{
				m_pracovniTxb = null;
				return;
			}

			m_pracovniTxb = (TextBox) cxt.SourceControl;
			// Paste is disabled on read-only boxes and copy on empty ones.
			tsmiVlozit.Enabled = !m_pracovniTxb.ReadOnly;
			tsmiKopirovat.Enabled = m_pracovniTxb.Text != "";


			// Memory items appear only when the text box's Tag is a ComboBox whose own Tag is a
			// TypJednotek. This is also the unit list the insert handlers convert into.
			if(m_pracovniTxb.Tag is ComboBox && ((ComboBox)m_pracovniTxb.Tag).Tag is TypJednotek)
			{
				TypJednotek velicina = (TypJednotek)((ComboBox)m_pracovniTxb.Tag).Tag;
				// The value decides the mode. A read-only area box showing 12.5 gets add, subtract
				// and show. The same box showing 0 or a negative number gets no memory items. An
				// editable box gets only the insert item, whatever its text.
				double hodnota = Global.ToDouble(m_pracovniTxb.Text);

				if(velicina == TypJednotek.eObsah)
				{
					if(m_pracovniTxb.ReadOnly == true && hodnota > 0)
					{
						tssOddelovacPameti.Visible = true;
						tsmiPricistObsah.Visible = true;
						tsmiOdecistObsah.Visible = true;
						tsmiPametObsahu.Visible = true;
					}
					else if(m_pracovniTxb.ReadOnly == false)
					{
						tssOddelovacPameti.Visible = true;
						tsmiPametObsahuVlozit.Visible = true;
					}
				}
				else if(velicina == TypJednotek.eObjem)
				{
					if(m_pracovniTxb.ReadOnly == true && hodnota > 0)
					{
						tssOddelovacPameti.Visible = true;
						tsmiPricistObjem.Visible = true;
						tsmiOdecistObjem.Visible = true;
						tsmiPametObjemu.Visible = true;
					}
					else if(m_pracovniTxb.ReadOnly == false)
					{
						tssOddelovacPameti.Visible = true;
						tsmiPametObjemuVlozit.Visible = true;
					}
				}
				else if(velicina == TypJednotek.eHmotnost)
				{
					if(m_pracovniTxb.ReadOnly == true && hodnota > 0)
					{
						tssOddelovacPameti.Visible = true;
						tsmiPricistHmotnost.Visible = true;
						tsmiOdecistHmotnost.Visible = true;
						tsmiPametHmotnosti.Visible = true;
					}
					else if(m_pracovniTxb.ReadOnly == false)
					{
						tssOddelovacPameti.Visible = true;
						tsmiPametHmotnostiVlozit.Visible = true;
					}
					
				}
			}
		}

		/// <summary>
		/// The area object that the add and subtract area items will store. The owner sets it
		/// before the menu is used.
		/// </summary>
		public PametPlochy Plocha_AktualniObjektPameti
		{
			get{return m_novaPlocha;}
			set{m_novaPlocha = value;}
		}

		/// <summary>
		/// The body object shared by the volume and mass add and subtract items.
		/// </summary>
		public PametTelesa Teleso_AktualniObjektPameti
		{
			get{return m_noveTeleso;}
			set{m_noveTeleso = value;}
		}

		/// <summary>
		/// The application form used to restore items chosen in the memory dialog. When it is null,
		/// Abort does nothing.
		/// </summary>
		public frmAplikace Aplikace
		{
			get{return aplikace;}
			set{aplikace = value;}
		}
	}
}
