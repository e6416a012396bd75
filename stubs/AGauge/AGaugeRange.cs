// Replacement for the AGauge dial control (System.Windows.Forms.AGauge), which no package source serves:
// a named, coloured band of the dial's scale between StartValue and EndValue, and the dial's list of them.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms
{
    public class AGaugeRange
    {
        private Color _color;

        internal AGauge Owner { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Setting it repaints the dial that holds the range.
        /// </summary>
        public Color Color
        {
            get { return _color; }
            set
            {
                _color = value;
                Owner?.Invalidate();
            }
        }

        public float StartValue { get; set; }
        public float EndValue { get; set; }
        public int InnerRadius { get; set; }
        public int OuterRadius { get; set; }
        public bool InRange { get; set; }
    }

    public class AGaugeRangeCollection : Collection<AGaugeRange>
    {
        private readonly AGauge _owner;

        internal AGaugeRangeCollection(AGauge owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// The first range of that name, or null.
        /// </summary>
        public AGaugeRange FindByName(string name)
        {
            return this.FirstOrDefault(r => r.Name == name);
        }

        protected override void InsertItem(int index, AGaugeRange item)
        {
            item.Owner = _owner;
            base.InsertItem(index, item);
            _owner.Invalidate();
        }
    }
}
