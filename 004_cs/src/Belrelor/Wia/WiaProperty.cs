using System;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Belrelor.Wia
{
    /// <summary>
    /// Represents a WIA integer property's value range
    /// </summary>
    public class PropertyIntRange
    {
        private int _min;
        private int _max;
        private int def;
        private int other;

        /// <summary>
        /// The minimum value of the range
        /// </summary>
        public int Min => _min;

        /// <summary>
        /// The maximum value of the range
        /// </summary>
        public int Max => _max;

        /// <summary>
        /// The default value of the range
        /// </summary>
        public int Default => def;

        public int Other => other;

        /// <summary>
        /// All four parameters share one type, so argument order matters: (0, 100, 50, 1) gives Min
        /// 0, Max 100, Default 50, Other 1. No check enforces min &lt;= def &lt;= max.
        /// </summary>
        public PropertyIntRange(int min, int max, int def, int other)
        {
            this._min = min;
            this._max = max;
            this.def = def;
            this.other = other;
        }
    }

    /// <summary>
    /// Represents a WIA float property's value range
    /// </summary>
    public class PropertyFloatRange
    {
        private double _min;
        private double _max;
        private double def;
        private double other;

        /// <summary>
        /// The minimum value of the range
        /// </summary>
        public double Min => _min;

        /// <summary>
        /// The maximum value of the range
        /// </summary>
        public double Max => _max;

        /// <summary>
        /// The default value of the range
        /// </summary>
        public double Default => def;

        public double Other => other;

        /// <summary>
        /// Same positional order as the integer range; values are stored without validation.
        /// </summary>
        public PropertyFloatRange(double min, double max, double def, double other)
        {
            this._min = min;
            this._max = max;
            this.def = def;
            this.other = other;
        }
    }

    /// <summary>
    /// Set once in the constructor and read-only afterwards.
    /// </summary>
    public class WiaProperty
    {
        private String name;
        private Object value;
        private int propId;

        /// <summary>
        /// Value is kept as given, including null, and exposed only as Object, so readers cast to
        /// the type they expect.
        /// </summary>
        public WiaProperty(String name, int propId, Object value)
        {
            this.name = name;
            this.value = value;
            this.propId = propId;
        }

        public String Name => name;
        public int PropId => propId;
        public Object Value => value;
    }
}
