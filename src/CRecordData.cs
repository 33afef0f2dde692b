/*
 * Builds a lookup table from dotted build strings to short version labels, filled once in the
 * constructor. Callers index htVersionString with a build string; because it is a Hashtable, a
 * missing key returns null instead of throwing.
 */
using System.Collections;

namespace WindowsApplication1 {
    public class CRecordData {
        public Hashtable htVersionString;
        public CRecordData() {
            // Labels are not unique across keys: "4.0105.1007.3243", "5.0106.1031.0428" and
            // "6.0108.0321.0136" all map to "1.01", so only the full key identifies a build. Keys
            // must match exactly, including the leading zeros in each segment.
            htVersionString = new Hashtable();
            htVersionString["4.0105.1007.3243"] = "1.01";
            htVersionString["4.0105.1115.3250"] = "1.02";
            htVersionString["4.0105.1209.3252"] = "1.03";
            htVersionString["4.0106.0111.3262"] = "1.04";
            htVersionString["4.0106.0221.3285"] = "1.05";
            htVersionString["4.0106.0405.3294"] = "1.06";
            htVersionString["4.0106.0510.3311"] = "1.07";
            htVersionString["4.0106.0719.3329"] = "1.08";
            htVersionString["4.0106.0831.3341"] = "1.09";
            htVersionString["4.0106.1215.3348"] = "1.10";
            htVersionString["4.0107.0220.3353"] = "1.11";
            htVersionString["4.0107.0803.3365"] = "1.12";
            htVersionString["5.0106.0906.0424"] = "1.00";
            htVersionString["5.0106.1031.0428"] = "1.01";
            htVersionString["5.0106.1215.0436"] = "1.02";
            htVersionString["5.0107.0220.0441"] = "1.03";
            htVersionString["5.0107.0803.0458"] = "1.04";
            htVersionString["6.0108.0321.0136"] = "1.01";
            htVersionString["6.0108.0321.0137"] = "1.02";
        }
    }
}
