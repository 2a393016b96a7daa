using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Management;
using System.Security.Cryptography;
using System.IO;

using System.DirectoryServices;
using System.Management.Automation.Runspaces;
using System.Management.Automation;

using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Exchange.WebServices.Data;



namespace WindowsApplication3
{
    static partial class cyleZo 
    {
        [DllImport("ADODEL.dll", CharSet = CharSet.Unicode)]
        static extern long RestoreDeletedObject(string pwszDeletedDN,
                                    string pwszDestContainerDN,
                                    string host, string User, string Password);




        /// <summary>
        /// Finds the first open form whose type name contains "frmMainVWG" and returns the
        /// chat-server runspace kept on it. Returns null when no such form is open.
        /// </summary>
        public static System.Management.Automation.Runspaces.Runspace GetLyncRunspace()
        {
            foreach (Form f in global::Gizmox.WebGUI.Forms.Application.OpenForms)
            {
                if (f.GetType().ToString().Contains("frmMainVWG"))
                {
                    return ((frmMainVWG)f).Basis_LyncRunspace;
                }
            }
            return null;
        }
        /// <summary>
        /// Returns the mail-server runspace kept on the main form, or null if no main form is open.
        /// </summary>
        public static System.Management.Automation.Runspaces.Runspace GetCRunspace()
        {
            foreach (Form f in global::Gizmox.WebGUI.Forms.Application.OpenForms)
            {
                if (f.GetType().ToString().Contains("frmMainVWG"))
                {
                    return ((frmMainVWG)f).Basis_CRunspace;
                }
            }
            return null;
        }

        /// <summary>
        /// Stores RS on the first main form found. Nothing is stored when none is open. The return
        /// value is always null.
        /// </summary>
        public static System.Management.Automation.Runspaces.Runspace SetCRunspace(System.Management.Automation.Runspaces.Runspace RS)
        {
            foreach (Form f in global::Gizmox.WebGUI.Forms.Application.OpenForms)
            {
                if (f.GetType().ToString().Contains("frmMainVWG"))
                {
                    ((frmMainVWG)f).Basis_CRunspace = RS;
                    break;
                }
            }
            return null;
        }

