/*
 * A Windows Forms control that lets the user describe a triangle in one of four ways, computes the
 * rest of it, and writes the results back into its text boxes. The checked radio button decides
 * which of the six boxes are editable inputs and which are read-only results. Pressing Enter in an
 * input box first moves focus to any required box still showing "?", and computes once none is
 * left. The computed triangle goes to the ucObrazce held in Tag. Angles are shown in the unit
 * stored in m_jednotkyUhlu, converted to radians before computing and back afterwards, and
 * re-expressed when the unit changes.
 */
namespace melnoTix.obrazceKontrolky
{
    using System;
	using System.Windows.Forms;

    using obrazce;

	public class ucTrojuhelnik: UserControl, IObrazec
	{
       /// <summary>
       /// Text the focused box had when it got focus; Leave compares against it to detect an edit,
       /// and the Enter key updates it after computing.
       /// </summary>
       private string m_aktivniTxbPuvHodnota;
       /// <summary>
       /// Angle unit of the texts in the angle boxes; it is the source or target string in every
       /// JednUhlu conversion in this control.
       /// </summary>
       private string m_jednotkyUhlu = "°";
       /// <summary>
       /// Length unit name set by ZmenitJednotkyDelek and passed into each new Trojuhelnik; it
       /// stays null until that method runs.
       /// </summary>
       private string m_zvolJednDelky;
       /// <summary>
       /// Decimal places used with Math.Round when the parent ucObrazce has not switched on 5-digit
       /// rounding.
       /// </summary>
       private static int MAX_POCET_DES_MIST = 13;
       private System.ComponentModel.IContainer components;
       private PictureBox pbBitmapa;
       private TextBox txbA;
       private TextBox txbB;
       private TextBox txbAlfa;
       private TextBox txbC;
       private TextBox txbGamma;
       private TextBox txbBeta;
       private RadioButton rbSSU;
       private RadioButton rbUSU;
       private RadioButton rbSUS;
       private RadioButton rbSSS;
       private ImageList ilTrojuhelniky;
       private Label lblHelp;
       private Label lblJednC;
       private Label lblJednB;
       private Label lblJednA;
       private ToolTip ttInfo;
       private HlavniContextoveMenu hlavniContextoveMenu;
       private Label lblJednotkyUhlu;
       private Button btnDlgVlastnosti;
       private ToolTip ttVysvetlivky;

		#region Konstruktor
		/// <summary>
		/// Konstruktor
		/// </summary>
		public ucTrojuhelnik()
		{
			// rbSSS is checked in InitializeComponent before its CheckedChanged handler is
			// attached, so the SSS layout is applied explicitly on the next line.
			InitializeComponent();

			m_aktivniTxbPuvHodnota = null;
			druhVypoctu_CheckedChanged( this.rbSSS, null );
        }
        #endregion

        #region Funkce interaktivních prvků
		/// <summary>
		/// Builds a Trojuhelnik from all six boxes and the checked method, then lets it compute
		/// itself. On failure it shows the message, clears the result boxes and returns null, so
		/// callers must handle null.
		/// </summary>
		public Obrazec SpocitatPlochuObvod()
		{
			JednUhlu ju = new JednUhlu();

			double a = Global.ToDouble( txbA.Text );
			double b = Global.ToDouble( txbB.Text );
			double c = Global.ToDouble( txbC.Text );
			// VratHodnotu takes the target unit first and the source unit second, so this converts
			// the displayed value into radians.
			double alfa = ju.VratHodnotu( "rad", m_jednotkyUhlu, Global.ToDouble( txbAlfa.Text ) );
			double beta = ju.VratHodnotu( "rad", m_jednotkyUhlu, Global.ToDouble( txbBeta.Text ) );
			double gamma = ju.VratHodnotu( "rad", m_jednotkyUhlu, Global.ToDouble( txbGamma.Text ) );

			TrjuhMetodaVypoctu metVyp;
			if ( this.rbSSS.Checked )
				metVyp = TrjuhMetodaVypoctu.eSSS;
			else if ( this.rbSSU.Checked )
				metVyp = TrjuhMetodaVypoctu.eSSU;
			else if ( this.rbSUS.Checked )
				metVyp = TrjuhMetodaVypoctu.eSUS;
			else if ( this.rbUSU.Checked )
				metVyp = TrjuhMetodaVypoctu.eUSU;
			else
				throw new Exception( "Exception: Neznámá metoda výpočtu." );

			// Both the radian angles and the raw typed numbers are passed, so ObnovitObrazec can
			// later restore the exact entered text through the *PresneZad properties.
			Trojuhelnik trojuhelnik = new Trojuhelnik( a, b, c, alfa, beta, gamma, Global.ToDouble( txbAlfa.Text ), Global.ToDouble( txbBeta.Text ), Global.ToDouble( txbGamma.Text ),
				this.m_zvolJednDelky, this.m_jednotkyUhlu );

			string sChZprava = "";
			if ( !trojuhelnik.DopocitatObrazec( ref sChZprava, metVyp ) ) {
				Nastroje.ZobrazitChybovouZpravu( this.FindForm(), sChZprava );
				// Clearing the read-only boxes keeps old results from being shown beside the
				// error.
				NovyVypocet();
				return null;
			}
			else
				doplnitNezadaneParametry( trojuhelnik );

            return trojuhelnik;
        }

