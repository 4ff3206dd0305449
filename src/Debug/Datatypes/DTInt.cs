/*
 * Integer numeric type that wraps an int and is registered with TypeManager by its static
 * constructor. When the other operand is a DTFixed, the work goes to DTFixed. Add and Mul swap the
 * operands, and Sub adds this value to the negated operand. Div, Mod, Eq and Lt first convert this
 * int to fixed by parsing its decimal text. Any other non-int operand throws
 * InternalDebuggerError. The bitwise and shift methods accept only DTInt.
 */
namespace Galaxy_Script_Editor.Debug.Datatypes
{
	class DTInt : Datatypes.Numeric
	{
		static DTInt()
		{
			TypeManager.AddType(new DTInt());
		}

		public int Value { get; set; }

		public DTInt(int value)
		{
			this.Value = value;
		}

		public DTInt()
			: this(0)
		{
		}

		public override string TypeName
		{
			get { return "int"; }
		}
		public override bool AsBool
		{
			get { return this.Value != 0; }
		}
		public override string AsString
		{
			get { return this.Value.ToString(); }
		}

		public override Datatypes.Datatype MakeDefault()
		{
			return new DTInt();
		}

		public override Datatypes.Numeric Add(Datatypes.Numeric other)
		{
			if (other is DTFixed)
			{
				return other.Add(this);
			}
			if (!(other is DTInt))
			{
				throw new Datatypes.InternalDebuggerError("+ is not implemented for type " + other.TypeName);
			}
			return new DTInt(this.Value + ((DTInt)other).Value);
		}
		public override Datatypes.Numeric Sub(Datatypes.Numeric other)
		{
			if (other is DTFixed)
			{
				// Computes this - other as (-other) + this, so 5 - 1.5 becomes -1.5 + 5, which
				// gives the fixed value 3.5.
				return other.Negate().Add(this);
			}
			if (!(other is DTInt))
			{
				throw new Datatypes.InternalDebuggerError("- is not implemented for type " + other.TypeName);
			}
			return new DTInt(this.Value - ((DTInt)other).Value);
		}
		public override Datatypes.Numeric Mul(Datatypes.Numeric other)
		{
			if (other is DTFixed)
			{
				return other.Mul(this);
			}
			if (!(other is DTInt))
			{
				throw new Datatypes.InternalDebuggerError("* is not implemented for type " + other.TypeName);
			}
			return new DTInt(this.Value * ((DTInt)other).Value);
		}
		public override Datatypes.Numeric Div(Datatypes.Numeric other)
		{
			if (other is DTFixed)
			{
				// The division is done in fixed point, so 3 / 2.0 gives 1.5 rather than an int.
				// "3" parses to 12288, and (12288 << 12) / 8192 = 6144.
				return DTFixed.parse(this.AsString).Div(other);
			}
			if (!(other is DTInt))
			{
				throw new Datatypes.InternalDebuggerError("/ is not implemented for type " + other.TypeName);
			}
			// Integer division truncates toward zero, so -7 / 2 = -3. A zero divisor throws
			// DivideByZeroException.
			return new DTInt(this.Value / ((DTInt)other).Value);
		}
		public override Datatypes.Numeric Mod(Datatypes.Numeric other)
		{
			if (other is DTFixed)
			{
				return DTFixed.parse(this.AsString).Mod(other);
			}
			if (!(other is DTInt))
			{
				throw new Datatypes.InternalDebuggerError("% is not implemented for type " + other.TypeName);
			}
			// The remainder takes the sign of the dividend, so -7 % 2 = -1.
			return new DTInt(this.Value % ((DTInt)other).Value);
		}
		public override Datatypes.Numeric Negate()
		{
			return new DTInt(-this.Value);
		}

		public override bool Eq(Datatypes.Datatype other)
		{
			if (other is DTFixed)
			{
				// Converting this int to fixed before comparing makes 2 equal to 2.0.
				return DTFixed.parse(this.AsString).Eq(other);
			}
			if (!(other is DTInt))
			{
				throw new Datatypes.InternalDebuggerError("== is not implemented for type int and " + other.TypeName);
			}
			return this.Value == ((DTInt)other).Value;
		}
		public override bool Lt(Datatypes.Datatype other)
		{
			if (other is DTFixed)
			{
				return DTFixed.parse(this.AsString).Lt(other);
			}
			if (!(other is DTInt))
			{
				throw new Datatypes.InternalDebuggerError("< is not implemented for type int and " + other.TypeName);
			}
			return this.Value < ((DTInt)other).Value;
		}

		public DTInt And(DTInt other)
		{
			return new DTInt(this.Value & other.Value);
		}
		public DTInt Or(DTInt other)
		{
			return new DTInt(this.Value | other.Value);
		}
		public DTInt Xor(DTInt other)
		{
			return new DTInt(this.Value ^ other.Value);
		}
		/// <summary>
		/// C# uses only the low five bits of an int shift count, so a shift by 33 acts as a shift
		/// by 1.
		/// </summary>
		public DTInt LeftBitShift(DTInt other)
		{
			return new DTInt(this.Value << other.Value);
		}
		/// <summary>
		/// The right shift on an int is arithmetic, so negative values stay negative.
		/// </summary>
		public DTInt RightBitShift(DTInt other)
		{
			return new DTInt(this.Value >> other.Value);
		}

		/// <summary>
		/// Logical not rather than a bitwise complement: 0 becomes 1, and any other value becomes
		/// 0.
		/// </summary>
		public override Datatypes.Datatype Complement()
		{
			if (Value == 0)
				return new DTInt(1);
			else
				return new DTInt(0);
		}

	}
}
