/*
 * Runs a license activation dialog that collects a username and code, checks them through
 * RA_Class.Authorization, and reports the outcome in the public _Result string for the caller to
 * read once the form closes. The constructor stores the file path, language and version before the
 * controls are built. Load applies the texts for the chosen language and resets the result and
 * attempt count. The OK handler gates activation on the agreement checkbox, input checks and an
 * attempt limit, and on success writes six lines to _FilePath. Cancel, Try out, a successful
 * activation and too many attempts each set _Result before closing, because the designer turns off
 * the control box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FENRORIX
{
    public partial class Aut_Form : Form
    {
        /// <summary>
        /// Target path handed unchanged to _Write on a successful activation; nothing else in this
        /// form reads it.
        /// </summary>
        private string _FilePath;
        /// <summary>
        /// Only the exact value "cz" selects Czech texts and messages; any other value, including
        /// null, falls through to English.
        /// </summary>
        private string _Language;
        /// <summary>
        /// Full version string; only the part before the first dot is sent to
        /// RA_Class.Authorization.
        /// </summary>
        private string _Version;
        /// <summary>
        /// Counts calls to RA_Class.Authorization in this form instance; button_OK_Click allows at
        /// most two before closing the form.
        /// </summary>
        private int mTryed;
        /// <summary>
        /// Outcome read by the caller after the form closes: "not set", "authorized", "not
        /// authorized", "tryed too many times", "canceled" or "tryout". It stays null until Load
        /// runs.
        /// </summary>
        public string _Result;

        /// <summary>
        /// Fields are assigned before InitializeComponent, but nothing reads them until Load, when
        /// every control exists.
        /// </summary>
        public Aut_Form(string strFilePath, string strLanguage, string strVersion)
        {
            _FilePath = strFilePath;
            _Language = strLanguage;
            _Version = strVersion;
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form is first shown, so texts and state are prepared before any
        /// button can be clicked.
        /// </summary>
        private void Aut_Form_Load(object sender, EventArgs e)
        {
            // Must come after InitializeComponent, since it writes to the designer-created
            // controls.
            _LanguageChange();
            // Gives the caller a defined value if the form closes in a way none of the handlers
            // catch.
            _Result = "not set";
            // Starts the attempt budget at zero; button_OK_Click compares it against 2.
            mTryed = 0;
        }

        /// <summary>
        /// Overwrites every visible caption, both text boxes and the agreement body with the texts
        /// for _Language, replacing what InitializeComponent set, including the agreement text
        /// loaded from resources.
        /// </summary>
        private void _LanguageChange()
        {
            //Nahraje a naství textové popisy aplikace podle vybraného jazyka


            if (_Language == "cz")
            {
                // The text boxes are prefilled with placeholder words, which count as input: the
                // default English "username" is 8 characters and passes the length check in
                // button_OK_Click unless the user replaces it.
                label_Title.Text = " Aktivace Softwaru";
                textBox_Username.Text = "uživatel";
                textBox_Code.Text = "kód";
                label_Code.Text = "Activační kód:";
                label_Username.Text = "Přihlašovací jméno uživatele:";
                label_Agreement.Text = "Prosíme pozorně si přečtěte licenční ujednání tohoto softwaru!";
                linkLabel_ShowAgreement.Text = "Ukázat licenční ujednání";
                checkBox_Agreement.Text = "Potvrzuji že rozumim a souhlasím s podmínkami v\n Licenčním ujednání tohoto softwaru";
                button_OK.Text = "Aktivovat";
                button_Cancel.Text = "Zrušit";
                button_Try.Text = "Vyzkoušet";

                // The Czech agreement body is the English one with a Czech paragraph put in front
                // of it.
                richTextBox_Agreement.Text = "TOTO UJEDNÁNÍ JE V ANGLICKÉM JAZYKU. UŽÍVÁNÍM TOHOTO SOFTWARU ZÁVAZNĚ SOUHLASÍTE S PODMÍNKAMI UVEDENÝMI V TOMTO UJEDNÁNÍ.\r\n\r\nBY CLICKING THE ACTIVATE BUTTON OR INSTALLING THE SOFTWARE, YOU (EITHER AN INDIVIDUAL OR A SINGLE ENTITY) CONSENT TO BE BOUND BY AND BECOME A PARTY TO THIS AGREEMENT. IF YOU DO NOT AGREE TO ALL OF THE TERMS OF THIS AGREEMENT, CLICK THE BUTTON THAT INDICATES THAT YOU DO NOT ACCEPT THE TERMS OF THIS AGREEMENT AND DO NOT INSTALL THE SOFTWARE.\r\n\r\n1. License Grant. Subject to the payment of the applicable license fees, and subject to the terms and conditions of this Agreement, FENRORIX international ltd. hereby grants to you a non-exclusive, non-transferable right to use one copy of the specified version of the Software and the accompanying documentation (the 'Documentation') on one computer only.\r\n\r\n2. Term. This Agreement is effective for an unlimited duration unless and until earlier terminated as set forth herein. This Agreement will terminate automatically if you fail to comply with any of the limitations or other requirements described herein. Upon any termination or expiration of this Agreement, you must destroy all copies of the Software and the Documentation. You may terminate this Agreement at any point by destroying all copies of the Software and the Documentation.\r\n\r\n3. Ownership Rights. The Software is protected by United States copyright laws and international treaty provisions. FENRORIX international ltd. and its suppliers own and retain all right, title and interest in and to the Software, including all copyrights, patents, trade secret rights, trademarks and other intellectual property rights therein. Your possession, installation, or use of the Software does not transfer to you any title to the intellectual property in the Software, and you will not acquire any rights to the Software except as expressly set forth in this Agreement.\r\n\r\n4. Restrictions. You may not rent, lease, loan, sublicense or resell the Software. You may not permit third parties to benefit from the use or functionality of the Software via a timesharing, service bureau or other arrangement. You may not transfer any of the rights granted to you under this Agreement. You may not reverse engineer, decompile, or disassemble the Software, except to the extent the foregoing restriction is expressly prohibited by applicable law. You may not modify, or create derivative works based upon, the Software in whole or in part. You may not copy the Software or Documentation. except that you may either (a) make one copy of the Software solely for backup or archival purposes, or (b) transfer the Software to a single hard disk provided that you keep the original solely for backup or archival purposes. You may not remove any proprietary notices or labels on the Software. All copies must contain the same proprietary notices that appear on and in the Software. All rights not expressly set forth hereunder are reserved by FENRORIX international ltd..\r\n\r\n5. Warranty and Disclaimer.\r\n\r\na. Limited Warranty. FENRORIX international ltd. warrants that for sixty (7) days from the date of original purchase the media (e.g., CD-Rom) on which the Software is contained will be free from defects in materials and workmanship.\r\n\r\nb. Warranty Disclaimer. Except for the limited warranty set forth herein, THE SOFTWARE IS PROVIDED 'AS IS.' TO THE MAXIMUM EXTENT PERMITTED BY APPLICABLE LAW, FENRORIX international ltd. DISCLAIMS ALL WARRANTIES, EITHER EXPRESS OR IMPLIED, INCLUDING BUT NOT LIMITED TO IMPLIED WARRANTIES OF MERCHANTABILITY, FITNESS FOR A PARTICULAR PURPOSE, TITLE AND NONINFRINGEMENT WITH RESPECT TO THE SOFTWARE AND THE ACCOMPANYING DOCUMENTATION. YOU ASSUME RESPONSIBILITY FOR SELECTING THE SOFTWARE TO ACHIEVE YOUR INTENDED RESULTS, AND FOR THE INSTALLATION OF, USE OF, AND RESULTS OBTAINED FROM THE SOFTWARE. WITHOUT LIMITING THE FOREGOING PROVISIONS, FENRORIX international ltd. MAKES NO WARRANTY THAT THE SOFTWARE WILL BE ERROR-FREE OR FREE FROM INTERRUPTIONS OR OTHER FAILURES OR THAT THE SOFTWARE WILL MEET YOUR REQUIREMENTS. SOME STATES AND JURISDICTIONS DO NOT ALLOW LIMITATIONS ON IMPLIED WARRANTIES, SO THE ABOVE LIMITATION MAY NOT APPLY TO YOU. The foregoing provisions shall be enforceable to the maximum extent permitted by applicable law.\r\n\r\n6. Limitation of Liability. UNDER NO CIRCUMSTANCES AND UNDER NO LEGAL THEORY, WHETHER IN TORT, CONTRACT, OR OTHERWISE, SHALL FENRORIX international ltd. OR ITS SUPPLIERS BE LIABLE TO YOU OR TO ANY OTHER PERSON FOR ANY INDIRECT, SPECIAL, INCIDENTAL, OR CONSEQUENTIAL DAMAGES OF ANY CHARACTER INCLUDING, WITHOUT LIMITATION, DAMAGES FOR LOSS OF GOODWILL, COMPUTER FAILURE OR MALFUNCTION, OR FOR ANY AND ALL OTHER DAMAGES OR LOSSES. IN NO EVENT WILL FENRORIX international ltd. BE LIABLE FOR ANY DAMAGES IN EXCESS OF THE LIST PRICE FENRORIX international ltd. CHARGES FOR A LICENSE TO THE SOFTWARE, EVEN IF FENRORIX international ltd. SHALL HAVE BEEN ADVISED OF THE POSSIBILITY OF SUCH DAMAGES. FURTHERMORE, SOME STATES AND JURISDICTIONS DO NOT ALLOW THE EXCLUSION OR LIMITATION OF INCIDENTAL OR CONSEQUENTIAL DAMAGES, SO THIS LIMITATION AND EXCLUSION MAY NOT APPLY TO YOU. The foregoing provisions shall be enforceable to the maximum extent permitted by applicable law.\r\n\r\n7. Miscellaneous. This Agreement is governed by the laws of the United States. The application of the United Nations Convention of Contracts for the International Sale of Goods is expressly excluded. This Agreement sets forth all rights for the user of the Software and is the entire agreement between the parties. This Agreement supersedes any other communications with respect to the Software and Documentation. This Agreement may not be modified except by a written addendum issued by a duly authorized representative of FENRORIX international ltd.. No provision hereof shall be deemed waived unless such waiver shall be in writing and signed by FENRORIX international ltd. or a duly authorized representative of FENRORIX international ltd.. If any provision of this Agreement is held invalid, the remainder of this Agreement shall continue in full force and effect. The parties confirm that it is their wish that this Agreement has been written in the English language only.\r\n\r\n8. The Software and Documentation are provided with Restricted Rights. Use, duplication, or disclosure by the U.S. Government is subject to restrictions as set forth in subparagraph (c)1(ii) of the Rights in Technical Data and Computer Software clause at DFARS 252.227-7013 or subparagraphs (c)(1) and (2) of the Commercial Computer Software - Restricted Rights 48 CFR 52.227-19, as applicable. \r\n\r\n9. You agree that you will not export or re-export the Software or Documentation to any country, person, entity or end user subject to U.S.A. export restrictions. Restricted countries currently include, but are not necessarily limited to Cuba, Iran, Iraq, Libya, North Korea, Sudan, and Syria. You warrant and represent that neither the U.S.A. Bureau of Export Administration nor any other federal agency has suspended, revoked or denied your export privileges.\r\n\r\nCopyright © 1996-2008 FENRORIX international ltd. All Rights Reserved.\r\n\r\n FENRORIX® is a registered trademark of  FENRORIX international ltd.";
            }
            else
            {

                // The English branch is the default for every value of _Language other than "cz".
                label_Title.Text = "Software Activation";
                textBox_Username.Text = "username";
                textBox_Code.Text = "code";
                label_Code.Text = "Activation code:";
                label_Username.Text = "Username:";
                label_Agreement.Text = "Please read carefully the licence agreement of this software!";
                linkLabel_ShowAgreement.Text = "Show Agreement";
                checkBox_Agreement.Text = "I accept terms of the Licence Agreement for this software";
                button_OK.Text = "Activate";
                button_Cancel.Text = "Cancel";
                button_Try.Text = "Try out";

                // Replaces the designer's resource text for the agreement with this literal
                // whenever the language is not "cz".
                richTextBox_Agreement.Text = "BY CLICKING THE ACTIVATE BUTTON OR USING THIS SOFTWARE, YOU (EITHER AN INDIVIDUAL OR A SINGLE ENTITY) CONSENT TO BE BOUND BY AND BECOME A PARTY TO THIS AGREEMENT. IF YOU DO NOT AGREE TO ALL OF THE TERMS OF THIS AGREEMENT, CLICK THE BUTTON THAT INDICATES THAT YOU DO NOT ACCEPT THE TERMS OF THIS AGREEMENT AND DO NOT INSTALL THE SOFTWARE.\r\n\r\n1. License Grant. Subject to the payment of the applicable license fees, and subject to the terms and conditions of this Agreement, FENRORIX international ltd. hereby grants to you a non-exclusive, non-transferable right to use one copy of the specified version of the Software and the accompanying documentation (the 'Documentation') on one computer only.\r\n\r\n2. Term. This Agreement is effective for an unlimited duration unless and until earlier terminated as set forth herein. This Agreement will terminate automatically if you fail to comply with any of the limitations or other requirements described herein. Upon any termination or expiration of this Agreement, you must destroy all copies of the Software and the Documentation. You may terminate this Agreement at any point by destroying all copies of the Software and the Documentation.\r\n\r\n3. Ownership Rights. The Software is protected by United States copyright laws and international treaty provisions. FENRORIX international ltd. and its suppliers own and retain all right, title and interest in and to the Software, including all copyrights, patents, trade secret rights, trademarks and other intellectual property rights therein. Your possession, installation, or use of the Software does not transfer to you any title to the intellectual property in the Software, and you will not acquire any rights to the Software except as expressly set forth in this Agreement.\r\n\r\n4. Restrictions. You may not rent, lease, loan, sublicense or resell the Software. You may not permit third parties to benefit from the use or functionality of the Software via a timesharing, service bureau or other arrangement. You may not transfer any of the rights granted to you under this Agreement. You may not reverse engineer, decompile, or disassemble the Software, except to the extent the foregoing restriction is expressly prohibited by applicable law. You may not modify, or create derivative works based upon, the Software in whole or in part. You may not copy the Software or Documentation. except that you may either (a) make one copy of the Software solely for backup or archival purposes, or (b) transfer the Software to a single hard disk provided that you keep the original solely for backup or archival purposes. You may not remove any proprietary notices or labels on the Software. All copies must contain the same proprietary notices that appear on and in the Software. All rights not expressly set forth hereunder are reserved by FENRORIX international ltd..\r\n\r\n5. Warranty and Disclaimer.\r\n\r\na. Limited Warranty. FENRORIX international ltd. warrants that for sixty (7) days from the date of original purchase the media (e.g., CD-Rom) on which the Software is contained will be free from defects in materials and workmanship.\r\n\r\nb. Warranty Disclaimer. Except for the limited warranty set forth herein, THE SOFTWARE IS PROVIDED 'AS IS.' TO THE MAXIMUM EXTENT PERMITTED BY APPLICABLE LAW, FENRORIX international ltd. DISCLAIMS ALL WARRANTIES, EITHER EXPRESS OR IMPLIED, INCLUDING BUT NOT LIMITED TO IMPLIED WARRANTIES OF MERCHANTABILITY, FITNESS FOR A PARTICULAR PURPOSE, TITLE AND NONINFRINGEMENT WITH RESPECT TO THE SOFTWARE AND THE ACCOMPANYING DOCUMENTATION. YOU ASSUME RESPONSIBILITY FOR SELECTING THE SOFTWARE TO ACHIEVE YOUR INTENDED RESULTS, AND FOR THE INSTALLATION OF, USE OF, AND RESULTS OBTAINED FROM THE SOFTWARE. WITHOUT LIMITING THE FOREGOING PROVISIONS, FENRORIX international ltd. MAKES NO WARRANTY THAT THE SOFTWARE WILL BE ERROR-FREE OR FREE FROM INTERRUPTIONS OR OTHER FAILURES OR THAT THE SOFTWARE WILL MEET YOUR REQUIREMENTS. SOME STATES AND JURISDICTIONS DO NOT ALLOW LIMITATIONS ON IMPLIED WARRANTIES, SO THE ABOVE LIMITATION MAY NOT APPLY TO YOU. The foregoing provisions shall be enforceable to the maximum extent permitted by applicable law.\r\n\r\n6. Limitation of Liability. UNDER NO CIRCUMSTANCES AND UNDER NO LEGAL THEORY, WHETHER IN TORT, CONTRACT, OR OTHERWISE, SHALL FENRORIX international ltd. OR ITS SUPPLIERS BE LIABLE TO YOU OR TO ANY OTHER PERSON FOR ANY INDIRECT, SPECIAL, INCIDENTAL, OR CONSEQUENTIAL DAMAGES OF ANY CHARACTER INCLUDING, WITHOUT LIMITATION, DAMAGES FOR LOSS OF GOODWILL, COMPUTER FAILURE OR MALFUNCTION, OR FOR ANY AND ALL OTHER DAMAGES OR LOSSES. IN NO EVENT WILL FENRORIX international ltd. BE LIABLE FOR ANY DAMAGES IN EXCESS OF THE LIST PRICE FENRORIX international ltd. CHARGES FOR A LICENSE TO THE SOFTWARE, EVEN IF FENRORIX international ltd. SHALL HAVE BEEN ADVISED OF THE POSSIBILITY OF SUCH DAMAGES. FURTHERMORE, SOME STATES AND JURISDICTIONS DO NOT ALLOW THE EXCLUSION OR LIMITATION OF INCIDENTAL OR CONSEQUENTIAL DAMAGES, SO THIS LIMITATION AND EXCLUSION MAY NOT APPLY TO YOU. The foregoing provisions shall be enforceable to the maximum extent permitted by applicable law.\r\n\r\n7. Miscellaneous. This Agreement is governed by the laws of the United States. The application of the United Nations Convention of Contracts for the International Sale of Goods is expressly excluded. This Agreement sets forth all rights for the user of the Software and is the entire agreement between the parties. This Agreement supersedes any other communications with respect to the Software and Documentation. This Agreement may not be modified except by a written addendum issued by a duly authorized representative of FENRORIX international ltd.. No provision hereof shall be deemed waived unless such waiver shall be in writing and signed by FENRORIX international ltd. or a duly authorized representative of FENRORIX international ltd.. If any provision of this Agreement is held invalid, the remainder of this Agreement shall continue in full force and effect. The parties confirm that it is their wish that this Agreement has been written in the English language only.\r\n\r\n8. The Software and Documentation are provided with Restricted Rights. Use, duplication, or disclosure by the U.S. Government is subject to restrictions as set forth in subparagraph (c)1(ii) of the Rights in Technical Data and Computer Software clause at DFARS 252.227-7013 or subparagraphs (c)(1) and (2) of the Commercial Computer Software - Restricted Rights 48 CFR 52.227-19, as applicable. \r\n\r\n9. You agree that you will not export or re-export the Software or Documentation to any country, person, entity or end user subject to U.S.A. export restrictions. Restricted countries currently include, but are not necessarily limited to Cuba, Iran, Iraq, Libya, North Korea, Sudan, and Syria. You warrant and represent that neither the U.S.A. Bureau of Export Administration nor any other federal agency has suspended, revoked or denied your export privileges.\r\n\r\nCopyright © 1996-2008 FENRORIX international ltd. All Rights Reserved.\r\n\r\n FENRORIX® is a registered trademark of  FENRORIX international ltd.";

            }

        }

        /// <summary>
        /// The red "X" label inside the agreement panel hides the overlay again.
        /// </summary>
        private void label_CloseAgreementPanel_Click(object sender, EventArgs e)
        {
            panel_Agreement.Visible = false;
        }

        /// <summary>
        /// The agreement panel sits over most of the form's other controls and starts hidden; this
        /// shows it on top of them.
        /// </summary>
        private void linkLabel_ShowAgreement_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            panel_Agreement.Visible = true;
        }

        /// <summary>
        /// Checks run in a fixed order: agreement checkbox first, then input length, then the
        /// attempt limit, and only then RA_Class.Authorization. A rejection at an earlier check
        /// never uses up an attempt.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            // If the box is unchecked, neither input is checked and mTryed does not change; the
            // else branch only shows a reminder.
            if (checkBox_Agreement.Checked)
            {

                // Trimming first means input that is only spaces becomes empty and fails the check
                // below.
                string strUsername = textBox_Username.Text.Trim();
                string strCode = textBox_Code.Text.Trim();

                // The username must have at least 5 characters after trimming, while the code only
                // has to be non-empty. The null tests cannot fail here, because Trim already
                // returned a string.
                if (strUsername != null && strUsername != "" && strUsername.Length >= 5 && strCode != null && strCode != "")
                {

                    // Trace: the first valid submission sees 0 and raises mTryed to 1, and the
                    // second sees 1 and raises it to 2. A third sees 2, goes to the else branch
                    // and closes the form with "tryed too many times".
                    if (mTryed < 2)
                    {
                        // Incremented before the call, so a failed authorization still uses up one
                        // of the two attempts.
                        mTryed++;
                        string strClient;
                        string strPassword;
                        string strProduct;
                        string strVersion;
                        strClient = strUsername;
                        strPassword = strCode;
                        strProduct = "Dormeza Web Editor";
                        strVersion = _Version;
                        // Keeps only the major part: "3.2.1" becomes "3", and a version without a
                        // dot passes through whole. A null _Version throws here.
                        strVersion = strVersion.Split('.')[0];
                        bool r;
                        // The username, entered code, a fixed product name and the major version
                        // are the only inputs passed; the form acts only on the returned bool.
                        r = RA_Class.Authorization(strClient, strPassword, strProduct, strVersion);
                        if (r)
                        {

                            // Set before the file is written, so the caller sees "authorized" even
                            // though the write happens afterwards.
                            _Result = "authorized";

                            int code_length;

                            // Spaces are removed before measuring, so "abcd efg hij klmn" counts
                            // as 15 characters.
                            code_length = strCode.Replace(" ", "").Length;

                            string code = "";
                            // Above 12 characters, a random string of the same length is
                            // generated. At 12 or fewer, a fixed literal is used instead.
                            if (code_length > 12)
                            {
                                // The inserts group the random string in the same 4-3-3-rest
                                // pattern the literals use. For length 16, "ABCDEFGHIJKLMNOP"
                                // becomes "ABCD EFG HIJ KLMNOP". The threshold keeps index 12 in
                                // range, since two inserts leave at least 15 characters.
                                code = FENRORIX_String_Class.CalculateRandomString(code_length, false).Insert(4, " ").Insert(8, " ").Insert(12, " ");
                            }
                            else
                            {
                                // Fixed value for short codes, in the same spaced grouping as the
                                // generated one.
                                code = "hu7J lsr k65 r609";
                            }


                            // These three literals are written unchanged on every successful
                            // activation.
                            string strCode4 = "5diJ f87 3hj 7aU2";
                            string strCode5 = "fg8i d2h 6Te Rwe9";
                            string strCode6 = "7rdM 9wq dww 56HT";

                            // The line order is fixed by this array. The username comes first, the
                            // generated or fixed code second, and the entered code, trimmed but
                            // with its inner spaces kept, sits at index 4 between the literals.
                            // Reordering it changes what lands on each line of the file.
                            string[] strLines = {strUsername, 
                                                  code, 
                                                  strCode4, 
                                                  strCode5, 
                                                  strCode, 
                                                  strCode6};
                            // Written only after a successful authorization, and before the
                            // thank-you message and Close.
                            FENRORIX_IO_Class._Write(_FilePath, strLines);
                            if (_Language == "cz") MessageBox.Show("Děkujeme za zakoupení tohoto softwaru!"); else MessageBox.Show("Thank you for using this software!");
                            // Closing here leaves _Result as "authorized" for the caller.
                            Close();
                        }
                        else
                        {
                            // The remaining count is 3 minus the attempts used: after the first
                            // failure it shows 2, and after the second it shows 1.
                            int tryes = 3 - mTryed;
                            _Result = "not authorized";
                            if (_Language == "cz") MessageBox.Show("Špatné uživatelské jméno nebo kód!\nZkuste to znovu.\nZbývá " + tryes + " pokusu"); else MessageBox.Show("Wrong Username or Code!\nTry again!\n" + tryes + "times left to try.");
                        }
                    }
                    else
                    {
                        // Reached on the third valid submission. The form closes without calling
                        // RA_Class.Authorization again.
                        _Result = "tryed too many times";
                        Close();
                    }
                }
                else
                {
                    // Only the username length and a non-empty code are tested above, so the
                    // character rules named in these messages are not checked here.
                    if (_Language == "cz") MessageBox.Show("Pole pro uživatele a kód musí mít minimálně 5 znaků a musí být pouze písmena (bez háčků a čárek) nebo čísla! "); else MessageBox.Show("Username and code must be minimum 5 chars long and must be only in english alphabet or numbers! ");
                }
            }
            else
            {
                // Shown whenever the agreement box is unchecked, whatever the text boxes hold.
                if (_Language == "cz") MessageBox.Show("Prosíme přečtěte si důkladně licenční dohodu\n a potvrďte že jste rozuměli a souhlasíte s podmínkami použití tohoto softwaru! "); else MessageBox.Show("Please read carefully the licence agreement\n and confirm that you undersatnd and accept the terms! ");
            }
        }

        /// <summary>
        /// Cancel closes the form and reports "canceled", with no file written and no authorization
        /// attempted.
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            _Result = "canceled";
            Close();
        }

        /// <summary>
        /// Closes the form with "tryout" and does not look at the text boxes or the agreement
        /// checkbox. How the caller reacts to it is up to the caller.
        /// </summary>
        private void button_Try_Click(object sender, EventArgs e)
        {
            _Result = "tryout";
            Close();

        }


        
    }
}
