// Stands in for easysoft.controls.ComboItem of the easysoft.controls library: an item of a combo
// box, a value with the text shown for it.
using System;

namespace easysoft.controls
{
    public class ComboItem
    {
        public object Value { get; set; }
        public object Text { get; set; }

        public override string ToString()
        {
            return Convert.ToString(Text);
        }
    }
}