		/// <summary>
		/// Writes back only the values that the checked method leaves read-only. For SUS, for
		/// example, the inputs are b, alfa and c, and this writes a, beta and gamma. Values are
		/// rounded to 5 digits when the parent has rounding on; otherwise angles are rounded to
		/// MAX_POCET_DES_MIST places and sides are written unrounded.
		/// </summary>
		private void doplnitNezadaneParametry( Trojuhelnik trojuhelnik )
		{
			JednUhlu ju = new JednUhlu();

			if ( this.rbSSS.Checked ) {
				if ( this.Tag is ucObrazce && ( (ucObrazce)this.Tag ).ZaokrouhleniNastaveno ) {
					txbAlfa.Text = Nastroje.Zaokrouhleni5Cislic( ju.VratHodnotu( this.m_jednotkyUhlu, "rad", trojuhelnik.Alfa ) ) + "";
					txbBeta.Text = Nastroje.Zaokrouhleni5Cislic( ju.VratHodnotu( this.m_jednotkyUhlu, "rad", trojuhelnik.Beta ) ) + "";
					txbGamma.Text = Nastroje.Zaokrouhleni5Cislic( ju.VratHodnotu( this.m_jednotkyUhlu, "rad", trojuhelnik.Gamma ) ) + "";
				}
				else {
					txbAlfa.Text = Math.Round( ju.VratHodnotu( this.m_jednotkyUhlu, "rad", trojuhelnik.Alfa ), MAX_POCET_DES_MIST ) + "";
					txbBeta.Text = Math.Round( ju.VratHodnotu( this.m_jednotkyUhlu, "rad", trojuhelnik.Beta ), MAX_POCET_DES_MIST ) + "";
					txbGamma.Text = Math.Round( ju.VratHodnotu( this.m_jednotkyUhlu, "rad", trojuhelnik.Gamma ), MAX_POCET_DES_MIST ) + "";
				}
			}
			else if ( this.rbSUS.Checked ) {

				if ( this.Tag is ucObrazce && ( (ucObrazce)this.Tag ).ZaokrouhleniNastaveno ) {
					txbA.Text = Nastroje.Zaokrouhleni5Cislic( trojuhelnik.StranaA ) + "";
					txbBeta.Text = Nastroje.Zaokrouhleni5Cislic( ju.VratHodnotu( this.m_jednotkyUhlu, "rad", trojuhelnik.Beta ) ) + "";
					txbGamma.Text = Nastroje.Zaokrouhleni5Cislic( ju.VratHodnotu( this.m_jednotkyUhlu, "rad", trojuhelnik.Gamma ) ) + "";
				}
				else {
					txbA.Text = trojuhelnik.StranaA + "";
					txbBeta.Text = Math.Round( ju.VratHodnotu( this.m_jednotkyUhlu, "rad", trojuhelnik.Beta ), MAX_POCET_DES_MIST ) + "";
					txbGamma.Text = Math.Round( ju.VratHodnotu( this.m_jednotkyUhlu, "rad", trojuhelnik.Gamma ), MAX_POCET_DES_MIST ) + "";
				}
			}
			else if ( this.rbUSU.Checked ) {
				if ( this.Tag is ucObrazce && ( (ucObrazce)this.Tag ).ZaokrouhleniNastaveno ) {
					txbA.Text = Nastroje.Zaokrouhleni5Cislic( trojuhelnik.StranaA ) + "";
					txbB.Text = Nastroje.Zaokrouhleni5Cislic( trojuhelnik.StranaB ) + "";
					txbGamma.Text = Nastroje.Zaokrouhleni5Cislic( ju.VratHodnotu( this.m_jednotkyUhlu, "rad", trojuhelnik.Gamma ) ) + "";
				}
				else {
					txbA.Text = trojuhelnik.StranaA + "";
					txbB.Text = trojuhelnik.StranaB + "";
					txbGamma.Text = Math.Round( ju.VratHodnotu( this.m_jednotkyUhlu, "rad", trojuhelnik.Gamma ), MAX_POCET_DES_MIST ) + "";
				}
			}
			else if ( this.rbSSU.Checked ) {
				if ( this.Tag is ucObrazce && ( (ucObrazce)this.Tag ).ZaokrouhleniNastaveno ) {
					txbA.Text = Nastroje.Zaokrouhleni5Cislic( trojuhelnik.StranaA ) + "";
					txbAlfa.Text = Nastroje.Zaokrouhleni5Cislic( ju.VratHodnotu( this.m_jednotkyUhlu, "rad", trojuhelnik.Alfa ) ) + "";
					txbBeta.Text = Nastroje.Zaokrouhleni5Cislic( ju.VratHodnotu( this.m_jednotkyUhlu, "rad", trojuhelnik.Beta ) ) + "";
				}
				else {
					txbA.Text = trojuhelnik.StranaA + "";
					txbAlfa.Text = Math.Round( ju.VratHodnotu( this.m_jednotkyUhlu, "rad", trojuhelnik.Alfa ), MAX_POCET_DES_MIST ) + "";
					txbBeta.Text = Math.Round( ju.VratHodnotu( this.m_jednotkyUhlu, "rad", trojuhelnik.Beta ), MAX_POCET_DES_MIST ) + "";
				}
			}
			// The last derived angle is recomputed from the other two after rounding, and the
			// tooltips then show the final texts.
			korekceUhlu();
			AktualizovatToolTipy();
		}

