/*
 * Displays a modal dialog that looks up company data when it loads, shows the result as generated
 * HTML in an embedded browser, and writes the user's choice back into the Ceginfo object the
 * caller passed in. On load, CompanyServiceController.GetCegInfo fills CompanyData. Errorcode then
 * picks one of three views: an external page for 101, an error page for any other nonzero code, or
 * a data sheet for zero. Each button sets the Atad and Dijbekerokell flags and a DialogResult,
 * which closes the dialog. The caller reads the outcome from the same object afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace CompanyInformationservices
{
    public class CeginfoForm : Form
    {
        /// <summary>
        /// Shared with the caller, who reads Atad and Dijbekerokell here after the dialog closes,
        /// since the dialog returns only a DialogResult.
        /// </summary>
        public Ceginfo CompanyData;
        private IContainer components = null;
        private WebBrowser browser;
        private Button button1;
        private Button button2;
        private Button button3;

        public CeginfoForm(Ceginfo _ci)
        {
            InitializeComponent();
            // Load fires only when the form is shown, so CompanyData is set before
            // CeginfoForm_Load reads it.
            CompanyData = _ci;
        }

        /// <summary>
        /// Mégse clears both flags; setting DialogResult on a modal form closes it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            CompanyData.Atad = false;
            CompanyData.Dijbekerokell = false;
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Átadás is the only path that sets Atad to true and returns OK.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            CompanyData.Atad = true;
            CompanyData.Dijbekerokell = false;
            DialogResult = DialogResult.OK;
        }

		
        private void CeginfoForm_Load(object sender, EventArgs e)
		{
			this.Text = CompanyData.Adoszam + " céginformációs szolgálat";
            Cursor.Current = Cursors.WaitCursor;
			// The lookup runs synchronously on the UI thread, so the wait cursor covers it. A
			// false result forces Errorcode to -1, which sends the code below to the error page.
			Boolean sikerult = CompanyServiceController.GetCegInfo(CompanyData);
			Cursor.Current = Cursors.Default;
			if (!sikerult)
				{
                CompanyData.Error = "Ismeretlen hiba!";
                CompanyData.Errorcode = -1;
				}

			// Helper functions embedded in both generated pages: tri swaps an image between two
			// asset images, tr toggles an element's display, and Test shows element 'g' or 'b'
			// depending on whether the 'test' cookie equals 'c'.
			String script = "<script language=javascript>function tri(id){ var item=document.getElementById(id);"
                + Environment.NewLine + "if(item.src.indexOf(\"open_sub\")!=-1){item.src =\"assets/close_sub.gif\"} else {item.src =\"assets/open_sub.gif\"} }" 
                + Environment.NewLine + "function tr(tableName){var tableItem = document.getElementById(tableName); if(tableItem.style.display == 'none') {tableItem.style.display = ''} else { tableItem.style.display = 'none'}}"
                + Environment.NewLine + "" + Environment.NewLine + 
                @"function get_cookie ( cookie_name )
                {
                var results = document.cookie.match ( '(^|;) ?' + cookie_name + '=([^;]*)(;|$)' );
                if ( results )
                    return ( unescape ( results[2] ) );
                else
                    return null;
                }
                function Test()
                {
                    if (get_cookie('test') == 'c')
                    {
                        document.getElementById('g').style.display='';
                        document.getElementById('b').style.display='none';
                    } else {
                        document.getElementById('g').style.display='none';
                        document.getElementById('b').style.display='';}
                    }";
			script += Environment.NewLine + "</script>";


            // Code 101 shows a remote page instead of local HTML and offers Díjbekérő in place of
            // Átadás.
            if (CompanyData.Errorcode == 101)
            {
                button2.Visible = false;
                button3.Visible = true;
                browser.Navigate("http://ceginformaciosszolgalat.example/ceginformacios_szolgalat/fogyasztoivedelem.php?tipus=1");
            }
            else { 
			if (CompanyData.Errorcode != 0)
            {
                String hiba = @"<html><head>
                    <meta http-equiv='Content-Type' content='text/html; charset=iso-8859-2'>
                    <meta http-equiv='Content-Language' content='hu'>";
                hiba += script;
                hiba += "</head>" +
				        "<table background=(2683) height=\"8\"><tr><td>		    " +
                        "    <table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"2\" height=\"8\" align=\"left\">			" +
                        "      <tr align=\"left\">				" +
                        "        <td height=\"8\" valign=\"bottom\" align=\"left\">					  " +
                        "          <p class='basicBold'>Melmevia Magyarorsz&aacute;g Kft. - " +
					    "        C&eacute;ginform&aacute;ci&oacute;s Szolg&aacute;lat</p>				" +
                        "        </td>		" +
                        "      </tr>	" +
                        "      <tr align=\"left\">		" +
                        "        <td height=\"11\" valign=\"bottom\" align=\"left\">&nbsp;</td> " +
                        "      </tr></table></td>" +
                        "  </tr></table>";
                // The service's error text is HTML-encoded so it shows as text rather than as
                // markup.
                hiba += "<div class='basicCeh'>" + WebUtility.HtmlEncode(CompanyData.Error) + "</div>";
                hiba += "</body></html>";
                browser.DocumentText = hiba ;
				// Both action buttons are hidden, leaving only Mégse, which closes the dialog with
				// Cancel.
				button2.Visible = false;
				button3.Visible = false;
			} else {
                String allapotsor, korrektimg;
				// An Alapot of 0 selects the nok image; any other value selects ok. The path
				// carries its own quotes because allapotsor inserts it bare after src=.
				korrektimg = CompanyData.Alapot == 0 ? "'assets/nok.gif'" : "'assets/ok.gif'";
				allapotsor = "<tr><td colspan='2'>{0}&nbsp;{1}</td></tr><tr><td><img src={2}></td><td valign='middle'><div class='basicCeh'>&nbsp;vegelegesitett adatok</div></td></tr>";
                // Each row is a label and a value in one cell. For example, UsedDb 3 yields a row
                // whose cell holds the label, a non-breaking space and 3.
                const String sor = "<tr><td colspan='2'>{0}&nbsp;{1}</td></tr>";
                String sorok, adatlap;
                // Field values are HTML-encoded and labels are not, because the labels already
                // hold entity markup.
                sorok = string.Format(sor, "Lek&eacute;rdez&eacute;s d&aacute;tuma:", CompanyData.Lejarat.ToString("yyyy.MM.dd. HH:mm:ss"));
                sorok += string.Format(sor, "F&eacute;lhaszn&aacute;lt dorgoz&aacute;ssz&aacute;m a lek&eacute;rdez&eacute;sek sor&aacute;ban:", CompanyData.UsedDb.ToString());
                sorok += string.Format(allapotsor, "St&aacute;tusz:", WebUtility.HtmlEncode(CompanyData.Allapotstring), korrektimg );
				sorok += string.Format(sor, "C&eacute;gn&eacute;v:", WebUtility.HtmlEncode(CompanyData.Name));
				sorok += string.Format(sor, "R&ouml;vidített c&eacute;gn&eacute;v:", WebUtility.HtmlEncode(CompanyData.Rnev));
				sorok += string.Format(sor,"Székhely:", WebUtility.HtmlEncode(CompanyData.Address));
				sorok += string.Format(sor, "E-mail c&iacute;m (elektronikus levelez&eacute;shez):", WebUtility.HtmlEncode(CompanyData.Email));
				sorok += string.Format(sor, "C&eacute;gjegyz&eacute;ksz&aacute;m:", WebUtility.HtmlEncode(CompanyData.RegistrationNumber));

				adatlap = @"<html><head>
                    <meta http-equiv='Content-Type' content='text/html; charset=iso-8859-2'>
                    <meta http-equiv='Content-Language' content='hu'>" + script + "</head><body>" + sorok + "</body></html>";
                // Setting DocumentText replaces whatever page the browser held before.
                browser.DocumentText = adatlap;
				// After a successful lookup, Átadás follows the caller's Atadkell and Díjbekérő the
				// service's Dijbekerokell, not user input.
				button2.Visible = CompanyData.Atadkell;
				button3.Visible = CompanyData.Dijbekerokell;
			}
            }
		}

		/// <summary>
		/// Díjbekérő leaves Atad unchanged and returns Cancel, so the caller has to check
		/// Dijbekerokell to tell it apart from Mégse.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
            CompanyData.Dijbekerokell = true;
            DialogResult = DialogResult.Cancel;
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The browser is docked across the top, with the three buttons in a row beneath it. The
        /// Load handler is attached here, so the lookup runs the first time the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.browser = new WebBrowser();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.SuspendLayout();
            // 
            // browser
            // 
            this.browser.Dock = DockStyle.Top;
            this.browser.Location = new Point(0, 0);
            this.browser.MinimumSize = new Size(20, 20);
            this.browser.Name = "browser";
            this.browser.Size = new Size(658, 250);
            this.browser.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new Point(566, 278);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Mégse";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(477, 278);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "Átadás";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new Point(318, 278);
            this.button3.Name = "button3";
            this.button3.Size = new Size(143, 23);
            this.button3.TabIndex = 3;
            this.button3.Text = "Díjbekérő";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // CeginfoForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(658, 316);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.browser);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "CeginfoForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CeginfoForm";
            this.Load += new EventHandler(this.CeginfoForm_Load);
            this.ResumeLayout(false);
        }
    }
}
