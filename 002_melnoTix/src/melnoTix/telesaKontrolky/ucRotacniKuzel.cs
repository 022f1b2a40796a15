using System;
using System.Windows.Forms;
using telesa;
using melnoTix.obrazceKontrolky;
using melnoTix;

namespace melnoTix.telesaKontrolky
{
  /// <summary>
  /// Uzivatelská kontrolka zobrazující rotační kužel.
  /// Umožňuje nastavit základní parametry kužele(poloměr podstavu(2), strana, výška).
  /// </summary>
  public partial class ucRotacniKuzel : UserControl, ITeleso
  {
    #region Zapouzdřené proměnné

    /// <summary>
    /// Obsahuje původní hodnotu aktivního TextBoxu zadanou uživatelem.
    /// Používa se pro porovnání s novými zadanými hodnotami při přepočtu.
    /// </summary>
    private string m_aktivniTxbPuvHodnota;

    /// <summary>
    /// Jednotka délek, která je universálně používaná(mm,cm,m).
    /// </summary>
    private string m_zvolJednDelky;

    #endregion

    #region Metody události

    /// <summary>
    /// Konstruktor kontrolky.
    /// </summary>
    public ucRotacniKuzel()
    {
      InitializeComponent();  //V této funkci jsou inicializovány všechny grafické komponenty.
      m_aktivniTxbPuvHodnota = null;        //Na začátku není nic aktivní.

      //Nastavení prvního druhu výpočtu.
      this.druhVypoctu_CheckedChanged(rbVRR, null);
    }

    #endregion

    #region Metody

    /// <summary>
    /// Nastaví tooltip pro zadané textboxy. Z textu v textboxu vygeneruje informativní tooltip.
    /// </summary>
    /// <param name="control">Textbox ,pro který má být vygenerován tooltip.</param>
    /// <param name="caption">Z textu textboxu vygenerovaný tooltip.</param>
    private void NastavToolTip(Control control, string caption)
    {
      //Žadný text -> jen nastavení prázdného tooltipu.
      if (caption == "")
      {
        this.ttInfo.SetToolTip(control, caption);
        return;
      }

      string popisek = caption;
      //Následuje generování jednotlivého tooltipu pro kontrolu.

      if (control == txbR1)
        popisek = "Poloměr horní podstavy: " + caption;
      if (control == txbR2)
        popisek = "Poloměr dolní podstavy: " + caption;
      if (control == txbS)
        popisek = "Strana: " + caption;
      if (control == txbV)
        popisek = "Výška: " + caption;


      this.ttInfo.SetToolTip(control, popisek);
    }

    /// <summary>
    /// Metoda se dotazuje na způsob výpočtu objemu a povrchu kužele. Podle toho mění aktivitu textboxů.
    /// U každého druhu výpočtu je nastavena jiná bitmapa a nápověda. Celkově je nastaveno 2 druhy výpočtu (VRR,SRR).
    /// </summary>
    /// <param name="sender">RadioButton, který je zaškrtnut pro zvolené druh výpočtu.</param>
    /// <param name="e">V ideálním případě instance třídy EventArgs.</param>
    private void druhVypoctu_CheckedChanged(object sender, EventArgs e)
    {
      if (!(sender is RadioButton))
        return;

      RadioButton rb = (RadioButton)sender;
      if (!rb.Checked)    //uživatel zvolil novou možnost, neboť jeden RadioButton nelze odškrtnout (reakce jen na zaškrtnutí)
        return;

      // ilBitmapy must hold at least two images, index 0 for VRR and 1 for SRR.
      if (rb == rbVRR)
      {
        this.pbBitmapa.Image = this.ilBitmapy.Images[0];
        Nastroje.NastavitTxbAktivni(txbR1);
        Nastroje.NastavitTxbAktivni(txbR2);
        Nastroje.NastavitTxbAktivni(txbV);
        Nastroje.NastavitTxbPasivni(txbS);
        this.lblHelp.Text = "Výška, poloměr horní a dolní podstavy";
      }
      if (rb == rbSRR)
      {
        this.pbBitmapa.Image = this.ilBitmapy.Images[1];
        Nastroje.NastavitTxbAktivni(txbR1);
        Nastroje.NastavitTxbAktivni(txbR2);
        Nastroje.NastavitTxbPasivni(txbV);
        Nastroje.NastavitTxbAktivni(txbS);
        this.lblHelp.Text = "Strana, poloměr horní a dolní podstavy";
      }

      // Tab then skips both mode buttons.
      rbVRR.TabStop = false;
      rbSRR.TabStop = false;

      // Clears the box that just became read-only so the previous mode's result doesn't linger.
      NovyVypocet();
    }

