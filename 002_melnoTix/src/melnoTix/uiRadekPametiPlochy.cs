/*
 * Shows and edits one stored record as a row of controls: an area record (PametPlochy) or a volume
 * or mass record (PametTelesa), picked by which Napln method is called. Each Napln method stores
 * the record and its kind in fields, then fills the icon, label, operation list, count, unit list
 * and converted value. Setting the combo box selections runs the same handlers the user triggers,
 * so filling can already write back to the record and raise events. Count, unit and operation
 * edits go straight into the record; toolbar buttons only raise events for the owning dialog to
 * act on.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using obrazce;
using telesa;

namespace melnoTix {
    
    /// <summary>
    /// Uživatelské rozhraní pro nastavení parametrů pro jeden řádek s plochou, objemem, nebo hmotností.
    /// </summary>
    public partial class uiRadekPametiPlochy : UserControl {
        /// <summary>
        /// Událost pro změnu odpovědi.
        /// </summary>
        public event OdpovedZmenenaEventHandler OdpovedZmenena;

        /// <summary>
        /// Událost pro vymazání řádku.
        /// </summary>
        public event OdpovedZmenenaEventHandler VymazRadku;
        /// <summary>
        /// Událost pro posun řádku nahoru.
        /// </summary>
        public event OdpovedZmenenaEventHandler PosuNahoru;

        /// <summary>
        /// Událost pro posun řádku dolů.
        /// </summary>
        public event OdpovedZmenenaEventHandler PosunDolu;
        /// <summary>
        /// Událost pro obnovu definice prvku.
        /// </summary>
        public event OdpovedZmenenaEventHandler ObnovaObjektu;

        /// <summary>
        /// Událost pro výběr hodnoty z plochy do paměti.
        /// </summary>
        public event OdpovedZmenenaEventHandler VyberPameti;
        /// <summary>
        /// Událost změna operace.
        /// </summary>
        public event OdpovedZmenenaEventHandler ZmenaOperace;

        /// <summary>
        /// Record shown when m_druhPameti is DruhPameti.ePlochy; only NaplnPlochou sets it.
        /// </summary>
        private PametPlochy m_plocha;
        /// <summary>
        /// Record shown for the volume and mass kinds; NaplnObjem and NaplnHmotnost set it.
        /// </summary>
        private PametTelesa m_teleso;
        /// <summary>
        /// Chooses which record field and which unit family every handler works on, so it must be
        /// set before any combo box selection is made.
        /// </summary>
        private DruhPameti m_druhPameti;
        /// <summary>
        /// Owning dialog, used only to place message boxes next to it and to copy its TopMost
        /// setting.
        /// </summary>
        private frmPametPlochy m_dlgPamet;
        /// <summary>
        /// Row this one is nested under, or null for a top-level row; a child row's visible parts
        /// follow the parent's chosen operation.
        /// </summary>
        private uiRadekPametiPlochy m_rodic;
        /// <summary>
        /// Maps the operation text shown in cmbOperace to its TypOperace value; it is rebuilt by
        /// NaplnitOperace and read by the operation handler, the reset and child rows.
        /// </summary>
        private Hashtable m_mapaOperaci = new Hashtable();
        /// <summary>
        /// Konstruktor
        /// </summary>
        public uiRadekPametiPlochy() {
            // The row stays an empty designer layout until one of the Napln methods binds a record
            // to it.
            InitializeComponent();
        }

        /// <summary>
        /// Naplní celý řádek dialogu obsahem z plochy.
        /// </summary>
        /// <param name="dlgPametPl"></param>
        /// <param name="plocha"></param>
        /// <param name="bLzeVkladat"></param>
        /// <param name="radekRodic"></param>
        public void NaplnPlochou(frmPametPlochy dlgPametPl, PametPlochy plocha, bool bLzeVkladat, uiRadekPametiPlochy radekRodic) {
            // The fields are assigned first because NastavitNastroje, NastavitIkonuRadku and the
            // combo box handlers fired during filling all read m_plocha, m_druhPameti and m_rodic.
            m_dlgPamet = dlgPametPl;
            m_plocha = plocha;
            m_druhPameti = DruhPameti.ePlochy;
            m_rodic = radekRodic;
            NastavitNastroje(bLzeVkladat);
            NastavitIkonuRadku();
            lblPrvek.Text = m_plocha.Popis;
            // Selecting the operation here can change m_plocha.TypOperaceSObjektem through
            // cmbOperace_SelectedIndexChanged, which is why NastavitZobrazeniCastiRadky runs only
            // after it.
            NaplnitOperace();
            txtPocet.Text = m_plocha.PocetPamet.ToString();
            // Choosing the unit fires cmbJednotky_SelectedIndexChanged, which writes the unit
            // back, fills the value field and raises OdpovedZmenena, so that event needs a
            // subscriber by this point.
            NaplnitJednotky();
            NaplnitPlochu();
            lblVlastnosti.Text = m_plocha.ObjektSPlochou.VratVlastnosti();
            ttInfo.SetToolTip(lblVlastnosti, "Metoda: " + m_plocha.ObjektSPlochou.VratPopisPouziteMetodyVypoctu());
            // Only area rows hide parts of themselves; volume and mass rows keep all parts
            // visible.
            NastavitZobrazeniCastiRadky();
            tsbInsert.ToolTipText = "Použít hodnotu plochy";
        }

        /// <summary>
        /// Nastaví viditelné komponenty na lokálním radku
        /// </summary>
        private void NastavitZobrazeniCastiRadky() {
            // A top-level row hides its own count, value, unit and property fields while its
            // operation is eSegmenty, so only its child rows show figures.
            if (m_rodic == null) {
                if (m_plocha.TypOperaceSObjektem == TypOperace.eSegmenty) {
                    txtPocet.Visible = false;
                    txtVelikostPameti.Visible = false;
                    cmbJednotky.Visible = false;
                    lblVlastnosti.Visible = false;
                    cmbOperace.Enabled = true;// to tam musí být.
                } else {
                    txtPocet.Visible = true;
                    txtVelikostPameti.Visible = true;
                    cmbJednotky.Visible = true;
                    lblVlastnosti.Visible = true;
                    cmbOperace.Enabled = true;
                }
            } else {
                // A child row shows its figures only while the parent's selected operation is
                // eSegmenty; this needs the parent's combo box to have a selection whose text is a
                // key in the parent's map.
                if ((TypOperace)m_rodic.m_mapaOperaci[m_rodic.cmbOperace.SelectedItem.ToString()] != TypOperace.eSegmenty) {
                    txtPocet.Visible = false;
                    txtVelikostPameti.Visible = false;
                    cmbJednotky.Visible = false;
                    lblVlastnosti.Visible = false;
                    cmbJednotky.Enabled = false;
                } else {
                    txtPocet.Visible = true;
                    txtVelikostPameti.Visible = true;
                    cmbJednotky.Visible = true;
                    lblVlastnosti.Visible = true;
                    cmbJednotky.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Naplní osnovu radek objemem.
        /// </summary>
        /// <param name="dlgPamet"></param>
        /// <param name="teleso"></param>
        /// <param name="bLzeVkladat"></param>
        public void NaplnObjem(frmPametPlochy dlgPamet, PametTelesa teleso, bool bLzeVkladat) {
            // m_rodic is not assigned here, so on a fresh row it stays null and NastavitNastroje
            // uses the row position instead.
            m_dlgPamet = dlgPamet;
            m_teleso = teleso;
            m_druhPameti = DruhPameti.eObjemy;
            NastavitNastroje(bLzeVkladat);
            NastavitIkonuRadku();
            lblPrvek.Text = teleso.Popis;
            NaplnitOperace();
            txtPocet.Text = teleso.PocetPamet.ToString();
            NaplnitJednotkyObjemu();
            NaplnitObjem();
            // The solid stored in the record is read through IObjektPametiPloch to get its
            // property text and the name of the calculation method for the tooltip.
            lblVlastnosti.Text = ((IObjektPametiPloch)m_teleso.ObjektPameti).VratVlastnosti();
            ttInfo.SetToolTip(lblVlastnosti, "Metoda: " + ((IObjektPametiPloch)m_teleso.ObjektPameti).VratPopisPouziteMetodyVypoctu());
            tsbInsert.ToolTipText = "Použít hodnotu objemu";
        }

        /// <summary>
        /// Naplní osnovu radek hmotností.
        /// </summary>
        /// <param name="dlgPamet"></param>
        /// <param name="teleso"></param>
        /// <param name="bLzeVkladat"></param>
        public void NaplnHmotnost(frmPametPlochy dlgPamet, PametTelesa teleso, bool bLzeVkladat) {
            // Same steps as NaplnObjem, but with mass units, the mass value and its own insert
            // tooltip.
            m_dlgPamet = dlgPamet;
            m_teleso = teleso;
            m_druhPameti = DruhPameti.eHmotnosti;
            NastavitNastroje(bLzeVkladat);
            NastavitIkonuRadku();
            lblPrvek.Text = teleso.Popis;
            NaplnitOperace();
            txtPocet.Text = teleso.PocetPamet.ToString();
            NaplnitJednotkyHmotnosti();
            NaplnitHmotnost();
            lblVlastnosti.Text = ((IObjektPametiPloch)m_teleso.ObjektPameti).VratVlastnosti();
            ttInfo.SetToolTip(lblVlastnosti, "Metoda: " + ((IObjektPametiPloch)m_teleso.ObjektPameti).VratPopisPouziteMetodyVypoctu());
            tsbInsert.ToolTipText = "Použít hodnotu hmotnosti";
        }
        private void NaplnitPlochu() {
            // The record converts its area into the currently stored unit; the box shows the
            // rounded number, and the tooltip shows the same text grouped by thousands.
            double plocha = m_plocha.VratPrepocitanouPlochu();
            txtVelikostPameti.Text = Global.Zaokrouhleni(plocha).ToString();
            ttInfo.SetToolTip(txtVelikostPameti, Global.VratCisloOddeleneMezeramiPoTisicich(txtVelikostPameti.Text));

        }

        private void NaplnitObjem() {
            // Same as NaplnitPlochu, but for the volume in the record's volume unit.
            double objem = m_teleso.VratPrepocitanyObjem();
            txtVelikostPameti.Text = Global.Zaokrouhleni(objem).ToString();
            ttInfo.SetToolTip(txtVelikostPameti, Global.VratCisloOddeleneMezeramiPoTisicich(txtVelikostPameti.Text));
        }

        private void NaplnitHmotnost() {
            // Same as NaplnitPlochu, but for the mass in the record's mass unit.
            double hmotnost = m_teleso.VratPrepocitanouHmotnost();
            txtVelikostPameti.Text = Global.Zaokrouhleni(hmotnost).ToString();
            ttInfo.SetToolTip(txtVelikostPameti, Global.VratCisloOddeleneMezeramiPoTisicich(txtVelikostPameti.Text));
        }

        private void NaplnitJednotky() {
            // Rebuilds the unit list from a new JednObsahu and selects the stored unit; if it is
            // missing, the SI unit is chosen, and if that is missing too, the first entry.
            cmbJednotky.Items.Clear();
            JednObsahu jednotky = new JednObsahu();
            string nazevJednotky;
            int iIndexNalezeneJednotky;

            for (int i = 0, pocet = jednotky.NazvyJednotek.Count; i < pocet; i++) {
                nazevJednotky = jednotky.NazvyJednotek[i].ToString();
                cmbJednotky.Items.Add(nazevJednotky);
            }

            // FindString matches by case-insensitive prefix, so the first unit whose name starts
            // with the stored text is chosen.
            iIndexNalezeneJednotky = cmbJednotky.FindString(m_plocha.JednPlochaPamet);
            if (iIndexNalezeneJednotky < 0) {
                iIndexNalezeneJednotky = cmbJednotky.FindString(jednotky.JmenoSIjednotky);
            }

            if (iIndexNalezeneJednotky < 0) {
                iIndexNalezeneJednotky = 0;
            }

            // Because the list was just cleared, this assignment raises the change handler, which
            // writes the chosen name back; a stored unit that was not found is therefore replaced
            // by the fallback unit.
            cmbJednotky.SelectedIndex = iIndexNalezeneJednotky;
        }

        private void NaplnitJednotkyObjemu() {
            // Same search and fallback as NaplnitJednotky, but over volume unit names and the
            // record's volume unit.
            cmbJednotky.Items.Clear();
            JednObjemu jednotky = new JednObjemu();
            string nazevJednotky;
            int iIndexNalezeneJednotky;

            for (int i = 0, pocet = jednotky.NazvyJednotek.Count; i < pocet; i++) {
                nazevJednotky = jednotky.NazvyJednotek[i].ToString();
                cmbJednotky.Items.Add(nazevJednotky);
            }

            iIndexNalezeneJednotky = cmbJednotky.FindString(m_teleso.JednObjemuPamet);
            if (iIndexNalezeneJednotky < 0) {
                iIndexNalezeneJednotky = cmbJednotky.FindString(jednotky.JmenoSIjednotky);
            }

            if (iIndexNalezeneJednotky < 0) {
                iIndexNalezeneJednotky = 0;
            }

            cmbJednotky.SelectedIndex = iIndexNalezeneJednotky;
        }

        private void NaplnitJednotkyHmotnosti() {
            // Same search and fallback as NaplnitJednotky, but over mass unit names and the
            // record's mass unit.
            cmbJednotky.Items.Clear();
            JednHmotnosti jednotky = new JednHmotnosti();
            string nazevJednotky;
            int iIndexNalezeneJednotky;

            for (int i = 0, pocet = jednotky.NazvyJednotek.Count; i < pocet; i++) {
                nazevJednotky = jednotky.NazvyJednotek[i].ToString();
                cmbJednotky.Items.Add(nazevJednotky);
            }

            iIndexNalezeneJednotky = cmbJednotky.FindString(m_teleso.JednHmotnostiPamet);
            if (iIndexNalezeneJednotky < 0) {
                iIndexNalezeneJednotky = cmbJednotky.FindString(jednotky.JmenoSIjednotky);
            }

            if (iIndexNalezeneJednotky < 0) {
                iIndexNalezeneJednotky = 0;
            }

            cmbJednotky.SelectedIndex = iIndexNalezeneJednotky;
        }

        private void NaplnitOperace() {
            string textOperace;
            string nazevSymbolu;
            TypOperace operaceEnum;
            int iIndex;
            string textVybraneOperace = "";
            string hodnotaNeuvazovat = "";
            // Both are cleared first because Hashtable.Add throws on a duplicate key when a row is
            // filled again.
            m_mapaOperaci.Clear();
            cmbOperace.Items.Clear();
            m_mapaOperaci.Add("PLUS", TypOperace.eScitani);
            m_mapaOperaci.Add("MÍNUS", TypOperace.eOdcitani);
            m_mapaOperaci.Add("NEUVAŽOVAT", TypOperace.eNeuvazovat);
            //
            // Segmenty jsou plochy, proto mohou být v řádku s plochou !!!
            //
            if ((m_druhPameti == DruhPameti.ePlochy) && (m_rodic == null) && (m_plocha.CastiPlochy.Count > 0))
            {
                // Only a top-level area row whose record has parts offers SEGMENTY; child rows and
                // rows without parts never do.
                m_mapaOperaci.Add("SEGMENTY", TypOperace.eSegmenty);
            }
            // Hashtable order is not defined, but cmbOperace is sorted, so the list always appears
            // in alphabetical order whatever order the texts are added in.
            System.Collections.IDictionaryEnumerator povolenaOperace = m_mapaOperaci.GetEnumerator();
            while (povolenaOperace.MoveNext()) {
                textOperace = povolenaOperace.Key.ToString();
                operaceEnum = (TypOperace)povolenaOperace.Value;

                // Remembers the text whose operation equals the one stored in the record of the
                // current kind.
                if ((m_druhPameti == DruhPameti.ePlochy) && (operaceEnum == m_plocha.TypOperaceSObjektem)) {
                    textVybraneOperace = textOperace;
                }

                if ((m_druhPameti == DruhPameti.eObjemy) && (operaceEnum == m_teleso.TypOperaceSObjektem)) {
                    textVybraneOperace = textOperace;
                }

                if ((m_druhPameti == DruhPameti.eHmotnosti) && (operaceEnum == m_teleso.TypOperaceSObjektem)) {
                    textVybraneOperace = textOperace;
                }

                // Kept as the fallback selection when the stored operation has no entry in the
                // map.
                if (operaceEnum == TypOperace.eNeuvazovat) {
                    hodnotaNeuvazovat = textOperace;
                }

                cmbOperace.Items.Add(textOperace);
            }

            // operace, která v seznamu není (např. SEGMENTY bez segmentů), nesmí najít první položku podle prázdného textu
            iIndex = cmbOperace.FindStringExact(textVybraneOperace);

            // For example, a record stored as eSegmenty whose parts are now gone leaves the
            // remembered text empty, so NEUVAŽOVAT is selected instead.
            if (iIndex < 0) {
                iIndex = cmbOperace.FindString(hodnotaNeuvazovat);
            }

            // This raises cmbOperace_SelectedIndexChanged; in the example above the record's
            // operation becomes eNeuvazovat and ZmenaOperace is raised.
            cmbOperace.SelectedIndex = iIndex;
        }

        /// <summary>
        /// Shows the insert button only when the caller allows inserting, and hides the move
        /// buttons where a move is not possible.
        /// </summary>
        private void NastavitNastroje(bool bLzeVkladatPlochu) {
            // Nastaví viditelnost nástroje zpět na obsah ...
            if (bLzeVkladatPlochu) {
                tsbInsert.Visible = true;
            } else {
                tsbInsert.Visible = false;
            }
            if (m_druhPameti == DruhPameti.ePlochy) {
                if(m_rodic!=null) {
                    tsbPosunNahoru.Visible = false;tsbPosunDolu.Visible = false; // Nelze posouvat nahoru a dolů na lokálním radku
                } else {
                    // TabIndex is used as the row's one-based position, so the caller must set it
                    // before filling; position 1 has no up button, and a top-level area row is
                    // last when its record is the final entry in frmAplikace.PametPloch.
                    if (this.TabIndex == 1) { tsbPosunNahoru.Visible = false; } else { tsbPosunNahoru.Visible = true; }
                    // Test na poslední prvek.
                    if (m_plocha == frmAplikace.PametPloch[frmAplikace.PametPloch.Count - 1]) { tsbPosunDolu.Visible = false; } else { tsbPosunDolu.Visible = true; }
                }
            } else if (m_druhPameti == DruhPameti.eObjemy) {
                // A volume row is last when its position equals the number of stored volumes; for
                // example, row 3 of 3 loses its down button.
                if (this.TabIndex == 1) { tsbPosunNahoru.Visible = false; } else { tsbPosunNahoru.Visible = true; }
                // Test na poslední prvek.
                if (this.TabIndex == frmAplikace.PametObjemu.Count) { tsbPosunDolu.Visible = false; } else { tsbPosunDolu.Visible = true; }
            } else if (m_druhPameti == DruhPameti.eHmotnosti) {
                // Same rule as for volumes, counted against the stored masses.
                if (this.TabIndex == 1) { tsbPosunNahoru.Visible = false; } else { tsbPosunNahoru.Visible = true; }
                // Test na poslední prvek.
                if (this.TabIndex == frmAplikace.PametHmotnosti.Count) { tsbPosunDolu.Visible = false; } else { tsbPosunDolu.Visible = true; }
            }
        }

        private void NastavitIkonuRadku() {
            // Cleared first so a shape type that matches no branch leaves the icon empty instead
            // of showing a previous image.
            pbZnacka.Image = null;
            if (m_druhPameti == DruhPameti.ePlochy) {
                // Top-level area rows use the plain shape icons and child rows use the Pod
                // variants; within each chain the first matching type wins.
                if (m_rodic == null) {
                    if (m_plocha.ObjektSPlochou is Ctverec) { pbZnacka.Image = Properties.Resources.ctverec; }
                    else if (m_plocha.ObjektSPlochou is Obdelnik) { pbZnacka.Image = Properties.Resources.obdelnik; }
                    else if (m_plocha.ObjektSPlochou is Kruh) { pbZnacka.Image = Properties.Resources.kruh; }
                    else if (m_plocha.ObjektSPlochou is Trojuhelnik) { pbZnacka.Image = Properties.Resources.trjhlnkC; }
                    else if (m_plocha.ObjektSPlochou is Ctyruhelnik) { pbZnacka.Image = Properties.Resources.ctyruhelnik; }
                    else if (m_plocha.ObjektSPlochou is Usec) { pbZnacka.Image = Properties.Resources.usec; }
                    else if (m_plocha.ObjektSPlochou is Vysec) { pbZnacka.Image = Properties.Resources.vysec; }
                    else if (m_plocha.ObjektSPlochou is VysecMezikruzi) { pbZnacka.Image = Properties.Resources.mezikruzi; }
                    else if (m_plocha.ObjektSPlochou is PravidelnyMnohouhelnik) { pbZnacka.Image = Properties.Resources.mnohouhelnik; }

                    // This chain is not an else of the one above, so for a solid stored as an area
                    // record it sets the solid's icon.
                    if (m_plocha.ObjektSPlochou is CtyrbokyJehlan) { pbZnacka.Image = Properties.Resources.jehlan4boky; }
                    else if (m_plocha.ObjektSPlochou is Jehlan) { pbZnacka.Image = Properties.Resources.jehlan4boky; }
                    else if (m_plocha.ObjektSPlochou is KolmyHranol) { pbZnacka.Image = Properties.Resources.hranolKolmy; }
                    else if (m_plocha.ObjektSPlochou is Koule) { pbZnacka.Image = Properties.Resources.koule; }
                    else if (m_plocha.ObjektSPlochou is Krychle) { pbZnacka.Image = Properties.Resources.krychle; }
                    else if (m_plocha.ObjektSPlochou is KulovaUsec) { pbZnacka.Image = Properties.Resources.kulovaUsec; }
                    else if (m_plocha.ObjektSPlochou is KulovaVrstva) { pbZnacka.Image = Properties.Resources.kulovaVrstva; }
                    else if (m_plocha.ObjektSPlochou is KulovaVysec) { pbZnacka.Image = Properties.Resources.kulovaVysec; }
                    else if (m_plocha.ObjektSPlochou is Kvadr) { pbZnacka.Image = Properties.Resources.kvadr; }
                    else if (m_plocha.ObjektSPlochou is TrojbokyHranol) { pbZnacka.Image = Properties.Resources.hranol3boky; }
                    else if (m_plocha.ObjektSPlochou is Valec) { pbZnacka.Image = Properties.Resources.valec; }
                    else if (m_plocha.ObjektSPlochou is RotacniKuzel) { pbZnacka.Image = Properties.Resources.rotacniKuzel; }
                } else {
                    if (m_plocha.ObjektSPlochou is Ctverec) { pbZnacka.Image = Properties.Resources.ctverecPod; }
                    else if (m_plocha.ObjektSPlochou is Obdelnik) { pbZnacka.Image = Properties.Resources.obdelnikPod; }
                    else if (m_plocha.ObjektSPlochou is Kruh) { pbZnacka.Image = Properties.Resources.kruhPod; }
                    else if (m_plocha.ObjektSPlochou is Trojuhelnik) { pbZnacka.Image = Properties.Resources.trjhlnkCPod; }
                    else if (m_plocha.ObjektSPlochou is Ctyruhelnik) { pbZnacka.Image = Properties.Resources.ctyruhelnikPod; }
                    else if (m_plocha.ObjektSPlochou is Usec) { pbZnacka.Image = Properties.Resources.usecPod; }
                    else if (m_plocha.ObjektSPlochou is Vysec) { pbZnacka.Image = Properties.Resources.vysecPod; }
                    else if (m_plocha.ObjektSPlochou is VysecMezikruzi) { pbZnacka.Image = Properties.Resources.mezikruziPod; }
                    else if (m_plocha.ObjektSPlochou is PravidelnyMnohouhelnik) { pbZnacka.Image = Properties.Resources.mnohouhelnikPod; }
                }
            } else if ((m_druhPameti == DruhPameti.eObjemy) || (m_druhPameti == DruhPameti.eHmotnosti)) {
                // Volume and mass rows use the same solid icons as the second chain of top-level
                // area rows.
                if (m_teleso.ObjektPameti is CtyrbokyJehlan) { pbZnacka.Image = Properties.Resources.jehlan4boky; }
                else if (m_teleso.ObjektPameti is Jehlan) { pbZnacka.Image = Properties.Resources.jehlan4boky; }
                else if (m_teleso.ObjektPameti is KolmyHranol) { pbZnacka.Image = Properties.Resources.hranolKolmy; }
                else if (m_teleso.ObjektPameti is Koule) { pbZnacka.Image = Properties.Resources.koule; }
                else if (m_teleso.ObjektPameti is Krychle) { pbZnacka.Image = Properties.Resources.krychle; }
                else if (m_teleso.ObjektPameti is KulovaUsec) { pbZnacka.Image = Properties.Resources.kulovaUsec; }
                else if (m_teleso.ObjektPameti is KulovaVrstva) { pbZnacka.Image = Properties.Resources.kulovaVrstva; }
                else if (m_teleso.ObjektPameti is KulovaVysec) { pbZnacka.Image = Properties.Resources.kulovaVysec; }
                else if (m_teleso.ObjektPameti is Kvadr) { pbZnacka.Image = Properties.Resources.kvadr; }
                else if (m_teleso.ObjektPameti is TrojbokyHranol) { pbZnacka.Image = Properties.Resources.hranol3boky; }
                else if (m_teleso.ObjektPameti is Valec) { pbZnacka.Image = Properties.Resources.valec; }
                else if (m_teleso.ObjektPameti is RotacniKuzel) { pbZnacka.Image = Properties.Resources.rotacniKuzel; }
            }
        }

        /// <summary>
        /// Writes the chosen unit name into the record, redraws the converted value, sets the unit
        /// tooltip and raises OdpovedZmenena; this also runs whenever the Naplnit methods set the
        /// selection.
        /// </summary>
        private void cmbJednotky_SelectedIndexChanged(object sender, EventArgs e) {
            if (m_druhPameti == DruhPameti.ePlochy) {
                m_plocha.JednPlochaPamet = cmbJednotky.Items[cmbJednotky.SelectedIndex].ToString();
                NaplnitPlochu();
                JednObsahu pomJednPlochy = new JednObsahu();
                // The description is looked up by the unit name just stored, so every name in the
                // list needs an entry in Popisy.
                ttInfo.SetToolTip(cmbJednotky, pomJednPlochy.Popisy[m_plocha.JednPlochaPamet].ToString());
                OdpovedZmenena(sender, e);
            } else if (m_druhPameti == DruhPameti.eObjemy) {
                m_teleso.JednObjemuPamet = cmbJednotky.Items[cmbJednotky.SelectedIndex].ToString();
                NaplnitObjem();
                JednObjemu pomJednObjemu = new JednObjemu();
                ttInfo.SetToolTip(cmbJednotky, pomJednObjemu.Popisy[m_teleso.JednObjemuPamet].ToString());
                OdpovedZmenena(sender, e);
            } else if (m_druhPameti == DruhPameti.eHmotnosti) {
                m_teleso.JednHmotnostiPamet = cmbJednotky.Items[cmbJednotky.SelectedIndex].ToString();
                NaplnitHmotnost();
                JednHmotnosti pomJednHmotnosti = new JednHmotnosti();
                ttInfo.SetToolTip(cmbJednotky, pomJednHmotnosti.Popisy[m_teleso.JednHmotnostiPamet].ToString());
                OdpovedZmenena(sender, e);
            }
        }

        /// <summary>
        /// The tooltip is owner-drawn, so without this handler nothing appears; it draws the
        /// standard background, border and text using the tooltip's BackColor and ForeColor.
        /// </summary>
        private void ttInfo_Draw(object sender, DrawToolTipEventArgs e) {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }

        /// <summary>
        /// Paměť plochy přiřazená uživatelskému rozhraní.
        /// </summary>
        public PametPlochy PlochaVpameti {
            // Null unless the row was filled by NaplnPlochou.
            get { return m_plocha; }
        }
        /// <summary>
        /// Plocha tělesa přiřazená uživatelskému rozhraní.
        /// </summary>
        public PametTelesa TelesoVpameti {
            // Null unless the row was filled by NaplnObjem or NaplnHmotnost.
            get { return m_teleso; }
        }
        /// <summary>
        /// Velikost paměti v kontrolce.
        /// </summary>
        public double VelikostPametiVkontrolce {
            // Parsed back from the displayed text, so it returns the rounded value, not the exact
            // one held by the record.
            get { return Global.ToDouble(txtVelikostPameti.Text); }
        }

        private void txtPocet_Leave(object sender, EventArgs e) {
            // Text that cannot be parsed counts as 0, for example "abc" gives 0 and takes the
            // rejection path below.
            double dPocet=0;
            try{
                dPocet=Global.ToDouble(txtPocet.Text);
            }catch{
				dPocet=0;
			}
			
            
            // A zero count shows a message next to the owning dialog, with its TopMost setting
            // copied so the message is not hidden behind it, and then falls back to the record's
            // original count.
            if (dPocet == 0) {
                dlgMessage dlgZprava = new dlgMessage();
                dlgZprava.Text = "Neplatná hodnota";
                dlgZprava.Message = "Počet musí být větší než nula.";
                dlgZprava.Location = new System.Drawing.Point(m_dlgPamet.Location.X + 9, m_dlgPamet.Location.Y + 35);
                if (m_dlgPamet.TopMost)
                {
                    dlgZprava.TopMost = true;
                }
                dlgZprava.ShowDialog();
                if (m_druhPameti == DruhPameti.ePlochy)
                {
                    dPocet=m_plocha.PocetOrig;                    
                }else if (m_druhPameti == DruhPameti.eObjemy || m_druhPameti == DruhPameti.eHmotnosti)
                {
                    dPocet=m_teleso.PocetOrig;
					
                }
            }

            // The accepted or restored count is written to the record of the current kind and
            // shown again in normalized form before listeners are told.
            if (m_druhPameti == DruhPameti.ePlochy)
            {
                m_plocha.PocetPamet = dPocet;                
            }else if (m_druhPameti == DruhPameti.eObjemy || m_druhPameti == DruhPameti.eHmotnosti)
            {
                m_teleso.PocetPamet = dPocet;                
            }
            txtPocet.Text = dPocet.ToString();
            
            OdpovedZmenena(sender, e);
        }

        /// <summary>
        /// Událost stisknutí klávesy na kontrolce.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPocet_KeyDown(object sender, KeyEventArgs e) {
            // Enter runs the same commit as leaving the field, so pressing Enter and then moving
            // away commits twice and raises OdpovedZmenena twice.
            if (e.KeyCode == Keys.Return) {
                this.txtPocet_Leave(sender, e);
            }
        }

        private void cmbOperace_SelectedIndexChanged(object sender, EventArgs e) {
            // Converts the selected text back to TypOperace through the map built in
            // NaplnitOperace.
            TypOperace novaOperace =(TypOperace)m_mapaOperaci[cmbOperace.Items[cmbOperace.SelectedIndex].ToString()];

            if (m_druhPameti == DruhPameti.ePlochy) {
                // An area row reacts only to a real change: it updates the record, refreshes which
                // parts are visible and raises ZmenaOperace with the row as sender; an unchanged
                // value returns without any event.
                if (m_plocha.TypOperaceSObjektem != novaOperace) {
                    m_plocha.TypOperaceSObjektem = novaOperace;
                    NastavitZobrazeniCastiRadky();
                    ZmenaOperace(this, e);
                } else {
                    return;
                }
            } else if ((m_druhPameti == DruhPameti.eObjemy) || (m_druhPameti == DruhPameti.eHmotnosti)) {
                // Volume and mass rows always store the selection and raise OdpovedZmenena, even
                // when the value is the same.
                m_teleso.TypOperaceSObjektem = novaOperace;
                OdpovedZmenena(sender, e);
            }
        }

        private void tsbReset_Click(object sender, EventArgs e) {
            double dOrigPocet;
            TypOperace origTypOperace;
            string origJednotky;

            // The originals are read before asking, and an unknown kind throws here, so no
            // question is shown for it.
            if (m_druhPameti == DruhPameti.ePlochy) {
                dOrigPocet = m_plocha.PocetOrig;
                origTypOperace = m_plocha.TypOperaceSObjektemOrig;
                origJednotky = m_plocha.JednPlochaOrig;
            } else if (m_druhPameti == DruhPameti.eObjemy) {
                dOrigPocet = m_teleso.PocetOrig;
                origTypOperace = m_teleso.TypOperaceSObjektemOrig;
                origJednotky = m_teleso.JednObjemuOrig;
            } else if (m_druhPameti == DruhPameti.eHmotnosti) {
                dOrigPocet = m_teleso.PocetOrig;
                origTypOperace = m_teleso.TypOperaceSObjektemOrig;
                origJednotky = m_teleso.JednHmotnostiOrig;
            }else {
                throw (new Exception("Neznámý druh paměti."));
            }

            dlgMessage dlgOtazka = new dlgMessage();
            dlgOtazka.Text = "Otázka";
            dlgOtazka.Message = "Opravdu si přejete nastavit výchozí nastavení záznamu v paměti? Akce je nevratná.";
            dlgOtazka.Location = new System.Drawing.Point(m_dlgPamet.Location.X + 9, m_dlgPamet.Location.Y + 35);
            if (m_dlgPamet.TopMost) {
                dlgOtazka.TopMost = true;
            }
            dlgOtazka.NastavitTypDialogu(TypDialogu.eQuestion);

            // Any answer other than Yes leaves the record and the controls unchanged.
            if (DialogResult.Yes != dlgOtazka.ShowDialog()) {
                return;
            }

            // The record is restored before the combo boxes are moved, so on an area row the
            // operation handler finds no change and returns without raising ZmenaOperace.
            if (m_druhPameti == DruhPameti.ePlochy) {
                m_plocha.PocetPamet = dOrigPocet;
                m_plocha.TypOperaceSObjektem = origTypOperace;
                m_plocha.JednPlochaPamet = origJednotky;
            } else if (m_druhPameti == DruhPameti.eObjemy) {
                m_teleso.PocetPamet = dOrigPocet;
                m_teleso.TypOperaceSObjektem = origTypOperace;
                m_teleso.JednObjemuPamet = origJednotky;
            } else if (m_druhPameti == DruhPameti.eHmotnosti) {
                m_teleso.PocetPamet = dOrigPocet;
                m_teleso.TypOperaceSObjektem = origTypOperace;
                m_teleso.JednHmotnostiPamet = origJednotky;
            } else {
                throw (new Exception("Neznámý druh paměti."));
            }

            txtPocet.Text = dOrigPocet.ToString();
            string textOperace = "";
            System.Collections.IDictionaryEnumerator povolenaOperace = m_mapaOperaci.GetEnumerator();

            // Reverse lookup in the map: the first text whose operation equals the original one is
            // used.
            while (povolenaOperace.MoveNext()) {
                if (origTypOperace == (TypOperace)povolenaOperace.Value) {
                    textOperace = povolenaOperace.Key.ToString();
                    break;
                }
            }

            // Selections are changed only when the text is found; a changed unit selection runs
            // its handler again, which writes the same unit and raises OdpovedZmenena.
            int iIndex = cmbOperace.FindString(textOperace);
            if (iIndex >= 0) {
                cmbOperace.SelectedIndex = iIndex;
            }

            iIndex = cmbJednotky.FindString(origJednotky);
            if (iIndex >= 0) {
                cmbJednotky.SelectedIndex = iIndex;
            }

            if (m_druhPameti == DruhPameti.ePlochy) {
                // The record restores its original parts; when it has parts, the row itself is the
                // sender, otherwise the toolbar button is, so listeners can tell the two cases
                // apart.
                m_plocha.ObnovitOrigCastiPlochy();
                if (m_plocha.CastiPlochy.Count > 0) {
                    OdpovedZmenena(this, e);
                    return;
                }
            }

            OdpovedZmenena(sender, e);
        }

        /// <summary>
        /// Each kind raises VymazRadku with the row as sender, so the listener can remove this
        /// control and find its record through the properties.
        /// </summary>
        private void tsbVymaz_Click(object sender, EventArgs e) {
            if (m_druhPameti == DruhPameti.ePlochy) {
                VymazRadku(this, e);
            } else if (m_druhPameti == DruhPameti.eObjemy) {
                VymazRadku(this, e);
            } else if (m_druhPameti == DruhPameti.eHmotnosti) {
                VymazRadku(this, e);
            }
        }

        /// <summary>
        /// Unlike deletion, the move, renew and insert buttons pass the record of the current kind
        /// as sender instead of the row.
        /// </summary>
        private void tsbPosunNahoru_Click(object sender, EventArgs e) {
            if (m_druhPameti == DruhPameti.ePlochy) {
                PosuNahoru(m_plocha, e);
            } else if (m_druhPameti == DruhPameti.eObjemy) {
                PosuNahoru(m_teleso, e);
            } else if (m_druhPameti == DruhPameti.eHmotnosti) {
                PosuNahoru(m_teleso, e);
            }
        }

        /// <summary>
        /// The down button is hidden on the last row by NastavitNastroje, so this handler is not
        /// reached from there.
        /// </summary>
        private void tsbPosunDolu_Click(object sender, EventArgs e) {
            if (m_druhPameti == DruhPameti.ePlochy) {
                PosunDolu(m_plocha, e);
            } else if (m_druhPameti == DruhPameti.eObjemy) {
                PosunDolu(m_teleso, e);
            } else if (m_druhPameti == DruhPameti.eHmotnosti) {
                PosunDolu(m_teleso, e);
            }
        }

        /// <summary>
        /// Raises ObnovaObjektu with the record so the listener can open its definition again.
        /// </summary>
        private void tsbEdit_Click(object sender, EventArgs e) {
            if (m_druhPameti == DruhPameti.ePlochy) {
                ObnovaObjektu(m_plocha, e);
            } else if (m_druhPameti == DruhPameti.eObjemy) {
                ObnovaObjektu(m_teleso, e);
            } else if (m_druhPameti == DruhPameti.eHmotnosti) {
                ObnovaObjektu(m_teleso, e);
            }
        }

        /// <summary>
        /// Raises VyberPameti with the record; the insert button is visible only when the Napln
        /// call allowed inserting.
        /// </summary>
        private void tsbInsert_Click(object sender, EventArgs e) {
            if (m_druhPameti == DruhPameti.ePlochy) {
                VyberPameti(m_plocha, e);
            } else if (m_druhPameti == DruhPameti.eObjemy) {
                VyberPameti(m_teleso, e);
            } else if (m_druhPameti == DruhPameti.eHmotnosti) {
                VyberPameti(m_teleso, e);
            }
        }

        /// <summary>
        /// Radek nadřízený, pokud je tento objekt podřízený radek.
        /// </summary>
        public uiRadekPametiPlochy Rodic {
            // Null for top-level rows; set only through NaplnPlochou.
            get { return m_rodic; }
        }
    }
}
