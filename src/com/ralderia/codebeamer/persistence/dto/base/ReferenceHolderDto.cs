namespace com.ralderia.codebeamer.persistence.dto.@base
{

	/// <summary>
	/// Identifies points which cam contain an unlimited number of references.
	/// If getReference returns null, this object is left out of diagram generation.
	/// </summary>
    public interface ReferenceHolderDto
	{
		/// <returns> the reference as described in the jsp diagram.
		/// if null is returned this reference data is not used in the diagram generation.
		/// </returns>
		ReferenceDto getReference();
	}
	/// <summary>
	/// Holds the shared accessor that reads the reference from any ReferenceHolderDto.
	/// </summary>
	public struct ReferenceHolderDto_Fields
	{
		public readonly static ReferenceAccessor Accessor;
		static ReferenceHolderDto_Fields()
		{
			Accessor = new ReferenceHolderAccessor();
		}
	}

    public class ReferenceHolderAccessor : ReferenceAccessor
    {
        public virtual ReferenceDto getReference(object holder)
        {
            // A null holder yields null. A holder that is not a ReferenceHolderDto throws
            // InvalidCastException.
            return (holder != null ? ((ReferenceHolderDto)holder).getReference() : null);
        }
    } 
}
