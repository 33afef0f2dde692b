/*
 * Sorts DictionaryEntry items by their Value as a string, for sorting with non-generic collections
 * through IComparer.
 */
using System.Collections;

namespace WindowsApplication1 {
    /// <summary>
    /// alFilePaths の DictionaryEntry を、リストに表示するファイル名(Value)の昇順に並べます
    /// </summary>
    public class CompareAsc : IComparer {
        public int Compare(object x, object y) {
            // Values are compared as strings with culture-sensitive ordering, so "10" sorts before
            // "9".
            return string.Compare(System.Convert.ToString(((DictionaryEntry)x).Value), System.Convert.ToString(((DictionaryEntry)y).Value));
        }
    }
}
