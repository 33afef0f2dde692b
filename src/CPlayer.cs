/*
 * Holds one player's display fields as strings and fills several of them by turning numeric codes,
 * passed as strings, into readable labels. The remaining fields are public and have no setter
 * here. setCiv and setCivShort both write sCiv, so whichever runs last decides whether it holds
 * the full name or the three-letter form. No method reads another's result, so the set methods can
 * be called in any order.
 */
namespace WindowsApplication1 {
    public class CPlayer {
        public string sName;
        public string sCiv;
        public string sPowerRating;
        public string sClan;
        public string sRank;
        public string sRankString;
        public string sTeam;
        public string sWinRatio;
        /// <summary>
        /// The switch compares the exact text, so "01" or " 1" fall through to the default. Codes
        /// "1" through "17" map to labels from highest to lowest rank; for example "9" gives
        /// "太尉(Captain )". Anything else, including null, yields "unknown".
        /// </summary>
        public void setRankString(string sRankNumber) {
            switch (sRankNumber) {
                case "1":
                    sRankString = "元帥(Field Marshal )";
                    break;
                case "2":
                    sRankString = "大将(General)";
                    break;
                case "3":
                    sRankString = "中将(Lieutenant General)";
                    break;
                case "4":
                    sRankString = "少将(Major General )";
                    break;
                case "5":
                    sRankString = "准将(Brigadier)";
                    break;
                case "6":
                    sRankString = "大佐(Colonel)";
                    break;
                case "7":
                    sRankString = "中佐(Lieutenant Colonel )";
                    break;
                case "8":
                    sRankString = "少佐(Major)";
                    break;
                case "9":
                    sRankString = "太尉(Captain )";
                    break;
                case "10":
                    sRankString = "中尉(1st Lieutenant)";
                    break;
                case "11":
                    sRankString = "少尉(2nd Lieutenant)";
                    break;
                case "12":
                    sRankString = "曹長(Master Sergeant)";
                    break;
                case "13":
                    sRankString = "軍曹(Sergeant )";
                    break;
                case "14":
                    sRankString = "伍長(Corporal)";
                    break;
                case "15":
                    sRankString = "1等兵(Lance Corporal)";
                    break;
                case "16":
                    sRankString = "2等兵(Private)";
                    break;
                case "17":
                    sRankString = "徴集兵(Conscript )";
                    break;
                default:
                    sRankString = "unknown";
                    break;
            }
        }

        /// <summary>
        /// The text is converted with the Visual Basic runtime so it is compared as a number. "-1"
        /// gives "-", while "0" or "3" is stored as the original string unchanged. Text that cannot
        /// be converted makes ToInteger throw before any assignment, so sTeam keeps its previous
        /// value.
        /// </summary>
        public void setTeam(string sTeamNumber) {
            if (Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(sTeamNumber) < 0) {
                sTeam = "-";
            } else {
                sTeam = sTeamNumber;
            }
        }

        /// <summary>
        /// Unlisted codes such as "9" or "18" match no case, and there is no default. In that case
        /// sCiv keeps whatever value it had before the call rather than becoming "unknown"; only
        /// "0" sets "unknown" explicitly.
        /// </summary>
        public void setCiv(string sCivNumber) {
            switch (sCivNumber) {
                case "0":
                    sCiv = "unknown";
                    break;
                case "1":
                    sCiv = "Spaish";
                    break;
                case "2":
                    sCiv = "British";
                    break;
                case "3":
                    sCiv = "French";
                    break;
                case "4":
                    sCiv = "Portuguese";
                    break;
                case "5":
                    sCiv = "Dutch";
                    break;
                case "6":
                    sCiv = "Russians";
                    break;
                case "7":
                    sCiv = "Germans";
                    break;
                case "8":
                    sCiv = "Ottomans";
                    break;
                case "15":
                    sCiv = "Iroquois";
                    break;
                case "16":
                    sCiv = "Sioux";
                    break;
                case "17":
                    sCiv = "Aztec";
                    break;
                case "19":
                    sCiv = "Japanese";
                    break;
                case "20":
                    sCiv = "Chinese";
                    break;
                case "21":
                    sCiv = "Indian";
                    break;
            }

        }

        /// <summary>
        /// Takes the same code set as setCiv but writes three-letter abbreviations; for example
        /// "17" gives "Azt". Unmatched codes likewise leave sCiv as it was, and a matched code
        /// overwrites any full name that setCiv stored.
        /// </summary>
        public void setCivShort(string sCivNumber) {
            switch (sCivNumber) {
                case "0":
                    sCiv = "unknown";
                    break;
                case "1":
                    sCiv = "Spa";
                    break;
                case "2":
                    sCiv = "Bri";
                    break;
                case "3":
                    sCiv = "Fre";
                    break;
                case "4":
                    sCiv = "Por";
                    break;
                case "5":
                    sCiv = "Dut";
                    break;
                case "6":
                    sCiv = "Rus";
                    break;
                case "7":
                    sCiv = "Ger";
                    break;
                case "8":
                    sCiv = "Ott";
                    break;
                case "15":
                    sCiv = "Iro";
                    break;
                case "16":
                    sCiv = "Sio";
                    break;
                case "17":
                    sCiv = "Azt";
                    break;
                case "19":
                    sCiv = "Jap";
                    break;
                case "20":
                    sCiv = "Chi";
                    break;
                case "21":
                    sCiv = "Ind";
                    break;
            }

        }
    }
}
