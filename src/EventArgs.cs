using System;

namespace dohoagiaoan
{
	/// <summary>
	/// Classes that use event handling.
	/// </summary>
	public class PropertyEventArgs: System.EventArgs
	{
		public Ele [] ele;
		public bool Undoable;
		public bool Redoable;
		/// <summary>
		/// Argument order: the redo flag r comes before the undo flag u.
		/// </summary>
		public PropertyEventArgs(Ele [] a, bool r,bool u)
		{
			ele = a;
			Undoable = u;
			Redoable = r;
		}
	}
	/// <summary>
	/// Classes that use event handling.
	/// </summary>
	public class OptionEventArgs: System.EventArgs
	{
		public string option;
		public OptionEventArgs(string s)
		{
			option = s;
		}
	}
}
