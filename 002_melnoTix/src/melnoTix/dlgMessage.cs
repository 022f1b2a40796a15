using System;
using System.Drawing;
using System.Windows.Forms;

namespace melnoTix
{
    /// <summary>
    /// Dialog pro zobrazení zprávy (chyba, informace, varování) nebo otázky s odpovědí Ano/Ne.
    /// Polohu dialogu nastavuje volající.
    /// </summary>
    public partial class dlgMessage : Form
    {
        #region Konstanty

        /// <summary>
        /// Nejmenší výška pole se zprávou.
        /// </summary>
        private const int MIN_VYSKA_ZPRAVY = 45;

        #endregion

        #region Konstruktory

        /// <summary>
        /// Konstruktor - implicitně chybová zpráva s tlačítkem OK.
        /// </summary>
        public dlgMessage()
        {
            InitializeComponent();
            NastavitTypDialogu(TypDialogu.eError);
        }

        #endregion

        #region Vlastnosti

        /// <summary>
        /// Text zprávy (může mít více řádků, dlouhé řádky se zalamují). Výška dialogu se přizpůsobí textu.
        /// </summary>
        public string Message
        {
            set
            {
                lblZprava.Text = value;

                Size velikostTextu = TextRenderer.MeasureText(value, lblZprava.Font,
                    new Size(lblZprava.Width, Int32.MaxValue), TextFormatFlags.WordBreak);
                int vyskaZpravy = Math.Max(velikostTextu.Height, MIN_VYSKA_ZPRAVY);

                ClientSize = new Size(ClientSize.Width, ClientSize.Height + vyskaZpravy - lblZprava.Height);
            }
        }

        #endregion

        #region Metody

        /// <summary>
        /// Nastaví typ dialogu - ikonu a tlačítka. Otázka má tlačítka Ano/Ne (DialogResult.Yes/No),
        /// ostatní typy tlačítko OK.
        /// </summary>
        /// <param name="typ">Typ dialogu.</param>
        public void NastavitTypDialogu(TypDialogu typ)
        {
            bool bOtazka = (typ == TypDialogu.eQuestion);

            switch (typ)
            {
                case TypDialogu.eQuestion:
                    pbIkona.Image = SystemIcons.Question.ToBitmap();
                    break;
                case TypDialogu.eInfo:
                    pbIkona.Image = SystemIcons.Information.ToBitmap();
                    break;
                case TypDialogu.eWarning:
                    pbIkona.Image = SystemIcons.Warning.ToBitmap();
                    break;
                default:
                    pbIkona.Image = SystemIcons.Error.ToBitmap();
                    break;
            }

            btnAno.Visible = bOtazka;
            btnNe.Visible = bOtazka;
            btnOK.Visible = !bOtazka;

            AcceptButton = bOtazka ? btnAno : btnOK;
            CancelButton = bOtazka ? btnNe : btnOK;
        }

        #endregion
    }
}
