// Stand-in for Microsoft.VisualBasic.CompilerServices of the VB runtime, which Debian's Mono does not ship:
// only the members WinAge3Rep uses.
using System;
using System.Globalization;

namespace Microsoft.VisualBasic.CompilerServices {
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class DesignerGeneratedAttribute : Attribute {
    }

    public static class Conversions {
        // 数値として読める文字列を丸めて Integer にします。読めない文字列は VB と同じく InvalidCastException です
        public static int ToInteger(string Value) {
            double dValue;
            if (!double.TryParse(Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out dValue)) {
                throw new InvalidCastException("Conversion from string \"" + Value + "\" to type 'Integer' is not valid.");
            }
            return checked((int)Math.Round(dValue));
        }
    }
}
