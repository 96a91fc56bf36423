using System;
using System.Linq;

namespace Nokia.Device.Utilities.Utils
{
    /// <summary>
    /// The class creates a virtual Map of all the 203 countries Mobile Country Codes and provide a 
    /// protected method to get the Country code for the corresponding Mobile Country Code.
    /// </summary>
    class MobileCountryCodeConvertor
    {
        /// <summary>
        /// Each row holds an MCC and its two-letter country code. The list ends with an "END" row,
        /// which marks where lookups stop.
        /// </summary>
        private String[,] mccArray;
        
        /// <summary>
        /// This method returns Two alphabet country code corresponding to the Mobile Country Code
        /// passed as parameter.
        /// </summary>
        /// <param name="mcc">Mobile Country Code of the sim Card.</param>
        /// <returns>Returns a two letter landline telephone country code corresponding to the landline 
        /// country code .</returns>
        internal string GetMobileCountryCode(String mcc)
        {
            if (!string.IsNullOrEmpty(mcc))
            {
                // The scan stops at the "END" row, so that row must stay last. The comparison is
                // exact and ordinal, and the first matching row wins.
                for (int i = 0; mccArray[i, 0] != "END"; i++)
                {
                    if (String.Equals(mccArray[i, 0], mcc))
                    {
                        return mccArray[i, 1];
                    }
                }
            }
            // A null, empty or unknown MCC gives an empty string, never null.
            return string.Empty;
        }


