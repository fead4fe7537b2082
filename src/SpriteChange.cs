/*
 * Keeps a UISprite on the same GameObject showing the flag for the country number saved under the
 * PlayerPrefs key "country". Start and Update both read that integer and pass it to SelectFlag,
 * whose single switch maps 1 through 204 onto sprite names. Because Update repeats the read on
 * every frame, a number saved by other code shows up on the next frame without any call into this
 * component. Numbers the switch does not list, including the 0 that GetInt returns for a missing
 * key, leave the sprite's current name in place.
 */
using UnityEngine;

/// <summary>
/// Requires no Inspector fields; the only dependency is a UISprite component on the same
/// GameObject.
/// </summary>
public class SpriteChange : MonoBehaviour {
	/// <summary>
	/// Holds the number last read from PlayerPrefs; SelectFlag gets it as an argument, so the field
	/// simply carries the value from the read to the call.
	/// </summary>
	int country = 151; //Russia
	// Use this for initialization
	void Start () {

		// GetInt gives 0 when "country" has never been saved, and 0 matches no case in SelectFlag,
		// so on a first run the sprite keeps the name it was given in the scene.
		country = PlayerPrefs.GetInt("country");

		// Applies the stored flag as soon as the component starts; Update then repeats these same
		// two steps on every frame.
		SelectFlag(country);
	}
	
	// Update is called once per frame
	void Update () {
		
		// Reading again each frame is what lets a number saved by other code change this flag
		// without holding a reference to this component; the price is one PlayerPrefs lookup and
		// one GetComponent call per frame.
		country = PlayerPrefs.GetInt("country");

		// spriteName is reassigned even when the number has not changed, so the same name is
		// written again each frame.
		SelectFlag(country);
	}