		/// <summary>
		/// Each tooltip repeats its box's text with thousands separated by spaces, which helps read
		/// long numbers in the narrow boxes.
		/// </summary>
		private void AktualizovatToolTipy()
		{
			ttInfo.SetToolTip( this.txbA, melnoTix.Global.VratCisloOddeleneMezeramiPoTisicich( this.txbA.Text ) );
			ttInfo.SetToolTip( this.txbB, melnoTix.Global.VratCisloOddeleneMezeramiPoTisicich( this.txbB.Text ) );
			ttInfo.SetToolTip( this.txbC, melnoTix.Global.VratCisloOddeleneMezeramiPoTisicich( this.txbC.Text ) );

			ttInfo.SetToolTip( this.txbAlfa, melnoTix.Global.VratCisloOddeleneMezeramiPoTisicich( this.txbAlfa.Text ) );
			ttInfo.SetToolTip( this.txbBeta, melnoTix.Global.VratCisloOddeleneMezeramiPoTisicich( this.txbBeta.Text ) );
			ttInfo.SetToolTip( this.txbGamma, melnoTix.Global.VratCisloOddeleneMezeramiPoTisicich( this.txbGamma.Text ) );
		}

        /// <summary>
        /// Clears only the read-only result boxes and keeps the user's inputs, then tells the
        /// parent to drop its result. If Tag is not a ucObrazce, the tooltips are not refreshed and
        /// nobody is notified.
        /// </summary>
        public void NovyVypocet()
        {
			if ( this.txbA.ReadOnly ) {
				this.txbA.Text = "";
			}
			if ( this.txbB.ReadOnly ) {
				this.txbB.Text = "";
			}
			if ( this.txbC.ReadOnly ) {
				this.txbC.Text = "";
			}
			if ( this.txbAlfa.ReadOnly ) {
				this.txbAlfa.Text = "";
			}
			if ( this.txbBeta.ReadOnly ) {
				this.txbBeta.Text = "";
			}
			if ( this.txbGamma.ReadOnly ) {
				this.txbGamma.Text = "";
			}

			if ( !( this.Tag is ucObrazce ) )
				return;

			this.AktualizovatToolTipy();

			( (ucObrazce)this.Tag ).NovyVypocet();
        }

        /// <summary>
        /// Tato metoda provede přepočet hodnot v textových polích v závislosti na změně jednotek.
        /// Předpokládá se, že změna jednotek již byla provedena.
        /// </summary>
		/// <param name="stareJednotky">Staré jednotky</param>
		private void prepocitatUhly( string stareJednotky )
		{
			JednUhlu ju = new JednUhlu();

			// m_jednotkyUhlu already holds the new unit, so each value is converted from
			// stareJednotky into it. Empty boxes and "?" placeholders are skipped, because they
			// hold no number.
			if ( this.Tag is ucObrazce && ( (ucObrazce)this.Tag ).ZaokrouhleniNastaveno ) {
				if ( txbAlfa.Text != "" && txbAlfa.Text != "?" )
					txbAlfa.Text = Nastroje.Zaokrouhleni5Cislic( ju.VratHodnotu( m_jednotkyUhlu, stareJednotky, Global.ToDouble( this.txbAlfa.Text ) ) ) + "";
				if ( txbBeta.Text != "" && txbBeta.Text != "?" )
					txbBeta.Text = Nastroje.Zaokrouhleni5Cislic( ju.VratHodnotu( m_jednotkyUhlu, stareJednotky, Global.ToDouble( this.txbBeta.Text ) ) ) + "";
				if ( txbGamma.Text != "" && txbGamma.Text != "?" )
					txbGamma.Text = Nastroje.Zaokrouhleni5Cislic( ju.VratHodnotu( m_jednotkyUhlu, stareJednotky, Global.ToDouble( this.txbGamma.Text ) ) ) + "";
			}
			else {
				if ( txbAlfa.Text != "" && txbAlfa.Text != "?" )
					txbAlfa.Text = Math.Round( ju.VratHodnotu( m_jednotkyUhlu, stareJednotky, Global.ToDouble( this.txbAlfa.Text ) ), MAX_POCET_DES_MIST ) + "";
				if ( txbBeta.Text != "" && txbBeta.Text != "?" )
					txbBeta.Text = Math.Round( ju.VratHodnotu( m_jednotkyUhlu, stareJednotky, Global.ToDouble( this.txbBeta.Text ) ), MAX_POCET_DES_MIST ) + "";
				if ( txbGamma.Text != "" && txbGamma.Text != "?" )
					txbGamma.Text = Math.Round( ju.VratHodnotu( m_jednotkyUhlu, stareJednotky, Global.ToDouble( this.txbGamma.Text ) ), MAX_POCET_DES_MIST ) + "";
			}
			korekceUhlu();
			AktualizovatToolTipy();
		}

		/// <summary>
		/// Overwrites one derived angle using Trojuhelnik.DopocitatUhelDoPi on the other two,
		/// always with MAX_POCET_DES_MIST places. In SSU gamma is an input, so beta is recomputed;
		/// in every other method gamma is derived, so gamma is recomputed. The method does nothing
		/// while any angle box parses to 0.
		/// </summary>
		private void korekceUhlu()
		{
			double alfa = Global.ToDouble( this.txbAlfa.Text );
			double beta = Global.ToDouble( this.txbBeta.Text );
			double gamma = Global.ToDouble( this.txbGamma.Text );

			if ( alfa == 0 || beta == 0 || gamma == 0 )
				return;

			if ( this.rbSSU.Checked ) {
				this.txbBeta.Text = Math.Round( Trojuhelnik.DopocitatUhelDoPi( this.m_jednotkyUhlu, alfa, gamma ), MAX_POCET_DES_MIST ) + "";
			}
			else {
				this.txbGamma.Text = Math.Round( Trojuhelnik.DopocitatUhelDoPi( this.m_jednotkyUhlu, alfa, beta ), MAX_POCET_DES_MIST ) + "";
			}
		}
        #endregion

