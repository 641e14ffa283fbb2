/*
 * Pads text to a fixed width on the right, left or centre. Text longer than the width is broken
 * into pieces by SplitMax. The pieces are joined with the hard line break marker, and each
 * following piece is indented by NextLinePad spaces.
 */
using System.Linq;

namespace ZALROZA.Core.Printing.VoucherTemplating.Parser.Filters
{
    public class FillFilter : AbstractFilter
    {
        /// <summary>
        /// START_POSITION_CONFIG_NAME original filed 
        /// </summary>
        public const string START_POSITION_CONFIG_NAME = "startposition";

        private bool _right;

        private bool _left;

        private bool _center;

        public int FillLength
        {
            get;
            private set;
        }

        public int NextLinePad
        {
            get;
            private set;
        }

        public FillFilter(string filter, bool right = false, bool left = false, bool center = false) : base(filter)
        {
            // With no side given, right padding is used; if several sides are set, each piece is
            // added once per side.
            _right = (!right && !left && !center) ? true : right;
            _left = left;
            _center = center;
        }

        protected override void InitParams()
        {
            // The first parameter is the width and the second the indent; non-numeric values mean
            // 0.
            FillLength = !Params.FirstOrDefault().IsNumeric() ? 0 : int.Parse(Params.FirstOrDefault());
            NextLinePad = !Params.ElementAtOrDefault(1).IsNumeric() ? 0 : int.Parse(Params.ElementAtOrDefault(1));
        }

        public override string ApplyFilter(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                // Empty text becomes a blank field of the full width, or a single space when the
                // width is 0.
                return " ".PadRight(FillLength);
            }

            System.Func<System.Collections.Generic.IEnumerable<string>, System.Collections.Generic.IEnumerable<string>> valueFunc =
                (ls) =>
                {
                    System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
                    foreach (var l in ls)
                    {
                        if (_right)
                        {
                            lines.Add(l.PadRight(FillLength));
                        }
                        if (_left)
                        {
                            lines.Add(l.PadLeft(FillLength));
                        }
                        if (_center)
                        {
                            lines.Add(l.PadJustify(FillLength));
                        }
                    }
                    return lines;
                };

            // E.g. "fill:5;2" with pieces "ABCDE" and "FG" gives "ABCDE[|]  FG   ": the indent
            // goes after each marker, and every piece is padded to 5.
            return string.Join(HARD_LINE_BREAK + "".PadRight(this.NextLinePad),
                               valueFunc(text.SplitMax(FillLength)).ToArray());
        }
    }
}
