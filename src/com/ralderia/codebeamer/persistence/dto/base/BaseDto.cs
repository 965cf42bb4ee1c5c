namespace com.ralderia.codebeamer.persistence.dto.@base
{
	
	/// <summary>
	/// Marks the data records of the remote interface and the interfaces they share.
	/// </summary>
	public interface BaseDto
	{
	}
}
