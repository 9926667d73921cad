namespace MsgPack.Compiler
{
	// Define types rather than using System.Reflection.Emit.LocalBuilder and System.Reflection.Emit.ParameterBuilder for portability.
	/// <summary>
	///		Represents the variable types.
	/// </summary>
	public enum VariableType
	{
		/// <summary>
		/// The values are explicit, so reordering the entries keeps Local at 0 and Arg at 1.
		/// </summary>
		Local = 0,
		Arg = 1
	}
}