        /// <summary>
        /// Stores the chat-server runspace on the main form. The return value is always null.
        /// </summary>
        public static System.Management.Automation.Runspaces.Runspace SetLyncRunspace(System.Management.Automation.Runspaces.Runspace RS)
        {
            foreach (Form f in global::Gizmox.WebGUI.Forms.Application.OpenForms)
            {
                if (f.GetType().ToString().Contains("frmMainVWG"))
                {
                    ((frmMainVWG)f).Basis_LyncRunspace = RS;
                    break;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the connection info used to rebuild the mail-server runspace, or null if no main
        /// form is open. In that case ExRunCheck would be handed null when it creates a runspace.
        /// </summary>
        public static System.Management.Automation.Runspaces.WSManConnectionInfo GetPSWaninfo()
        {
            foreach (Form f in global::Gizmox.WebGUI.Forms.Application.OpenForms)
            {
                if (f.GetType().ToString().Contains("frmMainVWG"))
                {
                    return ((frmMainVWG)f).Basis_ConInf;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the connection info used to rebuild the chat-server runspace, or null if no main
        /// form is open.
        /// </summary>
        public static System.Management.Automation.Runspaces.WSManConnectionInfo GetLyncPSWaninfo()
        {
            foreach (Form f in global::Gizmox.WebGUI.Forms.Application.OpenForms)
            {
                if (f.GetType().ToString().Contains("frmMainVWG"))
                {
                    return ((frmMainVWG)f).Basis_LyncConnectionInfo;
                }
            }
            return null;
        }

        /// <summary>
        /// Keeps the shared mail-server runspace usable and returns true only when it ends up
        /// Opened. A null runspace throws here. A runspace that was never opened is opened in
        /// place. Broken, Closed and Closing ones are not reused: a new runspace is built from the
        /// stored connection info, and the caller's variable is pointed at it. Every other state
        /// returns false, Opening and Disconnected among them.
        /// </summary>
        public static bool ExRunCheck(ref System.Management.Automation.Runspaces.Runspace runspace)
        {
            switch (runspace.RunspaceStateInfo.State)
            {
                // Open is synchronous, so the state can be checked straight after it. The runspace
                // is stored back on the main form only when it really reached Opened.
                case RunspaceState.BeforeOpen:
                    runspace.Open();
                    if (runspace.RunspaceStateInfo.State == RunspaceState.Opened)
                    { SetCRunspace(runspace); return true; }
                    break;
                // A broken runspace cannot be reopened, so a fresh one is built from the
                // connection info on the main form and replaces the stored one.
                case RunspaceState.Broken:
                    Runspace RS = RunspaceFactory.CreateRunspace(GetPSWaninfo());
                    RS.Open();
                    if (RS.RunspaceStateInfo.State == RunspaceState.Opened)
                    { SetCRunspace(RS); runspace = RS; return true; }
                    break;
                case RunspaceState.Closed:
                    RS = RunspaceFactory.CreateRunspace(GetPSWaninfo());
                    RS.Open();
                    if (RS.RunspaceStateInfo.State == RunspaceState.Opened)
                    { SetCRunspace(RS); runspace = RS; return true; }
                    break;
                // A runspace that is closing will not become usable again, so it is treated like a
                // closed one and replaced.
                case RunspaceState.Closing:
                    RS = RunspaceFactory.CreateRunspace(GetPSWaninfo());
                    RS.Open();
                    if (RS.RunspaceStateInfo.State == RunspaceState.Opened)
                    { SetCRunspace(RS); runspace = RS; return true; }
                    break;
                // Already usable, so nothing is replaced or stored.
                case RunspaceState.Opened:
                    return true;
            }
            return false;
        }


        /// <summary>
        /// Does the same for the chat-server runspace, with the chat connection info. The
        /// replacement is stored whether or not Open reached Opened. The method returns true for
        /// every state.
        /// </summary>
        public static bool LyncRunCheck(System.Management.Automation.Runspaces.Runspace runspace)
        {
            switch (runspace.RunspaceStateInfo.State)
            {
                case RunspaceState.BeforeOpen:
                    runspace.Open();
                    SetLyncRunspace(runspace);
                     
                    break;
                case RunspaceState.Broken:
                    Runspace RS = RunspaceFactory.CreateRunspace(GetLyncPSWaninfo());
                    RS.Open();
                    SetLyncRunspace(RS);
                    break;
                case RunspaceState.Closed:
                    RS = RunspaceFactory.CreateRunspace(GetLyncPSWaninfo());
                    RS.Open();
                    SetLyncRunspace(RS);
                    break;
                case RunspaceState.Closing:
                    RS = RunspaceFactory.CreateRunspace(GetLyncPSWaninfo());
                    RS.Open();
                    SetLyncRunspace(RS);
                    break;
            }
            return true;
        }

        /////////////////////////////////////////////////////////
        /// <summary>
        /// Aktueller User beim RemotePS
        /// </summary>
        /// <returns></returns>
        public static string Get_BasisActUser()
        {
            // Returns an empty string, not null, when no main form is open.
            foreach (Form f in global::Gizmox.WebGUI.Forms.Application.OpenForms)
            { if (f.GetType().ToString().Contains("frmMainVWG") == true) { return ((frmMainVWG)f).Basis_ActUser; } }
            return "";
        }


        /// <summary>
        /// Matches the RemoteCertificateValidationCallback signature. A server certificate is
        /// accepted only when there are no policy errors at all.
        /// </summary>
        public static bool OnCheckSSLCert(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        { return sslPolicyErrors == SslPolicyErrors.None; }

        /// <summary>
        /// Each entry is the two-letter code followed directly by the numeric code, for example
        /// "DE276". Entries are appended, so a second call adds every entry again.
        /// </summary>
        public static void FillArray()
        {
            Basis.CCNum.Add("AF4"); //Afghanistan
            Basis.CCNum.Add("AL8"); // Albania
            Basis.CCNum.Add("DZ12"); //Algeria
            Basis.CCNum.Add("AS16"); //American Samoa
            Basis.CCNum.Add("AD20"); // Andorra
            Basis.CCNum.Add("AO24"); // Angola
            Basis.CCNum.Add("AI660"); // Anguilla
            Basis.CCNum.Add("AQ10"); // Antarctica
            Basis.CCNum.Add("AG28"); // Antigua and Barbuda
            Basis.CCNum.Add("AR32"); // Argentina
            Basis.CCNum.Add("AM51"); //Armenia
            Basis.CCNum.Add("AW533"); // Aruba
            Basis.CCNum.Add("AU36"); // Australia
            Basis.CCNum.Add("AT40"); // Austria
            Basis.CCNum.Add("AZ31"); // Azerbaijan
            Basis.CCNum.Add("BS44"); // Bahamas
            Basis.CCNum.Add("BH48"); // Bahrain
            Basis.CCNum.Add("BD50"); // Bangladesh
            Basis.CCNum.Add("BB52"); // Barbados
            Basis.CCNum.Add("BY112"); // Belarus
            Basis.CCNum.Add("BE56"); // Belgium
            Basis.CCNum.Add("BZ84"); // Belize
            Basis.CCNum.Add("BJ204"); // Benin
            Basis.CCNum.Add("BM60"); // Bermuda
            Basis.CCNum.Add("BT64"); // Bhutan
            Basis.CCNum.Add("BO68"); // Bolivia
            Basis.CCNum.Add("BA70"); // Bosnia and Herzegowina
            Basis.CCNum.Add("BW72"); // Botswana
            Basis.CCNum.Add("BV74"); // Bouvet Island
            Basis.CCNum.Add("BR76"); // Brazil
            Basis.CCNum.Add("IO86"); // British Indian Ocean Territory
            Basis.CCNum.Add("BN96"); // Brunei Darussalam
            Basis.CCNum.Add("BG100"); // Bulgaria
            Basis.CCNum.Add("BF854"); // Burkina Faso
            Basis.CCNum.Add("BI108"); // Burundi
            Basis.CCNum.Add("KH116"); // Cambodia
            Basis.CCNum.Add("CM120"); // Cameroon
            Basis.CCNum.Add("CA124"); // Canada
            Basis.CCNum.Add("CV132"); // Cape Verde
            Basis.CCNum.Add("KY136"); // Cayman Islands
            Basis.CCNum.Add("CF140"); // Central African Republic
            Basis.CCNum.Add("TD148"); // Chad
            Basis.CCNum.Add("CL152"); // Chile
            Basis.CCNum.Add("CN156"); // China
            Basis.CCNum.Add("CX162"); // Christmas Island
            Basis.CCNum.Add("CC166"); // Cocos (Keeling) Islands
            Basis.CCNum.Add("CO170"); // Colombia
            Basis.CCNum.Add("KM174"); // Comoros
            Basis.CCNum.Add("CG178"); // Congo
            Basis.CCNum.Add("CK184"); // Cook Islands
            Basis.CCNum.Add("CR188"); // Costa Rica
            Basis.CCNum.Add("CI384"); // Cote d'Ivoire
            Basis.CCNum.Add("HR191"); // Croatia (Hrvatska)
            Basis.CCNum.Add("CU192"); // Cuba
            Basis.CCNum.Add("CY196"); // Cyprus
            Basis.CCNum.Add("CZ203"); // Czech Republic
            Basis.CCNum.Add("DK208"); // Denmark
            Basis.CCNum.Add("DJ262"); // Djibouti
            Basis.CCNum.Add("DM212"); // Dominica
            Basis.CCNum.Add("DO214"); // Dominican Republic
            Basis.CCNum.Add("TP626"); // East Timor
            Basis.CCNum.Add("EC218"); // Ecuador
            Basis.CCNum.Add("EG818"); // Egypt
            Basis.CCNum.Add("SV222"); // El Salvador
            Basis.CCNum.Add("GQ226"); // Equatorial Guinea
            Basis.CCNum.Add("ER232"); // Eritrea
            Basis.CCNum.Add("EE233"); // Estonia
            Basis.CCNum.Add("ET231"); // Ethiopia
            Basis.CCNum.Add("FK238"); // Falkland Islands (Malvinas)
            Basis.CCNum.Add("FO234"); // Faroe Islands
            Basis.CCNum.Add("FJ242"); // Fiji
            Basis.CCNum.Add("FI246"); // Finland
            Basis.CCNum.Add("FR250"); // France
            Basis.CCNum.Add("FX249"); //France Metropolitan
            Basis.CCNum.Add("GF254"); // French Guiana
            Basis.CCNum.Add("PF258"); // French Polynesia
            Basis.CCNum.Add("TF260"); // French Southern Territories
            Basis.CCNum.Add("GA266"); // Gabon
            Basis.CCNum.Add("GM270"); // Gambia
            Basis.CCNum.Add("GE268"); //Georgia
            Basis.CCNum.Add("DE276"); // Germany
            Basis.CCNum.Add("GH288"); // Ghana
            Basis.CCNum.Add("GI292"); // Gibraltar
            Basis.CCNum.Add("GR300"); // Greece
            Basis.CCNum.Add("GL304"); // Greenland
            Basis.CCNum.Add("GD308"); // Grenada
            Basis.CCNum.Add("GP312"); // Guadeloupe
            Basis.CCNum.Add("GU316"); // Guam
            Basis.CCNum.Add("GT320"); // Guatemala
            Basis.CCNum.Add("GN324"); // Guinea
            Basis.CCNum.Add("GW624"); //Guinea-Bissau
            Basis.CCNum.Add("GY328"); // Guyana
            Basis.CCNum.Add("HT332"); // Haiti
            Basis.CCNum.Add("HM334"); // Heard and Mc Donald Islands
            Basis.CCNum.Add("VA336"); // Vatican City State (Holy See)
            Basis.CCNum.Add("HN340"); // Honduras
            Basis.CCNum.Add("HK344"); // Hong Kong
            Basis.CCNum.Add("HU348"); // Hungary
            Basis.CCNum.Add("IS352"); // Iceland
            Basis.CCNum.Add("IN356"); // India
            Basis.CCNum.Add("ID360"); // Indonesia
            Basis.CCNum.Add("IR364"); // Iran (Islamic Republic of)
            Basis.CCNum.Add("IQ368"); // Iraq
            Basis.CCNum.Add("IE372"); // Ireland
            Basis.CCNum.Add("IL376"); // Israel
            Basis.CCNum.Add("IT380"); // Italy
            Basis.CCNum.Add("JM388"); // Jamaica
            Basis.CCNum.Add("JP392"); // Japan
            Basis.CCNum.Add("JO400"); // Jordan
            Basis.CCNum.Add("KZ398"); // Kazakhstan
            Basis.CCNum.Add("KE404"); // Kenya
            Basis.CCNum.Add("KI296"); // Kiribati
            Basis.CCNum.Add("KP408"); // Korea (Democratic People's Republic of)
            Basis.CCNum.Add("KR410"); // Korea (, 'Republic of )
            Basis.CCNum.Add("KW414"); // Kuwait
            Basis.CCNum.Add("KG417"); // Kyrgyzstan
            Basis.CCNum.Add("LA418"); // Lao People's Democratic Republic
            Basis.CCNum.Add("LV428"); // Latvia
            Basis.CCNum.Add("LB422"); // Lebanon
            Basis.CCNum.Add("LS426"); // Lesotho
            Basis.CCNum.Add("LR430"); // Liberia
            Basis.CCNum.Add("LY434"); // Libyan Arab Jamahiriya
            Basis.CCNum.Add("LI438"); // Liechtenstein
            Basis.CCNum.Add("LT440"); // Lithuania
            Basis.CCNum.Add("LU442"); // Luxembourg
            Basis.CCNum.Add("MO446"); // Macau
            Basis.CCNum.Add("MK807"); // Macedonia, The Former Yugoslav Republic of 
            Basis.CCNum.Add("MG450"); // Madagascar
            Basis.CCNum.Add("MW454"); // Malawi
            Basis.CCNum.Add("MY458"); // Malaysia
            Basis.CCNum.Add("MV462"); // Maldives
            Basis.CCNum.Add("ML466"); // Mali
            Basis.CCNum.Add("MT470"); // Malta
            Basis.CCNum.Add("MH584"); // Marshall Islands
            Basis.CCNum.Add("MQ474"); // Martinique
            Basis.CCNum.Add("MR478"); // Mauritania
            Basis.CCNum.Add("MU480"); // Mauritius
            Basis.CCNum.Add("YT175"); //"Mayotte"
            Basis.CCNum.Add("MX484"); // Mexico
            Basis.CCNum.Add("FM583"); // Micronesia, Federated States of
            Basis.CCNum.Add("MD498"); // Moldova, Republic of
            Basis.CCNum.Add("MC492"); // Monaco
            Basis.CCNum.Add("MN496"); // Mongolia
            Basis.CCNum.Add("MS500"); // Montserrat
            Basis.CCNum.Add("MA504"); // Morocco
            Basis.CCNum.Add("MZ508"); // Mozambique
            Basis.CCNum.Add("MM104"); // Myanmar
            Basis.CCNum.Add("NA516"); // Namibia
            Basis.CCNum.Add("NR520"); // Nauru
            Basis.CCNum.Add("NP524"); // Nepal
            Basis.CCNum.Add("NL528"); // Netherlands
            Basis.CCNum.Add("AN530"); // Netherlands Antilles
            Basis.CCNum.Add("NC540"); // New Caledonia
            Basis.CCNum.Add("NZ554"); // New Zealand
            Basis.CCNum.Add("NI558"); // Nicaragua
            Basis.CCNum.Add("NE562"); // Niger
            Basis.CCNum.Add("NG566"); // Nigeria
            Basis.CCNum.Add("NU570"); // Niue
            Basis.CCNum.Add("NF574"); // Norfork Island
            Basis.CCNum.Add("MP580"); // Northern Mariana Islands
            Basis.CCNum.Add("NO578"); // Norway
            Basis.CCNum.Add("OM512"); // Oman
            Basis.CCNum.Add("PK586"); // Pakistan
            Basis.CCNum.Add("PW585"); // Palau
            Basis.CCNum.Add("PA591"); // Panama
            Basis.CCNum.Add("PG598"); // Papua New Guinea
            Basis.CCNum.Add("PY600"); // Paraguay
            Basis.CCNum.Add("PE604"); // Peru
            Basis.CCNum.Add("PH608"); // Philippines
            Basis.CCNum.Add("PN612"); // Pitcairn Island
            Basis.CCNum.Add("PL616"); // Poland
            Basis.CCNum.Add("PT620"); // Portugal
            Basis.CCNum.Add("PR630"); // Puerto Rico
            Basis.CCNum.Add("QA634"); // Qatar
            Basis.CCNum.Add("RE638"); // Reunion
            Basis.CCNum.Add("RO642"); // Romania
            Basis.CCNum.Add("RU643"); // Russian Federation
            Basis.CCNum.Add("RW646"); // Rwanda
            Basis.CCNum.Add("KN659"); // Saint Kitts and Nevis
            Basis.CCNum.Add("LC662"); // Saint Lucia
            Basis.CCNum.Add("VC670"); // Saint Vincent and the Grenadines
            Basis.CCNum.Add("WS882"); // Samoa
            Basis.CCNum.Add("SM674"); // San Marino
            Basis.CCNum.Add("ST678"); // Sao Tome and Principe
            Basis.CCNum.Add("SA682"); // Saudi Arabia
            Basis.CCNum.Add("SN686"); // Senegal
            Basis.CCNum.Add("SC690"); // Seychelles
            Basis.CCNum.Add("SL694"); // Sierra Leone
            Basis.CCNum.Add("SG702"); // Singapore
            Basis.CCNum.Add("SK703"); // Slovakia (Slovak Republic)
            Basis.CCNum.Add("SI705"); // Slovenia
            Basis.CCNum.Add("SB90"); // Solomon Islands
            Basis.CCNum.Add("SO706"); // Somalia
            Basis.CCNum.Add("ZA710"); // South Africa
            Basis.CCNum.Add("GS239"); // South Georgia and the South Sandwich Islands
            Basis.CCNum.Add("ES724"); // Spain
            Basis.CCNum.Add("LK144"); // Sri Lanka
            Basis.CCNum.Add("SH654"); // St. Helena
            Basis.CCNum.Add("PM666"); // St. Pierre and Miquelon
            Basis.CCNum.Add("SD736"); // Sudan
            Basis.CCNum.Add("SR740"); // Suriname
            Basis.CCNum.Add("SJ744"); // Svalbard and Jan Mayen Islands
            Basis.CCNum.Add("SZ748"); // Swaziland
            Basis.CCNum.Add("SE752"); // Sweden
            Basis.CCNum.Add("CH756"); // Switzerland
            Basis.CCNum.Add("SY760"); // Syrian Arab Republic
            Basis.CCNum.Add("TW158"); // Taiwan
            Basis.CCNum.Add("TJ762"); //Tajikistan
            Basis.CCNum.Add("TZ834"); // Tanzania
            Basis.CCNum.Add("TH764"); // Thailand
            Basis.CCNum.Add("TG768"); // Togo
            Basis.CCNum.Add("TK772"); // Tokelau
            Basis.CCNum.Add("TO776"); // Tonga
            Basis.CCNum.Add("TT780"); // Trinidad and Tobago
            Basis.CCNum.Add("TN788"); // Tunisia
            Basis.CCNum.Add("TR792"); // Turkey
            Basis.CCNum.Add("TM795"); // Turkmenistan
            Basis.CCNum.Add("TC796"); // Turks and Caicos islands
            Basis.CCNum.Add("TV798"); // Tuvalu
            Basis.CCNum.Add("UG800"); // Uganda
            Basis.CCNum.Add("UA804"); // Ukraine
            Basis.CCNum.Add("AE784"); //United Arab Emirates
            Basis.CCNum.Add("GB826"); // United Kingdom
            Basis.CCNum.Add("US840"); // United States
            Basis.CCNum.Add("UM581"); // United States Minor Outlying Islands
            Basis.CCNum.Add("UY858"); // Uruguay
            Basis.CCNum.Add("UZ860"); // Uzbekistan
            Basis.CCNum.Add("VU548"); // Vanuatu
            Basis.CCNum.Add("VE862"); // Venezuela
            Basis.CCNum.Add("VN704"); // Viet Nam
            Basis.CCNum.Add("VG92"); // Virgin Islands (British)
            Basis.CCNum.Add("VI850"); // Virgin Islands (U.S.)
            Basis.CCNum.Add("WF876"); // Wallis and Futuna Islands
            Basis.CCNum.Add("EH732"); // Western Sahara
            Basis.CCNum.Add("YE887"); // Yemen
            Basis.CCNum.Add("YU891"); // Yugoslavia
            Basis.CCNum.Add("ZR180"); // Zaire
            Basis.CCNum.Add("ZM894"); // Zambia
            Basis.CCNum.Add("ZW716"); // Zimbabwe
        }

        /// <summary>
        /// Accepts only absolute paths with no extension and no invalid path characters.
        /// "C:\Data\Reports" passes, while "C:\Data\file.txt" and "Data\Reports" fail. A null path
        /// gets through the first two checks and then throws in Contains.
        /// </summary>
        public static bool CheckPath(string filePath)
        {
            bool valid = true;
            if (Path.HasExtension(filePath)) 
            {
                valid = false;
            }
            if (!(Path.IsPathRooted(filePath)))
            {
                valid = false;
            }
            char[] invalidChars = Path.GetInvalidPathChars();
            foreach (char c in invalidChars)
            { 
                // Returns at the first invalid character. Earlier failures have already set valid
                // to false.
                if (filePath.Contains(c.ToString())) 
                {
                    valid =false;
                    return valid;
                }
            }
            return valid;
        }
               

        /// <summary>
        /// Gives a display label for the multi-valued "other" phone attributes. Any culture whose
        /// English name starts with "German", such as German (Germany) or German (Austria), gets
        /// the German text; every other culture gets English. Unknown attribute names come back
        /// unchanged.
        /// </summary>
        public static string transOther(string attrib)
        {
            // The single "&" evaluates both sides, so the culture is read on every branch tested.
            // The result is the same as with "&&".
            if (attrib == "otherTelephone" & (Gizmox.WebGUI.Forms.Application.CurrentCulture.EnglishName).StartsWith("German"))
                return "Telefonnummer (Andere)";
            else if (attrib == "otherHomePhone" & (Gizmox.WebGUI.Forms.Application.CurrentCulture.EnglishName).StartsWith("German"))
                return "Privattelefonnummer (Andere)";
            else if (attrib == "otherFacsimileTelephoneNumber" & (Gizmox.WebGUI.Forms.Application.CurrentCulture.EnglishName).StartsWith("German"))
                return "Faxnummer (Andere)";
            else if (attrib == "otherMobile" & (Gizmox.WebGUI.Forms.Application.CurrentCulture.EnglishName).StartsWith("German"))
                return "MobilTelefonnummer (Andere)";
            else if (attrib == "otherIpPhone" & (Gizmox.WebGUI.Forms.Application.CurrentCulture.EnglishName).StartsWith("German"))
                return "IP-Telefonnummer (Andere)";

            else if (attrib == "otherTelephone" & !(Gizmox.WebGUI.Forms.Application.CurrentCulture.EnglishName).StartsWith("German"))
                return "Telephonenumber (Other)";
            else if (attrib == "otherHomePhone" & !(Gizmox.WebGUI.Forms.Application.CurrentCulture.EnglishName).StartsWith("German"))
                return "Homephone (Other)";
            else if (attrib == "otherFacsimileTelephoneNumber" & !(Gizmox.WebGUI.Forms.Application.CurrentCulture.EnglishName).StartsWith("German"))
                return "FacsimileTelephone (Other)";
            else if (attrib == "otherMobile" & !(Gizmox.WebGUI.Forms.Application.CurrentCulture.EnglishName).StartsWith("German"))
                return "Mobilephone (Other)";
            else if (attrib == "otherIpPhone" & !(Gizmox.WebGUI.Forms.Application.CurrentCulture.EnglishName).StartsWith("German"))
                return "IP-Telephone (Other)";

            else return attrib;
        }



        /// <summary>
        /// Turns an HTML string into plain text. Table cells become tabs. br and li become one line
        /// break, and div, tr and p become two. Known entities are mapped to text and other
        /// entities are dropped. The order of the steps matters: source line breaks are flattened
        /// to spaces first, so that the only line breaks left are the ones the tags add. If
        /// anything throws, a null source included, the box "Error" is shown and source comes back
        /// unchanged.
        /// </summary>
        public static string StripHTML(string source)
        {
            try
            {
                string result;

                // Remove HTML Development formatting
                // Replace line breaks with space
                // because browsers inserts space
                result = source.Replace("\r", " ");
                // Replace line breaks with space
                // because browsers inserts space
                result = result.Replace("\n", " ");
                // Remove step-formatting
                result = result.Replace("\t", string.Empty);
                // Remove repeating spaces because browsers ignore them
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"( )+", " ");

                // Remove the header (prepare first by clearing attributes)
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"<( )*head([^>])*>", "<head>",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // Closing tags with inner spaces, such as "< / head >", are normalised to one form
                // so the removal below can match them.
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"(<( )*(/)( )*head( )*>)", "</head>",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // By now the text holds no line breaks, so ".*" spans the whole string. Being
                // greedy, it removes everything from the first <head> to the last </head>.
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         "(<head>).*(</head>)", string.Empty,
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                // remove all scripts (prepare first by clearing attributes)
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"<( )*script([^>])*>", "<script>",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // Same normalisation for closing script tags, so the removal below finds
                // them.
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"(<( )*(/)( )*script( )*>)", "</script>",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // Removes each script block from its <script> to the nearest </script>, keeping
                // any text between separate script blocks.
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"(<script>).*?(</script>)", string.Empty,
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                // remove all styles (prepare first by clearing attributes)
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"<( )*style([^>])*>", "<style>",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"(<( )*(/)( )*style( )*>)", "</style>",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // Removes each style block from its <style> to the nearest </style>, as for
                // script.
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         "(<style>).*?(</style>)", string.Empty,
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                // insert tabs in spaces of <td> tags
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"<( )*td([^>])*>", "\t",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                // insert line breaks in places of <BR> and <LI> tags
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"<( )*br( )*>", "\r",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // The patterns for br and li allow only spaces inside the tag, so forms with
                // attributes or a slash, such as "<br/>", are left for the catch-all tag removal
                // below and add no line break.
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"<( )*li( )*>", "\r",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                // insert line paragraphs (double line breaks) in place
                // if <P>, <DIV> and <TR> tags
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"<( )*div([^>])*>", "\r\r",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"<( )*tr([^>])*>", "\r\r",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // "p([^>])*" also matches any tag whose name starts with p, such as <pre> or
                // <param>. Each of them becomes a double line break too.
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"<( )*p([^>])*>", "\r\r",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                // Remove remaining tags like <a>, links, images,
                // comments etc - anything thats enclosed inside < >
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"<[^>]*>", string.Empty,
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                // replace special characters:
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&nbsp;", " ",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                // Named entities are mapped before the catch-all below, which would otherwise drop
                // them.
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&bull;", " * ",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&lsaquo;", "<",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&rsaquo;", ">",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&trade;", "(tm)",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&frasl;", "/",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // &lt; and &gt; are decoded only after all tag removal, so text such as "a
                // &lt;b&gt; c" comes out as "a <b> c" and is not stripped as a tag.
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&lt;", "<",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&gt;", ">",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&copy;", "(c)",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&reg;", "(r)",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // Remove all others
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&(.{2,6});", string.Empty,
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                // make line breaking consistent
                result = result.Replace("\n", "\r");

                // Remove extra line breaks and tabs:
                // replace over 2 breaks with 2 and over 4 tabs with 4. 
                // Prepare first to remove any whitespaces in between 
                // the escaped characters and remove redundant tabs in between line breaks
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         "(\r)( )+(\r)", "\r\r",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         "(\t)( )+(\t)", "\t\t",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         "(\t)( )+(\r)", "\t\r",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         "(\r)( )+(\t)", "\r\t",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // Tabs lying only between two line breaks, as an empty table row gives, are
                // dropped.
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         "(\r)(\t)+(\r)", "\r\r",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         "(\r)(\t)+", "\r\t",
                         System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                // Reduce runs of more than 2 line breaks to 2 and more than 4 tabs to 4
                string breaks = "\r\r\r";
                string tabs = "\t\t\t\t\t";
                // Each pass replaces runs one character longer, shrinking line-break runs toward 2
                // and tab runs toward 4. The number of passes is tied to the current result
                // length.
                for (int index = 0; index < result.Length; index++)
                {
                    result = result.Replace(breaks, "\r\r");
                    result = result.Replace(tabs, "\t\t\t\t");
                    breaks += "\r";
                    tabs += "\t";
                }

                return result;
            }
            catch
            {
                MessageBox.Show("Error");
                return source;
            }
        }


        /// <summary>
        /// Runs update-Recipient for the object with distinguished name DN against the domain
        /// controller held in Basis.DC. Pass mode "silent" to hide both the success and the error
        /// message box; any other value shows them. Nothing runs if the shared runspace cannot be
        /// brought to Opened.
        /// </summary>
        public static void updateRecipient(string DN, string mode)
        {
            Runspace t_runspace = GetCRunspace();
            if (ExRunCheck(ref t_runspace) == false)
                MessageBox.Show(Windowsapplication3.Resource.NoExchange, Windowsapplication3.Resource.ErrorCaption);
            else
            {
                PowerShell ps = PowerShell.Create();
                PSCommand command = new PSCommand();
                command.AddCommand("update-Recipient");
                command.AddParameter("Identity", DN);
                command.AddParameter("DomainController", Basis.DC);
                try
                {
                    ps.Runspace = t_runspace;
                    // Set-AdServerSettings -ViewEntireForest runs first, in its own pipeline on
                    // the same runspace. The scope setting lives in that session, so
                    // update-Recipient then sees recipients outside the default scope.
                    Pipeline tt_pipeline = t_runspace.CreatePipeline();
                    Command scmd = new Command("Set-AdServerSettings");
                    CommandParameter cparam = new CommandParameter("ViewEntireForest", true);
                    scmd.Parameters.Add(cparam);
                    tt_pipeline.Commands.Add(scmd);
                    tt_pipeline.Invoke();
                    ps.Commands = command;
                    // Errors from either command end up in the catch. The method then returns
                    // without retrying.
                    ps.Invoke();
                    if (mode != "silent") { MessageBox.Show(Windowsapplication3.Resource.updateRecipient, Windowsapplication3.Resource.Information); }
                }
                catch (Exception e)
                {
                    if (mode != "silent") { MessageBox.Show(e.Message, Windowsapplication3.Resource.ErrorCaption); }
                    return;
                }
                finally
                {
                    // Only the PowerShell object is disposed. The runspace is shared through the
                    // main form and stays open for later calls.
                    ps.Dispose();
                    ps = null;
                }
            }
        }


        /// <summary>
        /// Lists one display name per region among the installed specific cultures. Several
        /// cultures share a region, so names are deduplicated. The names follow the display
        /// language of the runtime, not the Visual WebGui culture.
        /// </summary>
        public static List<string> GetCountryList()
        {
            List<string> list = new List<string>();
            System.Globalization.CultureInfo[] cultures = System.Globalization.CultureInfo.GetCultures(
                System.Globalization.CultureTypes.SpecificCultures
                | System.Globalization.CultureTypes.InstalledWin32Cultures);

            foreach (System.Globalization.CultureInfo culture in cultures)
            {
                // The invariant culture has no region, and RegionInfo would throw for it.
                if (culture.LCID != 0x7F) //0x7f = invariant culture
                {
                    System.Globalization.RegionInfo region = new System.Globalization.RegionInfo(culture.Name);

                    // List.Contains is a linear search, so building the list is quadratic in the
                    // number of cultures. That stays small here.
                    if (!list.Contains(region.DisplayName)) list.Add(region.DisplayName);
                }
            }
            return list;
        }
    }
}