        #region funkce pro textová pole

        /// <summary>
        /// Removes the "?" placeholder from an editable box so typing starts empty, and records the
        /// text so Leave can detect a change.
        /// </summary>
        private void zadavaciPole_Enter( object sender, EventArgs e )
        {
            if ( !( sender is TextBox ) )
                return;

            TextBox txb = (TextBox)sender;
            if ( txb.ReadOnly == false && txb.Text == "?" )
                txb.Text = "";

            m_aktivniTxbPuvHodnota = txb.Text;
		}

		/// <summary>
		/// Leaving without typing keeps the text equal to the one stored on Enter, so results stay
		/// and an empty editable box gets its "?" back. Any edit resets the results, and a value
		/// that is not positive is emptied first.
		/// </summary>
		private void zadavaciPole_Leave( object sender, EventArgs e )
		{
			if ( !( sender is TextBox ) )
				return;

			TextBox txb = (TextBox)sender;
			if ( m_aktivniTxbPuvHodnota != txb.Text ) {
				// je potřeba zjistit, zda je hodnota větší než 0 a v případě ne,
				// tak ji vynulovat (zobrazit prázdné pole)
				if ( Global.ToDouble( txb.Text ) <= 0 ) {
					txb.Text = "";
				}

				this.NovyVypocet();
			}

			if ( txb.ReadOnly == false && txb.Text == "" )
				txb.Text = "?";
            
            this.ttInfo.SetToolTip( txb, melnoTix.Global.VratCisloOddeleneMezeramiPoTisicich( txb.Text ) );			   
		}

		/// <summary>
		/// Handles Enter only. Read-only boxes ignore it, and a value that is not positive resets
		/// the results. Otherwise focus jumps to the first required input still showing "?", in the
		/// order listed for the checked method. Only when every input is filled does it compute and
		/// hand the result to the parent.
		/// </summary>
		private void txbKeyEnter_KeyDown( object sender, KeyEventArgs e )
        {
            if ( !( sender is TextBox ) )
                return;

			TextBox txb = (TextBox)sender;
			if ( e.KeyCode == Keys.Return ) {
                e.Handled = true;
                
                if ( txb.ReadOnly == true )
                    return;

				if ( Global.ToDouble( txb.Text ) <= 0 ) {
					Nastroje.ZobrazitChybovouZpravu( this.FindForm(), "Zadaná hodnota není kladným číslem." );
					this.NovyVypocet();
					return;
				}

				if ( rbSSS.Checked ) {
					if ( this.txbA.Text == "?" ) {
						txbA.Focus();
						return;
					}
					else if ( this.txbB.Text == "?" ) {
						txbB.Focus();
						return;
					}
					else if ( this.txbC.Text == "?" ) {
						txbC.Focus();
						return;
					}
				}
				else if ( rbSUS.Checked ) {
					if ( this.txbB.Text == "?" ) {
						txbB.Focus();
						return;
					}
					else if ( this.txbAlfa.Text == "?" ) {
						txbAlfa.Focus();
						return;
					}
					else if ( this.txbC.Text == "?" ) {
						txbC.Focus();
						return;
					}
				}
				else if ( rbUSU.Checked ) {
					if ( this.txbAlfa.Text == "?" ) {
						txbAlfa.Focus();
						return;
					}
					else if ( this.txbC.Text == "?" ) {
						txbC.Focus();
						return;
					}
					else if ( this.txbBeta.Text == "?" ) {
						txbBeta.Focus();
						return;
					}
				}
				else if ( rbSSU.Checked ) {
					if ( this.txbB.Text == "?" ) {
						txbB.Focus();
						return;
					}
					else if ( this.txbC.Text == "?" ) {
						txbC.Focus();
						return;
					}
					else if ( this.txbGamma.Text == "?" ) {
						txbGamma.Focus();
						return;
					}
				}
				if ( this.Tag is ucObrazce )
					( (ucObrazce)this.Tag ).NastavitNovyVysledek( this.SpocitatPlochuObvod() );

				// Storing the current text means the following Leave sees no change and does not
				// clear the results just computed.
				m_aktivniTxbPuvHodnota = txb.Text;
			}
		}
		#endregion

