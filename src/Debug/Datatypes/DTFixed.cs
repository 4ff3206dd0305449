/*
 * Sign-magnitude fixed-point number. Number holds the magnitude scaled by 4096: its bits above the
 * low 12 are MajorNumber, the whole part, and its low 12 bits are MinorNumber, the fraction. The
 * negative flag holds the sign. The Number setter wraps a magnitude of 2^31 or more by subtracting
 * 2^31 and clears the sign when the magnitude is zero. Add, Mul, Div, Mod, Eq and Lt convert an
 * operand of another type through parse of its AsString text. The static constructor registers a
 * default instance with TypeManager.
 */
using System;
using System.Globalization;
using System.Linq;

namespace Galaxy_Script_Editor.Debug.Datatypes
{
	class DTFixed : Datatypes.Numeric
	{
		/// <summary>
		/// bool is true if the Number is negative
		/// </summary>
		public bool negative;
		uint number;

		static DTFixed()
		{
			TypeManager.AddType(new DTFixed());
		}

		/// <summary>
		/// Integer power by repeated multiplication. The two exponents the class uses, 12 for the
		/// fraction scale and 31 for the magnitude limit, return constants directly.
		/// </summary>
		private uint pow(uint b, uint p)
		{
			if (b == 2 && p == 12)
				return 4096; //prevent recursion
			if (b == 2 && p == 31)
				return 2147483648; //prevent recursion
			if (p == 0)
				return 1;
			else
				return b * pow(b, p - 1);
		}

		public uint Number {
			get { return number; }
			set {
				if (value >= pow(2, 31))
				{
					//overflow
					value -= pow(2, 31);
				}
				number = value;
				if (number == 0)
					negative = false;
			}
		}

		public uint MajorNumber
		{
			get { return Number >> 12; }
			// Replaces every bit above the low 12 and keeps the current fraction.
			set { Number = (value << 12) + MinorNumber; }
		}

		public uint MinorNumber
		{
			get { return Number % pow(2, 12); }
			// The value is reduced modulo 4096 before it replaces the low 12 bits, so it cannot
			// spill into the whole part.
			set { Number = (MajorNumber << 12) + (value % pow(2, 12)); }
		}

		public DTFixed(uint rawNumber, bool negative)
		{
			this.negative = negative;
			this.Number = rawNumber;	//use Number in case overflow or 0
		}

		public DTFixed()
			: this(0, false)
		{
		}

		public override string TypeName
		{
			get { return "fixed"; }
		}
		public override string AsString
		{
			get {
				string major = this.MajorNumber.ToString();
				// The fraction is written as the decimal value of MinorNumber / 4096, e.g. 2048
				// gives 0.5 and the text "x.5"; only the part after the decimal point is kept.
				double result = this.MinorNumber;
				result /= 4096;
				string minor = result.ToString(CultureInfo.InvariantCulture);
				// A zero fraction prints as "0" with no point, so minor stays "0" and the text
				// ends in ".0".
				if (minor.Contains("."))
					minor = minor.Substring(minor.IndexOf('.') + 1);
				return (negative ? "-" : "") + major + "." + minor;
			}
		}

		/// <summary>
		/// Accepts "3", ".5" or "3." by completing them to "3.0", "0.5" and "3.0"; a leading '-'
		/// makes the value negative.
		/// </summary>
		public static DTFixed parse(string text)
		{
			bool negative = text[0] == '-';
			if (negative)
				text = text.Substring(1);
			if (!text.Contains('.'))
				text += ".0";
			if (text[0] == '.')
				text = "0" + text;
			if (text[text.Length - 1] == '.')
				text += "0";
			// For "3.25", major is "3" and minor is "0.25". Then 0.25 * 4096 gives 1024, so Number
			// becomes 3 * 4096 + 1024 = 13312.
			string major = text.Substring(0, text.IndexOf('.'));
			string minor = "0." + text.Substring(text.IndexOf('.') + 1);
			DTFixed result = new DTFixed();
			// The setter shifts left by 12 and adds the current fraction, which is still 0 at this
			// point.
			result.MajorNumber = uint.Parse(major);
			float fraction = float.Parse(minor, CultureInfo.InvariantCulture);
			fraction *= 4096;
			uint fractionBits = (uint)fraction;
			// Rounds to nearest: a leftover above one half raises the fraction count by one.
			if (fraction - fractionBits > 0.5) fractionBits++;
			// Added to the whole number, so a fraction rounded up to 4096 carries into the integer part.
			result.Number += fractionBits;
			// A new instance applies the sign, and the Number setter clears that sign again when
			// the result is zero.
			return new DTFixed(result.Number, negative);
		}

