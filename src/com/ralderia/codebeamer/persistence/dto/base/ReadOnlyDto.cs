using System;
namespace com.ralderia.codebeamer.persistence.dto.@base
{
	
	/// <summary>
	/// Read-only DTOs expose Clone, which is meant to return a deep copy, so callers change the
	/// copy and never the shared object.
	/// </summary>
	public interface ReadOnlyDto:System.ICloneable
	{
		
		/// <summary> Creates and returns a copy of this object. This should be deep copy.
		/// The precise meaning of "deep copy" may depend on the class of the object. The general
		/// intent is that, for any object <tt>x</tt>, the expression:
		/// <blockquote>
		/// 
		/// <pre>
		/// x.clone() != x
		/// </pre>
		/// 
		/// </blockquote>
		/// will be true, and that the expression:
		/// <blockquote>
		/// 
		/// <pre>
		/// x.clone().getClass() == x.getClass()
		/// </pre>
		/// 
		/// </blockquote>
		/// will be <tt>true</tt>, but these are not absolute requirements.
		/// 
		/// </summary>
		/// <seealso cref="Cloneable">
		/// </seealso>
		object Clone();
	}
}
