// Stand-in for BepInEx's configuration API: the range that an entry's value is clamped into.
using System;

namespace BepInEx.Configuration
{
    public abstract class AcceptableValueBase
    {
        public abstract object Clamp(object value);

        public abstract string ToDescriptionString();
    }

    public class AcceptableValueRange<T> : AcceptableValueBase where T : IComparable
    {
        /// <summary>
        /// This stub stores any pair of bounds unchecked, whereas BepInEx throws on a null bound or
        /// on a minimum not below the maximum.
        /// </summary>
        public AcceptableValueRange(T minValue, T maxValue)
        {
            MinValue = minValue;
            MaxValue = maxValue;
        }

        public T MinValue { get; }

        public T MaxValue { get; }

        public override object Clamp(object value)
        {
            if (MinValue.CompareTo(value) > 0)
                return MinValue;
            if (MaxValue.CompareTo(value) < 0)
                return MaxValue;
            return value;
        }

        public override string ToDescriptionString()
        {
            return "Acceptable range: " + ConfigFile.Format(MinValue) + " to " + ConfigFile.Format(MaxValue);
        }
    }
}