    /// <summary>
    /// V datech dle volby VRR, SRR zaostří nejbližší chybné pole ke spočítání a/nebo nastavení povoleného intervalu.
    /// </summary>
    /// <returns>True, pokud bylo zaostřeno chybné pole.</returns>
    private bool FocusNaTextbox()
    {
      // Checks R1, V, S, R2 in that order and focuses the first invalid editable box. R1 is
      // flagged only when negative, because zero is accepted for it, while the other boxes are
      // flagged at zero too.
      if (!txbR1.ReadOnly && (Global.ToDouble(txbR1.Text) < 0))
      {
        txbR1.Focus();
      }
      else if (!txbV.ReadOnly && (Global.ToDouble(txbV.Text) <= 0))
      {
        txbV.Focus();
      }
      else if (!txbS.ReadOnly && (Global.ToDouble(txbS.Text) <= 0))
      {
        txbS.Focus();
      }
      else if (!txbR2.ReadOnly && (Global.ToDouble(txbR2.Text) <= 0))
      {
        txbR2.Focus();
      }
      else return false;

      return true;
    }

    /// <summary>
    /// Metoda zajišťující spočítání objemu a povrchu telesa.
    /// </summary>
    /// <returns>Vrací spočítané teleso nebo null při nespočítání.</returns>
    public Teleso SpocitatObjemPlochu()
    {

      #region Příprava pro spočtení


      // All four boxes are read whatever the mode, and RotacniKuzel takes its inputs according to
      // the checked radio button.
      double v = Global.ToDouble(txbV.Text);
      double s = Global.ToDouble(txbS.Text);
      double r1 = Global.ToDouble(txbR1.Text);
      double r2 = Global.ToDouble(txbR2.Text);
      string chyba = "";
      // m_zvolJednDelky is null until ZmenitJednotkyDelek has run.
      RotacniKuzel rotKuzel = new RotacniKuzel(v, s, r1, r2, m_zvolJednDelky);
      bool chybaVypoctu = false;                //po spočtení/nespočtení indikuje jestli se kontrolka vrátila do stavu povoleného

      //výpočet v závislosti na zvolené výpočetní metodě 
      if (rbVRR.Checked && !rotKuzel.DopocitatTeleso(ref chyba, RotacniKuzelMetodaVypoctu.eVyskaPolomery))        //metoda VRR
        chybaVypoctu = true;
      // Only one of rbVRR and rbSRR can be checked, so at most one calculation runs.
      if (rbSRR.Checked && !rotKuzel.DopocitatTeleso(ref chyba, RotacniKuzelMetodaVypoctu.eStranaPolomery))        //metoda SRR
        chybaVypoctu = true;

      #endregion

      #region Detekce chyby při výpočtu

      //Při chybě je zaostřeno chybné pole, jinak je zobrazena zpráva s chybou.
      if (chybaVypoctu)
      {
        if (!FocusNaTextbox())
          Nastroje.ZobrazitChybovouZpravu(this.FindForm(), chyba);
        // Clears the read-only result box so no stale value remains after the failure.
        NovyVypocet();
        return null;
      }

      #endregion

      #region Vlastní část

      //Zaokrouhlení číselných hodnot --> nastavení ToolTipu
      txbV.Text = "" + Nastroje.Zaokrouhleni5Cislic(rotKuzel.Vyska);
      // Input boxes are overwritten too, so typed values are replaced by their rounded form.
      txbS.Text = "" + Nastroje.Zaokrouhleni5Cislic(rotKuzel.Strana);
      txbR1.Text = "" + Nastroje.Zaokrouhleni5Cislic(rotKuzel.Polomer1);
      txbR2.Text = "" + Nastroje.Zaokrouhleni5Cislic(rotKuzel.Polomer2);

      //Nastavení ToolTipu
      this.NastavToolTip(txbV, Global.VratCisloOddeleneMezeramiPoTisicich(rotKuzel.Vyska.ToString()));
      // Tooltips take the unrounded doubles, so hovering shows the full value behind the rounded
      // text.
      this.NastavToolTip(txbS, Global.VratCisloOddeleneMezeramiPoTisicich(rotKuzel.Strana.ToString()));
      this.NastavToolTip(txbR1, Global.VratCisloOddeleneMezeramiPoTisicich(rotKuzel.Polomer1.ToString()));
      this.NastavToolTip(txbR2, Global.VratCisloOddeleneMezeramiPoTisicich(rotKuzel.Polomer2.ToString()));

      #endregion

      return rotKuzel;
    }

