/*
 * Records which integers in a fixed inclusive range have been added, one bit per possible value,
 * and answers membership and count queries over them.
 */
using System;
using System.Linq;
using System.Collections;

namespace Lanretor.Riff
{
    public class Range
    {
        public int Minimum { get; }

        public int Maximum { get; }

        private readonly int _offset;
        private readonly BitArray _buffer;

        public Range(int minimum, int maximum)
        {
            if (minimum > maximum)
            {
                throw new ArgumentException("Minimum must be lower than maximum", nameof(minimum));
            }

            Minimum = minimum;
            Maximum = maximum;

            // Shifts each value to a zero-based bit index. For Range(-5, 5), _offset is 5, the
            // array has 11 bits, and -5 maps to bit 0.
            _offset = minimum * -1;
            _buffer = new BitArray(maximum - minimum + 1);
        }

        public void Add(int value)
        {
            if (value < Minimum || value > Maximum)
            {
                throw new ArgumentOutOfRangeException(nameof(value));
            }

            _buffer[value + _offset] = true;
        }

        public void AddRange(int start, int end)
        {
            // Adds from end down to start inclusive, so an empty span (end below start) adds
            // nothing. A value outside the bounds throws after the higher ones have already been
            // added.
            while (end >= start)
            {
                Add(end--);
            }
        }

        public bool IsWithin(int value)
        {
            // Values outside the bounds give false instead of throwing, so the count below accepts
            // any from and to.
            return value >= Minimum && value <= Maximum && _buffer[value + _offset];
        }

        public int PositiveSamplesCount()
        {
            return _buffer.Cast<bool>().Where(m => m).Count();
        }

        public int PositiveSamlesCountBetween(int from, int to)
        {
            int current = 0;
            for (int i = from; i <= to; i++)
            {
                if (IsWithin(i)) current++;
            }

            return current;
        }
    }
}