        /// <summary>
        /// This method Creates a virtial map which contains all the known 203 Country's Mobile country code
        /// vs. two letter country code according to ITU (International telecommunication Union).
        /// </summary>
        public MobileCountryCodeConvertor ()
	    {
		    //Array populated from http://mcc-mnc.com
		    string[,] tmp_array = new string[236,2];
		    // 235 data rows plus the marker fill the 236-row array. Adding a row means growing the
		    // array and moving the marker. Several MCCs can map to the same country, for example
		    // 310 to 316 all map to US.
		    tmp_array[0,0]="412"; tmp_array[0,1]="AF";   //Afghanistan
		    tmp_array[1,0]="276"; tmp_array[1,1]="AL";   //Albania
		    tmp_array[2,0]="603"; tmp_array[2,1]="DZ";   //Algeria
		    tmp_array[3,0]="544"; tmp_array[3,1]="AS";   //American Samoa
		    tmp_array[4,0]="213"; tmp_array[4,1]="AD";   //Andorra
		    tmp_array[5,0]="631"; tmp_array[5,1]="AO";   //Angola
		    tmp_array[6,0]="365"; tmp_array[6,1]="AI";   //Anguilla
		    tmp_array[7,0]="344"; tmp_array[7,1]="AG";   //Antigua and Barbuda
		    tmp_array[8,0]="722"; tmp_array[8,1]="AR";   //Argentine Republic
		    tmp_array[9,0]="283"; tmp_array[9,1]="AM"; //Armenia
		    tmp_array[10,0]="363"; tmp_array[10,1]="AW"; //Aruba
		    tmp_array[11,0]="505"; tmp_array[11,1]="AU"; //Australia
		    tmp_array[12,0]="232"; tmp_array[12,1]="AT"; //Austria
		    tmp_array[13,0]="400"; tmp_array[13,1]="AZ"; //Azerbaijani Republic
		    tmp_array[14,0]="364"; tmp_array[14,1]="BS"; //Bahamas
		    tmp_array[15,0]="426"; tmp_array[15,1]="BH"; //Bahrain
		    tmp_array[16,0]="470"; tmp_array[16,1]="BD"; //Bangladesh (People's Republic of)
		    tmp_array[17,0]="342"; tmp_array[17,1]="BB"; //Barbados
		    tmp_array[18,0]="257"; tmp_array[18,1]="BY"; //Belarus (Republic of)
		    tmp_array[19,0]="206"; tmp_array[19,1]="BE"; //Belgium
		    tmp_array[20,0]="702"; tmp_array[20,1]="BZ"; //Belize
		    tmp_array[21,0]="616"; tmp_array[21,1]="BJ"; //Benin (Republic of)
		    tmp_array[22,0]="350"; tmp_array[22,1]="BM"; //Bermuda
		    tmp_array[23,0]="402"; tmp_array[23,1]="BT"; //Bhutan (Kingdom of)
		    tmp_array[24,0]="736"; tmp_array[24,1]="BO"; //Bolivia (Republic of)
		    tmp_array[25,0]="218"; tmp_array[25,1]="BA"; //Bosnia and Herzegovina (Republic of)
		    tmp_array[26,0]="652"; tmp_array[26,1]="BW"; //Botswana (Republic of)
		    tmp_array[27,0]="724"; tmp_array[27,1]="BR"; //Brazil (Federative Republic of)
		    tmp_array[28,0]="348"; tmp_array[28,1]="VG"; //British Virgin Islands
		    tmp_array[29,0]="528"; tmp_array[29,1]="BN"; //Brunei Darussalam
		    tmp_array[30,0]="284"; tmp_array[30,1]="BG"; //Bulgaria (Republic of)
		    tmp_array[31,0]="613"; tmp_array[31,1]="BF"; //Burkina Faso
		    tmp_array[32,0]="642"; tmp_array[32,1]="BI"; //Burundi (Republic of)
		    tmp_array[33,0]="456"; tmp_array[33,1]="KH"; //Cambodia (Kingdom of)
		    tmp_array[34,0]="624"; tmp_array[34,1]="CM"; //Cameroon (Republic of)
		    tmp_array[35,0]="302"; tmp_array[35,1]="CA"; //Canada
		    tmp_array[36,0]="625"; tmp_array[36,1]="CV"; //Cape Verde (Republic of)
		    tmp_array[37,0]="346"; tmp_array[37,1]="KY"; //Cayman Islands
		    tmp_array[38,0]="623"; tmp_array[38,1]="CF"; //Central African Republic
		    tmp_array[39,0]="622"; tmp_array[39,1]="TD"; //Chad (Republic of)
		    tmp_array[40,0]="730"; tmp_array[40,1]="CL"; //Chile	(Republic of)
		    tmp_array[41,0]="460"; tmp_array[41,1]="CN"; //China (People's Republic of)
		    tmp_array[42,0]="461"; tmp_array[42,1]="CN"; //China (People's Republic of)
		    tmp_array[43,0]="732"; tmp_array[43,1]="CO"; //Colombia	(Republic of)
		    tmp_array[44,0]="654"; tmp_array[44,1]="KM"; //Comoros (Union of the)
		    tmp_array[45,0]="629"; tmp_array[45,1]="CG"; //Congo (Republic of the)
		    tmp_array[46,0]="548"; tmp_array[46,1]="CK"; //Cook Islands
		    tmp_array[47,0]="712"; tmp_array[47,1]="CR"; //Costa Rica
		    tmp_array[48,0]="612"; tmp_array[48,1]="CI"; //Cote d'Ivoire (Republic of)
		    tmp_array[49,0]="219"; tmp_array[49,1]="HR"; //Croatia (Republic of)
		    tmp_array[50,0]="368"; tmp_array[50,1]="CU"; //Cuba
		    tmp_array[51,0]="280"; tmp_array[51,1]="CY"; //Cyprus	(Republic of)
		    tmp_array[52,0]="230"; tmp_array[52,1]="CZ"; //Czech Republic
		    tmp_array[53,0]="630"; tmp_array[53,1]="CD"; //Democratic Republic of the Congo
		    tmp_array[54,0]="238"; tmp_array[54,1]="DK"; //Denmark
		    tmp_array[55,0]="638"; tmp_array[55,1]="DJ"; //Djibouti (Republic of)
		    tmp_array[56,0]="366"; tmp_array[56,1]="DM"; //Dominica (Commonwealth of)
		    tmp_array[57,0]="370"; tmp_array[57,1]="DO"; //Dominican Republic
		    tmp_array[58,0]="514"; tmp_array[58,1]="TL"; //East Timor
		    tmp_array[59,0]="740"; tmp_array[59,1]="EC"; //Ecuador
		    tmp_array[60,0]="602"; tmp_array[60,1]="EG"; //Egypt (Arab Republic of)
		    tmp_array[61,0]="706"; tmp_array[61,1]="SV"; //El Salvador (Republic of)
		    tmp_array[62,0]="627"; tmp_array[62,1]="GQ"; //Equatorial Guinea (Republic of)
		    tmp_array[63,0]="657"; tmp_array[63,1]="ER"; //Eritrea
		    tmp_array[64,0]="248"; tmp_array[64,1]="EE"; //Estonia (Republic of)
		    tmp_array[65,0]="636"; tmp_array[65,1]="ET"; //Ethiopia (Federal Democratic Republic of)
		    tmp_array[66,0]="750"; tmp_array[66,1]="FK"; //Falkland Islands (Islas Malvinas)
		    tmp_array[67,0]="288"; tmp_array[67,1]="FO"; //Faroe Islands
		    tmp_array[68,0]="542"; tmp_array[68,1]="FJ"; //Fiji (Republic of)
		    tmp_array[69,0]="244"; tmp_array[69,1]="FI"; //Finland
		    tmp_array[70,0]="208"; tmp_array[70,1]="FR"; //France
		    tmp_array[71,0]="742"; tmp_array[71,1]="GF"; //French Guiana
		    tmp_array[72,0]="547"; tmp_array[72,1]="PF"; //French Polynesia
		    tmp_array[73,0]="628"; tmp_array[73,1]="GA"; //Gabonese Republic
		    tmp_array[74,0]="607"; tmp_array[74,1]="GM"; //Gambia (Republic of the)
		    tmp_array[75,0]="282"; tmp_array[75,1]="GE"; //Georgia
		    tmp_array[76,0]="262"; tmp_array[76,1]="DE"; //Germany (Federal Republic of)
		    tmp_array[77,0]="620"; tmp_array[77,1]="GH"; //Ghana
		    tmp_array[78,0]="266"; tmp_array[78,1]="GI"; //Gibraltar
		    tmp_array[79,0]="202"; tmp_array[79,1]="GR"; //Greece
		    tmp_array[80,0]="290"; tmp_array[80,1]="GL"; //Greenland
		    tmp_array[81,0]="352"; tmp_array[81,1]="GD"; //Grenada
		    // MCC 340 appears again at row 131 (MQ). Lookups return GP, because the first match
		    // wins.
		    tmp_array[82,0]="340"; tmp_array[82,1]="GP"; //Guadeloupe (French Department of)
		    tmp_array[83,0]="535"; tmp_array[83,1]="GU"; //Guam
		    tmp_array[84,0]="704"; tmp_array[84,1]="GT"; //Guatemala (Republic of)
		    tmp_array[85,0]="611"; tmp_array[85,1]="GN"; //Guinea (Republic of)
		    tmp_array[86,0]="632"; tmp_array[86,1]="GW"; //Guinea-Bissau (Republic of)
		    tmp_array[87,0]="738"; tmp_array[87,1]="GY"; //Guyana
		    tmp_array[88,0]="372"; tmp_array[88,1]="HT"; //Haiti (Republic of)
		    tmp_array[89,0]="708"; tmp_array[89,1]="HN"; //Honduras (Republic of)
		    tmp_array[90,0]="454"; tmp_array[90,1]="HK"; //Hong Kong, China
		    tmp_array[91,0]="216"; tmp_array[91,1]="HU"; //Hungary (Republic of)
		    tmp_array[92,0]="274"; tmp_array[92,1]="IS"; //Iceland
		    tmp_array[93,0]="404"; tmp_array[93,1]="IN"; //India (Republic of)
		    tmp_array[94,0]="405"; tmp_array[94,1]="IN"; //India (Republic of)
		    tmp_array[95,0]="406"; tmp_array[95,1]="IN"; //India (Republic of)
		    tmp_array[96,0]="510"; tmp_array[96,1]="ID"; //Indonesia (Republic of)
		    tmp_array[97,0]="432"; tmp_array[97,1]="IR"; //Iran (Islamic Republic of)
		    tmp_array[98,0]="418"; tmp_array[98,1]="IQ"; //Iraq (Republic of)
		    tmp_array[99,0]="272"; tmp_array[99,1]="IE"; //Ireland
		    tmp_array[100,0]="425"; tmp_array[100,1]="IL"; //Israel (State of)
		    tmp_array[101,0]="222"; tmp_array[101,1]="IT"; //Italy
		    tmp_array[102,0]="338"; tmp_array[102,1]="JM"; //Jamaica
		    tmp_array[103,0]="441"; tmp_array[103,1]="JP"; //Japan
		    tmp_array[104,0]="440"; tmp_array[104,1]="JP"; //Japan
		    tmp_array[105,0]="416"; tmp_array[105,1]="JO"; //Jordan (Hashemite Kingdom of)
		    tmp_array[106,0]="401"; tmp_array[106,1]="KZ"; //Kazakhstan (Republic of)
		    tmp_array[107,0]="639"; tmp_array[107,1]="KE"; //Kenya (Republic of)
		    tmp_array[108,0]="545"; tmp_array[108,1]="KI"; //Kiribati (Republic of)
		    tmp_array[109,0]="467"; tmp_array[109,1]="KP"; //Korea (Democratic People's Republic of)
		    tmp_array[110,0]="450"; tmp_array[110,1]="KR"; //Korea (Republic of)
		    tmp_array[111,0]="419"; tmp_array[111,1]="KW"; //Kuwait (State of)
		    tmp_array[112,0]="437"; tmp_array[112,1]="KG"; //Kyrgyz Republic
		    tmp_array[113,0]="457"; tmp_array[113,1]="LA"; //Lao People's Democratic Republic
		    tmp_array[114,0]="247"; tmp_array[114,1]="LV"; //Latvia (Republic of)
		    tmp_array[115,0]="415"; tmp_array[115,1]="LB"; //Lebanon
		    tmp_array[116,0]="651"; tmp_array[116,1]="LS"; //Lesotho (Kingdom of)
		    tmp_array[117,0]="618"; tmp_array[117,1]="LR"; //Liberia (Republic of)
		    tmp_array[118,0]="606"; tmp_array[118,1]="LY"; //Libya (Socialist People's Libyan Arab Jamahiriya)
		    tmp_array[119,0]="295"; tmp_array[119,1]="LI"; //Liechtenstein (Principality of)
		    tmp_array[120,0]="246"; tmp_array[120,1]="LT"; //Lithuania (Republic of)
		    tmp_array[121,0]="270"; tmp_array[121,1]="LU"; //Luxembourg
		    tmp_array[122,0]="455"; tmp_array[122,1]="MO"; //Macao, China
		    tmp_array[123,0]="294"; tmp_array[123,1]="MK"; //Macedonia (the Former Yugoslav Republic of)
		    tmp_array[124,0]="646"; tmp_array[124,1]="MG"; //Madagascar (Republic of)
		    tmp_array[125,0]="650"; tmp_array[125,1]="MW"; //Malawi
		    tmp_array[126,0]="502"; tmp_array[126,1]="MY"; //Malaysia
		    tmp_array[127,0]="472"; tmp_array[127,1]="MV"; //Maldives (Republic of)
		    tmp_array[128,0]="610"; tmp_array[128,1]="ML"; //Mali (Republic of)
		    tmp_array[129,0]="278"; tmp_array[129,1]="MT"; //Malta
		    tmp_array[130,0]="551"; tmp_array[130,1]="MH"; //Marshall Islands (Republic of the)
		    tmp_array[131,0]="340"; tmp_array[131,1]="MQ"; //Martinique (French Department of)
		    tmp_array[132,0]="609"; tmp_array[132,1]="MR"; //Mauritania (Islamic Republic of)
		    tmp_array[133,0]="617"; tmp_array[133,1]="MU"; //Mauritius (Republic of)
		    tmp_array[134,0]="334"; tmp_array[134,1]="MX"; //Mexico
		    tmp_array[135,0]="550"; tmp_array[135,1]="FM"; //Micronesia (Federated States of)
		    tmp_array[136,0]="259"; tmp_array[136,1]="MD"; //Moldova (Republic of)
		    tmp_array[137,0]="212"; tmp_array[137,1]="MC"; //Monaco (Principality of)
		    tmp_array[138,0]="428"; tmp_array[138,1]="MN"; //Mongolia
		    tmp_array[139,0]="297"; tmp_array[139,1]="ME"; //Montenegro (Republic of)
		    tmp_array[140,0]="354"; tmp_array[140,1]="MS"; //Montserrat
		    tmp_array[141,0]="604"; tmp_array[141,1]="MA"; //Morocco (Kingdom of)
		    tmp_array[142,0]="643"; tmp_array[142,1]="MZ"; //Mozambique (Republic of)
		    tmp_array[143,0]="414"; tmp_array[143,1]="MM"; //Myanmar (Union of)
		    tmp_array[144,0]="649"; tmp_array[144,1]="NA"; //Namibia (Republic of)
		    tmp_array[145,0]="536"; tmp_array[145,1]="NR"; //Nauru (Republic of)
		    tmp_array[146,0]="429"; tmp_array[146,1]="NP"; //Nepal
		    tmp_array[147,0]="204"; tmp_array[147,1]="NL"; //Netherlands (Kingdom of the)
		    tmp_array[148,0]="362"; tmp_array[148,1]="AN"; //Netherlands Antilles
		    tmp_array[149,0]="546"; tmp_array[149,1]="NC"; //New Caledonia (Territoire d'Outre-Mer de la)
		    tmp_array[150,0]="530"; tmp_array[150,1]="NZ"; //New Zealand
		    tmp_array[151,0]="710"; tmp_array[151,1]="NI"; //Nicaragua
		    tmp_array[152,0]="614"; tmp_array[152,1]="NE"; //Niger (Republic of the)
		    tmp_array[153,0]="621"; tmp_array[153,1]="NG"; //Nigeria (Federal Republic of)
		    tmp_array[154,0]="534"; tmp_array[154,1]="MP"; //Northern Mariana Islands (Commonwealth of the)
		    tmp_array[155,0]="242"; tmp_array[155,1]="NO"; //Norway
		    tmp_array[156,0]="422"; tmp_array[156,1]="OM"; //Oman (Sultanate of)
		    tmp_array[157,0]="410"; tmp_array[157,1]="PK"; //Pakistan (Islamic Republic of)
		    tmp_array[158,0]="552"; tmp_array[158,1]="PW"; //Palau (Republic of)
		    tmp_array[159,0]="423"; tmp_array[159,1]="PS"; //Palestine
		    tmp_array[160,0]="714"; tmp_array[160,1]="PA"; //Panama (Republic of)
		    tmp_array[161,0]="537"; tmp_array[161,1]="PG"; //Papua New Guinea
		    tmp_array[162,0]="744"; tmp_array[162,1]="PY"; //Paraguay (Republic of)
		    tmp_array[163,0]="716"; tmp_array[163,1]="PE"; //Peru
		    tmp_array[164,0]="515"; tmp_array[164,1]="PH"; //Philippines (Republic of the)
		    tmp_array[165,0]="260"; tmp_array[165,1]="PL"; //Poland (Republic of)
		    tmp_array[166,0]="268"; tmp_array[166,1]="PT"; //Portugal
		    tmp_array[167,0]="330"; tmp_array[167,1]="PR"; //Puerto Rico
		    tmp_array[168,0]="427"; tmp_array[168,1]="QA"; //Qatar (State of)
		    tmp_array[169,0]="647"; tmp_array[169,1]="RE"; //Reunion (French Department of)
		    tmp_array[170,0]="226"; tmp_array[170,1]="RO"; //Romania
		    tmp_array[171,0]="250"; tmp_array[171,1]="RU"; //Russian Federation
		    tmp_array[172,0]="635"; tmp_array[172,1]="RW"; //Rwanda (Republic of)
		    tmp_array[173,0]="356"; tmp_array[173,1]="KN"; //Saint Kitts and Nevis
		    tmp_array[174,0]="358"; tmp_array[174,1]="LC"; //Saint Lucia
		    tmp_array[175,0]="308"; tmp_array[175,1]="PM"; //Saint Pierre and Miquelon (Territoire de la Collectivite de)
		    tmp_array[176,0]="360"; tmp_array[176,1]="VC"; //Saint Vincent and the Grenadines
		    tmp_array[177,0]="549"; tmp_array[177,1]="WS"; //Samoa (Independent State of)
		    tmp_array[178,0]="292"; tmp_array[178,1]="SM"; //San Marino (Republic of)
		    tmp_array[179,0]="626"; tmp_array[179,1]="ST"; //Sao Tome and Principe (Democratic Republic of)
		    tmp_array[180,0]="420"; tmp_array[180,1]="SA"; //Saudi Arabia (Kingdom of)
		    tmp_array[181,0]="608"; tmp_array[181,1]="SN"; //Senegal (Republic of)
		    tmp_array[182,0]="220"; tmp_array[182,1]="RS"; //Serbia (Republic of)
		    tmp_array[183,0]="633"; tmp_array[183,1]="SC"; //Seychelles (Republic of)
		    tmp_array[184,0]="619"; tmp_array[184,1]="SL"; //Sierra Leone
		    tmp_array[185,0]="525"; tmp_array[185,1]="SG"; //Singapore (Republic of)
		    tmp_array[186,0]="231"; tmp_array[186,1]="SK"; //Slovak Republic
		    tmp_array[187,0]="293"; tmp_array[187,1]="SI"; //Slovenia (Republic of)
		    tmp_array[188,0]="540"; tmp_array[188,1]="SB"; //Solomon Islands
		    tmp_array[189,0]="637"; tmp_array[189,1]="SO"; //Somali Democratic Republic
		    tmp_array[190,0]="655"; tmp_array[190,1]="ZA"; //South Africa (Republic of)
		    tmp_array[191,0]="214"; tmp_array[191,1]="ES"; //Spain
		    tmp_array[192,0]="413"; tmp_array[192,1]="LK"; //Sri Lanka (Democratic Socialist Republic of)
		    tmp_array[193,0]="634"; tmp_array[193,1]="SD"; //Sudan (Republic of the)
		    tmp_array[194,0]="746"; tmp_array[194,1]="SR"; //Suriname (Republic of)
		    tmp_array[195,0]="653"; tmp_array[195,1]="SZ"; //Swaziland (Kingdom of)
		    tmp_array[196,0]="240"; tmp_array[196,1]="SE"; //Sweden
		    tmp_array[197,0]="228"; tmp_array[197,1]="CH"; //Switzerland (Confederation of)
		    tmp_array[198,0]="417"; tmp_array[198,1]="SY"; //Syrian Arab Republic
		    tmp_array[199,0]="466"; tmp_array[199,1]="TW"; //Taiwan
		    tmp_array[200,0]="436"; tmp_array[200,1]="TJ"; //Tajikistan (Republic of)
		    tmp_array[201,0]="640"; tmp_array[201,1]="TZ"; //Tanzania (United Republic of)
		    tmp_array[202,0]="520"; tmp_array[202,1]="TH"; //Thailand
		    tmp_array[203,0]="615"; tmp_array[203,1]="TG"; //Togolese Republic
		    tmp_array[204,0]="539"; tmp_array[204,1]="TO"; //Tonga (Kingdom of)
		    tmp_array[205,0]="374"; tmp_array[205,1]="TT"; //Trinidad and Tobago
		    tmp_array[206,0]="605"; tmp_array[206,1]="TN"; //Tunisia
		    tmp_array[207,0]="286"; tmp_array[207,1]="TR"; //Turkey
		    tmp_array[208,0]="438"; tmp_array[208,1]="TM"; //Turkmenistan
		    tmp_array[209,0]="376"; tmp_array[209,1]="TC"; //Turks and Caicos Islands
		    tmp_array[210,0]="641"; tmp_array[210,1]="UG"; //Uganda (Republic of)
		    tmp_array[211,0]="255"; tmp_array[211,1]="UA"; //Ukraine
		    tmp_array[212,0]="424"; tmp_array[212,1]="AE"; //United Arab Emirates
		    tmp_array[213,0]="430"; tmp_array[213,1]="AE"; //United Arab Emirates
		    tmp_array[214,0]="431"; tmp_array[214,1]="AE"; //United Arab Emirates
		    tmp_array[215,0]="235"; tmp_array[215,1]="GB"; //United Kingdom of Great Britain and Northern Ireland
		    tmp_array[216,0]="234"; tmp_array[216,1]="GB"; //United Kingdom of Great Britain and Northern Ireland
		    tmp_array[217,0]="310"; tmp_array[217,1]="US"; //United States of America
		    tmp_array[218,0]="311"; tmp_array[218,1]="US"; //United States of America
		    tmp_array[219,0]="312"; tmp_array[219,1]="US"; //United States of America
		    tmp_array[220,0]="313"; tmp_array[220,1]="US"; //United States of America
		    tmp_array[221,0]="314"; tmp_array[221,1]="US"; //United States of America
		    tmp_array[222,0]="315"; tmp_array[222,1]="US"; //United States of America
		    tmp_array[223,0]="316"; tmp_array[223,1]="US"; //United States of America
		    tmp_array[224,0]="332"; tmp_array[224,1]="VI"; //United States Virgin Islands
		    tmp_array[225,0]="748"; tmp_array[225,1]="UY"; //Uruguay (Eastern Republic of)
		    tmp_array[226,0]="434"; tmp_array[226,1]="UZ"; //Uzbekistan (Republic of)
		    tmp_array[227,0]="541"; tmp_array[227,1]="VU"; //Vanuatu (Republic of)
		    tmp_array[228,0]="225"; tmp_array[228,1]="VA"; //Vatican City State
		    tmp_array[229,0]="734"; tmp_array[229,1]="VE"; //Venezuela (Bolivarian Republic of)
		    tmp_array[230,0]="452"; tmp_array[230,1]="VN"; //Viet Nam (Socialist Republic of)
		    tmp_array[231,0]="543"; tmp_array[231,1]="WF"; //Wallis and Futuna (Territoire des Iles Wallis et Futuna)
		    tmp_array[232,0]="421"; tmp_array[232,1]="YE"; //Yemen (Republic of)
		    tmp_array[233,0]="645"; tmp_array[233,1]="ZM"; //Zambia (Republic of)
		    tmp_array[234,0]="648"; tmp_array[234,1]="ZW"; //Zimbabwe (Republic of)
		    //Marker for end of list
		    tmp_array[235, 0]="END";
		    // The marker's second column is never returned, because the loop stops before reading
		    // that row.
		    tmp_array[235, 1]="END";
            mccArray = tmp_array;
	    }

    }
}