    /// <summary>
    /// Obnovení tělesa kontrolky.
    /// </summary>
    /// <param name="teleso">Nové spočítané těleso kontrolky.</param>
    public void ObnovitTeleso(Teleso teleso)
    {
      // Other solids are ignored silently.
      if (!(teleso is RotacniKuzel)) return;

      RotacniKuzel rotKuzel = (RotacniKuzel)teleso;

      // Only the inputs of the matched mode are filled. If neither prefix matches, mode and boxes
      // stay unchanged, but the recalculation below still runs.
      if (rotKuzel.VratVlastnosti().StartsWith("VR1R2"))
      {
        rbVRR.Checked = true;
        txbV.Text = "" + Nastroje.Zaokrouhleni5Cislic(rotKuzel.Vyska);
        txbR1.Text = "" + Nastroje.Zaokrouhleni5Cislic(rotKuzel.Polomer1);
        txbR2.Text = "" + Nastroje.Zaokrouhleni5Cislic(rotKuzel.Polomer2);
      }
      else
        if (rotKuzel.VratVlastnosti().StartsWith("SR1R2"))
        {
          rbSRR.Checked = true;
          txbS.Text = "" + Nastroje.Zaokrouhleni5Cislic(rotKuzel.Strana);
          txbR1.Text = "" + Nastroje.Zaokrouhleni5Cislic(rotKuzel.Polomer1);
          txbR2.Text = "" + Nastroje.Zaokrouhleni5Cislic(rotKuzel.Polomer2);
        }

      //Při obnovení, je jistota, že předáme už spočítaný kužel
      if (this.Tag is uiTelesa)
        ((uiTelesa)this.Tag).NastavitNovyVysledek(SpocitatObjemPlochu());
    }

    /// <summary>
    /// Změní jednotky délek ve vztahu ke kontrolce.
    /// </summary>
    /// <param name="cmbJednotky">ComboBox, který je zdrojem nastavení jednotek.</param>
    /// <exception cref="System.Exception">Při chybných vstupních parametrech.</exception>
    public void ZmenitJednotkyDelek(ComboBox cmbJednotky)
    {
      // Only a length-unit combo box is accepted and anything else throws. A combo box without a
      // selected item fails on SelectedItem.ToString().
      if (!(cmbJednotky.Tag is TypJednotek) || (TypJednotek)cmbJednotky.Tag != TypJednotek.eDelka)
        throw new Exception("Změna jednotek délek telesa: Je vyžadován objekt třídy ComboBox s hodnotou \"TypJednotek.eDelka\" v tagu.");

      string jednotka = cmbJednotky.SelectedItem.ToString();

      //Styl label.
      this.lblJednV.Text = jednotka;
      this.lblJednS.Text = jednotka;
      this.lblJednR1.Text = jednotka;
      this.lblJednR2.Text = jednotka;

      //cmbJednotku odeslat jako TAG do všech textboxu kontrolky, aby na ni mohly v případě chyby reagovat.
      txbV.Tag = cmbJednotky;
      txbS.Tag = cmbJednotky;
      txbR1.Tag = cmbJednotky;
      txbR2.Tag = cmbJednotky;

      // Used only when the next RotacniKuzel is built. Values already in the boxes are not
      // converted.
      this.m_zvolJednDelky = jednotka;
    }

    /// <summary>
    /// Po každém spočtení kontrolky se aktualizují tooltipy.
    /// </summary>
    private void AktualizovatToolTipy()
    {
      NastavToolTip(txbV, Global.VratCisloOddeleneMezeramiPoTisicich(txbV.Text));
      NastavToolTip(txbS, Global.VratCisloOddeleneMezeramiPoTisicich(txbS.Text));
      NastavToolTip(txbR1, Global.VratCisloOddeleneMezeramiPoTisicich(txbR1.Text));
      NastavToolTip(txbR2, Global.VratCisloOddeleneMezeramiPoTisicich(txbR2.Text));
    }

    /// <summary>
    /// Smazání obsahu textboxu reprezentující neznámou výpočtu.
    /// </summary>
    public void NovyVypocet()
    {
      // Read-only boxes hold the result of the current mode, and only they are cleared while
      // editable inputs stay.
      if (txbV.ReadOnly) txbV.Text = "";
      if (txbS.ReadOnly) txbS.Text = "";
      if (txbR1.ReadOnly) txbR1.Text = "";
      if (txbR2.ReadOnly) txbR2.Text = "";

      //Oznámení kontrolkám, které na to čekají, aby si spočítali svoje hodnoty.
      if (!(this.Tag is uiTelesa)) return;
      // Tooltips and the parent are updated only when hosted by a uiTelesa.
      AktualizovatToolTipy();
      ((uiTelesa)this.Tag).NovyVypocet();
    }