		public override Datatypes.Datatype MakeDefault()
		{
			return new DTFixed();
		}

		public override Datatypes.Numeric Add(Datatypes.Numeric other)
		{
			if (other is DTFixed)
			{
				return this.Add((DTFixed)other);
			}
			else
			{
				return this.Add(DTFixed.parse(other.AsString));
			}
		}

		/// <summary>
		/// With the same signs, the magnitudes are added. Otherwise the smaller magnitude is
		/// subtracted from the larger, and the result takes the larger one's sign. Equal magnitudes
		/// take the second branch and give 0, which the setter makes non-negative.
		/// </summary>
		public Datatypes.Numeric Add(DTFixed other)
		{
			if (this.negative == other.negative)
			{
				return new DTFixed(this.Number + other.Number, this.negative);
			}
			else
			{
				if (negative)
				{
					if (this.Number > other.Number)
						return new DTFixed(this.Number - other.Number, true);
					else
						return new DTFixed(other.Number - this.Number, false);
				}
				else
				{
					if (this.Number > other.Number)
						return new DTFixed(this.Number - other.Number, false);
					else
						return new DTFixed(other.Number - this.Number, true);
				}
			}
		}

		public override Datatypes.Numeric Sub(Datatypes.Numeric other)
		{
			return this.Add(other.Negate());
		}

		public override Datatypes.Numeric Mul(Datatypes.Numeric other)
		{
			if (other is DTFixed)
			{
				return this.Mul((DTFixed)other);
			}
			else
			{
				return this.Mul(DTFixed.parse(other.AsString));
			}
		}

		/// <summary>
		/// The 64-bit product carries 24 fraction bits, and shifting right by 12 restores the
		/// scale. For example, 1.5 (6144) * 2.0 (8192) = 50331648, and &gt;&gt; 12 gives 12288,
		/// which is 3.0. The sign is the exclusive-or of both signs.
		/// </summary>
		public Datatypes.Numeric Mul(DTFixed other)
		{
			return new DTFixed((uint)((ulong)this.Number * other.Number >> 12), this.negative ^ other.negative);
		}

		public override Datatypes.Numeric Div(Datatypes.Numeric other)
		{
			if (other is DTFixed)
			{
				return this.Div((DTFixed)other);
			}
			else
			{
				return this.Div(DTFixed.parse(other.AsString));
			}
		}

		/// <summary>
		/// Shifting the dividend left by 12 first keeps 12 fraction bits in the quotient. For
		/// example, 3.0 (12288 &lt;&lt; 12 = 50331648) / 2.0 (8192) = 6144, which is 1.5. A zero
		/// divisor makes the ulong division throw DivideByZeroException.
		/// </summary>
		public Datatypes.Numeric Div(DTFixed other)
		{
			return new DTFixed((uint)(((ulong)this.Number << 12) / other.Number), this.negative ^ other.negative);
		}

		public override Datatypes.Numeric Mod(Datatypes.Numeric other)
		{
			if (other is DTFixed)
			{
				return this.Mod((DTFixed)other);
			}
			else
			{
				return this.Mod(DTFixed.parse(other.AsString));
			}
		}

		public Datatypes.Numeric Mod(DTFixed other)
		{
			return new DTFixed(this.Number % other.Number, false);
		}

		public override Datatypes.Numeric Negate()
		{
			return new DTFixed(this.Number, !this.negative);
		}

		public override bool AsBool
		{
			get { return this.Number != 0; }
		}

		public override bool Eq(Datatypes.Datatype other)
		{
			if (other is DTFixed)
			{
				return this.Eq((DTFixed)other);
			}
			else
			{
				return this.Eq(DTFixed.parse(other.AsString));
			}
		}

		/// <summary>
		/// Comparing fields works because a value built through Number never keeps a zero magnitude
		/// marked negative.
		/// </summary>
		public bool Eq(DTFixed other)
		{
			return this.Number == other.Number && this.negative == other.negative;
		}

		public override bool Lt(Datatypes.Datatype other)
		{
			if (other is DTFixed)
			{
				return this.Lt((DTFixed)other);
			}
			else
			{
				return this.Lt(DTFixed.parse(other.AsString));
			}
		}

		/// <summary>
		/// If the signs differ, the negative value is the smaller. If both are negative, the larger
		/// magnitude is the smaller value, so -3 &lt; -2 because 12288 &gt; 8192.
		/// </summary>
		public bool Lt(DTFixed other)
		{
			if (this.negative != other.negative)
				return this.negative;
			else if (this.negative)
				return this.Number > other.Number;
			return this.Number < other.Number;
		}
	}
}