		#region Funkce - události
		/// <summary>
		/// CheckedChanged fires for both the unchecked and the newly checked button, so only the
		/// checked one is handled. The picture indexes follow the ImageList keys: 0 for SSS, 1 for
		/// SSU, 2 for SUS and 3 for USU. Each branch marks as active exactly the three boxes that
		/// the Enter-key check treats as required for that method.
		/// </summary>
		private void druhVypoctu_CheckedChanged( object sender, EventArgs e )
		{
			if ( !( sender is RadioButton ) )
				return;

			RadioButton rb = (RadioButton)sender;
			if ( !rb.Checked )
				return;

			if ( this.rbSSS == rb ) {
				this.pbBitmapa.Image = this.ilTrojuhelniky.Images[0];

				Nastroje.NastavitTxbPasivni( this.txbAlfa );
				Nastroje.NastavitTxbPasivni( txbBeta );
				Nastroje.NastavitTxbPasivni( this.txbGamma );

				Nastroje.NastavitTxbAktivni( this.txbA );
				Nastroje.NastavitTxbAktivni( txbB );
				Nastroje.NastavitTxbAktivni( this.txbC );
				this.lblHelp.Text = "Strana, strana, strana";
			}

			if ( this.rbSUS == rb ) {
				this.pbBitmapa.Image = this.ilTrojuhelniky.Images[2];

				Nastroje.NastavitTxbAktivni( this.txbAlfa );
				Nastroje.NastavitTxbPasivni( this.txbBeta );
				Nastroje.NastavitTxbPasivni( this.txbGamma );

				Nastroje.NastavitTxbPasivni( this.txbA );
				Nastroje.NastavitTxbAktivni( this.txbB );
				Nastroje.NastavitTxbAktivni( this.txbC );
				this.lblHelp.Text = "Strana, úhel, strana";
			}

			if ( this.rbSSU == rb ) {
				this.pbBitmapa.Image = this.ilTrojuhelniky.Images[1];

				Nastroje.NastavitTxbPasivni( this.txbAlfa );
				Nastroje.NastavitTxbPasivni( this.txbBeta );
				Nastroje.NastavitTxbAktivni( this.txbGamma );

				Nastroje.NastavitTxbPasivni( this.txbA );
				Nastroje.NastavitTxbAktivni( this.txbB );
				Nastroje.NastavitTxbAktivni( this.txbC );
				this.lblHelp.Text = "Strana, strana, úhel";

			}

			if ( this.rbUSU == rb ) {
				this.pbBitmapa.Image = this.ilTrojuhelniky.Images[3];

				Nastroje.NastavitTxbAktivni( this.txbAlfa );
				Nastroje.NastavitTxbAktivni( this.txbBeta );
				Nastroje.NastavitTxbPasivni( this.txbGamma );

				Nastroje.NastavitTxbPasivni( this.txbA );
				Nastroje.NastavitTxbPasivni( this.txbB );
				Nastroje.NastavitTxbAktivni( this.txbC );
				this.lblHelp.Text = "Úhel, strana, úhel";
			}

			this.rbSSS.TabStop = false;
			this.rbUSU.TabStop = false;
			this.rbSUS.TabStop = false;
			this.rbSSU.TabStop = false;

			// Read-only boxes are cleared here, including boxes that have just become read-only
			// and may still hold old input.
			NovyVypocet();
		}

		/// <summary>
		/// The field must change before prepocitatUhly runs, because it converts from the old unit
		/// it receives into the unit in the field.
		/// </summary>
		public void ZmenitJednotkyUhlu( string novaJednotka )
		{
			string staraJednotka = this.m_jednotkyUhlu;
			this.m_jednotkyUhlu = novaJednotka;

			this.prepocitatUhly( staraJednotka );

			lblJednotkyUhlu.Text = "Úhly jsou v " + novaJednotka;
		}

		/// <summary>
		/// Only the unit label and the boxes' Tag are updated; the side values themselves are not
		/// converted. The combo box must carry TypJednotek.eDelka in its Tag, or an exception is
		/// thrown.
		/// </summary>
		public void ZmenitJednotkyDelek( System.Windows.Forms.ComboBox cmbJednotky )
		{
			if ( !( cmbJednotky.Tag is TypJednotek ) || (TypJednotek)cmbJednotky.Tag != TypJednotek.eDelka )
				throw new Exception( "Změna jednotek délek obrazce: Je vyžadován objekt třídy ComboBox s hodnotou \"TypJednotek.eDelka\" v tagu." );

			string jedn = cmbJednotky.SelectedItem.ToString();
			lblJednA.Text = jedn;
			lblJednB.Text = jedn;
			lblJednC.Text = jedn;
			txbA.Tag = cmbJednotky;
			txbB.Tag = cmbJednotky;
			txbC.Tag = cmbJednotky;
			m_zvolJednDelky = jedn;
		}

		/// <summary>
		/// ttInfo is owner-drawn, so without this handler its tooltips would not appear; it draws
		/// the standard parts using the colours set in the designer.
		/// </summary>
		private void ttInfo_Draw( object sender, DrawToolTipEventArgs e )
		{
			e.DrawBackground();
			e.DrawBorder();
			e.DrawText();
		}