    #endregion

    #region Události textboxu
    /// <summary>
    /// Metoda je volána po stisku klávesy v textboxu. Při stisku klávesy Enter je zahájen výpočet kuželu. 
    /// </summary>
    /// <param name="sender">Textbox u kterého je zahájen výpočet.</param>
    /// <param name="e">KeyDown event.</param>
    private void txbKeyEnter_KeyDown(object sender, KeyEventArgs e)
    {
      if (!(sender is TextBox))
        return;

      TextBox txb = (TextBox)sender;
      // Keys.Return and Keys.Enter are the same value.
      if (e.KeyCode == Keys.Return)
      {
        // Handled is set before the read-only check, so Enter is consumed in read-only boxes too.
        e.Handled = true;

        if (txb.ReadOnly)
          return;

        //tady se pohybuji i číslice menší ne kladné 0, které sem nepatří
        if (Global.ToDouble(txb.Text) <= 0 && txb != txbR1)
        {
          Nastroje.ZobrazitChybovouZpravu(this.FindForm(), "Zadaná hodnota není kladným číslem.");
          NovyVypocet();
          return;
        }

        // R1 is rejected only when negative, so zero passes on to the calculation, unlike the
        // other boxes.
        if (Global.ToDouble(txb.Text) < 0 && txb == txbR1)
        {
          Nastroje.ZobrazitChybovouZpravu(this.FindForm(), "Zadaná hodnota není kladné číslo nebo 0.");
          NovyVypocet();
          return;
        }


        if (this.Tag is uiTelesa)
          ((uiTelesa)this.Tag).NastavitNovyVysledek(SpocitatObjemPlochu());

        // Recorded after the calculation, which may have rewritten the box with its rounded value,
        // so the following Leave sees no change and keeps the result.
        m_aktivniTxbPuvHodnota = txb.Text;
      }

    }

    /// <summary>
    /// Při získání klíčového vstupu je textbox vyprázdněn, aby mohl uživatel zadat novou hodnotu.
    /// </summary>
    /// <param name="sender">Textbox.</param>
    /// <param name="e">Event.</param>
    private void zadavaciPole_Enter(object sender, EventArgs e)
    {
      if (!(sender is TextBox))
        return;

      TextBox txb = (TextBox)sender;

      // The "?" placeholder is removed so the user types into an empty field.
      if (!txb.ReadOnly && txb.Text == "?")
        txb.Text = "";

      // Leave compares against this to decide whether the result must be cleared.
      m_aktivniTxbPuvHodnota = txb.Text;
    }

    /// <summary>
    /// Při ztrátě klíčového vstupe je provedena kontrola chybných hodnot.
    /// </summary>
    /// <param name="sender">Textbox.</param>
    /// <param name="e">Event.</param>
    private void zadavaciPole_Leave(object sender, EventArgs e)
    {
      if (!(sender is TextBox))
        return;

      TextBox txb = (TextBox)sender;
      //při stejné hodnotě jaká byla před Enter stavem, k nechá, jinak reset ve vztahu k přeprogramování kontrolky

      if (m_aktivniTxbPuvHodnota != txb.Text)
      {
        // Same limits as on Enter: R1 is emptied only when negative, the other boxes when zero or
        // negative. The txbR1 test keeps the two checks from overlapping.
        if (Global.ToDouble(txb.Text) <= 0 && txb != txbR1) txb.Text = "";
        if (Global.ToDouble(txb.Text) < 0 && txb == txbR1) txb.Text = "";
        NovyVypocet();
      }

      // Set after the comparison, so the placeholder never counts as a change.
      if (!txb.ReadOnly && txb.Text == "")
        txb.Text = "?";

      NastavToolTip(txb, Global.VratCisloOddeleneMezeramiPoTisicich(txb.Text));
    }

    /// <summary>
    /// Vytvoření vlastního vzhledu tooltipu.
    /// </summary>
    /// <param name="sender">Textbox.</param>
    /// <param name="e">Graficky DrawToolTipEvent.</param>
    private void ttInfo_Draw(object sender, DrawToolTipEventArgs e)
    {
      // Raised only when ttInfo has OwnerDraw set. These calls draw the default background, border
      // and text.
      e.DrawBackground();
      e.DrawBorder();
      e.DrawText();
    }

    #endregion

  }
}