	/// <summary>
	/// Turns a country number into a sprite name. Because the number is what sits in PlayerPrefs,
	/// the case numbers act as a stored format: renumbering changes which flag an existing save
	/// shows, and SpriteChangeGameplay keeps an identical table that must receive the same edits.
	/// </summary>
	void SelectFlag (int flag){
		// Looked up on each call instead of cached, so this component has to live on the same
		// GameObject as the UISprite it drives.
		UISprite sprite = GetComponent<UISprite> ();

		// There is no default branch: a number below 1 or above 204 runs no case and leaves
		// spriteName as it was, so a stored 0 or 205 keeps the current flag.
		switch (flag)
		{
		// Trace: with "country" saved as 23, Update reads 23, this switch jumps straight to case
		// 23 and the sprite becomes Brazil; numbers from here to 203 follow the alphabetical order
		// of the names, with the exceptions marked below.
		case 1:
			sprite.spriteName = "Afghanistan";			
			// C# rejects a non-empty case section that can run into the next one, so any case
			// added to this list needs its own break.
			break;
			
		case 2:
			sprite.spriteName = "Albania";			
			break;
			
		case 3:
			sprite.spriteName = "Algeria";			
			break;
			
		case 4:
			sprite.spriteName = "Andorra";			
			break;
			
		case 5:
			sprite.spriteName = "Antigua and Barbuda";			
			break;
			
		case 6:
			sprite.spriteName = "Argentina";			
			break;
			
		case 7:
			sprite.spriteName = "Armenia";			
			break;
			
		case 8:
			sprite.spriteName = "Aruba";			
			break;
			
		case 9:
			sprite.spriteName = "Australia";			
			break;
			
		case 10:
			sprite.spriteName = "Azerbaijan";			
			break;
			
		case 11:
			sprite.spriteName = "Bahamas";			
			break;
			
		case 12:
			sprite.spriteName = "Bahrain";			
			break;
			
		case 13:
			sprite.spriteName = "Bangladesh";			
			break;
			
		case 14:
			sprite.spriteName = "Barbados";			
			break;
			
		case 15:
			sprite.spriteName = "Belarus";			
			break;
			
		case 16:
			sprite.spriteName = "Belgium";			
			break;
			
		case 17:
			sprite.spriteName = "Belize";			
			break;
			
		case 18:
			sprite.spriteName = "Benin";			
			break;
			
		case 19:
			sprite.spriteName = "Bhutan";			
			break;
			
		case 20:
			sprite.spriteName = "Bolivia";			
			break;
			
		case 21:
			sprite.spriteName = "Bosnia and Herzegovina";			
			break;
			
		case 22:
			sprite.spriteName = "Botswana";			
			break;
			
		case 23:
			sprite.spriteName = "Brazil";			
			break;
			
		case 24:
			sprite.spriteName = "Brunei";			
			break;
			
		case 25:
			sprite.spriteName = "Bulgaria";			
			break;
			
		case 26:
			sprite.spriteName = "Burkina Faso";			
			break;
			
		case 27:
			// The only name here starting in lower case; it is handed to UISprite exactly as
			// written, so the atlas sprite it refers to must carry this same spelling.
			sprite.spriteName = "burma";			
			break;
			
		case 28:
			sprite.spriteName = "Burundi";			
			break;
			
		case 29:
			sprite.spriteName = "Cambodia";			
			break;
			
		case 30:
			sprite.spriteName = "Cameroon";			
			break;
			
		case 31:
			sprite.spriteName = "Canada";			
			break;
			
		case 32:
			sprite.spriteName = "Cape Verde";			
			break;
			
		case 33:
			sprite.spriteName = "Central African Republic";			
			break;
			
		case 34:
			sprite.spriteName = "Chad";			
			break;
			
		case 35:
			sprite.spriteName = "Chile";			
			break;
			
		case 36:
			sprite.spriteName = "China";			
			break;
			
		case 37:
			sprite.spriteName = "Christmas Island";			
			break;
			
		case 38:
			sprite.spriteName = "Colombia";			
			break;
			
		case 39:
			sprite.spriteName = "Comoros";			
			break;
			
		case 40:
			// Spacing and punctuation are part of the name: this one has a space before the dash
			// and the next one does not, so both must be copied exactly when renaming atlas
			// sprites.
			sprite.spriteName = "Congo - Republic of the";			
			break;
			
		case 41:
			sprite.spriteName = "Congo- Democratic Republic of the";			
			break;
			
		case 42:
			sprite.spriteName = "Cook Islands";			
			break;
			
		case 43:
			sprite.spriteName = "Costa Rica";			
			break;
			
		case 44:
			// The apostrophe needs no escaping inside a double-quoted C# string, so the literal is
			// the plain sprite name.
			sprite.spriteName = "Cote d'Ivoire";			
			break;
			
		case 45:
			sprite.spriteName = "Croatia";			
			break;
			
		case 46:
			sprite.spriteName = "Cuba";			
			break;
			
		case 47:
			sprite.spriteName = "Cyprus";			
			break;
			
		case 48:
			sprite.spriteName = "Czech Republic";			
			break;
			
		case 49:
			sprite.spriteName = "Denmark";			
			break;
			
		case 50:
			sprite.spriteName = "Djibouti";			
			break;
			
		case 51:
			sprite.spriteName = "Dominica";			
			break;
			
		case 52:
			sprite.spriteName = "Dominican Republic";			
			break;
			
		case 53:
			sprite.spriteName = "East Timor";			
			break;
			
		case 54:
			sprite.spriteName = "Ecuador";			
			break;
			
		case 55:
			sprite.spriteName = "Egypt";			
			break;
			
		case 56:
			sprite.spriteName = "El Salvador";			
			break;
			
		case 57:
			sprite.spriteName = "Equatorial Guinea";			
			break;
			
		case 58:
			sprite.spriteName = "Eritrea";			
			break;
			
		case 59:
			sprite.spriteName = "Estonia";			
			break;
			
		case 60:
			sprite.spriteName = "Ethiopia";			
			break;
			
		case 61:
			sprite.spriteName = "Faroe Islands";			
			break;
			
		case 62:
			// Filed under F by its full form, so scanning the M entries for Micronesia finds
			// nothing.
			sprite.spriteName = "Federated States of Micronesia";			
			break;
			
		case 63:
			sprite.spriteName = "Fiji";			
			break;
			
		case 64:
			sprite.spriteName = "Finland";			
			break;
			
		case 65:
			sprite.spriteName = "France";			
			break;
			
		case 66:
			sprite.spriteName = "French Polynesia";			
			break;
			
		case 67:
			sprite.spriteName = "Gabon";			
			break;
			
		case 68:
			sprite.spriteName = "Georgia";			
			break;
			
		case 69:
			sprite.spriteName = "Germany";			
			break;
			
		case 70:
			sprite.spriteName = "Ghana";			
			break;
			
		case 71:
			sprite.spriteName = "Gibraltar";			
			break;
			
		case 72:
			sprite.spriteName = "Greece";			
			break;
			
		case 73:
			sprite.spriteName = "Greenland";			
			break;
			
		case 74:
			sprite.spriteName = "Grenada";			
			break;
			
		case 75:
			sprite.spriteName = "Guatemala";			
			break;
			
		case 76:
			sprite.spriteName = "Guinea";			
			break;
			
		case 77:
			sprite.spriteName = "Guinea-Bissau";			
			break;
			
		case 78:
			sprite.spriteName = "Guyana";			
			break;
			
		case 79:
			sprite.spriteName = "Haiti";			
			break;
			
		case 80:
			sprite.spriteName = "Honduras";			
			break;
			
		case 81:
			sprite.spriteName = "Hong Kong";			
			break;
			
		case 82:
			sprite.spriteName = "Hungary";			
			break;
			
		case 83:
			sprite.spriteName = "Iceland";			
			break;
			
		case 84:
			sprite.spriteName = "India";			
			break;
			
		case 85:
			sprite.spriteName = "Indonesia";			
			break;
			
		case 86:
			sprite.spriteName = "Iran";			
			break;
			
		case 87:
			sprite.spriteName = "Iraq";			
			break;
			
		case 88:
			sprite.spriteName = "Ireland";			
			break;
			
		case 89:
			sprite.spriteName = "Israel";			
			break;
			
		case 90:
			sprite.spriteName = "Italy";			
			break;
			
		case 91:
			sprite.spriteName = "Jamaica";			
			break;
			
		case 92:
			sprite.spriteName = "Japan";			
			break;
			
		case 93:
			sprite.spriteName = "Jordan";			
			break;
			
		case 94:
			sprite.spriteName = "Kazakhstan";			
			break;
			
		case 95:
			sprite.spriteName = "Kenya";			
			break;
			
		case 96:
			sprite.spriteName = "Kiribati";			
			break;
			
		case 97:
			sprite.spriteName = "Kosovo";			
			break;
			
		case 98:
			sprite.spriteName = "Kuwait";			
			break;
			
		case 99:
			sprite.spriteName = "Kyrgyzstan";			
			break;
			
		case 100:
			sprite.spriteName = "Laos";			
			break;
			
		case 101:
			sprite.spriteName = "Latvia";			
			break;
			
		case 102:
			sprite.spriteName = "Lebanon";			
			break;
			
		case 103:
			sprite.spriteName = "Lesotho";			
			break;
			
		case 104:
			sprite.spriteName = "Liberia";			
			break;
			
		case 105:
			sprite.spriteName = "Libya";			
			break;
			
		case 106:
			sprite.spriteName = "Liechtenstein";			
			break;
			
		case 107:
			sprite.spriteName = "Lithuania";			
			break;
			
		case 108:
			sprite.spriteName = "Luxembourg";			
			break;
			
		case 109:
			sprite.spriteName = "Macao";			
			break;
			
		case 110:
			sprite.spriteName = "Macedonia";			
			break;
			
		case 111:
			sprite.spriteName = "Madagascar";			
			break;
			
		case 112:
			sprite.spriteName = "Malawi";			
			break;
			
		case 113:
			sprite.spriteName = "Malaysia";			
			break;
			
		case 114:
			sprite.spriteName = "Maldives";			
			break;
			
		case 115:
			sprite.spriteName = "Mali";			
			break;
			
		case 116:
			sprite.spriteName = "Malta";			
			break;
			
		case 117:
			sprite.spriteName = "Marshall Islands";			
			break;
			
		case 118:
			sprite.spriteName = "Mauritania";			
			break;
			
		case 119:
			sprite.spriteName = "Mauritius";			
			break;
			
		case 120:
			sprite.spriteName = "Mexico";			
			break;
			
		case 121:
			sprite.spriteName = "Moldova";			
			break;
			
		case 122:
			sprite.spriteName = "Monaco";			
			break;
			
		case 123:
			sprite.spriteName = "Mongolia";			
			break;
			
		case 124:
			sprite.spriteName = "Montenegro";			
			break;
			
		case 125:
			sprite.spriteName = "Morocco";			
			break;
			
		case 126:
			sprite.spriteName = "Mozambique";			
			break;
			
		case 127:
			sprite.spriteName = "Namibia";			
			break;
			
		case 128:
			sprite.spriteName = "Nauru";			
			break;
			
		case 129:
			sprite.spriteName = "Nepal";			
			break;
			
		// Here number order and strict alphabetical order differ: Netherlands Antilles takes 130
		// and Netherlands 131, so find an entry by its case number, never by its position in a
		// sorted list of names.
		case 130:
			sprite.spriteName = "Netherlands Antilles";			
			break;
			
		case 131:
			sprite.spriteName = "Netherlands";			
			break;
			
		case 132:
			sprite.spriteName = "New Zealand";			
			break;
			
		case 133:
			sprite.spriteName = "Nicaragua";			
			break;
			
		case 134:
			sprite.spriteName = "Niger";			
			break;
			
		case 135:
			sprite.spriteName = "Nigeria";			
			break;
			
		case 136:
			sprite.spriteName = "Niue";			
			break;
			
		case 137:
			sprite.spriteName = "Norfolk Island";			
			break;
			
		case 138:
			sprite.spriteName = "North Korea";			
			break;
			
		case 139:
			sprite.spriteName = "Norway";			
			break;
			
		case 140:
			sprite.spriteName = "Oman";			
			break;
			
		case 141:
			sprite.spriteName = "Pakistan";			
			break;
			
		case 142:
			sprite.spriteName = "Panama";			
			break;
			
		case 143:
			sprite.spriteName = "Papua New Guinea";			
			break;
			
		case 144:
			sprite.spriteName = "Paraguay";			
			break;
			
		case 145:
			sprite.spriteName = "Peru";			
			break;
			
		case 146:
			sprite.spriteName = "Philippines";			
			break;
			
		case 147:
			sprite.spriteName = "Poland";			
			break;
			
		case 148:
			sprite.spriteName = "Portugal";			
			break;
			
		case 149:
			sprite.spriteName = "Qatar";			
			break;
			
		case 150:
			sprite.spriteName = "Romania";			
			break;
			
		case 151:
			sprite.spriteName = "Russia";			
			break;
			
		case 152:
			sprite.spriteName = "Rwanda";			
			break;
			
		case 153:
			sprite.spriteName = "Saint Kitts and Nevis";			
			break;
			
		case 154:
			sprite.spriteName = "Saint Lucia";			
			break;
			
		case 155:
			sprite.spriteName = "Saint Vincent and the Grenadines";			
			break;
			
		case 156:
			sprite.spriteName = "Samoa";			
			break;
			
		case 157:
			sprite.spriteName = "San Marino";			
			break;
			
		case 158:
			sprite.spriteName = "Sao Tome and Principe";			
			break;
			
		case 159:
			sprite.spriteName = "Saudi Arabia";			
			break;
			
		case 160:
			sprite.spriteName = "Senegal";			
			break;
			
		case 161:
			sprite.spriteName = "Serbia";			
			break;
			
		case 162:
			sprite.spriteName = "Seychelles";			
			break;
			
		case 163:
			sprite.spriteName = "Sierra Leone";			
			break;
			
		case 164:
			sprite.spriteName = "Singapore";			
			break;
			
		case 165:
			sprite.spriteName = "Slovakia";			
			break;
			
		case 166:
			sprite.spriteName = "Slovenia";			
			break;
			
		case 167:
			sprite.spriteName = "Solomon Islands";			
			break;
			
		case 168:
			sprite.spriteName = "Somalia";			
			break;
			
		case 169:
			sprite.spriteName = "South Africa";			
			break;
			
		case 170:
			sprite.spriteName = "South Korea";			
			break;
			
		case 171:
			sprite.spriteName = "Spain";			
			break;
			
		case 172:
			sprite.spriteName = "Sri Lanka";			
			break;
			
		case 173:
			sprite.spriteName = "Sudan";			
			break;
			
		case 174:
			sprite.spriteName = "Suriname";			
			break;
			
		case 175:
			sprite.spriteName = "Swaziland";			
			break;
			
		case 176:
			sprite.spriteName = "Sweden";			
			break;
			
		case 177:
			sprite.spriteName = "Switzerland";			
			break;
			
		case 178:
			sprite.spriteName = "Syria";			
			break;
			
		case 179:
			sprite.spriteName = "Tajikistan";			
			break;
			
		case 180:
			sprite.spriteName = "Tanzania";			
			break;
			
		case 181:
			sprite.spriteName = "Thailand";			
			break;
			
		// Sorted under T because of its leading article, so the G block (67 Gabon to 78 Guyana)
		// has no entry for it.
		case 182:
			sprite.spriteName = "The Gambia";			
			break;
			
		case 183:
			sprite.spriteName = "Togo";			
			break;
			
		case 184:
			sprite.spriteName = "Tonga";			
			break;
			
		case 185:
			sprite.spriteName = "Trinidad and Tobago";			
			break;
			
		case 186:
			sprite.spriteName = "Tunisia";			
			break;
			
		case 187:
			sprite.spriteName = "Turkey";			
			break;
			
		case 188:
			sprite.spriteName = "Turkmenistan";			
			break;
			
		case 189:
			sprite.spriteName = "Tuvalu";			
			break;
			
		case 190:
			sprite.spriteName = "Uganda";			
			break;
			
		case 191:
			sprite.spriteName = "Ukraine";			
			break;
			
		case 192:
			sprite.spriteName = "United Arab Emirates";			
			break;
			
		case 193:
			sprite.spriteName = "United Kingdom";			
			break;
			
		case 194:
			sprite.spriteName = "United States";			
			break;
			
		case 195:
			sprite.spriteName = "Uruguay";			
			break;
			
		case 196:
			sprite.spriteName = "Uzbekistan";			
			break;
			
		case 197:
			sprite.spriteName = "Vanuatu";			
			break;
			
		case 198:
			sprite.spriteName = "Vatican City";			
			break;
			
		case 199:
			sprite.spriteName = "Venezuela";			
			break;
			
		case 200:
			sprite.spriteName = "Vietnam";			
			break;
			
		case 201:
			sprite.spriteName = "Yemen";			
			break;
			
		case 202:
			sprite.spriteName = "Zambia";			
			break;
			
		case 203:
			sprite.spriteName = "Zimbabwe";			
			break;

		// Comes after Zimbabwe rather than in its alphabetical slot; appending keeps all earlier
		// numbers, and so all earlier saves, pointing at the same flags, and a next country would
		// likewise take 205 in both tables.
		case 204:
			sprite.spriteName = "Taiwan";			
			break;
		}
	}
}