		/// <summary>
		/// Restores a saved triangle by checking its method's radio button, which switches the
		/// editable boxes and clears the result boxes, and then filling only the inputs. Angles are
		/// written as originally typed, without unit conversion, and the triangle is then
		/// recomputed for the parent. Objects that are not a Trojuhelnik are ignored.
		/// </summary>
		public void ObnovitObrazec( Obrazec obrazec )
		{
			if ( !( obrazec is Trojuhelnik ) )
				return;

			Trojuhelnik trojuhelnik = (Trojuhelnik)obrazec;

			if ( trojuhelnik.MetodaVypoctu == TrjuhMetodaVypoctu.eSSS ) {
				rbSSS.Checked = true;
				this.txbA.Text = trojuhelnik.StranaA.ToString();
				this.txbB.Text = trojuhelnik.StranaB.ToString();
				this.txbC.Text = trojuhelnik.StranaC.ToString();
			}
			else if ( trojuhelnik.MetodaVypoctu == TrjuhMetodaVypoctu.eSSU ) {
				rbSSU.Checked = true;
				this.txbB.Text = trojuhelnik.StranaB.ToString();
				this.txbC.Text = trojuhelnik.StranaC.ToString();
				this.txbGamma.Text = trojuhelnik.GammaPresneZad.ToString();
			}
			else if ( trojuhelnik.MetodaVypoctu == TrjuhMetodaVypoctu.eSUS ) {
				rbSUS.Checked = true;
				this.txbB.Text = trojuhelnik.StranaB.ToString();
				this.txbC.Text = trojuhelnik.StranaC.ToString();
				this.txbAlfa.Text = trojuhelnik.AlfaPresneZad.ToString();
			}
			else if ( trojuhelnik.MetodaVypoctu == TrjuhMetodaVypoctu.eUSU ) {
				rbUSU.Checked = true;
				this.txbC.Text = trojuhelnik.StranaC.ToString();
				this.txbAlfa.Text = trojuhelnik.AlfaPresneZad.ToString();
				this.txbBeta.Text = trojuhelnik.BetaPresneZad.ToString();
			}
			else
				return;

			if ( this.Tag is ucObrazce ) {
				( (ucObrazce)this.Tag ).NastavitNovyVysledek( SpocitatPlochuObvod() );
			}
		}
		/// <summary>
		/// Recomputes the triangle from the boxes and returns on failure. It fills in the remaining
		/// vertex coordinates, then opens the detail dialog modally, kept on top when the main
		/// window is pinned.
		/// </summary>
		private void btnDlgVlastnosti_Click( object sender, EventArgs e )
		{
			Trojuhelnik trj = (Trojuhelnik)this.SpocitatPlochuObvod();

			if ( trj == null )
				return;

			dlgTrojuhelnikDetailInfo dlgTrjInfo = new dlgTrojuhelnikDetailInfo();

			// Dopočítání neznámých souřadnic bodů
			trj.DopocitatSouradniceOstatnichVrcholu( false, true );
			string jednPlochy = "";
			// The area unit is read from Parent, not Tag; when Parent is not a ucObrazce, the SI
			// name from JednObsahu is used.
			if ( this.Parent is ucObrazce ) {
				jednPlochy = ( (ucObrazce)this.Parent ).JednotkyPlochy;
			}
			else {
				JednObsahu jo = new JednObsahu();
                jednPlochy = jo.JmenoSIjednotky;
			}

			dlgTrjInfo.NastavitTrojuhelnik( trj, jednPlochy );

			dlgTrjInfo.TopMost = frmAplikace.JePrispendleno;
			dlgTrjInfo.ShowDialog();
		}
		#endregion

