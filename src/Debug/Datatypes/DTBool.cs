namespace Galaxy_Script_Editor.Debug.Datatypes
{
	/// <summary>
	/// Bool value type of the debugger; comparisons produce it and conditions read it through
	/// AsBool.
	/// </summary>
	class DTBool : NonNullable
	{
		static DTBool()
		{
			// Registers a default instance once, when the type is first touched.
			TypeManager.AddType(new DTBool());
		}

		public bool Value { get; set; }

		public DTBool(bool value)
		{
			this.Value = value;
		}

		public DTBool()
			: this(false)
		{
		}

		public override string TypeName
		{
			get { return "bool"; }
		}
		public override bool AsBool
		{
			get { return this.Value; }
		}
		public override string AsString
		{
			get { return this.Value ? "true" : "false"; }
		}

		public override Datatype MakeDefault()
		{
			return new DTBool();
		}

		public override bool Eq(Datatype other)
		{
			if (!(other is DTBool))
			{
				throw new InternalDebuggerError("== is not implemented for type bool and " + other.TypeName);
			}
			return this.Value == ((DTBool)other).Value;
		}

		/// <summary>
		/// Logical not.
		/// </summary>
		public override Datatype Complement()
		{
			return new DTBool(!this.Value);
		}
	}
}