        #region Kód generovaný pomocí Windows Forms Designeru

		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
        /// <summary>
        /// Creates the layout. All six boxes share the Enter, Leave and KeyDown handlers, and the
        /// four radio buttons share one CheckedChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ucTrojuhelnik ) );
            this.pbBitmapa = new System.Windows.Forms.PictureBox();
            this.rbSSU = new System.Windows.Forms.RadioButton();
            this.rbUSU = new System.Windows.Forms.RadioButton();
            this.rbSUS = new System.Windows.Forms.RadioButton();
            this.rbSSS = new System.Windows.Forms.RadioButton();
            this.ilTrojuhelniky = new System.Windows.Forms.ImageList( this.components );
            this.lblHelp = new System.Windows.Forms.Label();
            this.lblJednC = new System.Windows.Forms.Label();
            this.lblJednB = new System.Windows.Forms.Label();
            this.lblJednA = new System.Windows.Forms.Label();
            this.ttInfo = new System.Windows.Forms.ToolTip( this.components );
            this.lblJednotkyUhlu = new System.Windows.Forms.Label();
            this.btnDlgVlastnosti = new System.Windows.Forms.Button();
            this.ttVysvetlivky = new System.Windows.Forms.ToolTip( this.components );
            this.txbAlfa = new System.Windows.Forms.TextBox();
            this.hlavniContextoveMenu = new melnoTix.HlavniContextoveMenu();
            this.txbBeta = new System.Windows.Forms.TextBox();
            this.txbGamma = new System.Windows.Forms.TextBox();
            this.txbC = new System.Windows.Forms.TextBox();
            this.txbA = new System.Windows.Forms.TextBox();
            this.txbB = new System.Windows.Forms.TextBox();
            ( (System.ComponentModel.ISupportInitialize)( this.pbBitmapa ) ).BeginInit();
            this.SuspendLayout();
            // 
            // pbBitmapa
            // 
            this.pbBitmapa.Image = ( (System.Drawing.Image)( resources.GetObject( "pbBitmapa.Image" ) ) );
            this.pbBitmapa.Location = new System.Drawing.Point( 56, 3 );
            this.pbBitmapa.Name = "pbBitmapa";
            this.pbBitmapa.Size = new System.Drawing.Size( 159, 86 );
            this.pbBitmapa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBitmapa.TabIndex = 0;
            this.pbBitmapa.TabStop = false;
            // 
            // rbSSU
            // 
            this.rbSSU.AutoSize = true;
            this.rbSSU.Location = new System.Drawing.Point( 3, 72 );
            this.rbSSU.Name = "rbSSU";
            this.rbSSU.Size = new System.Drawing.Size( 47, 17 );
            this.rbSSU.TabIndex = 4;
            this.rbSSU.Text = "SSU";
            this.rbSSU.UseVisualStyleBackColor = true;
            this.rbSSU.CheckedChanged += new System.EventHandler( this.druhVypoctu_CheckedChanged );
            // 
            // rbUSU
            // 
            this.rbUSU.AutoSize = true;
            this.rbUSU.Location = new System.Drawing.Point( 3, 49 );
            this.rbUSU.Name = "rbUSU";
            this.rbUSU.Size = new System.Drawing.Size( 48, 17 );
            this.rbUSU.TabIndex = 3;
            this.rbUSU.Text = "USU";
            this.rbUSU.UseVisualStyleBackColor = true;
            this.rbUSU.CheckedChanged += new System.EventHandler( this.druhVypoctu_CheckedChanged );
            // 
            // rbSUS
            // 
            this.rbSUS.AutoSize = true;
            this.rbSUS.Location = new System.Drawing.Point( 3, 26 );
            this.rbSUS.Name = "rbSUS";
            this.rbSUS.Size = new System.Drawing.Size( 47, 17 );
            this.rbSUS.TabIndex = 2;
            this.rbSUS.Text = "SUS";
            this.rbSUS.UseVisualStyleBackColor = true;
            this.rbSUS.CheckedChanged += new System.EventHandler( this.druhVypoctu_CheckedChanged );
            // 
            // rbSSS
            // 
            this.rbSSS.AutoSize = true;
            this.rbSSS.Checked = true;
            this.rbSSS.Location = new System.Drawing.Point( 3, 3 );
            this.rbSSS.Name = "rbSSS";
            this.rbSSS.Size = new System.Drawing.Size( 46, 17 );
            this.rbSSS.TabIndex = 1;
            this.rbSSS.TabStop = true;
            this.rbSSS.Text = "SSS";
            this.rbSSS.UseVisualStyleBackColor = true;
            this.rbSSS.CheckedChanged += new System.EventHandler( this.druhVypoctu_CheckedChanged );
            // 
            // ilTrojuhelniky
            // 
            this.ilTrojuhelniky.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject( "ilTrojuhelniky.ImageStream" ) ) );
            this.ilTrojuhelniky.TransparentColor = System.Drawing.Color.Transparent;
            this.ilTrojuhelniky.Images.SetKeyName( 0, "sssM.png" );
            this.ilTrojuhelniky.Images.SetKeyName( 1, "ssuM.png" );
            this.ilTrojuhelniky.Images.SetKeyName( 2, "susM.png" );
            this.ilTrojuhelniky.Images.SetKeyName( 3, "usuM.png" );
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblHelp.Location = new System.Drawing.Point( 0, 92 );
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size( 99, 13 );
            this.lblHelp.TabIndex = 51;
            this.lblHelp.Text = "Strana, strana, úhel";
            // 
            // lblJednC
            // 
            this.lblJednC.AutoSize = true;
            this.lblJednC.Location = new System.Drawing.Point( 158, 94 );
            this.lblJednC.Name = "lblJednC";
            this.lblJednC.Size = new System.Drawing.Size( 15, 13 );
            this.lblJednC.TabIndex = 52;
            this.lblJednC.Text = "m";
            // 
            // lblJednB
            // 
            this.lblJednB.Location = new System.Drawing.Point( 48, 46 );
            this.lblJednB.Name = "lblJednB";
            this.lblJednB.Size = new System.Drawing.Size( 30, 13 );
            this.lblJednB.TabIndex = 53;
            this.lblJednB.Text = "mmm";
            this.lblJednB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblJednA
            // 
            this.lblJednA.Location = new System.Drawing.Point( 194, 48 );
            this.lblJednA.Name = "lblJednA";
            this.lblJednA.Size = new System.Drawing.Size( 30, 13 );
            this.lblJednA.TabIndex = 54;
            this.lblJednA.Text = "mm";
            this.lblJednA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ttInfo
            // 
            this.ttInfo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ttInfo.ForeColor = System.Drawing.Color.OrangeRed;
            this.ttInfo.OwnerDraw = true;
            this.ttInfo.Draw += new System.Windows.Forms.DrawToolTipEventHandler( this.ttInfo_Draw );
            // 
            // lblJednotkyUhlu
            // 
            this.lblJednotkyUhlu.BackColor = System.Drawing.Color.Transparent;
            this.lblJednotkyUhlu.Location = new System.Drawing.Point( 96, 50 );
            this.lblJednotkyUhlu.Margin = new System.Windows.Forms.Padding( 0 );
            this.lblJednotkyUhlu.Name = "lblJednotkyUhlu";
            this.lblJednotkyUhlu.Size = new System.Drawing.Size( 78, 17 );
            this.lblJednotkyUhlu.TabIndex = 55;
            this.lblJednotkyUhlu.Text = "Úhly jsou v rad";
            this.lblJednotkyUhlu.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnDlgVlastnosti
            // 
            this.btnDlgVlastnosti.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnDlgVlastnosti.Font = new System.Drawing.Font( "Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 238 ) ) );
            this.btnDlgVlastnosti.Image = global::melnoTix.Properties.Resources.vlastnosti_obrazcu;
            this.btnDlgVlastnosti.Location = new System.Drawing.Point( 187, -1 );
            this.btnDlgVlastnosti.Name = "btnDlgVlastnosti";
            this.btnDlgVlastnosti.Size = new System.Drawing.Size( 32, 28 );
            this.btnDlgVlastnosti.TabIndex = 56;
            this.ttVysvetlivky.SetToolTip( this.btnDlgVlastnosti, "Zobrazí dialog s podrobnými vlastnostmi trojúhelníku" );
            this.btnDlgVlastnosti.UseVisualStyleBackColor = false;
            this.btnDlgVlastnosti.Click += new System.EventHandler( this.btnDlgVlastnosti_Click );
            // 
            // txbAlfa
            // 
            this.txbAlfa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbAlfa.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbAlfa.Location = new System.Drawing.Point( 86, 64 );
            this.txbAlfa.Name = "txbAlfa";
            this.txbAlfa.Size = new System.Drawing.Size( 44, 20 );
            this.txbAlfa.TabIndex = 8;
            this.txbAlfa.Enter += new System.EventHandler( this.zadavaciPole_Enter );
            this.txbAlfa.KeyDown += new System.Windows.Forms.KeyEventHandler( this.txbKeyEnter_KeyDown );
            this.txbAlfa.Leave += new System.EventHandler( this.zadavaciPole_Leave );
            // 
            // hlavniContextoveMenu
            // 
            this.hlavniContextoveMenu.Aplikace = null;
            this.hlavniContextoveMenu.Name = "hlavniContextoveMenu";
            this.hlavniContextoveMenu.Plocha_AktualniObjektPameti = null;
            this.hlavniContextoveMenu.Size = new System.Drawing.Size( 285, 48 );
            this.hlavniContextoveMenu.Teleso_AktualniObjektPameti = null;
            // 
            // txbBeta
            // 
            this.txbBeta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbBeta.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbBeta.Location = new System.Drawing.Point( 141, 64 );
            this.txbBeta.Name = "txbBeta";
            this.txbBeta.Size = new System.Drawing.Size( 44, 20 );
            this.txbBeta.TabIndex = 9;
            this.txbBeta.Enter += new System.EventHandler( this.zadavaciPole_Enter );
            this.txbBeta.KeyDown += new System.Windows.Forms.KeyEventHandler( this.txbKeyEnter_KeyDown );
            this.txbBeta.Leave += new System.EventHandler( this.zadavaciPole_Leave );
            // 
            // txbGamma
            // 
            this.txbGamma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbGamma.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbGamma.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 238 ) ) );
            this.txbGamma.Location = new System.Drawing.Point( 113, 29 );
            this.txbGamma.Name = "txbGamma";
            this.txbGamma.Size = new System.Drawing.Size( 44, 20 );
            this.txbGamma.TabIndex = 6;
            this.txbGamma.Enter += new System.EventHandler( this.zadavaciPole_Enter );
            this.txbGamma.KeyDown += new System.Windows.Forms.KeyEventHandler( this.txbKeyEnter_KeyDown );
            this.txbGamma.Leave += new System.EventHandler( this.zadavaciPole_Leave );
            // 
            // txbC
            // 
            this.txbC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbC.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbC.Location = new System.Drawing.Point( 114, 90 );
            this.txbC.Name = "txbC";
            this.txbC.Size = new System.Drawing.Size( 44, 20 );
            this.txbC.TabIndex = 10;
            this.txbC.Enter += new System.EventHandler( this.zadavaciPole_Enter );
            this.txbC.KeyDown += new System.Windows.Forms.KeyEventHandler( this.txbKeyEnter_KeyDown );
            this.txbC.Leave += new System.EventHandler( this.zadavaciPole_Leave );
            // 
            // txbA
            // 
            this.txbA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbA.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbA.Location = new System.Drawing.Point( 176, 27 );
            this.txbA.Name = "txbA";
            this.txbA.Size = new System.Drawing.Size( 44, 20 );
            this.txbA.TabIndex = 7;
            this.txbA.Enter += new System.EventHandler( this.zadavaciPole_Enter );
            this.txbA.KeyDown += new System.Windows.Forms.KeyEventHandler( this.txbKeyEnter_KeyDown );
            this.txbA.Leave += new System.EventHandler( this.zadavaciPole_Leave );
            // 
            // txbB
            // 
            this.txbB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbB.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbB.Location = new System.Drawing.Point( 51, 26 );
            this.txbB.Name = "txbB";
            this.txbB.Size = new System.Drawing.Size( 44, 20 );
            this.txbB.TabIndex = 5;
            this.txbB.Enter += new System.EventHandler( this.zadavaciPole_Enter );
            this.txbB.KeyDown += new System.Windows.Forms.KeyEventHandler( this.txbKeyEnter_KeyDown );
            this.txbB.Leave += new System.EventHandler( this.zadavaciPole_Leave );
            // 
            // ucTrojuhelnik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.txbAlfa );
            this.Controls.Add( this.txbBeta );
            this.Controls.Add( this.txbGamma );
            this.Controls.Add( this.btnDlgVlastnosti );
            this.Controls.Add( this.lblJednA );
            this.Controls.Add( this.lblJednB );
            this.Controls.Add( this.lblJednotkyUhlu );
            this.Controls.Add( this.lblJednC );
            this.Controls.Add( this.lblHelp );
            this.Controls.Add( this.rbSSU );
            this.Controls.Add( this.rbUSU );
            this.Controls.Add( this.rbSUS );
            this.Controls.Add( this.rbSSS );
            this.Controls.Add( this.txbC );
            this.Controls.Add( this.txbA );
            this.Controls.Add( this.txbB );
            this.Controls.Add( this.pbBitmapa );
            this.Name = "ucTrojuhelnik";
            this.Size = new System.Drawing.Size( 220, 110 );
            ( (System.ComponentModel.ISupportInitialize)( this.pbBitmapa ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion
	}
}
